// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.DynamicsCRMManager (the link to a
// Dynamics CRM server). No CRM server is configured for the stand-in engine, so each call reports that as an
// engine error. Compiled into the Ralbevel assembly.
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class DynamicsCRMManager
    {
        private readonly Engine engine = Engine.Instance;

        public BusinessUnit[] GetBusinessUnits(string SessionID)
        {
            engine.Session(SessionID);
            throw NoCrm();
        }

        public Ralbevel.Spp.Integration.CRMEntities[] GetCRMEntitiesList(string SessionID, string BusinessUnit)
        {
            engine.Session(SessionID);
            throw NoCrm();
        }

        public string GetCRMURL(string SessionID, string Entity, string InstanceID)
        {
            engine.Session(SessionID);
            throw NoCrm();
        }

        private static System.Runtime.InteropServices.COMException NoCrm()
        {
            return Engine.Error(Engine.E_UNSUPPORTED, "No Dynamics CRM server is configured for this engine.");
        }
    }
}
