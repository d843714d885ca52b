/*
 * Plain data holder for one catalog item, filled by ITAccessBL.SearchAvailableItems; ParentId is
 * null when the stored text is empty.
 */
namespace ZENTAVIO.BPM.Common.ITAccess
{
    public class ITAItem
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string ItemType { get; set; }

        public string ItemDescr { get; set; }

        public string ADGroup { get; set; }

        public string Supplier { get; set; }

        public int? ParentId { get; set; }

        public string UserAccess { get; set; }
    }
}
