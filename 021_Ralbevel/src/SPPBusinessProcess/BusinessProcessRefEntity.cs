using System;
using System.Runtime.Serialization;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Reference to a business process (process map) by id and name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinessProcessRefEntity
    {
        public BusinessProcessRefEntity()
        {
            ID = "";
            Name = "";
        }

        /// <summary>
        /// Copies ID and Name; a null argument throws NullReferenceException.
        /// </summary>
        public BusinessProcessRefEntity(BusinessProcessRefEntity processRef)
        {
            ID = processRef.ID;
            Name = processRef.Name;
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
