/*
 * Describes one dashboard control for data-contract transfer: its title, legend and value fields,
 * display fields, category, work-queue and resource references, target and aggregate choice. The
 * default constructor creates a fresh DashboardControlRefEntity, so that reference is set from the
 * start, while every other member begins at its default. The copy constructor builds a new
 * instance from an existing one by plain assignment.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SppBusinessProcess = SPPBusinessProcess; 
namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class DashboardControlEntity
    {
        public DashboardControlEntity()
        {
            this.DashboardControlRefEntity = new DashboardControlRefEntity();
        }
        #region public properties

        /// <summary>
        /// The data contract serializer writes only members marked DataMember, so a new property
        /// needs the attribute to be transferred.
        /// </summary>
        [DataMember]
        public string DashboardControlViewID { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public DashboardControlField Legend { get; set; }
        [DataMember]
        public DashboardControlField Value { get; set; }
        [DataMember]
        public Ralbevel.Dashboards.ControlType ControlType { get; set; }
        [DataMember]
        public List<DashboardControlField> DisplayData { get; set; }
        [DataMember]
        public SPPBusinessProcess.CategoryRefEntity Category { get; set; }
        [DataMember]
        public SPPBusinessProcess.WorkqueueDefinitionRefEntity WorkqueRef { get; set; }
        [DataMember]
        public SPPBusinessProcess.WorkqueueDefinitionFieldEntity[] WorkqueueFields { get; set; }
        [DataMember]
        public DashboardControlRefEntity DashboardControlRefEntity { get; set; }
        [DataMember]
        public SPPBusinessProcess.ResourceRefEntity ResourceRefEntity { get; set; }
        [DataMember]
        public Ralbevel.Spp.SAAS.TargetDefinition  Target { get; set; }
        [DataMember]
        public AggreagateFunctions Aggregates { get; set; }
       

        #endregion

        #region Constructor
        /// <summary>
        /// Copies by assignment, so the DisplayData list and the WorkqueueFields array are shared
        /// with the source, and adding to or editing them shows through both objects. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public DashboardControlEntity(DashboardControlEntity CopyDashboardControlEntity)
        {
            // Takes the source's DashboardControlRefEntity as it is, even null, instead of
            // creating one as the default constructor does.
            this.DashboardControlRefEntity = CopyDashboardControlEntity.DashboardControlRefEntity;
            this.DashboardControlViewID = CopyDashboardControlEntity.DashboardControlViewID;
            this.Title = CopyDashboardControlEntity.Title;
            this.Legend = CopyDashboardControlEntity.Legend;
            this.Value = CopyDashboardControlEntity.Value;
            this.ControlType = CopyDashboardControlEntity.ControlType;
            this.DisplayData = CopyDashboardControlEntity.DisplayData;
            this.Category = CopyDashboardControlEntity.Category;
            this.WorkqueRef = CopyDashboardControlEntity.WorkqueRef;
            this.WorkqueueFields = CopyDashboardControlEntity.WorkqueueFields;
            this.ResourceRefEntity = CopyDashboardControlEntity.ResourceRefEntity;
            this.Target = CopyDashboardControlEntity.Target;
            this.Aggregates = CopyDashboardControlEntity.Aggregates;
        }
        #endregion
    } // END OF CLASS:DashboardControlEntity.
}
