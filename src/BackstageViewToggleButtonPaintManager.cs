/*
 * Chooses the backstage-view background for a toggle button from its state, mapping hover,
 * pressing, checked and checked-hover states onto five bitmaps. When the button is disabled or in
 * an unlisted state, only the Standard flat style gets a background. The chosen bitmap is wrapped
 * in a TextureGlyph once and cached in _glyphs for later paints.
 */
using System.Collections.Generic;
using System.Drawing;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.Properties;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
    public class BackstageViewToggleButtonPaintManager : BackstageViewButtonBasePaintManager, IToggleButtonPaintManager
    {
        public override Glyph GetBackgroundGlyph(System.Windows.Forms.Control control)
        {
            // The cast throws InvalidCastException if the control is not a ToggleButton.
            ToggleButton toggleButton = (ToggleButton)control;

            Bitmap image;

            switch ((ToggleButtonState)toggleButton.State)
            {
                case ToggleButtonState.Hovered:
                case ToggleButtonState.PressedHovered:
                    image = Resources.BVButtonHovered;
                    break;

                // Pressed shares the pressing image with CheckedPressing, while Checked alone gets
                // the pressed image.
                case ToggleButtonState.Pressed:
                case ToggleButtonState.CheckedPressing:
                    image = Resources.BVButtonPressing;
                    break;

                case ToggleButtonState.Checked:
                    image = Resources.BVButtonPressed;
                    break;

                // PressedPressing shares the pressed-hovered image with CheckedHovered.
                case ToggleButtonState.PressedPressing:
                case ToggleButtonState.CheckedHovered:
                    image = Resources.BVButtonPressedHovered;
                    break;

                case ToggleButtonState.CheckedDisabled:
                case ToggleButtonState.Disabled:
                    // Any flat style other than Standard yields null, which is turned into
                    // Glyph.Empty below, so nothing is painted.
                    image = toggleButton.FlatStyle == FlatStyle.Standard ? Resources.BVButtonDisabled : null;
                    break;

                default:
                    image = toggleButton.FlatStyle == FlatStyle.Standard ? Resources.BVButtonNormal : null;
                    break;
            }

            if (image == null)
                return Glyph.Empty;

            Glyph result;
            if (!_glyphs.TryGetValue(image, out result))
            {
                // The padding is 3 pixels on the left, top and right and 5 at the bottom.
                result = new TextureGlyph(image, new System.Windows.Forms.Padding(3, 3, 3, 5));
                _glyphs[image] = result;
            }

            return result;
        }

        /// <summary>
        /// Holds at most one glyph per distinct bitmap, six in total, and is never cleared.
        /// </summary>
        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();
    }
}
