/*
 * Groups an array of data mappings with an array of node mappings.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable()]
    public class EventProcessMapping
    {
        public EventProcessDataMapping[] DataMappings;
        public EventProcessNodeMapping[] NodeMappings;
    }
}
