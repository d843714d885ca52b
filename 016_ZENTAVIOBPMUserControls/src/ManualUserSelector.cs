/*
 * Light selector whose suggestions are a list supplied on the server and sent with the page,
 * switched on by returning true from ManuallyPopulateDataSource.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace ZENTAVIO.BPM.UserControls
{
    [ToolboxData("<{0}:ZENTAVIOUserSelectorLight runat=server></{0}:ZENTAVIOUserSelectorLight>")]
    [ValidationProperty("SelectedUserID")]
    [ToolboxBitmap(typeof(ZENTAVIOUserSelector), "User.ico")]
    public class ZENTAVIOManualUserSelectorLight : ZENTAVIOUserSelectorLight
    {
        protected override bool ManuallyPopulateDataSource
        {
            get { return true; }
        }

        /// <summary>
        /// Produces a JSON array of objects keyed FullName and UserId, which InitializeJS emits
        /// into setDataSource. Call it on each request before OnLoad.
        /// </summary>
        public void SetDataSource(List<SimpleZentavioUser> users)
        {
            var ser = new JavaScriptSerializer();
            this.DataSource = ser.Serialize(users);
        }
    }

    public class SimpleZentavioUser
    {
        public string FullName { get; set; }
        public string UserId { get; set; }
    }
}
