/*
 * Data contract for one chart's configuration: an Id string with a DashboardControlEntity and a
 * DashboardViewEntity, all three DataMember properties, so each is serialized.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Ralbevel.Dashboards
{
    #region DashboardChartConfigEntity

    [DataContractAttribute]
    [System.Serializable()]
    public class DashboardChartConfigEntity
    {

        [DataMemberAttribute]
        public string Id { get; set; }

        [DataMemberAttribute]
        public DashboardControlEntity ControlEntity { get; set; }

        [DataMemberAttribute]
        public DashboardViewEntity ViewEntity { get; set; }
    }

    #endregion
}
