/*
 * Serializable data-contract record of one dashboard: its reference, title, description, status,
 * category, layouts, layout template, linked resource, access rights and display form factor. The
 * name constructor creates the reference and an empty layout list; the parameterless one leaves
 * both null. The copy constructor assigns each member from the source, so the copy shares the
 * source's Layouts list and AccessRights array instead of holding its own.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Ralbevel.Dashboards;
using SPPBusinessProcess;

namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class DashboardEntity
    {
        /// <summary>
        /// Backing field for LastModifiedDate; it holds DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private DateTime m_lastModifiedDate;

        public DashboardEntity()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, then builds the reference from the name and an
        /// empty layout list, so Layouts.Add works at once.
        /// </summary>
        public DashboardEntity(string name)
            : this()
        {
            DashboardRefEntity = new DashboardRefEntity(name);
            Layouts = new List<Layout>();
        }

        [DataMember]
        public DashboardRefEntity DashboardRefEntity { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DashboardStatus Status { get; set; }

        [DataMember]
        public SPPBusinessProcess.CategoryRefEntity Category { get; set; }

        [DataMember]
        public List<Layout> Layouts { get; set; }

        [DataMember]
        public LayoutTemplateRefEntity LayoutTemplate { get; set; }

        // Resource link to bring back Dashboard List per resource
        [DataMember]
        public SPPBusinessProcess.ResourceRefEntity ResourceRefEntity { get; set; }

        [DataMember]
        public DashboardResourcesEntity[] AccessRights { get; set; }

        [DataMember]
        public bool MobileFriendly { get; set; }

        [DataMember]
        public FormFactor Orientation { get; set; }

        [DataMember]
        public DateTime LastModifiedDate
        {
            get { return m_lastModifiedDate; }
            set { m_lastModifiedDate = value; }
        }

        /// <summary>
        /// Does not chain to another constructor and reads every public member from the source. The
        /// Layouts list and AccessRights array end up as the same instances, so a change made
        /// through one entity shows in the other.
        /// </summary>
        public DashboardEntity(DashboardEntity DashboardEntityDef)
        {
            DashboardRefEntity = DashboardEntityDef.DashboardRefEntity;
            Category = DashboardEntityDef.Category;
            AccessRights = DashboardEntityDef.AccessRights;
            Description = DashboardEntityDef.Description;
            Layouts = DashboardEntityDef.Layouts;
            LayoutTemplate = DashboardEntityDef.LayoutTemplate;
            LastModifiedDate = DashboardEntityDef.LastModifiedDate;
            MobileFriendly = DashboardEntityDef.MobileFriendly;
            Orientation = DashboardEntityDef.Orientation;
            ResourceRefEntity = DashboardEntityDef.ResourceRefEntity;
            Status = DashboardEntityDef.Status;
            Title = DashboardEntityDef.Title;
        }
    }
}
