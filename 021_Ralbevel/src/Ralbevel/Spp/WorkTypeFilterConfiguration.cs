/*
 * Serializable holder pairing a short operator code with an array of WorkTypeFilter entries; both
 * are plain get/set properties with no checks.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WorkTypeFilterConfiguration
    {
        private short filterOperator;
        private WorkTypeFilter[] filter;

        public short FilterOperator
        {
            get { return filterOperator; }
            set { filterOperator = value; }
        }

        public WorkTypeFilter[] Filter
        {
            get { return filter; }
            set { filter = value; }
        }
    }
}
