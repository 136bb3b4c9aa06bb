/*
 * Supplies status-bar bitmaps, sizes and padding for a slider: tick sizes by orientation and
 * TickStyle, tick and track glyphs, previous/next button glyphs by state, and thumb glyphs by
 * state and TickStyle. All glyphs are cached by bitmap in the single _glyphs dictionary, so each
 * image is wrapped in a TextureGlyph once. The track uses one glyph with 2 pixels of top padding
 * whatever the orientation. The slider itself has no padding. Button and thumb glyphs get
 * high-quality bicubic interpolation when they are first built under a scale factor above 1.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.Properties;

namespace Elegant.Ui.CommonFiles
{
    public class StatusBarSliderPaintManager : SliderPaintManagerBase
    {
        #region Methods

        #region Public

        public override Padding GetPadding(Slider slider)
        {
            return Padding.Empty;
        }

        public override Size GetTickSize(Slider slider)
        {
            // Horizontal ticks are 2 wide. They are 8 tall for Center and 5 tall for Left, Right
            // or Both. A vertical slider swaps the two values, so a vertical Center tick is 8x2.
            // These sizes are not passed through ContentScale, unlike the button and thumb sizes.
            if (slider.Orientation == Orientation.Horizontal)
            {
                switch (slider.TickStyle)
                {
                    case TickStyle.Center:
                        return new Size(2, 8);

                    case TickStyle.Left:
                    case TickStyle.Right:
                    case TickStyle.Both:
                        return new Size(2, 5);
                }
            }
            else
            {
                switch (slider.TickStyle)
                {
                    case TickStyle.Center:
                        return new Size(8, 2);

                    case TickStyle.Left:
                    case TickStyle.Right:
                    case TickStyle.Both:
                        return new Size(5, 2);
                }
            }

            // Any other TickStyle value falls through both switches to Size.Empty, whatever the
            // orientation.
            return Size.Empty;
        }

        public override Glyph GetTickGlyph(Slider slider)
        {
            Bitmap image = Resources.StatusBarSliderTick;

            Glyph result;
            // The tick glyph is created with 1 pixel of top and bottom padding on first use and
            // then reused.
            if (!_glyphs.TryGetValue(image, out result))
            {
                result = new TextureGlyph(image, new Padding(0, 1, 0, 1));
                _glyphs[image] = result;
            }

            return result;
        }

        public override Glyph GetTrackGlyph(SliderTrack track)
        {
            Bitmap image = Resources.StatusBarSliderTrack;

            Glyph result;
            // Because the key is the bitmap and the padding is fixed, horizontal and vertical
            // sliders share this one track glyph.
            if (!_glyphs.TryGetValue(image, out result))
            {
                result = new TextureGlyph(image, new Padding(0, 2, 0, 0));
                _glyphs[image] = result;
            }

            return result;
        }

        public override Glyph GetButtonGlyph(SliderButton button)
        {
            Bitmap image;

            if (button.Direction == PreviousNextDirection.Previous)
            {
                // Disabled is tested before pressing and hover, so a disabled button never shows
                // the hover or pressed image.
                if (button.Enabled == false)
                    image = Resources.StatusBarSliderPreviousButtonDisabled;
                else if (button.MousePressing)
                    image = Resources.StatusBarSliderPreviousButtonPressing;
                else if (button.Hovered)
                    image = Resources.StatusBarSliderPreviousButtonHovered;
                else
                    image = Resources.StatusBarSliderPreviousButtonNormal;
            }
            else
            {
                if (button.Enabled == false)
                    image = Resources.StatusBarSliderNextButtonDisabled;
                else if (button.MousePressing)
                    image = Resources.StatusBarSliderNextButtonPressing;
                else if (button.Hovered)
                    image = Resources.StatusBarSliderNextButtonHovered;
                else
                    image = Resources.StatusBarSliderNextButtonNormal;
            }

            Glyph result;
            if (!_glyphs.TryGetValue(image, out result))
            {
                TextureGlyph textureGlyph = new TextureGlyph(image);

                // Interpolation is fixed when the glyph is first cached. A later change in
                // ScaleFactor leaves cached glyphs as they were.
                if (Control.ScaleFactor.Width > 1)
                    textureGlyph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                _glyphs[image] = textureGlyph;
                result = textureGlyph;
            }

            return result;
        }

        public override Size GetButtonSize(SliderButton button)
        {
            // The 16x16 base size is scaled by ContentScale.
            return ContentScale.ScaleSize(new Size(16, 16));
        }

        public override Glyph GetThumbGlyph(SliderThumb thumb)
        {
            Bitmap image;
            Padding defaultLayoutPadding;
            // Left selects the Top images with extra top padding, and Both selects the Both images
            // with even padding. Any other TickStyle uses the Bottom images with extra bottom
            // padding.
            switch (thumb.Slider.TickStyle)
            {
                case TickStyle.Left:
                    // A disabled thumb gets no image and so paints nothing. Capture selects the
                    // pressing image as well as MousePressing does.
                    if (thumb.Enabled == false)
                        image = null;
                    else if (thumb.MousePressing || thumb.Capture)
                        image = Resources.StatusBarSliderThumbTopPressing;
                    else if (thumb.Hovered)
                        image = Resources.StatusBarSliderThumbTopHovered;
                    else
                        image = Resources.StatusBarSliderThumbTopNormal;
                    defaultLayoutPadding = new Padding(1, 2, 1, 1);
                    break;

                case TickStyle.Both:
                    if (thumb.Enabled == false)
                        image = null;
                    else if (thumb.MousePressing || thumb.Capture)
                        image = Resources.StatusBarSliderThumbBothPressing;
                    else if (thumb.Hovered)
                        image = Resources.StatusBarSliderThumbBothHovered;
                    else
                        image = Resources.StatusBarSliderThumbBothNormal;
                    defaultLayoutPadding = new Padding(1, 1, 1, 1);
                    break;

                default:
                    if (thumb.Enabled == false)
                        image = null;
                    else if (thumb.MousePressing || thumb.Capture)
                        image = Resources.StatusBarSliderThumbBottomPressing;
                    else if (thumb.Hovered)
                        image = Resources.StatusBarSliderThumbBottomHovered;
                    else
                        image = Resources.StatusBarSliderThumbBottomNormal;
                    defaultLayoutPadding = new Padding(1, 1, 1, 2);
                    break;
            }

            // Returning here keeps a null bitmap away from the dictionary lookup, where a null key
            // would throw.
            if (image == null)
                return Glyph.Empty;

            Glyph result;
            if (!_glyphs.TryGetValue(image, out result))
            {
                // Each bitmap appears in only one TickStyle branch, so the padding cached with it
                // matches that branch.
                TextureGlyph textureGlyph = new TextureGlyph(image, defaultLayoutPadding);

                if (Control.ScaleFactor.Width > 1)
                    textureGlyph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                _glyphs[image] = textureGlyph;
                result = textureGlyph;
            }

            return result;
        }

        public override Size GetThumbSize(SliderThumb thumb)
        {
            // The 9x13 base thumb size is scaled by ContentScale and does not vary with state or
            // TickStyle.
            return ContentScale.ScaleSize(new Size(9, 13));
        }

        #endregion

        #endregion

        #region Data

        /// <summary>
        /// Shared by tick, track, button and thumb glyphs. It holds one entry per distinct bitmap
        /// and is never cleared.
        /// </summary>
        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();

        #endregion
    }
}
