/*
 * Names a dashboard view by Id and Name, with the same shape as the dashboard reference: each
 * constructor gives Id a value from Utils.GenerateGuid.
 */
using System;
using System.Runtime.Serialization;


namespace Ralbevel.Dashboards
{

    [Serializable]
    [DataContract]
    public class DashboardViewRefEntity
    {
        public DashboardViewRefEntity()
        {
            Id = Utils.GenerateGuid();
        }

        public DashboardViewRefEntity(string name) :this()
        {
            Name = name;
        }
 

        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Name { get; set; }


        /// <summary>
        /// Returns Name as it is, so the result is null when no name was set.
        /// </summary>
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
