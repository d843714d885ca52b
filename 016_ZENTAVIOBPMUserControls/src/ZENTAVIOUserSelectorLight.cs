/*
 * Selector that uses what the browser posted as is: the user ID and name are just the hidden value
 * and the box text, with no server lookup. ValueChanged fires on a selection postback when
 * TriggerChangedEvent is set, and ValidationProperty lets standard validators read the selected
 * ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZENTAVIO.BPM.UserControls
{
    [ToolboxData("<{0}:ZENTAVIOUserSelectorLight runat=server></{0}:ZENTAVIOUserSelectorLight>")]
    [ValidationProperty("SelectedUserID")]
    [ToolboxBitmap(typeof(ZENTAVIOUserSelector), "User.ico")]
    public class ZENTAVIOUserSelectorLight : BaseSelector
    {
        public event EventHandler ValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);

            base.OnValueChanged(e);
        }

        [Browsable(false)]
        public string SelectedUserID
        {
            get
            {
                return SelectedValue;
            }
            set
            {
                // Writes only the hidden value field; the text box keeps its text.
                SelectedValue = value;
            }
        }

        [Browsable(false)]
        public string SelectedFullName
        {
            get
            {
                return SelectedText;
            }
            set
            {
                // Writes the box text and the hidden text field together.
                SelectedText = value;
            }
        }
    }
}
