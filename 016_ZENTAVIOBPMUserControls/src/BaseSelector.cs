/*
 * Server half of an autocomplete selector. It renders a text box and two hidden fields, one for
 * the picked item's value and one for its text, and passes their client IDs with the service and
 * display settings to a client script as JSON. On each Load it fires the PreLoad hook, builds the
 * children, joins page validation on required postbacks, and registers the script block. After a
 * postback, SelectedValue and SelectedText return what the browser put into the fields. Picking an
 * item can post back with a fixed argument that reaches OnValueChanged in subclasses.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Web.Script.Serialization;
using System.Drawing;

#region BaseSelector

namespace ZENTAVIO.BPM.UserControls
{
    public class BaseSelector : CompositeControl, IValidator, IPostBackEventHandler
    {
        #region private fields

        /// <summary>
        /// Visible input. TabIndex and Width are forwarded to it, and its Text holds the watermark
        /// until the user types.
        /// </summary>
        private TextBox _txtBox;
        /// <summary>
        /// Holds the picked item's value, filled by the client script and read back on postback
        /// through SelectedValue; an empty value means nothing is picked.
        /// </summary>
        private HiddenField _hfID;
        /// <summary>
        /// Mirrors the picked item's text. Its client ID goes into the script config, and server
        /// code writes it through the SelectedText setter.
        /// </summary>
        private HiddenField _hfText;

        /// <summary>
        /// Event argument sent by the client postback function; RaisePostBackEvent ignores any
        /// other argument.
        /// </summary>
        const string ARG_SELEVENT = "ITEMSELECTED";
        const string DEFAULT_SERVICEPATH = "/ZENTAVIOCommonWS/ZENTAVIOUserAjaxWS.asmx";
        const string DEFAULT_SERVICEMETHOD = "GetUserList";

        protected const string PROPERTY_CATEGORY = "ZENTAVIO User Selector";
        /// <summary>
        /// Also sent as watermarkText, so the client shows it in an empty box; SelectedText treats
        /// this exact text as no input.
        /// </summary>
        protected const string TEXT_TYPE_TO_SEARCH = "Type to search..";

        #endregion

        #region ctor

        public BaseSelector()
        {
            // Defaults are written on each construction, and page markup or code can override them
            // afterwards.
            this.ServicePath = DEFAULT_SERVICEPATH;
            this.ServiceMethod = DEFAULT_SERVICEMETHOD;
        }

        #endregion

        #region public properties

        [Bindable(true), Category(PROPERTY_CATEGORY), DefaultValue(false)]
        public bool IsRequired
        {
            // A missing key reads as false through ControlHelper.
            get { return ControlHelper.GetViewStateBool(this.ViewState, "IsRequired"); }
            set { this.ViewState["IsRequired"] = value; }
        }

        [Category(PROPERTY_CATEGORY), DefaultValue(false)]
        public bool TriggerChangedEvent
        {
            get { return ControlHelper.GetViewStateBool(this.ViewState, "TriggerChangedEvent"); }
            set { this.ViewState["TriggerChangedEvent"] = value; }
        }

        [Category(PROPERTY_CATEGORY), DefaultValue(DEFAULT_SERVICEPATH)]
        public string ServicePath
        {
            get { return ControlHelper.GetViewStateString(this.ViewState, "ServicePath"); }
            set { ControlHelper.SetViewStateString(this.ViewState, "ServicePath", value); }
        }

        [Category(PROPERTY_CATEGORY), DefaultValue(DEFAULT_SERVICEMETHOD)]
        public string ServiceMethod
        {
            get { return ControlHelper.GetViewStateString(this.ViewState, "ServiceMethod"); }
            set { ControlHelper.SetViewStateString(this.ViewState, "ServiceMethod", value); }
        }

        public override short TabIndex
        {
            get
            {
                // Stored on the inner text box because no wrapper element is rendered.
                // EnsureChildControls creates the box on first use, so this works even before
                // Load.
                EnsureChildControls();
                return _txtBox.TabIndex;
            }
            set
            {
                EnsureChildControls();
                _txtBox.TabIndex = value;
            }
        }

        public override Unit Width
        {
            get
            {
                EnsureChildControls();
                return _txtBox.Width;
            }
            set
            {
                EnsureChildControls();
                _txtBox.Width = value;
            }
        }

        #endregion

        #region Error handling

        [Category(PROPERTY_CATEGORY), DefaultValue("")]
        public string ErrorMessage
        {
            get { return ControlHelper.GetViewStateString(this.ViewState, "ErrorMessage"); }
            set { ControlHelper.SetViewStateString(this.ViewState, "ErrorMessage", value); }
        }

        /// <summary>
        /// A plain field rather than ViewState, so each request starts valid until Validate runs.
        /// </summary>
        bool _isValid = true;
        [Browsable(false), DefaultValue(true)]
        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }

        /// <summary>
        /// The page calls this for controls in Page.Validators, which OnLoad fills only on
        /// postback. A visible, required selector is valid when the hidden value is non-empty. For
        /// example, a box with typed text but no picked item leaves the value empty, fails, and
        /// turns red. Valid input resets the colour to the default.
        /// </summary>
        public void Validate()
        {
            if (!IsValidationNeeded)
                return;

            this.IsValid = SelectedValue != string.Empty;

            if (!IsValid)
                _txtBox.BackColor = Color.Red;
            else
                _txtBox.BackColor = Color.Empty;
        }

        #endregion

        #region protected accessor properties

        protected string SelectedValue
        {
            get
            {
                EnsureChildControls();
                return _hfID.Value;
            }
            set
            {
                EnsureChildControls();
                _hfID.Value = value;
            }
        }

        protected string SelectedText
        {
            get
            {
                EnsureChildControls();
                // Returns "" while the watermark shows, so an untouched box posted with the
                // watermark text reads as empty.
                if (_txtBox.Text != TEXT_TYPE_TO_SEARCH)
                    return _txtBox.Text;

                return "";
            }
            set
            {
                EnsureChildControls();
                // Writes both the box and the hidden text field so the two copies agree.
                _txtBox.Text = value;
                _hfText.Value = value;
            }
        }

        protected bool IsValidationNeeded
        {
            // Hidden selectors are never validated, even when required.
            get { return this.Visible && this.IsRequired; }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Queues a call to the client selector's showError for this response. JavaScriptSerializer
        /// turns each string into a quoted, escaped JSON literal, so quotes or newlines in an
        /// exception message keep the script well formed. ScriptManager ignores a repeat key in one
        /// request, so only the first error per selector is shown.
        /// </summary>
        protected void ShowError(string message, string details)
        {
            var ser = new JavaScriptSerializer();
            var sb = new StringBuilder();

            sb.AppendFormat("ZENTAVIOUserSelector.selectors['{0}'].showError({1}, {2});",
                this.ClientID, ser.Serialize(message), ser.Serialize(details));
            sb.AppendLine();


            ScriptManager.RegisterStartupScript(this, this.GetType(),
                "Error_" + this.ClientID, sb.ToString(), true);
        }

        #endregion

        #region Base control overrides

        /// <summary>
        /// Raised at the start of OnLoad, before the script is built. It is the last point to set
        /// values that InitializeJS reads, such as DataSource.
        /// </summary>
        public delegate void PreLoadDelegate();
        public event PreLoadDelegate PreLoad;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Copied to a local so the handler list cannot change between the null check and the
            // call.
            PreLoadDelegate onPreLoad = this.PreLoad;
            if (onPreLoad != null)
                onPreLoad();

            EnsureChildControls();

            // Joining Page.Validators only on postback means a first render never marks the box
            // red.
            if (IsValidationNeeded && Page.IsPostBack)
                Page.Validators.Add(this);

            // Runs on postbacks too, because startup scripts are not kept between responses.
            InitializeJS();

            base.OnLoad(e);
        }

        protected override void CreateChildControls()
        {
            // Clearing first stops a rebuild from adding the children twice.
            Controls.Clear();

            // Browser autocomplete is disabled so it does not cover the script's own completion
            // list. The fixed child IDs keep client IDs stable across requests, so posted hidden
            // values load back into the same controls.
            _txtBox = new TextBox
            {
                ID = "txtBox",
                AutoCompleteType = AutoCompleteType.Disabled
            };

            _hfID = new HiddenField { ID = "hfID" };

            _hfText = new HiddenField { ID = "hfText" };

            Controls.Add(_txtBox);
            Controls.Add(_hfID);
            Controls.Add(_hfText);
        }

        /// <summary>
        /// Only makes sure the children exist, without discarding and rebuilding them, so their
        /// state in this request is kept.
        /// </summary>
        protected override void RecreateChildControls()
        {
            EnsureChildControls();
        }

        /// <summary>
        /// No wrapper tag is written. The children render directly, and the script finds them
        /// through the IDs in the config rather than through this control's ClientID.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer) { }
        public override void RenderEndTag(HtmlTextWriter writer) { }

        /// <summary>
        /// Hook for subclasses; the base does nothing. It is reached through RaisePostBackEvent.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
        }

        #endregion

        #region IPostBackEventHandler Members

        /// <summary>
        /// The page calls this after Load when a postback targets this control.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == ARG_SELEVENT)
                OnValueChanged(new EventArgs());
        }

        #endregion

        #region JavaScript manipulation

        protected void InitializeJS()
        {
            ScriptManager.RegisterClientScriptResource(
                this, typeof(ZENTAVIOUserSelector), "ZENTAVIO.BPM.UserControls.js.ZENTAVIOUserSelector.js");
            ScriptManager.RegisterClientScriptResource(
                this, typeof(ZENTAVIOUserSelector), "ZENTAVIO.BPM.UserControls.js.jquery.js");

            var sb = new StringBuilder();
            // addSelector must come first, because the later lines find the client selector in
            // ZENTAVIOUserSelector.selectors under the same ClientID.
            sb.AppendFormat("ZENTAVIOUserSelector.addSelector('{0}', {1});",
                this.ClientID, GetConfig());
            sb.AppendLine();

            // The postback handler is attached only when TriggerChangedEvent is set. Otherwise,
            // picking an item raises no server event.
            if (TriggerChangedEvent)
            {
                sb.AppendFormat("ZENTAVIOUserSelector.selectors['{0}'].setPostBackHandler({1});",
                    this.ClientID, GetPostBackFunc());
                sb.AppendLine();
            }

            // DataSource is inserted as raw script, so it must already be a JavaScript literal,
            // such as the JSON array that SetDataSource produces.
            if (ManuallyPopulateDataSource)
            {
                sb.AppendFormat("ZENTAVIOUserSelector.selectors['{0}'].setDataSource({1});",
                    this.ClientID, this.DataSource);
                sb.AppendLine();
            }

            ScriptManager.RegisterStartupScript(this, this.GetType(),
                "Init_" + this.ClientID, sb.ToString(), true);
        }

        /// <summary>
        /// Held only in memory for this request and read during OnLoad, so it must be set before
        /// then, for example in a PreLoad handler.
        /// </summary>
        protected virtual string DataSource { get; set; }

        /// <summary>
        /// Wraps the ASP.NET postback call in an anonymous function that the client can call later.
        /// Running it posts back with ARG_SELEVENT.
        /// </summary>
        protected string GetPostBackFunc()
        {
            string f = string.Format("function () {{ {0}; }}",
                this.Page.ClientScript.GetPostBackEventReference(this, ARG_SELEVENT));

            return f;
        }

        /// <summary>
        /// Returns a JSON object literal for addSelector, with property names emitted as written.
        /// It reads the children's client IDs, so the children must already exist, which OnLoad
        /// ensures.
        /// </summary>
        protected string GetConfig()
        {
            var cfg = new Config
            {
                textBoxId = _txtBox.ClientID,
                valueFieldId = _hfID.ClientID,
                textFieldId = _hfText.ClientID,

                servicePath = this.ServicePath,
                serviceMethod = this.ServiceMethod,

                minimumPrefixLength = 1,
                completionSetCount = 15,
                watermarkText = TEXT_TYPE_TO_SEARCH,
                searchingText = "Searching..",
                notFoundText = "No results found.",

                completionListCssClass = "autocomplete_completionListElement",
                completionListItemsCssClass = "autocomplete_listItem",
                highlightedItemCssClass = "autocomplete_highlightedListItem",
                watermarkCssClass = "autocomplete_watermark",

                manualyPopulateDataSource = this.ManuallyPopulateDataSource
            };

            var ser = new JavaScriptSerializer();

            return ser.Serialize(cfg);
        }

        #region Config class

        /// <summary>
        /// Shape of the client configuration; each public property becomes a JSON key.
        /// </summary>
        protected class Config
        {
            public string textBoxId { get; set; }
            public string valueFieldId { get; set; }
            public string textFieldId { get; set; }

            public string servicePath { get; set; }
            public string serviceMethod { get; set; }

            public int minimumPrefixLength { get; set; }
            public int completionSetCount { get; set; }

            public string searchingText { get; set; }
            public string notFoundText { get; set; }

            public string completionListCssClass { get; set; }
            public string completionListItemsCssClass { get; set; }
            public string highlightedItemCssClass { get; set; }

            public string watermarkText { get; set; }
            public string watermarkCssClass { get; set; }
            public bool manualyPopulateDataSource { get; set; }
        }

        #endregion

        /// <summary>
        /// False here; ZENTAVIOManualUserSelectorLight returns true so that InitializeJS also emits
        /// setDataSource.
        /// </summary>
        protected virtual bool ManuallyPopulateDataSource
        {
            get { return false; }
        }

        #endregion
    }
}

#endregion
