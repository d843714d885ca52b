/*
 * Plain data holder for one activity: its name, the name of the resource it is assigned to, its
 * status text and its due date.
 */
using System;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    public class ActivityData
    {
        public string Name
        {
            get;
            set;
        }

        public string ResourceName
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public DateTime DueDate
        {
            get;
            set;
        }
    }
}
