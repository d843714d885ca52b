using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Repositories
{
    /// <summary>
    /// Repository for ZentavioRequestNumber entities that produces the next request number for a
    /// given request type.
    /// </summary>
    public interface IZentavioRequestNumberRepository : IRepository<ZentavioRequestNumber, ZentavioRequestNumberDto>
    {
        string GetNextRequestNumber(string requestType);
    }
}
