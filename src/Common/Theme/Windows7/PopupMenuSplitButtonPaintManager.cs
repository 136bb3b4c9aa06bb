/*
 * Windows 7 theme values for a split button in a popup menu. It uses a fixed, unscaled 4x5
 * drop-down arrow and 2 pixels of right padding for the image box. Text is 30,57,91 when the
 * control is enabled and 160,160,160 when it is disabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.Common.Theme.Windows7
{
    public class PopupMenuSplitButtonPaintManager : PopupMenuSplitButtonPaintManagerBase
    {
        protected override Size GetDropDownArrowSize(SplitButtonChildDropDown dropDown)
        {
            return new Size(4, 5);
        }

        protected override Padding ImageBoxGlyphLayoutPadding
        {
            get { return new Padding(0, 0, 2, 0); }
        }

        public override Color GetTextColor( System.Windows.Forms.Control control )
        {
            return control.Enabled ? Color.FromArgb(30, 57, 91) : Color.FromArgb(160, 160, 160);
        }
    }
}
