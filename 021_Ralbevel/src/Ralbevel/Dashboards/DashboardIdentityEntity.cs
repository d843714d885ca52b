/*
 * Holds a category ID, a dashboard status and a UseStatus flag. UseStatus is false after either
 * constructor, because the two-argument constructor sets only the other two.
 */
using System;

namespace Ralbevel.Dashboards
{
    [Serializable]
    public class DashboardIdentityEntity
    {
        public DashboardIdentityEntity()
        {
            this.UseStatus = false;
        }

        public DashboardIdentityEntity(String categoryID, DashboardStatus status)
        {
            this.CategoryID = categoryID;
            this.Status = status;   
        }

        public String CategoryID { get; set; }
        public DashboardStatus Status { get; set; }
        public bool UseStatus { get; set; }
    }
}
