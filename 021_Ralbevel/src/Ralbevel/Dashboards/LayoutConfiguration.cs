/*
 * Describes a dashboard layout as rows, each with a height percentage and a list of columns, and
 * as template rows whose columns carry a width percentage and a nested LayoutTemplate.
 * DashboardViewEntity bundles a view's data type, metadata, static filters and two references. All
 * four types carry both [Serializable] and [DataContract], so only members marked [DataMember] go
 * through data contract serialization. Nothing in these classes checks that percentages fall in a
 * range or add up to a total.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ralbevel.Dashboards
{
    using SPPBusinessProcess;


    [Serializable]
    [DataContract]
    public class LayoutRow
    {
        #region [constructors]

        /// <summary>
        /// Leaves Columns null. Only the heightPercent overload creates an empty list, so code
        /// using this constructor must test Columns before adding to it.
        /// </summary>
        public LayoutRow ()
        {
        }

        public LayoutRow (double heightPercent)
        {
            this.HeightPercent = heightPercent;
            this.Columns = new List<LayoutColumn>();
        }

        #endregion

        #region [public properties]
        [DataMember]
        public double HeightPercent {get; set;}
        
        [DataMember]
        public List<LayoutColumn> Columns { get; set; }

        /// <summary>
        /// Has no [DataMember], so data contract serialization leaves it out, while the field-based
        /// [Serializable] path still includes it.
        /// </summary>
        public LayoutRect LayoutRect { get; set; }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class LayoutTemplateRow
    {
        #region [constructors]

        /// <summary>
        /// Like LayoutRow, this leaves Columns null; the overload below creates the empty list.
        /// </summary>
        public LayoutTemplateRow()
        {
        }

        public LayoutTemplateRow(double heightPercent)
        {
            HeightPercent = heightPercent;
            Columns = new List<LayoutTemplateColumn>();
        }

        #endregion

        #region [public properties]
        [DataMember]
        public double HeightPercent { get; set; }

        [DataMember]
        public List<LayoutTemplateColumn> Columns { get; set; }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class LayoutTemplateColumn
    {
        #region [constructors]

        /// <summary>
        /// Leaves ColumnTemplateLayout null, and neither constructor creates one.
        /// </summary>
        public LayoutTemplateColumn()
        {
        }

        public LayoutTemplateColumn(double widthPercent)
        {
            WidthPercent = widthPercent;
        }
        #endregion

        #region [public properties]
        [DataMember]
        public double WidthPercent { get; set; }

        [DataMember]
        public LayoutTemplate ColumnTemplateLayout { get; set; }
        #endregion
    }

    [Serializable]
    [DataContract] 
    public class DashboardViewEntity
    {
        #region [constructors]

        /// <summary>
        /// Creates MetaData and DashboardViewRefEntity so both are non-null on a new view;
        /// StaticFilterData and ResourceRefEntity stay null.
        /// </summary>
        public DashboardViewEntity ()
        {
            MetaData = new FieldFilterConfigEntity();
            this.DashboardViewRefEntity = new DashboardViewRefEntity();
        }

        #endregion

        #region [public properties]

        [DataMember]
        public DataType DataType { get; set; }

        [DataMember]
        public FieldFilterConfigEntity MetaData { get; set; }

        [DataMember]
        public FilterConfig[] StaticFilterData { get; set; }


        [DataMember]
        public DashboardViewRefEntity DashboardViewRefEntity { get; set; }

        [DataMember]
        public ResourceRefEntity ResourceRefEntity { get; set; }

        #endregion

        /// <summary>
        /// Takes each of the five property values straight from the source and does not run the
        /// parameterless constructor, so no new MetaData or DashboardViewRefEntity object is
        /// created here. A null argument throws NullReferenceException at the first read.
        /// </summary>
        public DashboardViewEntity (DashboardViewEntity CopyDashboardViewEntity)
        {

            this.DashboardViewRefEntity                   = CopyDashboardViewEntity.DashboardViewRefEntity;
            this.DataType                                 = CopyDashboardViewEntity.DataType;
            this.MetaData                                 = CopyDashboardViewEntity.MetaData;
            this.StaticFilterData                         = CopyDashboardViewEntity.StaticFilterData;
            this.ResourceRefEntity                        = CopyDashboardViewEntity.ResourceRefEntity;
        }
    }
}
