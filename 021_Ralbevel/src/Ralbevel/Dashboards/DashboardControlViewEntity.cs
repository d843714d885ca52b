/*
 * Groups a dashboard entity with its controls and views for data-contract transfer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class DashboardControlViewEntity
    {
        /// <summary>
        /// Both lists start empty so callers can add items at once, while DashboardEntity starts
        /// null.
        /// </summary>
        public DashboardControlViewEntity()
        {
            DashboardControls = new List<DashboardControlEntity>();
            DashboardViews = new List<DashboardViewEntity>();
        }
        [DataMember]
        public DashboardEntity DashboardEntity { get; set; }
        [DataMember]
        public List<DashboardControlEntity> DashboardControls { get; set; }
        [DataMember]
        public List<DashboardViewEntity> DashboardViews { get; set; }
    }

    
}
