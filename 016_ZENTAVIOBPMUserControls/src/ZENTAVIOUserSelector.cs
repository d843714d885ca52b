/*
 * Selector that turns the ID picked in the browser into a user record fetched over SOAP. On each
 * postback, after the base Load, it compares the hidden value with the user ID kept in ViewState.
 * If they differ, it fetches that user, or clears everything when the field is empty. LoadUserData
 * stores the resource ID, user ID and full name, and asks the service for the line manager's
 * resource ID. Setting SelectedResourceID starts the same load by resource ID, and service
 * failures are shown in the browser through ShowError instead of being thrown.
 */
using System;
using System.Drawing;
using System.ServiceModel;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.ComponentModel;

namespace ZENTAVIO.BPM.UserControls
{
    [ToolboxData("<{0}:ZENTAVIOUserSelector runat=server></{0}:ZENTAVIOUserSelector>")]
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    [Serializable]
    [Localizable(true)]
    [Designer(typeof(ZENTAVIOUserSelectorDesigner))]
    [ToolboxBitmap(typeof(ZENTAVIOUserSelector), "User.ico")]
    public class ZENTAVIOUserSelector : BaseSelector
    {
        #region Private fields

        const string DEFAULT_SERVERSIDE_SERVICEPATH = "/ZENTAVIOCommonWS/ZENTAVIOUsersWS.asmx";

        #endregion

        #region Public properties

        #region Events

        /// <summary>
        /// Raised by a selection postback. The page raises postback events after Load, so handlers
        /// see the user data already reloaded.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #region ctor

        public ZENTAVIOUserSelector()
        {
            // Written on each construction, like the base defaults.
            this.ServerSideServicePath = DEFAULT_SERVERSIDE_SERVICEPATH;
        }

        #endregion

        #region Ajax control overloads

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Page.IsPostBack)
            {
                // Skips the service when the pick is unchanged. For example, a hidden value of
                // "u1" with "u1" in ViewState makes no call, while "u2" triggers a lookup.
                if (SelectedValue != SelectedUserID)
                {
                    if (this.SelectedValue != "")
                        LoadUserDataByUserId(this.SelectedValue);
                    else
                        LoadUserData(null);
                }
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);

            base.OnValueChanged(e);
        }

        #endregion

        #region new properties

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        public string SelectedResourceID
        {
            get
            {
                return SelectedResourceIDInternal;
            }
            // Setting "" clears all selected data; any other value is looked up as a resource ID.
            // The getter returns what the lookup stored, not the value passed in.
            set
            {
                if (value == "")
                    LoadUserData(null);
                else
                    LoadUserDataByResId(value);
            }
        }

        /// <summary>
        /// Backing store written only by LoadUserData, so the public setter can trigger a lookup
        /// instead.
        /// </summary>
        string SelectedResourceIDInternal
        {
            get { return ControlHelper.GetViewStateString(this.ViewState, "SelectedResourceID"); }
            set { ControlHelper.SetViewStateString(this.ViewState, "SelectedResourceID", value); }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        public string SelectedLineMngrResID
        {
            get { return ControlHelper.GetViewStateString(this.ViewState, "SelectedLineMngrResID"); }
            private set { ControlHelper.SetViewStateString(this.ViewState, "SelectedLineMngrResID", value); }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        public string SelectedUserID
        {
            get
            {
                return ControlHelper.GetViewStateString(this.ViewState, "SelectedUserID");
            }
            private set
            {
                // Also writes the hidden field, so after a load SelectedValue equals
                // SelectedUserID and the next postback repeats no call unless the user picks
                // again.
                this.SelectedValue = value;
                ControlHelper.SetViewStateString(this.ViewState, "SelectedUserID", value);
            }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        public string SelectedFullName
        {
            get
            {
                return SelectedText;
            }
            private set
            {
                // Sets both the box text and the hidden text field.
                SelectedText = value;
            }
        }

        [Category(PROPERTY_CATEGORY), DefaultValue(DEFAULT_SERVERSIDE_SERVICEPATH)]
        public string ServerSideServicePath
        {
            get { return ControlHelper.GetViewStateString(this.ViewState, "ServerSideServicePath"); }
            set { ControlHelper.SetViewStateString(this.ViewState, "ServerSideServicePath", value); }
        }

        #endregion
        #endregion

        #region Private operational properties

        private ZENTAVIOUsersWS.ZENTAVIOUsersWSSoapClient _usersWS = null;
        /// <summary>
        /// Created on first use and reused for the life of this control instance. An empty path
        /// falls back to the default. A path not starting with "http", compared case-insensitively,
        /// is treated as relative and made absolute against the local machine over plain HTTP, with
        /// no transport security.
        /// </summary>
        private ZENTAVIOUsersWS.ZENTAVIOUsersWSSoapClient UsersWS
        {
            get
            {
                if (this._usersWS == null)
                {
                    string servicePath = this.ServerSideServicePath;
                    if (string.IsNullOrEmpty(servicePath))
                        servicePath = DEFAULT_SERVERSIDE_SERVICEPATH;

                    if (!servicePath.StartsWith("http", StringComparison.CurrentCultureIgnoreCase))
                        servicePath = "http://localhost" + servicePath;

                    BasicHttpBinding bind = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    EndpointAddress adr = new EndpointAddress(servicePath);

                    this._usersWS = new ZENTAVIOUsersWS.ZENTAVIOUsersWSSoapClient(bind, adr);
                }

                return this._usersWS;
            }
        }

        #endregion

        #region private methods

        protected void LoadUserDataByResId(string resourceId)
        {
            // Any exception, including one from the line-manager call inside LoadUserData, is
            // caught and shown in the browser. Values already written before the failure keep
            // their new contents.
            try
            {
                ZENTAVIOUsersWS.ZENTAVIOUser user = UsersWS.GetUserByResId(resourceId);
                LoadUserData(user);
            }
            catch (Exception exc)
            {
                ShowError("Calling " + this.ServerSideServicePath + " " + exc.Message, exc.ToString());
            }
        }

        /// <summary>
        /// Same handling as LoadUserDataByResId, but looks up by user ID.
        /// </summary>
        protected void LoadUserDataByUserId(string userId)
        {
            try
            {
                ZENTAVIOUsersWS.ZENTAVIOUser user = UsersWS.GetUser(userId);
                LoadUserData(user);
            }
            catch (Exception exc)
            {
                ShowError("Calling " + this.ServerSideServicePath + " " + exc.Message, exc.ToString());
            }
        }

        /// <summary>
        /// A null user resets all four values to "". Otherwise it copies the record and makes a
        /// second service call for the line manager, storing "" when none is returned.
        /// </summary>
        private void LoadUserData(ZENTAVIOUsersWS.ZENTAVIOUser user)
        {
            if (user != null)
            {
                this.SelectedResourceIDInternal = user.ResourceId;
                this.SelectedUserID = user.UserId;
                this.SelectedFullName = user.FullName;

                ZENTAVIOUsersWS.ZENTAVIOUser lineMngr = UsersWS.GetLineManagerByResId(user.ResourceId);
                if (lineMngr != null)
                    this.SelectedLineMngrResID = lineMngr.ResourceId;
                else
                    this.SelectedLineMngrResID = "";
            }
            else
            {
                this.SelectedResourceIDInternal = "";
                this.SelectedUserID = "";
                this.SelectedFullName = "";
                this.SelectedLineMngrResID = "";
            }
        }

        #endregion
    }
}
