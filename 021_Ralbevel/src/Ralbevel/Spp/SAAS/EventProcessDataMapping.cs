/*
 * Five public string IDs that tie an event data item to a process form field and a variable.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable]
    public class EventProcessDataMapping
    {
        public string Id;
        public string ProcessId;
        public string EventDataId;
        public string FormFieldId;
        public string VariableId;
    }
}
