namespace ZENTAVIO.BPM.Dashboard
{
	public partial class MiniDashboard
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		protected global::System.Web.UI.WebControls.Panel pnlTasks;

		protected global::System.Web.UI.WebControls.Label lblTaskCnt;

		protected global::System.Web.UI.WebControls.Repeater repTasks;

		protected global::System.Web.UI.WebControls.Panel pnlRequests;

		protected global::System.Web.UI.WebControls.Label lblRequestCnt;

		protected global::System.Web.UI.WebControls.Repeater repRequests;

		protected global::System.Web.UI.WebControls.HyperLink hlDashboard;

		protected global::System.Web.UI.WebControls.Label lblTime;
	}
}
