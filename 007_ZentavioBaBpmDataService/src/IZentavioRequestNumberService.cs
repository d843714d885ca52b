/*
 * Declares getting the next request number string for a request type.
 */
namespace Zentavio.Ba.Bpm.DataService
{
    public interface IZentavioRequestNumberService
    {
        string GetNextRequestNumber(string requestType);
    }
}
