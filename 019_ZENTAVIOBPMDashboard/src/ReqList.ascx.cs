/*
 * Renders a group of dashboard items as a grid and hides columns that hold no data. The Items
 * setter picks settings from the first item's provider and then binds the grid. Binding fires
 * dgrTasks_RowDataBound once per row, which clears the "column empty" flags and wires client-side
 * row events. Column visibility is set only after DataBind, because it depends on those flags.
 * IsTaskList also sets column 0, so whichever of the two is assigned last decides that column.
 */
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.WebHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZENTAVIO.BPM.Dashboard
{
    public class ReqList : UserControl
    {
        protected Panel pnl;
        protected Label lblHeader;
        protected GridView dgrTasks;

        /// <summary>
        /// Each flag starts true and becomes false once any bound row has a non-blank value.
        /// Nothing resets them, so on a reused instance a column shown by an earlier binding stays
        /// shown.
        /// </summary>
        private bool _bSummaryColEmpty = true;
        private bool _bReqForColEmpty = true;
        private bool _bReqIdColEmpty = true;
        public int SummaryLength = 60;
        /// <summary>
        /// The setter enumerates the sequence several times, through First, Count and DataBind. An
        /// empty sequence makes First throw InvalidOperationException.
        /// </summary>
        public IEnumerable<BISBPMItem> Items
        {
            set
            {
                dgrTasks.DataSource = value;
                if (value.First().ProviderID == DataProviders.SAPConcurProvider.Id)
                {
                    SummaryLength = 200;
                    // The header wording depends on whether the first item's RequestName contains
                    // "Trip". Spaces become &nbsp; so the header cannot wrap.
                    dgrTasks.Columns[3].HeaderText = (value.First().RequestName.Contains("Trip") ? "Approver / Pending since / Request name" : "Approver / Pending since / Report name").Replace(" ", "&nbsp;");
                }
                else if (value.First().ProviderID == DataProviders.SailPointProvider.Id)
                {
                    SummaryLength = 200;
                }
                // Binding must come before the visibility lines below, because RowDataBound sets
                // the flags they read.
                dgrTasks.DataBind();
                dgrTasks.Columns[3].Visible = !_bSummaryColEmpty;
                dgrTasks.Columns[2].Visible = !_bReqForColEmpty;
                dgrTasks.Columns[1].Visible = !_bReqIdColEmpty;
                // Columns 0 and 1 both follow the RequestID flag.
                dgrTasks.Columns[0].Visible = !_bReqIdColEmpty;

                // Shows the first item's name with the item count, e.g. "Expense (3)" for three
                // items.
                lblHeader.Text = string.Format("{0} ({1})", value.First().RequestName, value.Count());
                //special 
                if (value.First().ProviderID == DataProviders.SAPConcurProvider.Id)
                {
                    // These run after the general visibility lines, so for this provider columns 0
                    // and 1 stay hidden even when request ids exist.
                    dgrTasks.Columns[0].Visible = false;
                    dgrTasks.Columns[1].Visible = false;
                }
                // A default Unit clears any fixed width on column 3 when the id columns are
                // hidden.
                if (_bReqIdColEmpty)
                    dgrTasks.Columns[3].ItemStyle.Width = new Unit();
            }
        }

        public bool IsTaskList
        {
            set
            {
                // This overrides the value that the Items setter gave column 0.
                dgrTasks.Columns[0].Visible = value;
            }
        }

        public string PopupId
        {
            get
            {
                // Client id of the panel, for client script that needs to address the popup.
                return pnl.ClientID;
            }
        }

        protected void dgrTasks_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header and footer rows are skipped, because only data rows carry a BISBPMItem.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                BISBPMItem item = (BISBPMItem)e.Row.DataItem;
                //check for empty colums
                _bSummaryColEmpty = _bSummaryColEmpty && string.IsNullOrWhiteSpace(item.Summary);
                _bReqForColEmpty = _bReqForColEmpty && string.IsNullOrWhiteSpace(item.RequestedFor);
                _bReqIdColEmpty = _bReqIdColEmpty && string.IsNullOrWhiteSpace(item.RequestID);

                DashboardJS.AttachMouseOver(e.Row);
                DashboardJS.AttachRowClick(e.Row, item.Link);
                //Popup Info
                if (item is ZENTAVIOTask)
                {
                    // The label comes from the row template, and is filled only for task items.
                    Label lblTaskName = (Label)e.Row.FindControl("lblTaskName");
                    lblTaskName.Text = ((ZENTAVIOTask)item).TaskName;
                }
            }
        }
    }
}
