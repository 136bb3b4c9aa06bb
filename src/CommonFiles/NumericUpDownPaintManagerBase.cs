using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
    /// <summary>Provides a base class for painting <see cref="NumericUpDown" /> controls, parts of the controls and the controls own child parts.</summary>
    public abstract class NumericUpDownPaintManagerBase : InputControlWithLabelPaintManager, INumericUpDownPaintManager
    {
        #region Methods

        /// <inheritdoc />
        public virtual int GetUpDownButtonWidth(NumericUpDown numericUpDown)
        {
            // This is the same rule as the date time picker buttons. For example, 34 at scale
            // factor 2 gives 17, and a midpoint rounds to even.
            var buttonWidth = SystemInformation.VerticalScrollBarWidth;
            if (Control.ScaleFactor.Width > 1 && SystemInfo.IsWindowsXPOrHigher)
            {
                buttonWidth = (int) Math.Round(buttonWidth / Control.ScaleFactor.Width);
            }
            return buttonWidth;
        }

        /// <inheritdoc />
        public virtual Size GetUpDownButtonArrowSize(NumericUpDownButton button)
        {
            // The size is scaled as an Icon part, unlike the date time picker arrows, which scale
            // as TextEditor parts.
            return ContentScale.ScalePartSize(new Size(5, 4), PartType.Icon);
        }

        /// <inheritdoc />
        public virtual void PaintUpDownButton(NumericUpDownButton button, PaintEventArgs e)
        {
            // A null glyph skips the button background only; the arrow is still drawn.
            var glyph = GetUpDownButtonGlyph(button);
            if (glyph != null)
            {
                glyph.Render(button, e.Graphics, button.ClientRectangle);
            }
            var displayRectangle = button.DisplayRectangle;

            var arrow = GetUpDownButtonArrow(button);
            var size = GetUpDownButtonArrowSize(button);
            if (arrow != null)
            {
                // Integer division truncates. A 17×10 button with a 5×4 arrow lands at offsets 6
                // and 3. A larger arrow gets negative offsets.
                var rectangle = new Rectangle(
                    displayRectangle.Left + (displayRectangle.Width - size.Width) / 2,
                    displayRectangle.Top + (displayRectangle.Height - size.Height) / 2,
                    size.Width, size.Height);
                e.Graphics.DrawImage(arrow, rectangle);
            }
        }

        /// <inheritdoc />
        public virtual bool IsUpDownButtonsIntersectWithBorder(NumericUpDown numericUpDown)
        {
            // By default the buttons never intersect the border.
            return false;
        }

        /// <summary>Gets the glyph of the <see cref="NumericUpDownButton" />.</summary>
        /// <param name="button">Button to get the glyph of.</param>
        protected abstract Glyph GetUpDownButtonGlyph(NumericUpDownButton button);

        /// <summary>Gets the image of the <see cref="NumericUpDownButton" /> arrow.</summary>
        /// <param name="button">Button to get the image of.</param>
        protected abstract Image GetUpDownButtonArrow(NumericUpDownButton button);

        #endregion
    }
}
