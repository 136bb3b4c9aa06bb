/*
 * Supplies the backstage-view text box look: fill and text colors, border bitmap and fixed
 * spacings, each chosen from the control's TextBoxState. Border glyphs are built from resource
 * bitmaps once and cached per bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui.Common
{
	public class BackstageViewTextBoxPaintManager: TextBoxPaintManagerBase
	{
		public override Color GetEditorAreaBackColor(InputControlWithLabel control)
		{
			// Only Disabled and ReadOnly get the non-white fill; the listed hovered and no-editor
			// states return white just as the default does.
			switch ((TextBoxState)control.State)
			{
				case TextBoxState.ReadOnlyHovered:
				case TextBoxState.Hovered:
				case TextBoxState.BorderingNoEditor:
				case TextBoxState.ReadOnlyNoEditor:
				case TextBoxState.BorderingHoveredNoEditor:
				case TextBoxState.ReadOnlyHoveredNoEditor:
					return Color.White;
				case TextBoxState.Disabled:
				case TextBoxState.ReadOnly:
					return Color.FromArgb(235, 236, 237);
				default:
					return Color.White;
			}
		}
		
		public override Color GetTextColor(System.Windows.Forms.Control control)
		{
			// Casts to the library's Control to read State, so the caller must pass such a
			// control. All four read-only states share one color and Disabled has its own.
			switch ((TextBoxState)((Control)control).State)
			{
				case TextBoxState.ReadOnly:
				case TextBoxState.ReadOnlyHovered:
				case TextBoxState.ReadOnlyNoEditor:
				case TextBoxState.ReadOnlyHoveredNoEditor:
					return Color.FromArgb(141, 141, 141);
				case TextBoxState.Disabled:
					return Color.FromArgb(160, 160, 160);
				default:
					return Color.FromArgb(38, 38, 38);
			}
		}
		
		public override Glyph GetBorderGlyph(InputControlWithLabel control)
		{
			Bitmap bitmap;

			switch ((TextBoxState)control.State)
			{
				case TextBoxState.Hovered:
				case TextBoxState.BorderingNoEditor:
				case TextBoxState.BorderingHoveredNoEditor:
					bitmap = Resources.BVTextBoxHoveredBackground;
					break;
				case TextBoxState.ReadOnly:
					bitmap = Resources.BVTextBoxReadonlyBackground;
					break;
				// ReadOnlyNoEditor uses the read-only hovered bitmap even though its name carries
				// no hover.
				case TextBoxState.ReadOnlyHovered:
				case TextBoxState.ReadOnlyNoEditor:
				case TextBoxState.ReadOnlyHoveredNoEditor:
					bitmap = Resources.BVTextBoxReadonlyHoveredBackground;
					break;
				case TextBoxState.Disabled:
					bitmap = Resources.BVTextBoxDisabledBackground;
					break;
				default:
					bitmap = Resources.BVTextBoxNormalBackground;
					break;
			}				
			
			Glyph glyph;

			// Cached per bitmap instance, with a 3-pixel padding on every side.
			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				glyph = new TextureGlyph(bitmap, new Padding(3));
				_glyphs[bitmap] = glyph;
			}
			
			return glyph;
		}
		
		public override Padding GetBorderThickness(InputControlWithLabel control)
		{
			return new Padding(3, 3, 3, 3);
		}
		
		public override Padding GetEditorAreaSpace(InputControlWithLabel control)
		{
			// One pixel above and below the editor, none at the sides.
			return new Padding(0, 1, 0, 1);
		}
	
		private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();
	}
}
