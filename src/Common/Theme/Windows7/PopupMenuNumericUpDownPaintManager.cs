/*
 * Gives the Windows 7 colors for a numeric up-down field inside a popup menu: the editor back
 * color, the text color, a plain-colored border glyph, and the image-box padding that the base
 * class uses. Border glyphs are cached by color, so at most two are ever built. One is for hover
 * or focus, and the other is for every other state.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui.Common.Theme.Windows7
{
	public class PopupMenuNumericUpDownPaintManager : PopupMenuNumericUpDownPaintManagerBase
	{
		#region Properties

		public override Color GetEditorAreaBackColor( InputControlWithLabel control )
		{
			var state = (NumericUpDownState)control.State;
			if( state == NumericUpDownState.Disabled )
			{
				return Color.FromArgb( 235, 236, 237 );
			}
			else
			{
				return Color.White;
			}
		}

		public override Color GetTextColor( System.Windows.Forms.Control control )
		{
			// The cast reaches State, which System.Windows.Forms.Control lacks. A control of any
			// other type throws here.
			var state = (NumericUpDownState)( (Control)control ).State;
			if( state == NumericUpDownState.Disabled )
			{
				return Color.FromArgb( 160, 160, 160 );
			}
			return Color.FromArgb( 30, 57, 91 );
		}

		/// <summary>
		/// Keyed by color value, so equal colors reuse one glyph.
		/// </summary>
		private readonly Dictionary< Color, Glyph > _glyphsByColor = new Dictionary< Color, Glyph >();

		public override Glyph GetBorderGlyph( InputControlWithLabel control )
		{
			Color borderColor;
			var state = (NumericUpDownState)control.State;
			if( state == NumericUpDownState.Hovered || state == NumericUpDownState.Focused )
			{
				borderColor = Color.FromArgb( 0xff, 0xc7, 0x69 );
			}
			else
			{
				borderColor = Color.FromArgb( 170, 187, 210 );
			}

			Glyph result;
			if( !_glyphsByColor.TryGetValue( borderColor, out result ) )
			{
				// A color glyph with an empty name, unlike the bitmap-based glyphs used elsewhere.
				result = new Glyph( borderColor, string.Empty );
				_glyphsByColor[ borderColor ] = result;
			}

			return result;
		}

		/// <summary>
		/// Read by the base class once, when it first builds the image-box glyph. It adds 2 pixels
		/// on the right only.
		/// </summary>
		protected override Padding ImageBoxGlyphLayoutPadding
		{
			get { return new Padding(0,0,2,0); }
		}

		#endregion
	}
}
