/*
 * Looks up a contractor by first name, last name and company on the remote IGuardViewService,
 * using ProxyBase's per-call channel over a factory built from the "GuardViewService" endpoint
 * configuration.
 */
using Zentavio.Ba.Bpm.Contract.WebServices;
using Zentavio.Ba.Bpm.Dto.Entities.GuardView;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    public class GuardViewProxy : ProxyBase<IGuardViewService>
    {
        protected override System.ServiceModel.ChannelFactory<IGuardViewService> CreateChannelFactory()
        {
            return new System.ServiceModel.ChannelFactory<IGuardViewService>("GuardViewService");
        }

        public ContractorDto GetContractor(string firstName, string lastName, string company)
        {
            return Proxy(s => s.GetContractor(firstName, lastName, company));
        }
    }
}
