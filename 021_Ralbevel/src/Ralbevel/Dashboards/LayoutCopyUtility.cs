/*
 * Moves chart control ids from one layout tree to another in reading order. CopyLayout first walks
 * the source depth-first, row by row and column by column, collecting the id of each configured
 * leaf column into a shared list. It then walks the destination the same way, handing the ids out
 * front to back.
 */
using System;
using System.Collections.Generic;

namespace Ralbevel.Dashboards
{
    public class LayoutCopyUtility
    {
        /// <summary>
        /// Reset on each CopyLayout call and consumed from the front as ids are assigned.
        /// </summary>
        List<String> dashboardControlIds;

        public void CopyLayout(Layout DstLayout, Layout SrcLayout) 
        {
            this.dashboardControlIds = new List<String>();
            StoreDashboardControlIds(SrcLayout);
            CopyDashboardControlIds(DstLayout);
        }

        private void StoreDashboardControlIds(Layout Layout)
        {
            foreach (LayoutRow row in Layout.Rows)
            {
                foreach (LayoutColumn col in row.Columns)
                {
                    if (col.Layout != null)
                    {
                        StoreDashboardControlIds(col.Layout);
                    }
                    else if(col.IschartConfigured)
                    {
                        dashboardControlIds.Add(col.Control.DashboardControlId);
                    }
                }
            }
        }

        /// <summary>
        /// Gives each leaf column the next stored id and marks it configured, overwriting whatever
        /// id it held. When the ids run out, the scan of the current layout stops, but the loop of
        /// any enclosing layout goes on. Example: three source charts and five destination leaves
        /// fill the first three leaves.
        /// </summary>
        private void CopyDashboardControlIds(Layout Layout)
        {
            bool breakOuter = false;
            foreach (LayoutRow row in Layout.Rows)
            {
                foreach (LayoutColumn col in row.Columns)
                {
                    
                    if (col.Layout != null)
                    {
                        CopyDashboardControlIds(col.Layout);
                    }
                    else if(dashboardControlIds.Count >= 1)
                    {
                        col.Control.DashboardControlId = dashboardControlIds[0];
                        col.IschartConfigured = true;
                        dashboardControlIds.RemoveAt(0);
                    }
                    else
                    {
                        breakOuter = true;
                        break;
                    }
                }
                if (breakOuter)
                {
                    break;
                }
            }
        }
    } // END OF CLASS:LayoutCopyUtility.
}
