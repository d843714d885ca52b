/*
 * Contract for saving or discarding the pending changes of a unit of work.
 */
namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public interface IUnitOfWork 
    {
        void Commit();
        void Cancel();
    }
}
