/*
 * Builds a small summary page of the current user's open tasks and requests, shown only on the
 * first load of the page. Page_Load creates the popup script control, then LoadTasks and
 * LoadRequests run. Each fetches items, keeps the full filtered list in AllTasks or AllRequests,
 * and walks the configured provider order, grouping each provider's items into count rows under a
 * header row. Both repeaters are bound to these rows. repTasks_ItemDataBound renders each row and
 * attaches a popup whose item list is taken again from the full list.
 */
using ZENTAVIO.BPM.Dashboard.BusinessLogic;
using ZENTAVIO.BPM.Dashboard.DataProviders;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using ZENTAVIO.BPM.Dashboard.WebHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZENTAVIO.BPM.Dashboard
{
	public partial class MiniDashboard : Page
	{
		/// <summary>
		/// Built on first use of Dashboard and then reused for the rest of this page instance.
		/// </summary>
		private DashboardBL _dashboard = null;
		public DashboardBL Dashboard
		{
			get
			{
				if (_dashboard == null)
					_dashboard = new DashboardBL((DataProviders.IDashboardCache)WebHelper.WebDashboardCache.GetCache());
				return _dashboard;
			}
		}

		/// <summary>
		/// Created in Page_Load before any data binding, because repTasks_ItemDataBound calls
		/// AttachInfoPopup on it for every data row.
		/// </summary>
		protected DashboardJS _dashboardJS;
		/// <summary>
		/// Full lists without group tasks or sub-process requests; the item binder filters them to
		/// fill each row's popup.
		/// </summary>
		protected IList<BISBPMItem> AllTasks { get; set; }
		protected IList<BISBPMItem> AllRequests { get; set; }

		protected void Page_Load(object sender, EventArgs e)
		{ 
			if (!IsPostBack)
			{
				// Both counts start at zero, so an exception in LoadTasks leaves both at zero and
				// skips LoadRequests, which hides both panels.
				int TasksCnt = 0, ReqCnt = 0;
				_dashboardJS = new DashboardJS();
				Controls.Add(_dashboardJS);
				// A provider id in the order list without exactly one matching configuration entry
				// makes Single throw; the exception is logged here instead of failing the page.
				try
				{
					TasksCnt = LoadTasks();
					ReqCnt = LoadRequests();
				}
				catch (Exception ex)
				{
					Logger.WriteLog(ex.ToString(), Logger.LogLevel.Error);
				}
				Logger.WriteLog(string.Format("Tasks: {0} / Requests {1}", TasksCnt, ReqCnt), Logger.LogLevel.Info);
				
				//No data message
				pnlTasks.Visible = TasksCnt > 0;
				// The panels depend on the raw item counts, not on how many rows were bound.
				pnlRequests.Visible = ReqCnt > 0;                
				//Loaded items counters
				lblRequestCnt.Text = string.Format("({0})", ReqCnt);
				lblTaskCnt.Text = string.Format("({0})", TasksCnt);
				//Buttons
				hlDashboard.NavigateUrl = Config.DB_MYTASKS_URL;				
				lblTime.Text = DateTime.Now.ToString("HH:mm:ss");
			}
			else
				lblTime.Text = "Postback";
		}		

		protected int LoadTasks()
		{
            // Group tasks are dropped before anything is arranged, so they never reach the counts,
            // the rows or the popups.
            List<ExtendedTask> allTasks = Dashboard.GetTasks(SessionManager.CurrentUser).Select(r => ExtendedTask.Create(r)).ToList();
			var workflowTasks = allTasks.Where(r => !r.IsGroupTask);
			AllTasks = workflowTasks.ToArray<BISBPMItem>();
            List<BISBPMItem> tmpTasks = new List<BISBPMItem>();
			// Rows come out in the order of the provider ids in the configuration. Providers
			// missing from that order still count in AllTasks but get no row.
			foreach (var providerID in Config.DBMINI_PROVIDER_ORDER)
			{
				// Providers in the always-group setting are grouped by link as well as name, so
				// each distinct link gets its own count row.
				if (Config.DBMINI_GROUP_ALWAYS.Contains(providerID))  //Client requirement 22.01.2014 - show Linq/CMA/Compensation/Payroll as "default group" (without request details)
				{
					tmpTasks.AddRange(ArrangeGroup(AllTasks.ToArray(), providerID));
				}
                else if (providerID == PsCmaProvider.Id)
                {
                    var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
                               .Single(p => p.Id == PsCmaProvider.Id);

					// Every task row of this provider links to one URL built from its
					// configuration entry, whatever the request name.
					tmpTasks.AddRange(ArrangeNormal(AllTasks.ToArray(), providerID, PsCmaProvider.GetFusionTaskUrl(ConfigurationProvider)));
                }
                else if (providerID == ServiceNowProvider.Id)
                {
                    var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
                               .Single(p => p.Id == ServiceNowProvider.Id);

					tmpTasks.AddRange(ArrangeNormal(AllTasks.ToArray(), providerID, ServiceNowProvider.GetApprovalsUrl(ConfigurationProvider)));
                }
                else if (providerID == SailPointProvider.Id)
                {
                    var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
                               .Single(p => p.Id == SailPointProvider.Id);

					tmpTasks.AddRange(ArrangeNormal(AllTasks.ToArray(), providerID, SailPointProvider.GetApprovalsUrl(ConfigurationProvider)));
                }
                else if (providerID == AlfrescoProvider.Id)
                {
                    var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
                              .Single(p => p.Id == AlfrescoProvider.Id);

					tmpTasks.AddRange(ArrangeNormal(AllTasks.ToArray(), providerID, AlfrescoProvider.GetApprovalsUrl(ConfigurationProvider)));
                }
                else if (providerID == WorkdayProvider.Id)
                {
                    var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
                              .Single(p => p.Id == WorkdayProvider.Id);

					tmpTasks.AddRange(ArrangeNormal(AllTasks.ToArray(), providerID, WorkdayProvider.GetApprovalsUrl(ConfigurationProvider)));
                }
                else if (providerID == SAPConcurProvider.Id)
                {
                    var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
                              .Single(p => p.Id == SAPConcurProvider.Id);

					// This provider's configuration entry is looked up, but its rows are built
					// like the always-group ones and keep each item's own link.
					tmpTasks.AddRange(ArrangeGroup(AllTasks.ToArray(), providerID));
                }
                else
				{
					tmpTasks.AddRange(ArrangeNormal(AllTasks.ToArray(), providerID, Config.DB_MYTASKS_URL));		
				}
			}

            Logger.WriteLog($"[{nameof(MiniDashboard)}] ({SessionManager.CurrentUser.UserId}) - Tasks: {tmpTasks.Count}", Logger.LogLevel.Info);
			repTasks.DataSource = tmpTasks;
			repTasks.DataBind();
			// Returns the total task count, not the number of bound rows, which also includes one
			// header row per provider.
			return AllTasks.Count;
		}

		protected int LoadRequests()
		{
			IList<ZENTAVIORequest> allRequests = Dashboard.GetOpenRequests(SessionManager.CurrentUser);
			// Sub-process requests are left out here, so they never show up in the counts or the
			// popups.
			var openRequests = allRequests.Where(r => !r.IsSubprocess);
			//mini dashboard does not need Sub-process requests
			AllRequests = openRequests.ToArray<BISBPMItem>();
			List<BISBPMItem> tmpRequests = new List<BISBPMItem>();
			foreach (var providerID in Config.DBMINI_PROVIDER_ORDER)
			{
				if (Config.DBMINI_GROUP_ALWAYS.Contains(providerID)) //Client requirement 22.01.2014 - show Linq/CMA/Compensation/Payroll as "default group" (without request details)
					tmpRequests.AddRange(ArrangeGroup(AllRequests.ToArray(), providerID));
				else if (providerID == ServiceNowProvider.Id)
				{
					var ConfigurationProvider = Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>()
													 .Single(p => p.Id == ServiceNowProvider.Id);

					// Unlike the task branch, the link is built for each request name by passing
					// the configuration entry and the name to GetRequestsUrl.
					tmpRequests.AddRange(ArrangeNormal(AllRequests.ToArray(), providerID, ConfigurationProvider, ServiceNowProvider.GetRequestsUrl));
				}
				else
					tmpRequests.AddRange(ArrangeNormal(AllRequests.ToArray(), providerID, Config.DB_MYREQUESTS_URL));
			}

            Logger.WriteLog($"[{nameof(MiniDashboard)}] ({SessionManager.CurrentUser.UserId}) - Requests: {tmpRequests.Count}", Logger.LogLevel.Info);
			repRequests.DataSource = tmpRequests;
			repRequests.DataBind();
			return AllRequests.Count;
		}

		protected IList<BISBPMItem> ArrangeGroup(IList<BISBPMItem> allTasks, string providerID)
		{
			// For example, three items of provider P named A with the same link, plus one named B,
			// give the rows (A, "3") and (B, "1"). RequestID holds the group count, not a request
			// id.
			var groupped =
				from t in allTasks.Where(t => t.ProviderID == providerID)
				group t by new { t.ProviderID, t.ProviderDescr, t.RequestName, t.Link } into g
				select new BISBPMItem()
				{
					ProviderID = g.Key.ProviderID,
					ProviderDescr = g.Key.ProviderDescr,
					RequestName = g.Key.RequestName,
					Link = g.Key.Link,
					RequestID = g.Count().ToString()
				};
			var tmpTasks = groupped.ToList();
			// The header row has no ProviderID and carries the provider description in
			// RequestName. The item binder uses the empty ProviderID to draw it as a subheader. An
			// empty provider adds no header.
			if (tmpTasks.Count > 0)
				tmpTasks.Insert(0, new BISBPMItem() { RequestName = tmpTasks[0].ProviderDescr });
			return tmpTasks;
		}

		protected IList<BISBPMItem> ArrangeNormal(IList<BISBPMItem> allTasks, string providerID, string defLink)
		{
            // Same grouping as ArrangeGroup but without the link in the key. All of this
            // provider's items with one name fold into one row that uses defLink.
            var grouppedCheck =
                 from t in allTasks.Where(t => t.ProviderID == providerID)
                 group t by new { t.ProviderID, t.ProviderDescr, t.RequestName } into g
                 select new BISBPMItem()
                 {
                     ProviderID = g.Key.ProviderID,
                     ProviderDescr = g.Key.ProviderDescr,
                     RequestName = g.Key.RequestName,
                     RequestID = g.Count().ToString(),
                     Link = defLink
                 };

            var tmpTasks = grouppedCheck.ToList();
            if (tmpTasks.Count > 0)
                tmpTasks.Insert(0, new BISBPMItem() { RequestName = tmpTasks[0].ProviderDescr });
            return tmpTasks;
		}

        /// <summary>
        /// Overload for links that depend on the request name: getLinkFunc is called once per group
        /// with the configuration entry and that group's RequestName.
        /// </summary>
        protected IList<BISBPMItem> ArrangeNormal(IList<BISBPMItem> allTasks, string providerId, CfgDataProviderElement configurationProvider, Func<CfgDataProviderElement, string, string> getLinkFunc)
        {
            var checkGroups =
                 from t in allTasks.Where(t => t.ProviderID == providerId)
                 group t by new { t.ProviderID, t.ProviderDescr, t.RequestName } into g
                 select new BISBPMItem()
                 {
                     ProviderID = g.Key.ProviderID,
                     ProviderDescr = g.Key.ProviderDescr,
                     RequestName = g.Key.RequestName,
                     RequestID = g.Count().ToString(),
                     Link = getLinkFunc.Invoke(configurationProvider, g.Key.RequestName)
                 };

            var tmpTasks = checkGroups.ToList();
            if (tmpTasks.Count > 0)
            {
                tmpTasks.Insert(0, new BISBPMItem() { RequestName = tmpTasks[0].ProviderDescr });
            }
            return tmpTasks;
        }

		protected void repTasks_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				BISBPMItem presenterItem = (BISBPMItem)(e.Item.DataItem);
				PlaceHolder sharpContent = (PlaceHolder)e.Item.FindControl("litContent");
				StringBuilder sb = new StringBuilder();
				// An empty ProviderID marks a header row from the Arrange methods, so it is drawn
				// as a subheader only, with no link or popup.
				if (String.IsNullOrEmpty(presenterItem.ProviderID))
				{
					sb.AppendFormat(@"<div class=""dbSubHdr"">{0}</div><div style=""clear: both;""></div>", HttpUtility.HtmlEncode(presenterItem.RequestName));
					sharpContent.Controls.Add(new Literal() { Text = sb.ToString() });
				}
				else
				{
					Panel pnlRow = new Panel() { ID = "pnlRow" };
					sharpContent.Controls.Add(pnlRow);

					//Request number link
					HyperLink hl = new HyperLink() { ID = "hlLink", CssClass = "hover" };
					pnlRow.Controls.Add(hl);
					hl.Text = presenterItem.RequestID;
					hl.NavigateUrl = presenterItem.Link;

					//Request name
					var content = new Literal();
					// The name is shortened by Helper.TrimField to the limit of 20. Both the name
					// and the count are HTML-encoded before they go into the literal markup.
					sb.AppendFormat(@"<div class=""dbLeftLong"">{0}</div>", HttpUtility.HtmlEncode(Helper.TrimField(presenterItem.RequestName, 20)));
					sb.AppendFormat(@"<div class=""dbRight"">{0}</div><div style=""clear: both;""></div>", HttpUtility.HtmlEncode(presenterItem.RequestID));
					content.Text = sb.ToString();
					hl.Controls.Add(content);

					//Requests list
					ReqList prsRq = (ReqList)Page.LoadControl("ReqList.ascx");
					prsRq.ID = "reqList";
					pnlRow.Controls.Add(prsRq);

					IList<BISBPMItem> cntSrc;
					// The same handler can serve both repeaters. The sender decides whether the
					// popup lists tasks, with IsTaskList set, or requests.
					if (sender == repTasks)
					{
						prsRq.IsTaskList = true;
						cntSrc = AllTasks;
					}
					else
						cntSrc = AllRequests;
					// Matches the grouping keys. For provider "HR" the link must match as well,
					// mirroring the grouping by link in ArrangeGroup. The filter is lazy, so the
					// query runs only when prsRq enumerates Items.
					prsRq.Items = cntSrc.Where(t => t.ProviderID == presenterItem.ProviderID && t.RequestName == presenterItem.RequestName && (presenterItem.ProviderID != "HR" || (presenterItem.ProviderID == "HR" && t.Link == presenterItem.Link)));

					// The popup is tied to the row panel and uses the id exposed by the loaded
					// list control.
					_dashboardJS.AttachInfoPopup(pnlRow, prsRq.PopupId, false);
				}
			}
		}
	}
}
