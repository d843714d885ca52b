/*
 * Design-time helper, attached through the Designer attribute, that lets the selector be resized
 * on the design surface.
 */
using System.Web.UI.Design.WebControls;

namespace ZENTAVIO.BPM.UserControls
{
    public class ZENTAVIOUserSelectorDesigner : CompositeControlDesigner
    {
        public override bool AllowResize
        {
            get
            {
                return true;
            }
        }
    }
}
