/*
 * Serializable name and id pair for process intelligence criteria; both properties store any
 * string unchecked.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    [Serializable()]
    public class Group
    {
        public Group() { }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
