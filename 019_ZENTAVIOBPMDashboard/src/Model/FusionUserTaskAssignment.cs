/*
 * Plain data holder for one task assignment: assignee, task number, title, task type and the
 * sending user.
 */
using Newtonsoft.Json;
using System.Web;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    public class FusionUserTaskAssignment
    {
        public FusionUserTaskAssignment()
        {

        }

        public string Assignee { get; set; }
        public string TaskNumber { get; set; }
        public string Title { get; set; }
        public string TaskType { get; set; }

        public string FromUser { get; set; }
    }
}
