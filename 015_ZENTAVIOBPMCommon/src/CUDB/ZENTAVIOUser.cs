using System;

namespace ZENTAVIO.BPM.Common.CUDB
{
    /// <summary>
    /// A directory user as the users web service hands it out; the members keep the element order
    /// of the service's ZENTAVIOUser type.
    /// </summary>
    [Serializable]
    public class ZENTAVIOUser
    {
        public string ResourceId { get; set; }
        public string UserId { get; set; }
        public string EmplId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string Mail { get; set; }
        public int EmplClass { get; set; }
        public string FullText { get; set; }
        public string PhoneExtension { get; set; }
    }
}
