/*
 * Serializable data-contract holder for the list of field names that a dashboard control displays.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class DashboardControlDisplay
    {
        public DashboardControlDisplay()
        {
            // Starts as an empty list, so callers can add fields without first checking for null.
            DisplayFields = new List<string>();
        }

        [DataMember]
        public List<string> DisplayFields { get; set; }
    }

}
