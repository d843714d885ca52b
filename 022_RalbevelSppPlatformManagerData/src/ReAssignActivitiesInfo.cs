/*
 * A serializable record of a job ID with an embedded process count and a node ID.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    [Serializable()]
    public class ReAssignActivitiesInfo
     {
        public string JobID;
        public short EmbeddedProcessCount;
        public short NodeID;
    }
}
