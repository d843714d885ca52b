// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.DynamicsCRMManager (the link to a
// Dynamics CRM server): business units, their CRM entities and the CRM address come from the seed; without a
// CRM address each call reports that no CRM server is configured, as an engine error. Compiled into the
// Ralbevel assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class DynamicsCRMManager
    {
        private readonly Engine engine = Engine.Instance;

        public BusinessUnit[] GetBusinessUnits(string SessionID)
        {
            lock (engine)
            {
                Check(SessionID);
                return engine.BusinessUnits.Keys.Select(n => new BusinessUnit { BusinessUnitName = n }).ToArray();
            }
        }

        public Ralbevel.Spp.Integration.CRMEntities[] GetCRMEntitiesList(string SessionID, string BusinessUnit)
        {
            lock (engine)
            {
                Check(SessionID);
                List<string[]> entities;
                if (!engine.BusinessUnits.TryGetValue(BusinessUnit ?? "", out entities))
                    throw Engine.Error(Engine.E_UNKNOWN_NODE, "Business unit '" + BusinessUnit + "' does not exist.");
                return entities.Select(e => new Ralbevel.Spp.Integration.CRMEntities { crmEntityName = e[0], crmLogicalName = e[1] }).ToArray();
            }
        }

        /// <summary>The address of a CRM record: the seed's CRM address, main.aspx, the entity and the record's id.</summary>
        public string GetCRMURL(string SessionID, string Entity, string InstanceID)
        {
            lock (engine)
            {
                Check(SessionID);
                return engine.CrmUrl.TrimEnd('/') + "/main.aspx?etn=" + Uri.EscapeDataString(Entity ?? "") + "&pagetype=entityrecord&id=" + Uri.EscapeDataString(InstanceID ?? "");
            }
        }

        private void Check(string sessionId)
        {
            engine.Session(sessionId);
            if (engine.CrmUrl == null)
                throw Engine.Error(Engine.E_UNSUPPORTED, "No Dynamics CRM server is configured for this engine.");
        }
    }
}
