/*
 * Data holders for work queue rows. BISWQBaseData carries the job fields, BISWQJobData adds the
 * closing state, and BISWQActivityData adds node, assignment and task fields for one activity of a
 * job.
 */
using System;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    public class BISWQActivityData : BISWQBaseData
    {
        //activity properties
         public short NodeId { get; set; }
         /// <summary>
         /// Together with JobId and NodeId, this is the same triple TAPlatformBL matches on when
         /// resetting a taken activity.
         /// </summary>
         public short EPC { get; set; }
         //instance
         public string AssociatedFile{ get; set; }
         public string TaskName { get; set; }         
         public DateTime TaskDueDate { get; set; }
         public bool IsGroupTask { get; set; }
         public string AssignedTo { get; set; }
         public string AssignedToId { get; set; }
    }

    public class BISWQBaseData
    {
        
        //job properties
        public string JobId { get; set; }
        public string Process { get; set; }
        public string RequestName { get; set; }
        public string RequestID { get; set; }
        public string Status { get; set; }
        public string RequestedFor { get; set; }
        public DateTime RequiredDate { get; set; }
        public string Initiator { get; set; }
        public string InitiatorId { get; set; }
        public DateTime InitiatedDate { get; set; }
        public string Summary { get; set; }
        public int RAGStatus { get; set; }
        public string CurrentOwner { get; set; }
    }

    public class BISWQJobData : BISWQBaseData
    {
        public Boolean Closed { get; set; }
        public DateTime ClosedDate { get; set; }
    }
    
}
