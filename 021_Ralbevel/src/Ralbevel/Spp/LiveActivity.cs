/*
 * Serializable holder for a job id, an embedded-process count and a node id; the properties store
 * values as given, so a zero or negative count is kept unchanged.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class LiveActivity
    {
        private string jobId;
        private short embeddedProcessCount;
        private short nodeId;

        public string JobId
        {
            get { return jobId; }
            set { jobId = value; }
        }

        public short EmbeddedProcessCount
        {
            get { return embeddedProcessCount; }
            set { embeddedProcessCount = value; }
        }

        public short NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
    }
}
