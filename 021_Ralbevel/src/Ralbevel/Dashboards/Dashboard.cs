/*
 * Defines two data-contract types for dashboards: a layout reference that takes its Id from
 * Utils.GenerateGuid() when constructed and prints as its Name, and a table row holding a list of
 * untyped column values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class LayoutRefEntity
    {
        public LayoutRefEntity()
        {
            Id = Utils.GenerateGuid();
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public virtual void Dispose()
        {
        }
    }

    [Serializable]
    [DataContract]
    public class DashboardTableDataRow
    {
        [DataMember]
        public List<Object> columns = new List<Object>();
    }
}
