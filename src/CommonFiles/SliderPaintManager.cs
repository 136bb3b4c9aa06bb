/*
 * Supplies the bitmap look of the slider: previous/next buttons, track, thumb and tick marks, plus
 * the button size and two 1-pixel layout offsets. SliderPaintManagerBase's paint methods call
 * these getters and render each glyph over the part's client rectangle; for the track it first
 * narrows that rectangle to a centered band of GetTrackThickness, so a 20-pixel-high horizontal
 * track is drawn at Y = (20 - 2) / 2 = 9 with height 2. Glyphs are built from resource bitmaps on
 * first use and cached in one dictionary keyed by bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Elegant.Ui.Common.Theme.Windows7;
using Elegant.Ui.Properties;

namespace Elegant.Ui.CommonFiles
{
	public class SliderPaintManager: SliderPaintManagerBase
	{
		public override Glyph GetButtonGlyph(SliderButton button)
		{
			Bitmap bitmap;

			if (button.Direction == PreviousNextDirection.Previous)
			{
				// Disabled wins over pressing and pressing over hover, so a pressed button under
				// the mouse shows the pressing bitmap.
				if (!button.Enabled)
					bitmap = Resources.SliderPreviousButtonDisabled;
				else if (button.MousePressing)
					bitmap = Resources.SliderPreviousButtonPressing;
				else if (button.Hovered)
					bitmap = Resources.SliderPreviousButtonHovered;
				else
					bitmap = Resources.SliderPreviousButtonNormal;
			}
			else
			{
				if (!button.Enabled)
					bitmap = Resources.SliderNextButtonDisabled;
				else if (button.MousePressing)
					bitmap = Resources.SliderNextButtonPressing;
				else if (button.Hovered)
					bitmap = Resources.SliderNextButtonHovered;
				else
					bitmap = Resources.SliderNextButtonNormal;
			}
			
			Glyph glyph;

			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				// Button glyphs get no edge padding; when the scale factor width exceeds 1,
				// bicubic interpolation is set before caching.
				TextureGlyph textureGlyph = new TextureGlyph(bitmap);

				if (Control.ScaleFactor.Width > 1)
					textureGlyph.InterpolationMode = InterpolationMode.HighQualityBicubic;

				_glyphs[bitmap] = textureGlyph;
				glyph = textureGlyph;
			}
				
			return glyph;
		}
		
		public override Size GetButtonSize(SliderButton button)
		{
			// 22 by 22 at base scale, passed through ContentScale.ScaleSize.
			return ContentScale.ScaleSize(new Size(22, 22));
		}

		public override Glyph GetTrackGlyph(SliderTrack track)
		{
			Bitmap bitmap;
						
			if (track.Slider.Orientation == Orientation.Horizontal)
				bitmap = Resources.SliderHorizontalTrack;
			else
				bitmap = Resources.SliderVerticalTrack;
			
			Glyph glyph;

			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				// The 2-pixel padding goes on the top edge of a horizontal track and on the left
				// edge of a vertical one; no interpolation mode is set for tracks.
				if (track.Slider.Orientation == Orientation.Horizontal)
					glyph = new TextureGlyph(bitmap, new Padding(0, 2, 0, 0));
				else
					glyph = new TextureGlyph(bitmap, new Padding(2, 0, 0, 0));
				
				_glyphs[bitmap] = glyph;
			}
			
			return glyph;
		}
		
		public override Glyph GetThumbGlyph(SliderThumb thumb)
		{
			Bitmap bitmap;
			Padding edgeSize;

			// Orientation and TickStyle pick the bitmap family; TickStyle values other than
			// TopLeft and Both, such as None, take the bottom or right family. Capture counts as
			// pressing, so the thumb keeps its pressed look while the mouse is captured.
			if (thumb.Slider.Orientation == Orientation.Horizontal)
			{
				switch (thumb.Slider.TickStyle)
				{
					case TickStyle.TopLeft:
						if (!thumb.Enabled)
							bitmap = null;
						else if (thumb.MousePressing || thumb.Capture)
							bitmap = Resources.SliderHorizontalThumbTopPressing;
						else if (thumb.Hovered)
							bitmap = Resources.SliderHorizontalThumbTopHovered;
						else
							bitmap = Resources.SliderHorizontalThumbTopNormal;

						// Padding is 2 on the tick-style side, top here and bottom in the default
						// case, and 1 elsewhere.
						edgeSize = new Padding(1, 2, 1, 1);
						break;
					case TickStyle.Both:
						if (!thumb.Enabled)
							bitmap = null;
						else if (thumb.MousePressing || thumb.Capture)
							bitmap = Resources.SliderHorizontalThumbBothPressing;
						else if (thumb.Hovered)
							bitmap = Resources.SliderHorizontalThumbBothHovered;
						else
							bitmap = Resources.SliderHorizontalThumbBothNormal;

						edgeSize = new Padding(1, 1, 1, 1);
						break;
					default:
						if (!thumb.Enabled)
							bitmap = null;
						else if (thumb.MousePressing || thumb.Capture)
							bitmap = Resources.SliderHorizontalThumbBottomPressing;
						else if (thumb.Hovered)
							bitmap = Resources.SliderHorizontalThumbBottomHovered;
						else
							bitmap = Resources.SliderHorizontalThumbBottomNormal;
						
						edgeSize = new Padding(1, 1, 1, 2);
						break;
				}
			}
			else
			{
				switch (thumb.Slider.TickStyle)
				{
					case TickStyle.TopLeft:
						if (!thumb.Enabled)
							bitmap = null;
						else if (thumb.MousePressing || thumb.Capture)
							bitmap = Resources.SliderVerticalThumbLeftPressing;
						else if (thumb.Hovered)
							bitmap = Resources.SliderVerticalThumbLeftHovered;
						else
							bitmap = Resources.SliderVerticalThumbLeftNormal;

						// Mirrors the horizontal padding: 2 on the left here and on the right in
						// the default case.
						edgeSize = new Padding(2, 1, 1, 1);
						break;
					case TickStyle.Both:
						if (!thumb.Enabled)
							bitmap = null;
						else if (thumb.MousePressing || thumb.Capture)
							bitmap = Resources.SliderVerticalThumbBothPressing;
						else if (thumb.Hovered)
							bitmap = Resources.SliderVerticalThumbBothHovered;
						else
							bitmap = Resources.SliderVerticalThumbBothNormal;

						edgeSize = new Padding(1, 1, 1, 1);
						break;
					default:
						if (!thumb.Enabled)
							bitmap = null;
						else if (thumb.MousePressing || thumb.Capture)
							bitmap = Resources.SliderVerticalThumbRightPressing;
						else if (thumb.Hovered)
							bitmap = Resources.SliderVerticalThumbRightHovered;
						else
							bitmap = Resources.SliderVerticalThumbRightNormal;

						edgeSize = new Padding(1, 1, 2, 1);
						break;
				}
			}
			
			// A disabled thumb has no bitmap, so it gets Glyph.Empty, nothing is cached, and the
			// edge size chosen above goes unused.
			if (bitmap == null)
				return Glyph.Empty;
			
			Glyph glyph;

			// Each thumb bitmap is paired with only one edge size above, so the bitmap key alone
			// fixes the cached padding.
			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				TextureGlyph textureGlyph = new TextureGlyph(bitmap, edgeSize);

				if (Control.ScaleFactor.Width > 1)
					textureGlyph.InterpolationMode = InterpolationMode.HighQualityBicubic;

				_glyphs[bitmap] = textureGlyph;
				glyph = textureGlyph;
			}

			return glyph;
		}
		
		public override Glyph GetTickGlyph(Slider slider)
		{
			Bitmap bitmap;
			Padding edgeSize;
			
			// Tick padding runs along the tick's length: top and bottom for horizontal sliders,
			// left and right for vertical ones. Unlike buttons and thumbs, no interpolation mode
			// is set.
			if (slider.Orientation == Orientation.Horizontal)
			{
				bitmap = Resources.SliderHorizontalTick;
				edgeSize = new Padding(0, 1, 0, 1);
			}
			else
			{
				bitmap = Resources.SliderVerticalTick;
				edgeSize = new Padding(1, 0, 1, 0);
			}
			
			Glyph glyph;

			if (!_glyphs.TryGetValue(bitmap, out glyph))
			{
				glyph = new TextureGlyph(bitmap, edgeSize);
				_glyphs[bitmap] = glyph;
			}
			
			return glyph;
		}
		
		public override int GetTrackWithButtonOverlappingSize(SliderButton button)
		{
			// Returns 1 where the base returns 0, as GetThumbOffset below also does.
			return 1;
		}

		public override int GetThumbOffset(SliderThumb thumb)
		{
			return 1;
		}

		/// <summary>
		/// Shared by every glyph getter and never cleared.
		/// </summary>
		private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();
	}
}
