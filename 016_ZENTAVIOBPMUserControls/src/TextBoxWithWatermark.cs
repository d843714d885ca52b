/*
 * A text box that shows placeholder text through a client script and reports that text as empty on
 * the server. On every Load it registers the script resources and a startup call that passes the
 * box's client ID, watermark text and CSS class as JSON. Text returns "" when the posted value
 * equals Watermark.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Web.Script.Serialization;
using System.ComponentModel;
using System.Drawing;

namespace ZENTAVIO.BPM.UserControls
{
    [ToolboxData("<{0}:TextBoxWithWatermark runat=server></{0}:TextBoxWithWatermark>")]
    [Serializable]
    [Localizable(true)]
    [ToolboxBitmap(typeof(TextBoxWithWatermark), "User.ico")]
    public class TextBoxWithWatermark : TextBox
    {
        /// <summary>
        /// A plain property rather than ViewState, so it must be set on every request, as
        /// declarative markup does.
        /// </summary>
        public string Watermark { get; set; }

        public override string Text
        {
            get
            {
                EnsureChildControls();
                // For example, with Watermark "Name", a box posted still showing "Name" reads as
                // "", while any other input is returned unchanged.
                if (base.Text != Watermark)
                    return base.Text;

                return "";
            }
            set
            {
                EnsureChildControls();
                base.Text = value;
            }
        }

        #region Config class

        protected class Config
        {
            public string textBoxId { get; set; }

            public string watermarkText { get; set; }
            public string watermarkCssClass { get; set; }
        }

        #endregion

        /// <summary>
        /// Config property names become JSON keys as written.
        /// </summary>
        protected string GetConfig()
        {
            var cfg = new Config
            {
                textBoxId = this.ClientID,

                watermarkText = this.Watermark,
                watermarkCssClass = "autocomplete_watermark"
            };

            var ser = new JavaScriptSerializer();

            return ser.Serialize(cfg);
        }

        #region Base control overrides

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            EnsureChildControls();

            // Runs on postbacks too, because startup scripts are not kept between responses.
            InitializeJS();

            base.OnLoad(e);
        }

        #endregion

        protected void InitializeJS()
        {
            ScriptManager.RegisterClientScriptResource(
                this, typeof(TextBoxWithWatermark), "ZENTAVIO.BPM.UserControls.js.TextBoxWithWatermark.js");
            ScriptManager.RegisterClientScriptResource(
                this, typeof(TextBoxWithWatermark), "ZENTAVIO.BPM.UserControls.js.jquery.js");

            var sb = new StringBuilder();
            sb.AppendFormat("TextBoxWithWatermark.instantiate({0});",
                GetConfig());
            sb.AppendLine();

            // The key includes the ClientID, so each box on a page gets its own instantiate call.
            ScriptManager.RegisterStartupScript(this, this.GetType(),
                "Init_" + this.ClientID, sb.ToString(), true);
        }
    }
}
