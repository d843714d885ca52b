/*
 * Server control that collects popup registrations during a request and emits them as one client
 * startup script in OnPreRender. Registrations are kept in a dictionary keyed by button client id.
 * The dictionary is saved to and restored from view state, so popups registered on an earlier
 * request are emitted again after a postback. The static helpers set client attributes and scripts
 * directly on a control or page, so they need no instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZENTAVIO.BPM.Dashboard.WebHelper
{
    /// <summary>
    /// Javascript initializer for Bpm Dashboard
    /// </summary>
    public class DashboardJS : Control
    {
        /// <summary>
        /// Keyed by button ClientID, so registering the same button again replaces its entry.
        /// </summary>
        protected Dictionary<string, PopupEvent> _popupEvents = new Dictionary<string, PopupEvent>();

        /// <summary>
        /// Serializable because the objects are stored in view state.
        /// </summary>
        [Serializable]
        protected class PopupEvent
        {
            public string BtnId { get; set; }
            public string InfoId { get; set; }
            public bool LeftAlign { get; set; }
        }

        #region PopupEvent
        protected override object SaveViewState()
        {
            // The dictionary is put into ViewState before base.SaveViewState runs, so it becomes
            // part of the saved state.
            ViewState["events"] = _popupEvents;

            return base.SaveViewState();  // Save your statie
        }

        protected override void LoadViewState(object savedState)
        {
            // The base call comes first, because it repopulates ViewState from savedState before
            // the dictionary is read back.
            base.LoadViewState(savedState);
            object o = ViewState["events"];
            if (o != null)
                _popupEvents = (Dictionary<string, PopupEvent>)o;
            else
                _popupEvents = new Dictionary<string, PopupEvent>();
        }
        #endregion
        protected override void OnPreRender(EventArgs e)
        {
            RegisterScripts();
            base.OnPreRender(e);
        }

        public static void OpenWindow(Page page, string url)
        {
            string js = string.Format("BpmDa.current.showFullScreen('{0}');", url);
            // A new GUID key means each call adds its own script, even for the same URL.
            ScriptManager.RegisterStartupScript(page, page.GetType(), Guid.NewGuid().ToString(), js, true);
        }

        public void AttachInfoPopup(WebControl ctrl, string divId, bool leftAlign)
        {
            _popupEvents[ctrl.ClientID] = new PopupEvent { BtnId = ctrl.ClientID, InfoId = divId, LeftAlign = leftAlign };
        }

        public void RegisterScripts()
        {
            var sb = new StringBuilder();
            foreach (PopupEvent pe in _popupEvents.Values)
            {
                string leftAlign = "true";
                if (!pe.LeftAlign)
                    leftAlign = "false";
                // LeftAlign is written as a bare JavaScript true or false, not as a quoted string.
                sb.AppendLine(string.Format("BpmDa.current.registerPopup('{0}', '{1}', {2});", pe.BtnId, pe.InfoId, leftAlign));
            }

            // The key includes this control's ClientID, so several DashboardJS instances on one
            // page each register their own block.
            ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "Popup" + this.ClientID, sb.ToString(), true);
        }

        public string GetPopupEventString()
        {
            var sb = new StringBuilder();
            var serializer = new JavaScriptSerializer();
            foreach (PopupEvent pe in _popupEvents.Values)
            {
                sb.AppendFormat("{0};", serializer.Serialize(pe));
            }
            // Returns the registrations as a JSON array of objects with BtnId, InfoId and
            // LeftAlign.
            return serializer.Serialize(_popupEvents.Values.ToArray());
        }

        #region Mouse over
        public static void AttachRowClick(WebControl ctrl, string link)
        {
            // The link is placed inside single quotes in the handler script.
            ctrl.Attributes["onclick"] = string.Format("BpmDa.current.rowClick(this, '{0}');", link);
        }

        public static void AttachMouseOver(WebControl ctrl)
        {
            ctrl.Attributes["onmouseover"] = "BpmDa.current.rowHighlight(this);";
            ctrl.Attributes["onmouseout"] = "BpmDa.current.rowDeHighlight(this);";
        }
        #endregion

    }

}
