/*
 * Paints split buttons placed in a popup menu. The control itself gets no background. The child
 * button and drop-down get highlight bitmaps only while the split button is focused or its popup
 * is open. It also supplies the image box constants and glyphs, a fixed arrow size and the
 * paddings used by the base layout. Description text is drawn in the main text colour. Child
 * glyphs are cached per bitmap, while the selection and image box glyphs are built on first use.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
    /// <summary>Provides a base class for painting <see cref="PopupMenuSplitButton" /> and <see cref="PopupMenuSplitButtonChildDropDown" /> controls using a common design.</summary>
    public abstract class PopupMenuSplitButtonPaintManagerBase : SplitButtonPaintManagerBase, IPopupMenuSplitButtonPaintManager
    {
        #region Fields

        public int DefaultImageBoxWidth => 25;

        public int ImageBoxRightMargin => 9;

        /// <summary>
        /// ImageMargin builds a new Padding on every read.
        /// </summary>
        public Padding ImageMargin => new Padding(2, 2, 7, 1);

        /// <summary>
        /// Each is created on the first DrawSelection or DrawImageBox call and then reused.
        /// </summary>
        private TextureGlyph _selectionGlyph;
        private TextureGlyph _imageBoxGlyph;

        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();

        #endregion

        #region Methods

        /// <inheritdoc />
        public override Glyph GetBackgroundGlyph(System.Windows.Forms.Control control)
        {
            // The whole-control background is always empty; only the child parts draw highlights.
            return Glyph.Empty;
        }

        /// <inheritdoc />
        protected override Glyph GetButtonBackgroundGlyph(SplitButtonChildButton button)
        {
            // Without focus or an open popup, a hover or press state alone draws nothing.
            if (!button.SplitButton.Focused && !button.SplitButton.IsPopupOpen)
            {
                return Glyph.Empty;
            }
            Bitmap bitmap;
            // MouseButton1PressOveredOutside is not listed here. Like Disabled and any other
            // unlisted state, it falls to the default case and draws nothing.
            switch (button.State)
            {
                case SplitButtonChildButtonState.Focused:
                case SplitButtonChildButtonState.Hovered:
                case SplitButtonChildButtonState.MouseButton1PressedOutside:
                    bitmap = Resources.PopupMenuSplitButtonChildButtonHovered;
                    break;
                case SplitButtonChildButtonState.Pressing:
                    bitmap = Resources.PopupMenuSplitButtonChildButtonPressing;
                    break;
                default:
                    return Glyph.Empty;
            }
            // Both listed cases assign a resource bitmap. This check keeps a null resource away
            // from the dictionary, where a null key would throw.
            if (bitmap != null)
            {
                Glyph glyph;
                if (!_glyphs.TryGetValue(bitmap, out glyph))
                {
                    glyph = new TextureGlyph(bitmap, new Padding(3));
                    _glyphs[bitmap] = glyph;
                }
                return glyph;
            }
            return Glyph.Empty;
        }

        /// <inheritdoc />
        protected override Glyph GetDropDownBackgroundGlyph(SplitButtonChildDropDown dropDown)
        {
            if (!dropDown.SplitButton.Focused && !dropDown.SplitButton.IsPopupOpen)
            {
                return Glyph.Empty;
            }
            Bitmap bitmap;
            Padding padding;
            switch (dropDown.State)
            {
                case SplitButtonChildDropDownState.MouseButton1Pressed:
                case SplitButtonChildDropDownState.MouseButton1PressedOutside:
                    // The padding comes from the virtual hook, but the cache is keyed by bitmap
                    // only. The padding returned on the first pressed paint is the one kept for
                    // all later paints.
                    padding = GetDropDownBackgroundGlyphPadding(dropDown);
                    bitmap = Resources.PopupMenuSplitButtonChildDropDownPressing;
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

        /// <summary>Gets parts of the <see cref="SplitButtonChildDropDown" /> that intersects with the drop down background image.</summary>
        /// <param name="dropDown">Drop down to get the rectangles of.</param>
        protected virtual Padding GetDropDownBackgroundGlyphPadding(SplitButtonChildDropDown dropDown)
        {
            return new Padding(0, 2, 2, 5);
        }

        /// <inheritdoc />
        protected override Size GetDropDownArrowSize(SplitButtonChildDropDown dropDown)
        {
            // This fixed size is not scaled through ContentScale. The base centres the arrow with
            // it, and GetDropDownWidth here yields 4 + 8 + 10 = 22.
            return new Size(4, 7);
        }

        /// <inheritdoc />
        protected override Image GetDropDownArrow(SplitButtonChildDropDown dropDown)
        {
            return dropDown.Enabled ? Resources.PopupMenuDropDownArrow : Resources.PopupMenuDropDownArrowDisabled;
        }

        /// <inheritdoc />
        public override Padding GetButtonPadding(SplitButton splitButton)
        {
            return new Padding(9, 3, 2, 4);
        }

        /// <inheritdoc />
        public override Padding GetDropDownPadding(SplitButton splitButton)
        {
            return new Padding(8, 4, 10, 5);
        }

        /// <inheritdoc />
        public void DrawSelection(Control control, PaintEventArgs e)
        {
            if (_selectionGlyph == null)
            {
                _selectionGlyph = new TextureGlyph(Resources.PopupMenuItemSelection, new Padding(3));
            }
            _selectionGlyph.Render(control, e.Graphics, control.ClientRectangle);
        }

        /// <inheritdoc />
        public void DrawImageBox(Control control, PaintEventArgs e, Rectangle bounds)
        {
            if (_imageBoxGlyph == null)
            {
                // ImageBoxGlyphLayoutPadding is read only on this first call.
                _imageBoxGlyph = new TextureGlyph(Resources.PopupMenuImageBoxBackground, ImageBoxGlyphLayoutPadding);
            }
            _imageBoxGlyph.Render(control, e.Graphics, bounds);
        }

        /// <inheritdoc />
        public override Color GetDescriptionTextColor(SplitButton splitButton)
        {
            // Uses the main text colour instead of the drop-down's DescriptionTextColor that the
            // base returns.
            return GetTextColor(splitButton);
        }

        /// <summary>Gets layout padding of the image box glyph.</summary>
        protected abstract Padding ImageBoxGlyphLayoutPadding { get; }

        #endregion
    }
}
