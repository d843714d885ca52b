/*
 * Display-ready row for one requested item of a job. ITAccessBL.GetRequestedItems fills it and
 * composes ItemDescr, ItemDetails, ApprovalInfo and ImplementationInfo as text from the stored
 * request data.
 */
namespace ZENTAVIO.BPM.Common.ITAccess
{
    public class ITARequestedItemDetail
    {
        public int ID { get; set; }

        public string TAJobId { get; set; }

        public string TAApprovalJobId { get; set; }

        public int ItemID { get; set; }

        public string ItemType { get; set; }

        public string ItemDescr { get; set; }

        public string ItemDetails { get; set; }

        public bool ApprovalRequired { get; set; }

        public string ApprovalInfo { get; set; }

        public string ApprovalComment { get; set; }

        public string ImplementationInfo { get; set; }

        public string Status { get; set; }

        public bool Closed { get; set; }
    }
}
