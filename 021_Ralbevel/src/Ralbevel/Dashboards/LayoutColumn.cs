/*
 * Describes one column of a dashboard layout by its width percent and its content, which is either
 * a single LayoutControl or a nested Layout.
 */
namespace Ralbevel.Dashboards
{
    using System;
    using System.Runtime.Serialization;
    [DataContract]
    [Serializable]
    public class LayoutColumn
    {
        LayoutControl layoutControl = null;
        Layout layout = null;
        public LayoutColumn()
        {
        }
        /// <summary>
        /// ColumnType.Control creates a LayoutControl and any other type creates a nested Layout.
        /// This constructor therefore sets exactly one of Control and Layout, while the
        /// parameterless one leaves both null.
        /// </summary>
        public LayoutColumn(double widthPercent, ColumnType columnType)
        {
            WidthPercent = widthPercent;
            if (columnType == ColumnType.Control)
                Control = new LayoutControl();
            else
                Layout = new Layout();
        }

        [ DataMember]
        public double                   WidthPercent { get; set; }
        [ DataMember]
        public LayoutControl            Control { get { return layoutControl; } set { layoutControl = value; } }
        [ DataMember]
        public Layout                   Layout { get { return layout; } set { layout = value; } }
        // Infragistics - Since it does not support Serialization, we do not introduce this property as
        // Data member.
        public LayoutRect               LayoutRect {get;set;}
        [ DataMember]
        public bool IschartConfigured   { get; set; }        
    }
}
