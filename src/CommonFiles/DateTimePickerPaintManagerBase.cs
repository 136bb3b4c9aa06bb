using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.CommonFiles
{
	/// <summary>
	/// <para>Provides a base class for the date time picker paint manager implementation.</para>
	/// </summary>
	public abstract class DateTimePickerPaintManagerBase: InputControlWithLabelPaintManager, IDateTimePickerPaintManager
	{		
		/// <summary>
		/// <para>Gets the glyph to draw the specified drop down button.</para>
		/// </summary>
		/// <param name="dropDown"><para>The drop down to determine the glyph for.</para></param>
		/// <returns><para>The glyph to draw the specified drop down.</para></returns>
		protected abstract Glyph GetDropDownButtonGlyph(DropDown dropDown);

		/// <summary>
		/// <para>Gets the arrow to paint within the specified drop down button.</para>
		/// </summary>
		/// <param name="dropDown"><para>The drop down to get the arrow for.</para></param>
		/// <returns><para>The arrow to paint within the specified drop down.</para></returns>
		protected abstract Image GetDropDownArrow(DropDown dropDown);

		/// <summary>
		/// <para>Gets the glyph to draw the specified up down button.</para>
		/// </summary>
		/// <param name="button"><para>The up down button to determine the glyph for.</para></param>
		/// <returns><para>The glyph to draw the specified up down button.</para></returns>
		protected abstract Glyph GetUpDownButtonGlyph(DateTimePickerUpDownButton button);


		/// <summary>
		/// <para>Gets the arrow to paint within the specified up down button.</para>
		/// </summary>
		/// <param name="button"><para>The up down button to get the arrow for.</para></param>
		/// <returns><para>The arrow to paint within the specified up down button.</para></returns>
		protected abstract Image GetUpDownButtonArrow(DateTimePickerUpDownButton button);

		/// <summary>
		/// <para>Gets the drop down button width.</para>
		/// </summary>
		/// <param name="dateTimePicker"><para>The date time picker to get the drop down button width for.</para></param>
		/// <returns><para>The drop down button width.</para></returns>
		public virtual int GetDropDownButtonWidth(DateTimePicker dateTimePicker)
		{
			// On scaled displays the system scroll-bar width is divided by the horizontal scale
			// factor. For example, 34 at factor 2 gives 17. Math.Round rounds a midpoint to even,
			// so 25 / 2 = 12.5 gives 12. Factors of 1 or below, or systems before XP, keep the
			// system width as it is.
			int width = SystemInformation.VerticalScrollBarWidth;
		
			if (Control.ScaleFactor.Width > 1 && SystemInfo.IsWindowsXPOrHigher)
				width = (int)Math.Round(width / Control.ScaleFactor.Width);
			
			return width;
		}
			
		/// <summary>
		/// <para>Gets the drop down button arrow size.</para>
		/// </summary>
		/// <param name="dropDown"><para>The drop down to get the button arrow size for.</para></param>
		/// <returns><para>The drop down button arrow size.</para></returns>
		public virtual Size GetDropDownArrowSize(DropDown dropDown)
		{
			// The base size is 5 wide by 4 high, scaled as a text-editor part. The up-down arrow
			// uses the same base size.
			return ContentScale.ScalePartSize(new Size(5, 4), PartType.TextEditor);
		}
			
		/// <summary>
		/// <para>Paints the drop down button for the specified drop down.</para>
		/// </summary>
		/// <param name="dropDown"><para>The drop down to paint.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintDropDownButton(DropDown dropDown, PaintEventArgs e)
		{
			 // A null glyph skips only the button background; the arrow below is still drawn.
			 Glyph glyph = GetDropDownButtonGlyph(dropDown);

			 if (glyph != null)
				 glyph.Render(dropDown, e.Graphics, dropDown.ClientRectangle);

			 // The glyph fills ClientRectangle, but the arrow is centred in DisplayRectangle, so
			 // the two can differ.
			 Rectangle dropDownRect = dropDown.DisplayRectangle;
			 Image dropDownArrow = GetDropDownArrow(dropDown);
			 // This is read through the virtual method so that overrides of the arrow size are
			 // honoured here.
			 Size dropDownArrowSize = this.GetDropDownArrowSize(dropDown);

			 if (dropDownArrow != null)
			 {
				 // Centring uses integer division, which truncates. A 17×20 rectangle with a 5×4
				 // arrow gives offsets 6 and 8. Odd leftovers leave the arrow half a pixel up and
				 // left. An arrow larger than the rectangle gets a negative offset and spills past
				 // both edges.
				 Rectangle drawingRect = new Rectangle(
					 dropDownRect.Left + (dropDownRect.Width - dropDownArrowSize.Width) / 2,
					 dropDownRect.Top + (dropDownRect.Height - dropDownArrowSize.Height) / 2, 
					 dropDownArrowSize.Width,
					 dropDownArrowSize.Height);

				 // DrawImage stretches the image to drawingRect, so the arrow's drawn size comes
				 // from GetDropDownArrowSize, not from the image.
				 e.Graphics.DrawImage(dropDownArrow, drawingRect);
			 }
		}

		/// <summary>
		/// <para>Gets the up down button width.</para>
		/// </summary>
		/// <param name="dateTimePicker"><para>The date time picker to get the up down button width for.</para></param>
		/// <returns><para>The up down button width.</para></returns>
		public virtual int GetUpDownButtonWidth(DateTimePicker dateTimePicker)
		{
			// The rule is the same as for the drop-down width. Keeping it separate lets subclasses
			// size the two buttons differently.
			int width = SystemInformation.VerticalScrollBarWidth;
		
			if (Control.ScaleFactor.Width > 1 && SystemInfo.IsWindowsXPOrHigher)
				width = (int)Math.Round(width / Control.ScaleFactor.Width);
			
			return width;
		}
			
		/// <summary>
		/// <para>Gets the up down button arrow size.</para>
		/// </summary>
		/// <param name="button"><para>The up down button to get the button arrow size for.</para></param>
		/// <returns><para>The up down button arrow size.</para></returns>
		public virtual Size GetUpDownButtonArrowSize(DateTimePickerUpDownButton button)
		{
			return ContentScale.ScalePartSize(new Size(5, 4), PartType.TextEditor);
		}
			
		/// <summary>
		/// <para>Paints the up down button for the specified button.</para>
		/// </summary>
		/// <param name="button"><para>The up down button to paint.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintUpDownButton(DateTimePickerUpDownButton button, PaintEventArgs e)
		{
			 // As with the drop-down button, a null glyph skips only the background.
			 Glyph glyph = GetUpDownButtonGlyph(button);

			 if (glyph != null)
				 glyph.Render(button, e.Graphics, button.ClientRectangle);

			 Rectangle buttonRect = button.DisplayRectangle;
			 Image buttonArrow = GetUpDownButtonArrow(button);
			 Size buttonArrowSize = this.GetUpDownButtonArrowSize(button);

			 if (buttonArrow != null)
			 {
				 // This uses the same truncating centring as the drop-down arrow. A 17×10 button
				 // with a 5×4 arrow gives offsets 6 and 3.
				 Rectangle drawingRect = new Rectangle(
					 buttonRect.Left + (buttonRect.Width - buttonArrowSize.Width) / 2,
					 buttonRect.Top + (buttonRect.Height - buttonArrowSize.Height) / 2,
					 buttonArrowSize.Width,
					 buttonArrowSize.Height);

				 e.Graphics.DrawImage(buttonArrow, drawingRect);
			 }
		}

		/// <summary>
		/// <para>Gets whether the specified date time picker has up down buttons intersecting with border.</para>
		/// </summary>
		/// <param name="dateTimePicker"><para>The date time picker to get whether it has up down buttons intersecting with border.</para></param>
		/// <returns><para>Whether the date time picker has up down buttons intersecting with border.</para></returns>
		public virtual bool IsUpDownButtonsIntersectWithBorder(DateTimePicker dateTimePicker)
		{
			// By default the buttons never intersect the border; subclasses override this.
			return false;
		}

		/// <summary>
		/// <para>Gets the color of the editor texts within date time picker fields except the selected field.</para>
		/// </summary>
		/// <param name="dateTimePicker"><para>The date time picker to get the editor text color within date time picker fields except the selected field.</para></param>
		/// <returns><para>The color of the editor texts within date time picker fields except the selected field.</para></returns>
		public virtual Color GetFieldTextColor(DateTimePicker dateTimePicker)
		{
			// Both field colors default to the control's text color, so the selected field's text
			// looks the same unless a subclass overrides one of them.
			return GetTextColor(dateTimePicker);
		}

		/// <summary>
		/// <para>Gets the color of the editor texts within the selected date time picker field.</para>
		/// </summary>
		/// <param name="dateTimePicker"><para>The date time picker to get the editor text color within the selected date time picker field.</para></param>
		/// <returns><para>The color of the editor texts within the selected date time picker field.</para></returns>
		public virtual Color GetSelectedFieldTextColor(DateTimePicker dateTimePicker)
		{
			return GetTextColor(dateTimePicker);
		}

		/// <summary>
		/// <para>Gets the color of the editor background within the selected date time picker field.</para>
		/// </summary>
		/// <param name="dateTimePicker"><para>The date time picker to get the editor text background color within the selected date time picker field.</para></param>
		/// <returns><para>The color of the editor background within the selected date time picker field.</para></returns>
		public Color GetSelectedFieldBackgroundColor(DateTimePicker dateTimePicker)
		{
			// This is not virtual, so every subclass returns this fixed color whatever picker is
			// passed.
			return Color.FromArgb(136, 195, 255);
		}
	}
}
