// Code of the example page Default.aspx: points the user picker at the users service named in
// appSettings, fills the list picker and shows what the pickers hold after a postback.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZENTAVIO.BPM.UserControls;

namespace UserControlsExample
{
    public class DefaultPage : Page
    {
        protected ZENTAVIOUserSelector UserSelector;
        protected ZENTAVIOUserSelectorLight LightSelector;
        protected ZENTAVIOManualUserSelectorLight ManualSelector;
        protected TextBoxWithWatermark Comment;
        protected Label UserId, FullName, ResourceId, LineManagerResId, OtherPicks, CommentText;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // An absent or empty UsersServiceUrl setting leaves ServerSideServicePath as the
            // markup or the control sets it.
            string usersService = ConfigurationManager.AppSettings["UsersServiceUrl"];
            if (!string.IsNullOrEmpty(usersService))
                UserSelector.ServerSideServicePath = usersService;
            // OnInit runs on every request, postbacks included, so this fixed two-entry list is
            // given to the picker each time, before postback data is loaded.
            ManualSelector.SetDataSource(new List<SimpleZentavioUser>
            {
                new SimpleZentavioUser { FullName = "Service Desk", UserId = @"bisad\servicedesk" },
                new SimpleZentavioUser { FullName = "Security Office", UserId = @"bisad\security" }
            });
        }

        protected void UserSelector_ValueChanged(object sender, EventArgs e)
        {
            Show();
        }

        protected void Submit_Click(object sender, EventArgs e)
        {
            // Page.IsValid is not read afterwards, so the labels are refreshed whether or not
            // validation passed.
            Validate();
            Show();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // OnPreRender follows every postback event, so this call leaves the labels showing the
            // final selector values even when neither handler ran; the handler calls are repeated
            // here.
            Show();
        }

        void Show()
        {
            UserId.Text = UserSelector.SelectedUserID;
            FullName.Text = UserSelector.SelectedFullName;
            ResourceId.Text = UserSelector.SelectedResourceID;
            LineManagerResId.Text = UserSelector.SelectedLineMngrResID;
            // A null selection on either picker concatenates as empty, so that side of the " / "
            // stays blank.
            OtherPicks.Text = LightSelector.SelectedUserID + " / " + ManualSelector.SelectedUserID;
            CommentText.Text = Comment.Text;
        }
    }
}
