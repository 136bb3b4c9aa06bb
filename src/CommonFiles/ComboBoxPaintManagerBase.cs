using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
	/// <summary>
	/// <para>Provides a base class for the combo box paint manager implementation.</para>
	/// </summary>
	public abstract class ComboBoxPaintManagerBase: InputControlWithLabelPaintManager, IComboBoxPaintManager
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
		/// <para>Gets the drop down button width.</para>
		/// </summary>
		/// <param name="comboBox"><para>The combo box to get the drop down button width for.</para></param>
		/// <returns><para>The drop down button width.</para></returns>
		public virtual int GetDropDownButtonWidth(ComboBox comboBox)
		{
			// Starts from the system scroll bar width. Above 100 percent scale on Windows XP or
			// later it is divided by the scale factor and rounded. For example, 34 at a factor of
			// 2.0 gives 17.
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
			// A 5 by 4 arrow in unscaled units, scaled with the text editor part type.
			return ContentScale.ScalePartSize(new Size(5, 4), PartType.TextEditor);
		}
			
		/// <summary>
		/// <para>Paints the drop down button for the specified drop down.</para>
		/// </summary>
		/// <param name="dropDown"><para>The drop down to paint.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintDropDownButton(DropDown dropDown, PaintEventArgs e)
		{
			 Glyph glyph = GetDropDownButtonGlyph(dropDown);

			 // A null glyph skips only the background; the arrow is still drawn.
			 if (glyph != null)
				 glyph.Render(dropDown, e.Graphics, dropDown.ClientRectangle);

			 // The background fills ClientRectangle, but the arrow is centred in DisplayRectangle.
			 // For example, a 17 by 20 area with a 5 by 4 arrow gives left + 6, top + 8.
			 Rectangle dropDownRect = dropDown.DisplayRectangle;
			 Image dropDownArrow = GetDropDownArrow(dropDown);
			 Size dropDownArrowSize = this.GetDropDownArrowSize(dropDown);

			 if (dropDownArrow != null)
			 {
				 Rectangle drawingRect = new Rectangle(
					 dropDownRect.Left + (dropDownRect.Width - dropDownArrowSize.Width) / 2,
					 dropDownRect.Top + (dropDownRect.Height - dropDownArrowSize.Height) / 2, 
					 dropDownArrowSize.Width,
					 dropDownArrowSize.Height);

				 // The image is stretched to GetDropDownArrowSize whatever its own pixel size.
				 e.Graphics.DrawImage(dropDownArrow, drawingRect);
			 }
		}
		
		/// <summary>
		/// <para>Gets the glyph to draw the specified drop down popup item selection.</para>
		/// </summary>
		/// <param name="item"><para>The drop down popup item to determine the glyph for.</para></param>
		/// <returns><para>The glyph to draw the specified drop down popup item.</para></returns>
		public virtual Glyph GetDropDownPopupItemSelectionGlyph(ComboBoxDropDownListItem item)
		{       
			ComboBoxDropDownListItemSkin skin = item.Skin as ComboBoxDropDownListItemSkin;
			
			// Items whose skin is not a ComboBoxDropDownListItemSkin, including a null skin, get
			// no selection glyph.
			if (skin == null)
				return Glyph.Empty;
			
			return skin.SelectionGlyph;
		}
	}
}
