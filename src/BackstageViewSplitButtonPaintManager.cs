/*
 * Chooses the bitmaps, paddings and colours used to paint a split button in the backstage view
 * style. GetBackgroundGlyph handles the whole control. The base class calls the two protected
 * glyph methods when it paints the child button and the drop-down. Each method maps the current
 * state to a bitmap and wraps that bitmap in a TextureGlyph. All three share one dictionary keyed
 * by bitmap, so each glyph is built once and reused on later paints.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
    /// <summary>Provides functionality for painting <see cref="BackstageViewSplitButton"/> controls using a backstage view design.</summary>
    public class BackstageViewSplitButtonPaintManager : SplitButtonPaintManagerBase
    {
        #region Fields

        /// <summary>
        /// Shared by all three glyph methods. The key is the bitmap alone, so the padding used when
        /// a bitmap's glyph is first built stays with it. This holds because each bitmap is paired
        /// with one fixed padding in the switches below.
        /// </summary>
        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();

        #endregion

        #region Methods

        /// <inheritdoc />
        public override Color GetTextColor(System.Windows.Forms.Control control)
        {
            // Dark grey text when enabled and light grey when disabled. Only Enabled is read, not
            // the split button state.
            return control.Enabled ? Color.FromArgb(38, 38, 38) : Color.FromArgb(160, 160, 160);
        }

        /// <inheritdoc />
        public override Glyph GetBackgroundGlyph(System.Windows.Forms.Control control)
        {
            // A control that is not a SplitButton makes this cast throw InvalidCastException.
            var splitButton = (SplitButton) control;
            Bitmap bitmap;
            // Focus, hover and every pressing state share the hovered bitmap whatever the
            // FlatStyle. Disabled and all other states get a bitmap only for FlatStyle.Standard,
            // so any other style shows no background until the button is hovered, focused or
            // pressed.
            switch (splitButton.State)
            {
                case SplitButtonState.Focused:
                case SplitButtonState.Hovered:
                case SplitButtonState.Pressing:
                case SplitButtonState.RightAreaPressing:
                case SplitButtonState.RightToArrowAreaPressing:
                case SplitButtonState.TopAreaPressing:
                case SplitButtonState.TopToArrowAreaPressing:
                    bitmap = Resources.BVSplitButtonHovered;
                    break;
                case SplitButtonState.Disabled:
                    bitmap = splitButton.FlatStyle == FlatStyle.Standard ? Resources.BVSplitButtonDisabled : null;
                    break;
                default:
                    bitmap = splitButton.FlatStyle == FlatStyle.Standard ? Resources.BVSplitButtonNormal : null;
                    break;
            }
            // A null bitmap returns the empty glyph before the cache is touched, because a null
            // dictionary key would throw.
            if (bitmap == null)
            {
                return Glyph.Empty;
            }
            Glyph glyph;
            if (!_glyphs.TryGetValue(bitmap, out glyph))
            {
                glyph = new TextureGlyph(bitmap, new Padding(3, 3, 3, 5));
                _glyphs[bitmap] = glyph;
            }
            return glyph;
        }

        /// <inheritdoc />
        protected override Glyph GetButtonBackgroundGlyph(SplitButtonChildButton button)
        {
            Bitmap bitmap;
            Padding padding;
            // Pressing has its own bitmap and padding (3, 3, 2, 5). Hover, focus and both
            // pressed-outside states share the hovered bitmap. Disabled and the other states use
            // FlatStyle.Standard bitmaps. Every case except Pressing uses padding (0, 1, 2, 3).
            switch (button.State)
            {
                case SplitButtonChildButtonState.Focused:
                case SplitButtonChildButtonState.Hovered:
                case SplitButtonChildButtonState.MouseButton1PressedOutside:
                case SplitButtonChildButtonState.MouseButton1PressOveredOutside:
                    padding = new Padding(0, 1, 2, 3);
                    bitmap = Resources.BVSplitButtonChildButtonHovered;
                    break;
                case SplitButtonChildButtonState.Pressing:
                    padding = new Padding(3, 3, 2, 5);
                    bitmap = Resources.BVSplitButtonChildButtonPressing;
                    break;
                case SplitButtonChildButtonState.Disabled:
                    padding = new Padding(0, 1, 2, 3);
                    bitmap = button.SplitButton.FlatStyle == FlatStyle.Standard ? Resources.BVSplitButtonChildButtonDisabled : null;
                    break;
                default:
                    padding = new Padding(0, 1, 2, 3);
                    bitmap = button.SplitButton.FlatStyle == FlatStyle.Standard ? Resources.BVSplitButtonChildButtonNormal : null;
                    break;
            }
            if (bitmap == null)
            {
                return Glyph.Empty;
            }
            Glyph glyph;
            if (!_glyphs.TryGetValue(bitmap, out glyph))
            {
                glyph = new TextureGlyph(bitmap, padding);
                _glyphs[bitmap] = glyph;
            }
            return glyph;
        }

        /// <inheritdoc />
        protected override Glyph GetDropDownBackgroundGlyph(SplitButtonChildDropDown dropDown)
        {
            Bitmap bitmap;
            Padding padding;
            // Only the two mouse-button-1 pressed states draw a background. The default case
            // returns early, so bitmap and padding need no value there and no null check follows.
            switch (dropDown.State)
            {
                case SplitButtonChildDropDownState.MouseButton1Pressed:
                case SplitButtonChildDropDownState.MouseButton1PressedOutside:
                    padding = new Padding(0, 2, 2, 5);
                    bitmap = Resources.BVSplitButtonChildDropDownPressing;
                    break;
                default:
                    return Glyph.Empty;
            }
            Glyph glyph;
            if (!_glyphs.TryGetValue(bitmap, out glyph))
            {
                glyph = new TextureGlyph(bitmap, padding);
                _glyphs[bitmap] = glyph;
            }
            return glyph;
        }

        /// <inheritdoc />
        protected override Image GetDropDownArrow(SplitButtonChildDropDown dropDown)
        {
            return dropDown.Enabled ? Resources.DropDownArrowNormal : Resources.DropDownArrowDisabled;
        }

        /// <inheritdoc />
        public override Padding GetButtonPadding(SplitButton splitButton)
        {
            // Overrides the base (3, 3, 2, 3) with a bottom padding of 5.
            return new Padding(3, 3, 2, 5);
        }

        /// <inheritdoc />
        public override Padding GetDropDownPadding(SplitButton splitButton)
        {
            // The base GetDropDownWidth adds this Horizontal total, 3 + 4 = 7, to the drop-down
            // arrow width.
            return new Padding(3, 4, 4, 5);
        }

        #endregion
    }
}
