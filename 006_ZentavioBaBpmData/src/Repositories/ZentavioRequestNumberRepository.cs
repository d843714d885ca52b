using System.Linq;
using System.Threading;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Repositories
{
    public class ZentavioRequestNumberRepository : RepositoryBase<ZentavioRequestNumber, ZentavioRequestNumberDto>, IZentavioRequestNumberRepository
    {
        public ZentavioRequestNumberRepository(IDatabaseFactory<DravotraContext> databaseFactory) : base(databaseFactory)
        {
        }

        /// <summary>
        /// Gets the next request number
        /// </summary>
        /// <param name="requestType">Request type</param>
        /// <returns>Next request number</returns>
        public string GetNextRequestNumber(string requestType)
        {
            string requestNumber = null;
            // A null or empty type returns null without taking a lock or touching the counter.
            if (string.IsNullOrEmpty(requestType))
                return requestNumber;

            ZentavioRequestNumber newRequestNumber = null;
            // lock using the reqNumber name in order to limit concurrent access only for same request types
            Semaphore semaphore = new Semaphore(1, 1, requestType);
            // The named semaphore is shared by every process on the machine. Callers asking for
            // the same request type are serialized, while different types run in parallel.
            semaphore.WaitOne();
            try
            {
                // The read, the increment and the save all happen under the lock, so two callers
                // cannot receive the same number.
                newRequestNumber = GetNextRequestNumberImpl(requestType);
            }
            finally
            {
                // The lock is released in finally, so a failed save does not leave other callers
                // waiting forever.
                semaphore.Release();
            }

            // The counter is zero-padded to five digits, e.g. type "TR" with counter 42 gives
            // "TR00042". Counters above 99999 just print more digits.
            return string.Format("{0}{1:00000}", requestType, newRequestNumber.RequestNumber);
        }

        /// <summary>
        /// Gets the next available request number for a particular request type
        /// </summary>
        /// <param name="requestType">request type</param>
        /// <returns>the next available request number</returns>
        private ZentavioRequestNumber GetNextRequestNumberImpl(string requestType)
        {
            ZentavioRequestNumber requestNumber;
            // The request type is matched without regard to case, so "tr" and "TR" share one
            // counter.
            ZentavioRequestNumber requestNumberDb = DataContext.ZentavioRequestNumberSet.Where(req => req.RequestType.ToUpper() == requestType.ToUpper()).FirstOrDefault();
            if (requestNumberDb == null)
            {
                // The first request of a type creates its counter row, starting at 1.
                requestNumber = new ZentavioRequestNumber { RequestType = requestType, RequestNumber = 1 };
                Dbset.Add(requestNumber);
            }
            else
            {
                requestNumberDb.RequestNumber += 1;
                requestNumber = requestNumberDb;
            }
            
            // The save happens right away, outside Commit, so the number is stored even if the
            // caller's later work is never committed.
            DataContext.SaveChanges();
            return requestNumber;
        }
    }
}
