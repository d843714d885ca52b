/*
 * Serializable bundle that groups an event definition, a target definition and alert definition
 * data into one exported unit. All three are public fields that start null.
 */
using System;
using System.ServiceModel;
using Ralbevel.Spp;

namespace Ralbevel.Spp.SAAS
{
    [Serializable]
    public class ExportTargetsAndEvents
    {
        public EventDefinition EventDefinition;
        public TargetDefinition TargetDefinition;
        public AlertDefinitionData AlertDefinitionData;

        public ExportTargetsAndEvents()
        {
            EventDefinition = null;
            TargetDefinition = null;
            AlertDefinitionData = null;
        }
    }
}
