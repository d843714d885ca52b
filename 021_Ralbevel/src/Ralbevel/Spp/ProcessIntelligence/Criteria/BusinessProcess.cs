/*
 * Serializable id-and-name pair for a business process used in criteria. The two-argument
 * constructor sets both values through the properties, while the parameterless one leaves both
 * null.
 */
using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    [Serializable]
    public class BusinessProcess
    {
        string id;
        string name;

        public BusinessProcess()
        {
        }

        public BusinessProcess(string Id, string Name)
        {
            this.Id = Id;
            this.Name = Name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
