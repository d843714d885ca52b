using System.ServiceModel;
using Zentavio.Ba.Bpm.Dto.Entities.GuardView;

namespace Zentavio.Ba.Bpm.Contract.WebServices
{
    /// <summary>
    /// The GuardView contractor register (an outside service).
    /// </summary>
    [ServiceContract]
    public interface IGuardViewService
    {
        [OperationContract]
        ContractorDto GetContractor(string firstName, string lastName, string company);
    }
}
