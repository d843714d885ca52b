/*
 * Carries one grouping key and its aggregate value as untyped objects for data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class ChartData
    {
        [DataMember]
        public object GroupByValue;
        [DataMember]
        public object AggregateValue;
    }
}
