/*
 * Keeps the assigned request in the control's view state, so the value is available again after a
 * postback.
 */
namespace ZENTAVIO.BPM.Dashboard
{
    public class RequestInfo : System.Web.UI.UserControl
    {
        public Model.ZENTAVIORequest ZentavioRequest
        {
            get
            {
                return (Model.ZENTAVIORequest)ViewState["ZENTAVIORequest"];
            }
            set
            {
                ViewState.Add("ZENTAVIORequest", value);
            }
        }
    }
}
