/*
 * User control that holds one extended task in view state under the key "Task", so the task
 * survives postbacks. Its protected fields are the popup container, title and task-name cells that
 * its markup provides.
 */
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ZENTAVIO.BPM.Dashboard

{
    public class TaskInfo : UserControl
    {
        protected HtmlGenericControl infoPopup;
        protected HtmlGenericControl titleDiv;
        protected HtmlTableCell taskName;

        public ExtendedTask Task
        {
            get
            {
                return (ExtendedTask)ViewState["Task"];
            }
            set
            {
                ViewState.Add("Task", value);
            }
        }
    }
}
