/*
 * Identifies a work type by a string ID and a name, set either through the two-argument
 * constructor or through the properties.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    [Serializable]
    public class WorkType {

            private string id;
            private string name;

            public WorkType()
            {
            }

            public WorkType(string Id,string Name) {
                // The parameters share the property names, so this. is what makes these lines
                // assign the properties and not the parameters.
                this.Id = Id;
                this.Name = Name;
            }

            public String Name {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }

            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }
    }
}
