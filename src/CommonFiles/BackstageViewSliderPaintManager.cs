/*
 * Supplies backstage-view bitmaps and sizes for a slider's previous/next buttons, track, thumb and
 * ticks. Button and thumb images are chosen by testing disabled first, then pressing (for the
 * thumb, also mouse capture), then hover, then normal. Thumb images and their padding also depend
 * on TickStyle. Glyphs are cached once per bitmap in _glyphs, except the track, which is cached
 * per orientation in _trackGlyphs because one bitmap gets different padding for each orientation.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.Properties;

namespace Elegant.Ui.CommonFiles
{
    public class BackstageViewSliderPaintManager : SliderPaintManagerBase
    {
        #region Methods

        #region Public

        public override Glyph GetButtonGlyph(SliderButton button)
        {
            Bitmap image;

            if (button.Direction == PreviousNextDirection.Previous)
            {
                // Disabled is tested first, so a disabled button shows the disabled image even
                // while hovered or pressed.
                if (button.Enabled == false)
                    image = Resources.BVSliderPreviousButtonDisabled;
                else if (button.MousePressing)
                    image = Resources.BVSliderPreviousButtonPressing;
                else if (button.Hovered)
                    image = Resources.BVSliderPreviousButtonHovered;
                else
                    image = Resources.BVSliderPreviousButtonNormal;
            }
            else
            {
                if (button.Enabled == false)
                    image = Resources.BVSliderNextButtonDisabled;
                else if (button.MousePressing)
                    image = Resources.BVSliderNextButtonPressing;
                else if (button.Hovered)
                    image = Resources.BVSliderNextButtonHovered;
                else
                    image = Resources.BVSliderNextButtonNormal;
            }

            Glyph result;
            if (!_glyphs.TryGetValue(image, out result))
            {
                TextureGlyph textureGlyph = new TextureGlyph(image);

                // The interpolation mode is set only when the glyph is first cached. A later
                // change in ScaleFactor does not alter glyphs already built.
                if (Control.ScaleFactor.Width > 1)
                    textureGlyph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                _glyphs[image] = textureGlyph;
                result = textureGlyph;
            }

            return result;
        }

        public override Size GetButtonSize(SliderButton button)
        {
            // The 18x18 base size is scaled by ContentScale.
            return ContentScale.ScaleSize(new Size(18, 18));
        }

        public override Glyph GetTrackGlyph(SliderTrack track)
        {
            Bitmap image = Resources.BVSliderTrack;

            Glyph result;
            // The same bitmap gets 2 pixels of top padding when horizontal and 2 of left padding
            // when vertical, so the cache is keyed by orientation rather than by bitmap.
            if (!_trackGlyphs.TryGetValue(track.Slider.Orientation, out result))
            {
                if (track.Slider.Orientation == Orientation.Horizontal)
                    result = new TextureGlyph(image, new Padding(0, 2, 0, 0));
                else
                    result = new TextureGlyph(image, new Padding(2, 0, 0, 0));

                _trackGlyphs[track.Slider.Orientation] = result;
            }

            return result;
        }

        #region GetThumbGlyph, GetThumbSize

        public override Glyph GetThumbGlyph(SliderThumb thumb)
        {
            Bitmap image;
            Padding defaultLayoutPadding;
            // Left uses the Top images with extra top padding, and Both uses the Both images with
            // even padding. Any other TickStyle falls to the Bottom images with extra bottom
            // padding.
            switch (thumb.Slider.TickStyle)
            {
                case TickStyle.Left:
                    // A disabled thumb gets no image and paints nothing. Capture also selects the
                    // pressing image, so it stays while the thumb holds mouse capture even if
                    // MousePressing is false.
                    if (thumb.Enabled == false)
                        image = null;
                    else if (thumb.MousePressing || thumb.Capture)
                        image = Resources.BVSliderThumbTopPressing;
                    else if (thumb.Hovered)
                        image = Resources.BVSliderThumbTopHovered;
                    else
                        image = Resources.BVSliderThumbTopNormal;
                    defaultLayoutPadding = new Padding(1, 2, 1, 1);
                    break;

                case TickStyle.Both:
                    if (thumb.Enabled == false)
                        image = null;
                    else if (thumb.MousePressing || thumb.Capture)
                        image = Resources.BVSliderThumbBothPressing;
                    else if (thumb.Hovered)
                        image = Resources.BVSliderThumbBothHovered;
                    else
                        image = Resources.BVSliderThumbBothNormal;
                    defaultLayoutPadding = new Padding(1, 1, 1, 1);
                    break;

                default:
                    if (thumb.Enabled == false)
                        image = null;
                    else if (thumb.MousePressing || thumb.Capture)
                        image = Resources.BVSliderThumbBottomPressing;
                    else if (thumb.Hovered)
                        image = Resources.BVSliderThumbBottomHovered;
                    else
                        image = Resources.BVSliderThumbBottomNormal;
                    defaultLayoutPadding = new Padding(1, 1, 1, 2);
                    break;
            }

            if (image == null)
                return Glyph.Empty;

            Glyph result;
            if (!_glyphs.TryGetValue(image, out result))
            {
                // Each bitmap belongs to only one TickStyle branch, so the padding stored with it
                // on first use is always the padding of that branch.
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
            // The 9x13 base thumb size is scaled by ContentScale and is the same for every
            // TickStyle.
            return ContentScale.ScaleSize(new Size(9, 13));
        }

        #endregion

        #region GetTickGlyph, GetThumbOffset

        public override Glyph GetTickGlyph(Slider slider)
        {
            Bitmap image = Resources.BVSliderTic;

            Glyph result;
            // Ticks share _glyphs with the buttons and thumbs, and use 1 pixel of padding at the
            // top and bottom.
            if (!_glyphs.TryGetValue(image, out result))
            {
                result = new TextureGlyph(image, new Padding(0, 1, 0, 1));
                _glyphs[image] = result;
            }

            return result;
        }

        public override int GetThumbOffset(SliderThumb thumb)
        {
            // The thumb offset is 2 for every thumb, whatever its state or TickStyle.
            return 2;
        }

        #endregion

        #endregion

        #endregion

        #region Data

        /// <summary>
        /// Shared by buttons, thumbs and ticks. It holds one glyph per distinct bitmap and is never
        /// cleared.
        /// </summary>
        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();

        /// <summary>
        /// Holds at most one glyph for each Orientation value.
        /// </summary>
        private readonly Dictionary<Orientation, Glyph> _trackGlyphs = new Dictionary<Orientation, Glyph>();

        #endregion
    }
}
