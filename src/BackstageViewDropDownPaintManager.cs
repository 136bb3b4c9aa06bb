/*
 * Supplies the arrow size, the gap between text and arrow, the arrow glyph and a state-dependent
 * background glyph for a drop-down in the backstage view. Both glyph methods pick a bitmap
 * resource from the control's state. Each builds a TextureGlyph only the first time that bitmap is
 * seen and reuses it from the shared _glyphs cache afterwards, so repeated paints of the same
 * state create no new glyphs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.Properties;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
    public class BackstageViewDropDownPaintManager : BackstageViewButtonBasePaintManager, IDropDownPaintManager
    {
        #region Methods

        #region Public

        public virtual Size GetArrowSize( DropDown dropDown )
        {
            // The 5x4 base size goes through ContentScale as a content part, so the arrow follows
            // the content scaling instead of staying fixed in pixels.
            return ContentScale.ScalePartSize(new Size( 5, 4 ), PartType.Content);
        }

        public virtual int GetTextToDropDownArrowSpace( DropDown dropDown )
        {
            return 3;
        }

        #endregion

        #endregion

        #region IDropDownPaintManager Members

        public Glyph GetArrowGlyph(DropDown dropDown)
        {
            Bitmap image = dropDown.Enabled ? Resources.DropDownArrowNormal : Resources.DropDownArrowDisabled;

            Glyph result;
            // The cache is keyed by bitmap instance, so the normal and disabled arrows each get
            // one glyph with Fill alignment.
            if (!_glyphs.TryGetValue(image, out result))
            {
                TextureGlyph textureGlyph = new TextureGlyph( image );
                textureGlyph.GlyphAlignment = DockStyle.Fill;
                result = textureGlyph;
                _glyphs[image] = result;
            }

            return result;
        }

        #endregion

        public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
        {
            DropDown dropDown = (DropDown)control;

            Bitmap image;

            // Both hover states share one image and both pressed states share another. In Disabled
            // and any unlisted state, only the Standard flat style gets a bitmap. Other styles get
            // null, which becomes Glyph.Empty below, so no background is drawn.
            switch ( (DropDownState)dropDown.State )
            {
                case DropDownState.ButtonHovered:
                case DropDownState.DropDownButtonHovered:
                    image = Resources.BVButtonHovered;
                    break;

                case DropDownState.ButtonDropDownButtonPressed:
                case DropDownState.DropDownButtonPressed:
                    image = Resources.BVButtonPressing;
                    break;

                case DropDownState.Disabled:
                    image = dropDown.FlatStyle == FlatStyle.Standard ? Resources.BVButtonDisabled : null;
                    break;

                default:
                    image = dropDown.FlatStyle == FlatStyle.Standard ? Resources.BVButtonNormal : null;
                    break;
            }

            if ( image == null )
                return Glyph.Empty;

            Glyph result;
            if ( !_glyphs.TryGetValue( image, out result ) )
            {
                // Background glyphs use padding of 3 on the left, top and right and 5 at the
                // bottom, unlike the arrow glyph, which has no padding.
                result = new TextureGlyph( image, new Padding( 3, 3, 3, 5 ) );
                _glyphs[ image ] = result;
            }

            return result;
        }

        /// <summary>
        /// Shared by GetArrowGlyph and GetBackgroundGlyph and never cleared. It holds at most one
        /// entry per distinct bitmap those methods return, which is six.
        /// </summary>
        private readonly Dictionary<Bitmap, Glyph> _glyphs = new Dictionary<Bitmap, Glyph>();
    }
}
