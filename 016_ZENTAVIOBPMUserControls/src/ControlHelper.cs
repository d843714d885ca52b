/*
 * Typed ViewState reads that fall back to "" or false when a key is missing, plus a helper that
 * makes a text box post back shortly after typing.
 */
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZENTAVIO.BPM.UserControls
{
    class ControlHelper
    {
        public static string GetViewStateString(StateBag bag, string key)
        {
            object strObj = bag[key];
            if (strObj != null)
                return (string)strObj;

            return "";
        }

        public static void SetViewStateString(StateBag bag, string key, string value)
        {
            bag[key] = value;
        }

        public static bool GetViewStateBool(StateBag bag, string key)
        {
            object objVal = bag[key];
            if (objVal != null)
                return (bool)objVal;

            return false;
        }

        /// <summary>
        /// Instantiates a onKeyUp timer for the specified editbox. This timer will fire a server postback
        /// when sufficient time has passed after typing.
        /// </summary>
        public static void KeyUpEditBox(TextBox textBox, Page page)
        {
            // The shared myKeyUp flag allows only one pending timer. A keyup while the flag is 1
            // clears it and schedules the function 300 ms later. That function sets the flag back
            // to 1 and posts back with an argument built from the client ID, so keys pressed in
            // the meantime start no extra timers.
            const int timeBeforePostBack = 300;

            string clientControlID = string.Format("OnKeyUp_{0}", textBox.ClientID);

            var sb = new StringBuilder();

            sb.AppendLine("var myKeyUp = 1;");
            sb.AppendFormat("function {0} () {{", clientControlID);
            sb.AppendLine("myKeyUp = 1;");
            sb.AppendLine(page.ClientScript.GetPostBackEventReference(textBox, "EVNT_" + clientControlID));
            sb.AppendLine("}");

            textBox.Attributes.Add("onkeyup",
                string.Format("if(myKeyUp==1) {{myKeyUp = 0; setTimeout('{0}()', {1})}};",
                clientControlID, timeBeforePostBack));

            // Registered under the function name, so a repeat call for the same box in one request
            // adds no second block.
            ScriptManager.RegisterClientScriptBlock(page, page.GetType(), clientControlID,
                sb.ToString(), true);
        }

    }
}
