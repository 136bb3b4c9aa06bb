using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.CommonFiles
{
	/// <summary>
	/// <para>Provides a base class for the slider paint manager implementation.</para>
	/// </summary>
	public abstract class SliderPaintManagerBase: ISliderPaintManager
	{
		/// <summary>
		/// <para>Gets the glyph to draw the specified button.</para>
		/// </summary>
		/// <param name="button"><para>The button to get the glyph for.</para></param>
		/// <returns><para>The glyph to draw the specified button.</para></returns>
		public abstract Glyph GetButtonGlyph(SliderButton button);

		/// <summary>
		/// <para>Gets the required size of the specified button.</para>
		/// </summary>
		/// <param name="button"><para>The button to determine the required size for.</para></param>
		/// <returns><para>The required size of the specified button.</para></returns>
		public abstract Size GetButtonSize(SliderButton button);
				
		/// <summary>
		/// <para>Gets the glyph to draw the specified track.</para>
		/// </summary>
		/// <param name="track"><para>The track to get the glyph for.</para></param>
		/// <returns><para>The glyph to draw the specified track.</para></returns>
		public abstract Glyph GetTrackGlyph(SliderTrack track);

		/// <summary>
		/// <para>Gets the glyph to draw the specified thumb.</para>
		/// </summary>
		/// <param name="thumb"><para>The thumb to get the glyph for.</para></param>
		/// <returns><para>The glyph to draw the specified thumb.</para></returns>
		public abstract Glyph GetThumbGlyph(SliderThumb thumb);

		/// <summary>
		/// <para>Gets the glyph to draw ticks for the specified slider.</para>
		/// </summary>
		/// <param name="slider"><para>The slider to get the glyph for.</para></param>
		/// <returns><para>The glyph to draw ticks for the specified slider.</para></returns>
		public abstract Glyph GetTickGlyph(Slider slider);
		
		/// <summary>
		/// Empty and not virtual; the base class holds no fields.
		/// </summary>
		public void Dispose()
		{
		}
		
		/// <summary>
		/// <para>Gets the padding within slider.</para>
		/// </summary>
		/// <param name="slider"><para>The slider to get a padding for.</para></param>
		/// <returns><para>The padding within the specified slider.</para></returns>
		public virtual Padding GetPadding(Slider slider)
		{
			// One pixel on each side. PaintBackground passes this padding to
			// LayoutUtils.InflateRectangle, so an override also moves the focus rectangle.
			return new Padding(1);
		}

		/// <summary>
		/// <para>Paints the whole slider background.</para>
		/// </summary>
		/// <param name="slider"><para>The slider to paint background for.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintBackground(Slider slider, PaintEventArgs e)
		{
			// The focus rectangle needs both focus and allowed focus cues; otherwise nothing is
			// painted.
			if (slider.Focused && slider.FocusCuesAllowed)
			{
				Rectangle rectangle = LayoutUtils.InflateRectangle(slider.DisplayRectangle, GetPadding(slider));
				ControlPaint.DrawFocusRectangle(e.Graphics, rectangle);
			}
		}
		
		/// <summary>
		/// <para>Paints the specified button.</para>
		/// </summary>
		/// <param name="button"><para>The button to paint.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintButton(SliderButton button, PaintEventArgs e)
		{
			 // A null glyph paints nothing for the button.
			 Glyph glyph = GetButtonGlyph(button);

			 if (glyph != null)
				 glyph.Render(button, e.Graphics, button.ClientRectangle);
		}
		
		/// <summary>
		/// <para>Gets the thickness of the slider track.</para>
		/// </summary>
		/// <param name="track"><para>The track to paint.</para></param>
		/// <returns><para>The thickness of the specified track.</para></returns>
		protected virtual int GetTrackThickness(SliderTrack track)
		{
			// This is a fixed 2 pixels and is not passed through ContentScale.
			return 2;
		}

		/// <summary>
		/// <para>Paints the specified track.</para>
		/// </summary>
		/// <param name="track"><para>The track to paint.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintTrack(SliderTrack track, PaintEventArgs e)
		{
			Glyph glyph = GetTrackGlyph(track);

			if (glyph != null)
			{
				// The track keeps the full client length and is narrowed to GetTrackThickness
				// across it.
				Rectangle rectangle = track.ClientRectangle;
				int trackThickness = GetTrackThickness(track);

				if (track.Slider.Orientation == Orientation.Horizontal)
				{
					// The offset is measured from zero, not from the rectangle's own Y. A height
					// of 20 with thickness 2 gives Y = 9. A thickness larger than the height gives
					// a negative Y.
					rectangle.Y = (rectangle.Height - trackThickness) / 2;
					rectangle.Height = trackThickness;
				}
				else
				{
					// The vertical case uses the same centring on the X axis; for example, a width
					// of 20 gives X = 9.
					rectangle.X = (rectangle.Width - trackThickness) / 2;
					rectangle.Width = trackThickness;
				}

				glyph.Render(track, e.Graphics, rectangle);
			}
		}
		
		/// <summary>
		/// <para>Paints the specified thumb.</para>
		/// </summary>
		/// <param name="thumb"><para>The thumb to paint.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void PaintThumb(SliderThumb thumb, PaintEventArgs e)
		{
			Glyph glyph = GetThumbGlyph(thumb);

			if (glyph != null)
				glyph.Render(thumb, e.Graphics, thumb.ClientRectangle);
		}
		
		/// <summary>
		/// <para>Gets the required size of the specified thumb.</para>
		/// </summary>
		/// <param name="thumb"><para>The thumb to determine the required size for.</para></param>
		/// <returns><para>The required size of the specified thumb.</para></returns>
		public virtual Size GetThumbSize(SliderThumb thumb)
		{
			// A horizontal thumb is 10 wide and 14 high. Vertical orientation swaps this to 14×10,
			// and ContentScale then scales the result.
			Size size = new Size(10, 14);
			
			if (thumb.Slider.Orientation == Orientation.Vertical)
				size = new Size(14, 10);
			
			return ContentScale.ScaleSize(size);
		}
		
		/// <summary>
		/// <para>Draws tick for the specified slider.</para>
		/// </summary>
		/// <param name="slider"><para>The slider to draw tick for.</para></param>
		/// <param name="bounds"><para>The tick bounds.</para></param>
		/// <param name="e"><para>The paint event arguments.</para></param>
		public virtual void DrawTick(Slider slider, Rectangle bounds, PaintEventArgs e)
		{
			Glyph glyph = GetTickGlyph(slider);

			if (glyph != null)
				glyph.Render(slider, e.Graphics, bounds);
		}
		
		/// <summary>
		/// <para>Gets the tick size for the specified slider.</para>
		/// </summary>
		/// <param name="slider"><para>The slider to get tick size for.</para></param>
		/// <returns><para>The size of the tick for the specified slider.</para></returns>
		public virtual Size GetTickSize(Slider slider)
		{
			// Sizes are width × height and are not scaled. Horizontal ticks are 2 wide and
			// vertical ticks are 2 high. None gives an empty size, and one-sided or Both styles
			// are 5 long. Any other style falls to the default of 9.
			if (slider.Orientation == Orientation.Horizontal)
			{
				switch (slider.TickStyle)
				{
					case TickStyle.None:
						return Size.Empty;
					case TickStyle.TopLeft:
					case TickStyle.BottomRight:
					case TickStyle.Both:
						return new Size(2, 5);
					default:
						return new Size(2, 9);
				}
			}
			else
			{
				switch (slider.TickStyle)
				{
					case TickStyle.None:
						return Size.Empty;
					case TickStyle.TopLeft:
					case TickStyle.BottomRight:
					case TickStyle.Both:
						return new Size(5, 2);
					default:
						return new Size(9, 2);
				}
			}
		}

		/// <summary>
		/// <para>Gets the size to which the thumb overlaps a button.</para>
		/// </summary>
		/// <param name="button"><para>The button to determine the size to which the thumb overlaps.</para></param>
		/// <returns><para>The size to which the thumb overlaps the specified button.</para></returns>
		public virtual int	GetTrackWithButtonOverlappingSize(SliderButton button)
		{
			// With no override the thumb never overlaps a button.
			return 0;
		}
		
		/// <summary>
		/// <para>Gets the offset for positioning the thumb element.</para>
		/// </summary>
		/// <param name="thumb"><para>The thumb to get offset for.</para></param>
		/// <returns><para>The offset for positioning the specified thumb.</para></returns>
		public virtual int GetThumbOffset(SliderThumb thumb)
		{
			// With no override the thumb is placed with no extra offset.
			return 0;
		}
	}
}
