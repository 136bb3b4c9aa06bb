/*
 * Paints a group box. It fills the background, then draws the frame as three texture pieces (left,
 * caption gap, right), and draws the caption over the gap. The measured caption size drives the
 * layout: half its height becomes the top padding where the frame starts, and its width plus the
 * text margins sets the width of the gap piece. Background and text colors come from the control
 * unless its visual-theme flags are set, in which case subclasses supply them. Nothing is cached,
 * so each border paint builds three new texture glyphs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
	public abstract class GroupBoxPaintManagerBase : ControlPaintManagerBase, IGroupBoxPaintManager
	{
		#region GroupBoxPaintManager Members

		public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
		{
			// Returns null rather than a glyph. The background is drawn by the solid fill in
			// PaintBackground.
			return null;
		}

		public override void PaintBackground( System.Windows.Forms.Control control, Rectangle bounds, PaintEventArgs e )
		{
			var groupBox = (GroupBox)control;
			using( Brush brush = new SolidBrush( GetBackgroundColor( groupBox ) ) )
			{
				e.Graphics.FillRectangle( brush, groupBox.ClientRectangle );
			}
		}

		public virtual void PaintBorder( GroupBox groupBox, Graphics g )
		{
			TextureGlyph leftBorderGlyph = GetLeftBorderGlyph();
			TextureGlyph rightBorderGlyph = GetRightBorderGlyph();
			TextureGlyph textPlaceBorderGlyph = GetTextPlaceBorderGlyph();

			Size textSize = GetTextSize( groupBox );

			Rectangle bounds = groupBox.ClientRectangle;
			// The frame starts at half the caption height, so its top edge runs through the
			// caption's middle. For example, a caption height of 16 gives Y = 8 and a height
			// reduced by 8.
			bounds.Y = GetPadding( groupBox ).Top ;
			bounds.Height -= GetPadding( groupBox ).Top;

			Rectangle leftBorderGlyphBounds = bounds;
			leftBorderGlyphBounds.Width = GetTextLeftOffset();
			leftBorderGlyph.Render( groupBox, g, leftBorderGlyphBounds );

			Rectangle textPlaceBorderGlyphBounds = bounds;
			// The gap piece starts where the left piece ends. With an offset of 7 and a caption
			// width of 40, it spans 7 to 47. The right piece then starts at 47 and is the client
			// width minus 47 wide.
			textPlaceBorderGlyphBounds.X += leftBorderGlyphBounds.Width;
			textPlaceBorderGlyphBounds.Width = textSize.Width;
			textPlaceBorderGlyph.Render( groupBox, g, textPlaceBorderGlyphBounds );

			Rectangle rightBorderGlyphBounds = bounds;
			rightBorderGlyphBounds.X += textPlaceBorderGlyphBounds.Right;
			rightBorderGlyphBounds.Width -= textPlaceBorderGlyphBounds.Right;
			rightBorderGlyph.Render( groupBox, g, rightBorderGlyphBounds );
		}

		public virtual void PaintText( GroupBox groupBox, Graphics g )
		{
			// ToHfont creates a GDI font handle, which must be released with DeleteObject after
			// drawing.
			IntPtr hFont = groupBox.Font.ToHfont();
			Rectangle textRectangle = GetTextRectangle( groupBox );
			GdiUtilities.DrawText( groupBox, g, textRectangle, hFont, 
				GetTextColor(groupBox), DrawTextFormatFlags.VerticalCenter | DrawTextFormatFlags.Left, groupBox.Text );

			WinApi.DeleteObject( hFont );
		}

		protected Rectangle GetTextRectangle( GroupBox groupBox )
		{
			Rectangle result = Rectangle.Empty;
			// Y stays 0, so the caption sits at the very top, across the frame line set by
			// GetPadding. X is the left offset plus the left margin: 7 + 2 = 9.
			result.Size = GetTextSize( groupBox );

			result.X = GetTextLeftOffset() + GetTextMargin().Left;
			return result;
		}

		#endregion
		#region GroupBoxPaintManager Members

		public override Padding GetPadding( System.Windows.Forms.Control control )
		{
			var groupBox = (GroupBox)control;
			Size textSize = GetTextSize(groupBox);

			// Integer division rounds down, so a caption height of 15 gives a top padding of 7.
			return new Padding( 0, textSize.Height/2, 0, 0 );
		}

		protected virtual Size GetTextSize( GroupBox groupBox )
		{
			Rectangle bounds = groupBox.ClientRectangle;
			Padding margin = GetTextMargin();

			int textLeftOffset = GetTextLeftOffset();
			// The caption is measured in the width left of the client area after the left offset.
			bounds.X += textLeftOffset;
			bounds.Width -= textLeftOffset;

			Size result = GdiUtilities.MeasureText(bounds, groupBox.Font,
				DrawTextFormatFlags.VerticalCenter | DrawTextFormatFlags.Left, groupBox.Text);
			// Empty text measures 0 wide and gets no margins, so the gap piece has zero width and
			// the frame is unbroken.
			if( result.Width == 0 )
			{
				return result;
			}
			// Adds both horizontal margins: 2 + 2 = 4 pixels on top of the measured text width.
			result.Width += margin.Horizontal;

			return result;
		}

		protected virtual TextureGlyph GetLeftBorderGlyph()
		{
			return new TextureGlyph( Resources.GroupBoxBorderLeft, new Padding(2,2,0,3) );

		}

		protected virtual TextureGlyph GetRightBorderGlyph()
		{
			return new TextureGlyph( Resources.GroupBoxBorderRight, new Padding(0,2,2,3) );
		}

		protected virtual TextureGlyph GetTextPlaceBorderGlyph()
		{
			return new TextureGlyph( Resources.GroupBoxBorderCenter,new Padding(0,0,0,2) );
		}

		public virtual Color GetBackgroundColor( GroupBox groupBox )
		{
			if( !groupBox.UseVisualThemeForBackground )
			{
				return groupBox.BackColor;
			}
			else
			{
				return GetThemeBackgroundColor( groupBox );
			}
		}

		public override Color GetTextColor( System.Windows.Forms.Control control )
		{
			var groupBox = (GroupBox)control;
			if( !groupBox.UseVisualThemeForForeground )
			{
				return groupBox.ForeColor;
			}
			else
			{
				return GetThemeTextColor( groupBox );
			}
		}

		protected virtual int GetTextLeftOffset()
		{
			return 7;
		}

		protected virtual Padding GetTextMargin()
		{
			return new Padding( 2, 0, 2, 0 );
		}

		protected abstract Color GetThemeBackgroundColor( GroupBox groupBox );
		protected abstract Color GetThemeTextColor( GroupBox groupBox );
		#endregion
	}
}
