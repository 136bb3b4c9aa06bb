/*
 * Holds shared painting logic for date-time pickers shown in a popup menu. It provides layout
 * constants for the image box and lazily built glyphs for the selection highlight and image box.
 * It also picks state-driven bitmaps for the drop-down and up-down buttons. Button glyphs are
 * cached in one dictionary keyed by bitmap, while the selection and image box glyphs are each
 * built on first use and then reused. Derived themes supply only ImageBoxGlyphLayoutPadding.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
    /// <summary>Provides a base class for painting <see cref="PopupMenuDateTimePicker" /> controls.</summary>
    public abstract class PopupMenuDateTimePickerPaintManagerBase : DateTimePickerPaintManagerBase, IPopupMenuDateTimePickerPaintManager
    {
        #region Fields

        /// <summary>
        /// These are fixed layout values; ImageMargin builds a new Padding on every read.
        /// </summary>
        public int DefaultImageBoxWidth => 25;

        public Padding ImageMargin => new Padding(2, 2, 7, 1);

        public int ImageBoxRightMargin => 9;

        /// <summary>
        /// Each is created on the first DrawSelection or DrawImageBox call and kept for the life of
        /// this manager.
        /// </summary>
        private TextureGlyph _selectionGlyph;
        private TextureGlyph _imageBoxGlyph;

        /// <summary>
        /// Shared by the drop-down and up-down glyph methods. Their bitmaps differ, so each key
        /// keeps its creator's padding: (2, 3, 3, 3) for drop-down bitmaps and 3 on all sides for
        /// up-down bitmaps.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Bitmap, Glyph> _glyphs =
            new System.Collections.Generic.Dictionary<Bitmap, Glyph>();

        #endregion

        #region Methods

        /// <inheritdoc />
        public override Padding GetEditorAreaSpace(InputControlWithLabel control)
        {
            return new Padding(1, 2, 1, 2);
        }

        /// <inheritdoc />
        public override Padding GetPadding(System.Windows.Forms.Control control)
        {
            return new Padding(9, 1, 3, 1);
        }

        /// <inheritdoc />
        public void DrawSelection(Control control, PaintEventArgs e)
        {
            if (_selectionGlyph == null)
            {
                _selectionGlyph = new TextureGlyph(Resources.PopupMenuItemSelection, new Padding(3));
            }
            // The selection always fills the whole client rectangle of the control passed in.
            _selectionGlyph.Render(control, e.Graphics, control.ClientRectangle);
        }

        /// <inheritdoc />
        public void DrawImageBox(Control control, PaintEventArgs e, Rectangle bounds)
        {
            if (_imageBoxGlyph == null)
            {
                // ImageBoxGlyphLayoutPadding is read only here, on the first call. Later values of
                // the property do not reach the cached glyph.
                _imageBoxGlyph = new TextureGlyph(Resources.PopupMenuImageBoxBackground, ImageBoxGlyphLayoutPadding);
            }
            _imageBoxGlyph.Render(control, e.Graphics, bounds);
        }

        /// <inheritdoc />
        protected override Glyph GetDropDownButtonGlyph(DropDown dropDown)
        {
            // If the drop-down's parent is not a DateTimePicker, no button background is drawn.
            var dateTimePicker = dropDown.Parent as DateTimePicker;
            if (dateTimePicker == null)
            {
                return Glyph.Empty;
            }
            Bitmap bitmap;
            // Only DroppedDown has its own bitmap. Every other state, disabled included, uses the
            // editor-hovered bitmap, so the button always gets a background.
            switch (dateTimePicker.State)
            {
                case DateTimePickerState.DroppedDown:
                    bitmap = Resources.ComboBoxDropDownButtonDroppedDown;
                    break;
                default:
                    bitmap = Resources.ComboBoxDropDownButtonEditorHovered;
                    break;
            }
            Glyph glyph;
            if (!_glyphs.TryGetValue(bitmap, out glyph))
            {
                glyph = new TextureGlyph(bitmap, new Padding(2, 3, 3, 3));
                _glyphs[bitmap] = glyph;
            }
            return glyph;
        }

        /// <inheritdoc />
        protected override Image GetDropDownArrow(DropDown dropDown)
        {
            return dropDown.Enabled ? Resources.DropDownArrowNormal : Resources.DropDownArrowDisabled;
        }

        /// <inheritdoc />
        protected override Glyph GetUpDownButtonGlyph(DateTimePickerUpDownButton button)
        {
            Bitmap bitmap;
            // Each state picks the up or down variant by IsUpButton. States other than Hovered and
            // Pressing fall back to the editor-hovered pair.
            switch (button.State)
            {
                case DateTimePickerUpDownButtonState.Hovered:
                    bitmap = button.IsUpButton ? Resources.DateTimePickerUpButtonHovered : Resources.DateTimePickerDownButtonHovered;
                    break;
                case DateTimePickerUpDownButtonState.Pressing:
                    bitmap = button.IsUpButton ? Resources.DateTimePickerUpButtonPressing : Resources.DateTimePickerDownButtonPressing;
                    break;
                default:
                    bitmap = button.IsUpButton ? Resources.DateTimePickerUpButtonEditorHovered : Resources.DateTimePickerDownButtonEditorHovered;
                    break;
            }
            Glyph glyph;
            if (!_glyphs.TryGetValue(bitmap, out glyph))
            {
                glyph = new TextureGlyph(bitmap, new Padding(3));
                _glyphs[bitmap] = glyph;
            }
            return glyph;
        }

        /// <inheritdoc />
        protected override Image GetUpDownButtonArrow(DateTimePickerUpDownButton button)
        {
            if (button.IsUpButton)
            {
                return button.Enabled ? Resources.UpArrowNormal : Resources.UpArrowDisabled;
            }
            // The down button reuses the drop-down arrow images.
            return button.Enabled ? Resources.DropDownArrowNormal : Resources.DropDownArrowDisabled;
        }

        /// <inheritdoc />
        public override bool IsUpDownButtonsIntersectWithBorder(DateTimePicker dateTimePicker)
        {
            // Reported as true for every date-time picker painted by this manager.
            return true;
        }

        /// <summary>Gets layout padding of the image box glyph.</summary>
        protected abstract Padding ImageBoxGlyphLayoutPadding { get; }

        #endregion
    }
}
