/*
 * Supplies backstage-view colors, border and button glyphs, and spacing for a numeric up-down
 * control, all chosen from the control's or button's state. Border and up/down button glyphs are
 * built from bitmap resources on first use and kept in _glyphs, keyed by bitmap, so each image is
 * wrapped in a TextureGlyph once. Button images also depend on the owning control's UpDownAlign:
 * right alignment uses the standard images and any other value uses the Left variants. Button
 * arrows depend only on whether the button is enabled.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.Properties;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
    public class BackstageViewNumericUpDownPaintManager : NumericUpDownPaintManagerBase
    {
        #region Methods

        #region Public

        public override Color GetEditorAreaBackColor( InputControlWithLabel control )
        {
            var numericUpDownState = ( NumericUpDownState ) control.State;
            // The read-only states return White, the same as the default, so only the two disabled
            // states change the editor background.
            switch ( numericUpDownState )
            {
                case NumericUpDownState.Readonly:
                case NumericUpDownState.ReadonlyHovered:
                case NumericUpDownState.ReadonlyDropDownButton1Hovered:
                case NumericUpDownState.ReadonlyDropDownButton2Hovered:
                    return Color.White;

                // DisabledReadonly is grouped here rather than with the read-only states, so a
                // disabled read-only editor is grey, not white.
                case NumericUpDownState.Disabled:
                case NumericUpDownState.DisabledReadonly:
                    return Color.FromArgb( 235, 236, 237 );

                default:
                    return Color.White;
            }
        }

        public override Color GetTextColor( System.Windows.Forms.Control control )
        {
            // The cast throws InvalidCastException if the control is not a NumericUpDown.
            // GetEditorAreaBackColor, by contrast, accepts any InputControlWithLabel.
            var numericUpDown = (NumericUpDown)control;
            switch ( (NumericUpDownState)numericUpDown.State )
            {
                // DisabledReadonly is grouped with the read-only states, so a disabled read-only
                // control uses the 141 grey rather than the 160 grey used for plain Disabled.
                case NumericUpDownState.Readonly:
                case NumericUpDownState.DisabledReadonly:
                case NumericUpDownState.ReadonlyHovered:
                case NumericUpDownState.ReadonlyDropDownButton1Hovered:
                case NumericUpDownState.ReadonlyDropDownButton2Hovered:
                    return Color.FromArgb( 141, 141, 141 );

                case NumericUpDownState.Disabled:
                    return Color.FromArgb( 160, 160, 160 );

                default:
                    return Color.FromArgb( 38, 38, 38 );
            }
        }

        #endregion

        #endregion

        #region NumericUpDownPaintManagerBase members

        public override Glyph GetBorderGlyph(InputControlWithLabel control)
        {
            Bitmap image;
            var numericUpDownState = ( NumericUpDownState )control.State;
            switch ( numericUpDownState )
            {
                // Hovering the editor or either drop-down button gives the same hovered border.
                case NumericUpDownState.Hovered:
                case NumericUpDownState.DropDownButton1Hovered:
                case NumericUpDownState.DropDownButton2Hovered:
                    image = Resources.BVTextBoxHoveredBackground;
                    break;

                // Only DisabledReadonly uses the readonly image. Plain Readonly is not listed, so
                // it falls to the default normal background.
                case NumericUpDownState.DisabledReadonly:
                    image = Resources.BVTextBoxReadonlyBackground;
                    break;

                case NumericUpDownState.ReadonlyHovered:
                case NumericUpDownState.ReadonlyDropDownButton1Hovered:
                case NumericUpDownState.ReadonlyDropDownButton2Hovered:
                    image = Resources.BVTextBoxReadonlyHoveredBackground;
                    break;

                case NumericUpDownState.Disabled:
                    image = Resources.BVTextBoxDisabledBackground;
                    break;

                default:
                    image = Resources.BVTextBoxNormalBackground;
                    break;
            }

            Glyph result;
            // The first request for a bitmap creates its glyph with 3 pixels of padding on every
            // side. Later requests return the cached instance.
            if (!_glyphs.TryGetValue(image, out result))
            {
                result = new TextureGlyph(image, new Padding(3));
                _glyphs[image] = result;
            }

            return result;
        }

        public override Padding GetBorderThickness(InputControlWithLabel control)
        {
            // The left edge is 3 pixels thick and the other edges 1 pixel.
            return new Padding(3, 1, 1, 1);
        }

        public override Padding GetEditorAreaSpace(InputControlWithLabel control)
        {
            // No space is added on the left, 3 pixels at top and bottom, and 2 on the right.
            return new Padding(0, 3, 2, 3);
        }

        protected override Glyph GetUpDownButtonGlyph(NumericUpDownButton button)
        {
            Bitmap image;
            var numericUpDownButtonState = (NumericUpDownButtonState)button.State;
            // Hovered and Pressed are this button's own states. The hover states of the editor and
            // the drop-down buttons select the EditorHovered images. Any other state returns
            // Glyph.Empty before the cache lookup, so image is never used unassigned.
            switch ( numericUpDownButtonState )
            {
                case NumericUpDownButtonState.Hovered:
                    // Only LeftRightAlignment.Right picks the standard images. Any other value
                    // picks the Left images. The same check repeats for each state below.
                    if ( button.NumericUpDown.UpDownAlign == LeftRightAlignment.Right )
                        image = button.IsUpButton ? Resources.BVNumericUpButtonHovered : Resources.BVNumericDownButtonHovered;
                    else
                        image = button.IsUpButton ? Resources.BVNumericLeftUpButtonHovered : Resources.BVNumericLeftDownButtonHovered;
                    break;

                case NumericUpDownButtonState.Pressed:
                    if ( button.NumericUpDown.UpDownAlign == LeftRightAlignment.Right )
                        image = button.IsUpButton ? Resources.BVNumericUpButtonPressed : Resources.BVNumericDownButtonPressed;
                    else
                        image = button.IsUpButton ? Resources.BVNumericLeftUpButtonPressed : Resources.BVNumericLeftDownButtonPressed;
                    break;

                case NumericUpDownButtonState.DropDownButton1Hovered:
                case NumericUpDownButtonState.DropDownButton2Hovered:
                case NumericUpDownButtonState.EditorHovered:
                    if ( button.NumericUpDown.UpDownAlign == LeftRightAlignment.Right )
                        image = button.IsUpButton ? Resources.BVNumericUpButtonEditorHovered : Resources.BVNumericDownButtonEditorHovered;
                    else
                        image = button.IsUpButton ? Resources.BVNumericLeftUpButtonEditorHovered : Resources.BVNumericLeftDownButtonEditorHovered;
                    break;

                default:
                    return Glyph.Empty;
            }

            Glyph result;
            if (!_glyphs.TryGetValue(image, out result))
            {
                result = new TextureGlyph(image, new Padding(3));
                _glyphs[image] = result;
            }

            return result;
        }

        /// <summary>
        /// Reports true for every control, whatever its state or alignment.
        /// </summary>
        public override bool IsUpDownButtonsIntersectWithBorder(NumericUpDown numericUpDown)
        {
            return true;
        }

        protected override Image GetUpDownButtonArrow(NumericUpDownButton button)
        {
            // The down button reuses the drop-down arrow bitmaps. The up and down arrows ignore
            // hover and press and vary only with Enabled.
            if (button.IsUpButton)
                return button.Enabled ? Resources.UpArrowNormal : Resources.UpArrowDisabled;
            else
                return button.Enabled ? Resources.DropDownArrowNormal : Resources.DropDownArrowDisabled;
        }

        #endregion

        /// <summary>
        /// Shared by GetBorderGlyph and GetUpDownButtonGlyph. Both build with Padding(3), so a
        /// bitmap reached by either path maps to an equivalent glyph. The cache is never cleared.
        /// </summary>
        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();
    }
}
