/*
 * Holds a dashboard's summary for data-contract serialization: its reference, status, access
 * rights and category. ID and Name have no fields of their own and read and write the Id and Name
 * inside Ref, so Ref and those two properties are two views of the same values.
 */
namespace Ralbevel.Dashboards
{
    using System;
    using System.Runtime.Serialization;
    using Ralbevel.Spp;

    [DataContract]
    [Serializable]
    public class DashboardSummaryEntity
    {
        [DataMember]
        public DashboardRefEntity Ref { get; set; }
        [DataMember]
        public DashboardStatus Status { get; set; }
        [DataMember]
        public String   ID
        {
            // ID and Name read and write through Ref; reading them throws if Ref is set to null.
            get { return Ref.Id; }
            set { if (Ref == null) Ref = new DashboardRefEntity(); Ref.Id = value; }
        }
        [DataMember]
        public String   Name
        {
            get { return Ref.Name; }
            set { if (Ref == null) Ref = new DashboardRefEntity(); Ref.Name = value; }
        }
        [DataMember]
        public DashboardResourcesEntity[] AccessRights { get; set; }
      
        /// <summary>
        /// Starting with a Ref lets ID and Name be read right after construction; status starts as
        /// New.
        /// </summary>
        public DashboardSummaryEntity()
        {
            Ref = new DashboardRefEntity();
            Status = DashboardStatus.New;
        }
        public override string ToString()
        {

            return Ref.Name;
        }
        [DataMember]
        public String CategoryID { get; set; }

        #region IDisposable Members
        public virtual void Dispose()
        {
        }
        #endregion
    }
}
