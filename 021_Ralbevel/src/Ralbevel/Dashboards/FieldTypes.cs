using System;
using System.Runtime.Serialization;

namespace Ralbevel.Dashboards
{
    /// <summary>Publication state of a dashboard.</summary>
    public enum DashboardStatus
    {
        New
    }

    /// <summary>Screen orientation a layout is sized for.</summary>
    public enum FormFactor
    {
        Landscape,
        Portrait
    }

    /// <summary>What a layout column holds: a control or a nested layout.</summary>
    public enum ColumnType
    {
        Control,
        Layout
    }

    /// <summary>Kind of data a dashboard view shows.</summary>
    public enum DataType
    {
    }

    /// <summary>Kind of dashboard control.</summary>
    public enum ControlType
    {
    }

    /// <summary>Aggregates a dashboard control applies.</summary>
    public enum AggreagateFunctions
    {
    }

    /// <summary>Reference to a dashboard control.</summary>
    [Serializable]
    [DataContract]
    public class DashboardControlRefEntity
    {
    }
}
