/*
 * Supplies the backstage-view look of the date/time picker: text and fill colors, fixed border and
 * editor spacings, and bitmap glyphs for the border, drop-down button and up/down buttons. The
 * base class's PaintDropDownButton and PaintUpDownButton call the protected glyph and arrow
 * getters here, render the glyph over the client rectangle, then center the arrow in the display
 * rectangle. Each glyph getter maps the picker's state to a resource bitmap and caches the built
 * glyph in one shared dictionary.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.Theme.Windows7;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
	public class BackstageViewDateTimePickerPaintManager: DateTimePickerPaintManagerBase
	{
		public override Color GetEditorAreaBackColor(InputControlWithLabel control)
		{
			DateTimePickerState state = (DateTimePickerState)control.State;
			
			// Only Disabled gets a non-white fill, the same RGB the text box manager uses for
			// Disabled and ReadOnly.
			if (state == DateTimePickerState.Disabled)
				return Color.FromArgb(235, 236, 237);
			else
				return Color.White;
		}
		
		public override Color GetTextColor(System.Windows.Forms.Control control)
		{
			// Follows Enabled rather than the picker state.
			if (control.Enabled)
				return Color.FromArgb(38, 38, 38);
			else
				return Color.FromArgb(160, 160, 160);
		}
			
	  public override Glyph GetBorderGlyph(InputControlWithLabel control)
	  {
	    Bitmap bitmap;

	    // All hover, popup, pressed and complex-theme states share the hovered background; only
	    // Disabled has its own, and everything else uses the normal bitmap.
	    switch ((DateTimePickerState)control.State)
	    {
	      case DateTimePickerState.XpThemedHovered:
	      case DateTimePickerState.XpThemedPopup:
	      case DateTimePickerState.XpThemedPressed:
	      case DateTimePickerState.ThemedHovered:
	      case DateTimePickerState.ThemedPopup:
	      case DateTimePickerState.ComplexTheme:
	      case DateTimePickerState.ComplexThemeHovered:
	        bitmap = Resources.BVTextBoxHoveredBackground;	    
					break;
				case DateTimePickerState.Disabled:
					bitmap = Resources.BVTextBoxDisabledBackground;
					break;
	      default:
	        bitmap = Resources.BVTextBoxNormalBackground;	    
					break;
		  }				
			
			Glyph glyph;

			// A TextureGlyph is built only on the first request for a given bitmap instance, and
			// its 3-pixel padding is fixed then.
			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				glyph = new TextureGlyph(bitmap, new Padding(3));
				_glyphs[bitmap] = glyph;
			}
			
			return glyph;
		}

		public override Padding GetBorderThickness(InputControlWithLabel control)
		{
			// Padding takes left, top, right, bottom, so the left edge is 3 pixels and the rest 1.
			return new Padding(3, 1, 1, 1);
		}
		
		public override Padding GetEditorAreaSpace(InputControlWithLabel control)
		{
			return new Padding(0, 3, 2, 3);
		}

		protected override Glyph GetDropDownButtonGlyph(DropDown dropDown)
		{			
			DateTimePicker dateTimePicker = dropDown.Parent as DateTimePicker;
			
			// A drop-down not parented directly by a DateTimePicker has no state to read, so it
			// gets an empty glyph.
			if (dateTimePicker == null)
				return Glyph.Empty;
			
			Bitmap bitmap;
	      	
			// Only the XP-themed path has a distinct pressed bitmap; the themed path maps popup to
			// plain hovered. Any unlisted state, Disabled included, returns Glyph.Empty.
			switch (dateTimePicker.State)
			{
				case DateTimePickerState.XpThemedHovered:
				case DateTimePickerState.XpThemedPopup:
				case DateTimePickerState.ComplexTheme:
				case DateTimePickerState.ComplexThemeHovered:
					bitmap = Resources.BVComboBoxButtonEditorHovered;
					break;
				case DateTimePickerState.XpThemedPressed:
					bitmap = Resources.BVComboBoxButtonPressing;
					break;
				case DateTimePickerState.ThemedHovered:
				case DateTimePickerState.ThemedPopup:
					bitmap = Resources.BVComboBoxButtonHovered;
					break;
				default:
					return Glyph.Empty;
			}
			
			Glyph glyph;

			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				// Drop-down glyphs get 2 pixels of padding on the left and 3 on the other sides.
				glyph = new TextureGlyph(bitmap, new Padding(2, 3, 3, 3));
				_glyphs[bitmap] = glyph;
			}
			
			return glyph;
		}

		protected override Image GetDropDownArrow(DropDown dropDown)
		{
			 if (!dropDown.Enabled)
				 return Resources.DropDownArrowDisabled;
			 else
				 return Resources.DropDownArrowNormal;
		}

		protected override Glyph GetUpDownButtonGlyph(DateTimePickerUpDownButton button)
		{
			Bitmap bitmap;
			
			// Each listed state picks the up or down variant from IsUpButton; unlisted states
			// return Glyph.Empty.
			switch (button.State)
			{
				case DateTimePickerUpDownButtonState.ThemedHovered:
					bitmap = button.IsUpButton ? Resources.BVDateTimeUpButtonHovered : Resources.BVDateTimeDownButtonHovered;
					break;
				case DateTimePickerUpDownButtonState.ThemedPressed:
					bitmap = button.IsUpButton ? Resources.BVDateTimeUpButtonPressed : Resources.BVDateTimeDownButtonPressed;
					break;
				case DateTimePickerUpDownButtonState.XpThemedHovered:
				case DateTimePickerUpDownButtonState.XpThemedHovered2:
				case DateTimePickerUpDownButtonState.XpThemedHovered4:
				case DateTimePickerUpDownButtonState.ThemedHovered2:
					bitmap = button.IsUpButton ? Resources.BVDateTimeUpButtonEditorHovered : Resources.BVDateTimeDownButtonEditorHovered;
					break;
				default:
					return Glyph.Empty;
			}
			
			Glyph glyph;

			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				glyph = new TextureGlyph(bitmap, new Padding(3));
				_glyphs[bitmap] = glyph;
			}
			
			return glyph;
		}
			
		protected override Image GetUpDownButtonArrow(DateTimePickerUpDownButton button)
		{
			if (button.IsUpButton)
			{
				if (!button.Enabled)
					return Resources.UpArrowDisabled;
				else
					return Resources.UpArrowNormal;
			}
			else
			{
				// The down button reuses the drop-down arrow images.
				if (!button.Enabled)
					return Resources.DropDownArrowDisabled;
				else
					return Resources.DropDownArrowNormal;
			}
		}
		
		public override bool IsUpDownButtonsIntersectWithBorder(DateTimePicker dateTimePicker)
		{
			// Overrides the base, which returns false.
			return true;
		}
		
		/// <summary>
		/// Shared by all three glyph getters and never cleared.
		/// </summary>
		private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();
	}
}
