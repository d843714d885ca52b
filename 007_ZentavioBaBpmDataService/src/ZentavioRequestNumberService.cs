/*
 * Gets the next request number for a request type by passing the call to a repository. The
 * constructor is private, so the static Create method is how callers get an instance: it builds
 * the repository and a unit of work on one shared database factory.
 */
namespace Zentavio.Ba.Bpm.DataService
{
    using Data.Infrastructure;
    using Data.Repositories;

    public class ZentavioRequestNumberService : IZentavioRequestNumberService
    {
        private ZentavioRequestNumberService(IZentavioRequestNumberRepository zentavioRequestNumberRepository, IUnitOfWork unitOfWork)
        {
            ZentavioRequestNumberRepository = zentavioRequestNumberRepository;
            UnitOfWork = unitOfWork;
        }

        private IZentavioRequestNumberRepository ZentavioRequestNumberRepository { get; set; }

        private IUnitOfWork UnitOfWork { get; set; }

        public string GetNextRequestNumber(string requestType)
        {
            return ZentavioRequestNumberRepository.GetNextRequestNumber(requestType);
        }

        public static ZentavioRequestNumberService Create()
        {
            var databaseFactory = new DravotraDatabaseFactory();
            // The repository and the unit of work are built on the same factory instance.
            return new ZentavioRequestNumberService(new ZentavioRequestNumberRepository(databaseFactory), new UnitOfWork(databaseFactory));
        }
    }
}
