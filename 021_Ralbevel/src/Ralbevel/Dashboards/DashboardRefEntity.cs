/*
 * Names a dashboard by an Id and a display Name. Every constructor path sets Id from
 * Utils.GenerateGuid, and only the two DataMember properties take part in the data contract.
 */
using System;
using System.Runtime.Serialization;


namespace Ralbevel.Dashboards
{

    [Serializable]
    [DataContract]
    public class DashboardRefEntity
    {
        #region Constructors (2) 

        public DashboardRefEntity()
        {
            Id = Utils.GenerateGuid();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so Id is already set before Name is
        /// assigned.
        /// </summary>
        public DashboardRefEntity(string name)
            : this()
        {
            Name = name;
        }

        #endregion Constructors
        #region Properties (2) 

        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Name { get; set; }

        #endregion Properties
        public override string ToString()
        {
            return this.Name;
        }

        // Public Methods (2) 

        public virtual void Dispose()
        {
        }
    }
}
