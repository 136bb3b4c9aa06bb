/*
 * Paints panels inside the backstage view. Text uses the default control fore color, and borders
 * have zero size and draw nothing. The background is a semi-transparent texture only when the
 * nearest enclosing BackstageView reports that style for the panel. GetBackgroundGlyph finds that
 * view by walking up the parent chain and then asks it for the panel's style.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.Properties;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
    public class BackstageViewPanelPaintManager : ControlPaintManagerBase, IPanelPaintManager
    {
        #region Members

        public override Color GetTextColor(System.Windows.Forms.Control control)
        {
            return System.Windows.Forms.Control.DefaultForeColor;
        }

        public override Glyph GetBackgroundGlyph(System.Windows.Forms.Control control)
        {
            Glyph result = Glyph.Empty;

            // A control that is not a Panel gets Glyph.Empty rather than an exception.
            Panel panel = control as Panel;
            if (panel == null)
                return result;

            System.Windows.Forms.Control currentControl = panel.Parent;
            // The walk starts at the panel's parent and stops at the first BackstageView. If there
            // is none, currentControl ends as null and the empty glyph is returned.
            while (currentControl != null)
            {
                if (currentControl is BackstageView)
                    break;

                currentControl = currentControl.Parent;
            }

            if (currentControl != null)
            {
                BackstageView backstageView = (BackstageView)currentControl;
                BackstageViewPanelStyle panelStyle = backstageView.GetPanelStyle(panel);
                if (panelStyle == BackstageViewPanelStyle.SemiTransparentBackground)
                {
                    // The glyph is created lazily once and then shared by every panel with this
                    // style, for the life of this paint manager.
                    if (_backstageViewPanelSemiTransparentBackground == null)
                        _backstageViewPanelSemiTransparentBackground = new TextureGlyph(
                            Resources.BVSemiTransparentPanelBackground, new Padding(1));
                    return _backstageViewPanelSemiTransparentBackground;
                }
            }

            return result;
        }

        public override bool SupportsTransparentBackColor
        {
            get { return true; }
        }

        public Size GetBorderSize(Panel panel)
        {
            return new Size();
        }

        /// <summary>
        /// Drawing nothing here matches GetBorderSize, which reserves no border space.
        /// </summary>
        public void PaintBorder(Panel panel, Graphics g, Rectangle rect)
        {
        }

        #endregion Members

        private TextureGlyph _backstageViewPanelSemiTransparentBackground;
    }
}
