using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
    /// <summary>Provides a base class for painting <see cref="SplitButton" /> controls, parts of the controls and the controls own child parts.</summary>
    public abstract class SplitButtonPaintManagerBase : ControlPaintManagerBase, ISplitButtonPaintManager
    {
        #region Methods

        /// <inheritdoc />
        public int GetImageToTextSpace(SplitButton splitButton)
        {
            // Fixed 3 px gap. The split button argument is not consulted.
            return 3;
        }

        /// <inheritdoc />
        public override void PaintBackground(System.Windows.Forms.Control control, Rectangle bounds, PaintEventArgs e)
        {
            // The base background is painted first, so the design-time outline is drawn on top of
            // it.
            base.PaintBackground(control, bounds, e);
            if (Control.IsInDesignMode)
            {
                DrawDesignerOutline((SplitButton) control, bounds, e);
            }
        }

        /// <summary>Draws a designer outline for the <see cref="SplitButton" /> control.</summary>
        /// <param name="splitButton">Control to paint on.</param>
        /// <param name="bounds">Rectangle that represents the client area of the control.</param>
        /// <param name="e">Painting event arguments to use.</param>
        protected virtual void DrawDesignerOutline(SplitButton splitButton, Rectangle bounds, PaintEventArgs e)
        {
            // Other flat styles get no design-time outline.
            if (splitButton.FlatStyle == FlatStyle.Flat)
            {
                GraphicsUtilities.DrawOutline(splitButton, e.Graphics);
            }
        }

        /// <inheritdoc />
        public virtual void PaintButtonBackground(SplitButtonChildButton button, Rectangle bounds, PaintEventArgs e)
        {
            var glyph = GetButtonBackgroundGlyph(button);
            if (glyph != null)
            {
                glyph.Render(button, e.Graphics, bounds);
            }
        }

        /// <inheritdoc />
        public virtual void PaintDropDownBackground(SplitButtonChildDropDown dropDown, Rectangle bounds, PaintEventArgs e)
        {
            var glyph = GetDropDownBackgroundGlyph(dropDown);
            if (glyph != null)
            {
                glyph.Render(dropDown, e.Graphics, bounds);
            }
            var displayRectangle = dropDown.DisplayRectangle;

            // The size comes from GetDropDownArrowSize, not from the image, so DrawImage scales
            // the image to that size.
            var arrow = GetDropDownArrow(dropDown);
            var size = GetDropDownArrowSize(dropDown);
            if (arrow != null)
            {
                // Centred with integer division, so an odd leftover pixel goes right or below. For
                // example, a 20x16 area with a 5x4 arrow starts 7 px in and 6 px down.
                var rectangle = new Rectangle(
                    displayRectangle.Left + (displayRectangle.Width - size.Width) / 2,
                    displayRectangle.Top + (displayRectangle.Height - size.Height) / 2,
                    size.Width, size.Height);
                e.Graphics.DrawImage(arrow, rectangle);
            }
        }

        /// <inheritdoc />
        public virtual int GetDropDownWidth(SplitButton splitButton)
        {
            // Throws InvalidCastException if DropDown is not a SplitButtonChildDropDown.
            var dropDown = (SplitButtonChildDropDown) splitButton.DropDown;
            // With the defaults, an unscaled 5 px arrow plus 4 + 4 padding gives 13 px.
            return GetDropDownArrowSize(dropDown).Width + GetDropDownPadding(splitButton).Horizontal;
        }

        /// <inheritdoc />
        public virtual Padding GetButtonPadding(SplitButton splitButton)
        {
            return new Padding(3, 3, 2, 3);
        }

        /// <summary>Gets a width and a height of the drop down arrow.</summary>
        /// <param name="dropDown">Drop down to get the arrow size of.</param>
        protected virtual Size GetDropDownArrowSize(SplitButtonChildDropDown dropDown)
        {
            // Base size 5x4, scaled as an icon part.
            return ContentScale.ScalePartSize(new Size(5, 4), PartType.Icon);
        }

        /// <inheritdoc />
        public virtual Padding GetDropDownPadding(SplitButton splitButton)
        {
            return new Padding(4, 3, 4, 3);
        }

        /// <inheritdoc />
        public virtual Color GetDescriptionTextColor(SplitButton splitButton)
        {
            // Defaults to the drop-down's own description color. Overrides may tie it to the text
            // color instead.
            return splitButton.DropDown.DescriptionTextColor;
        }

        /// <summary>Gets a glyph of the split button child button background.</summary>
        /// <param name="button">Button to get the glyph of.</param>
        protected abstract Glyph GetButtonBackgroundGlyph(SplitButtonChildButton button);

        /// <summary>Gets a glyph of the split button child drop down background.</summary>
        /// <param name="dropDown">Drop down to get the glyph of.</param>
        protected abstract Glyph GetDropDownBackgroundGlyph(SplitButtonChildDropDown dropDown);

        /// <summary>Gets an image of the drop down arrow.</summary>
        /// <param name="dropDown">Drop down to get the arrow of.</param>
        protected abstract Image GetDropDownArrow(SplitButtonChildDropDown dropDown);

        #endregion
    }
}
