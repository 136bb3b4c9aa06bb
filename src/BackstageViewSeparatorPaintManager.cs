/*
 * Paints separators in the backstage view. Text is bold where the family allows it, two points
 * larger than the default control font, and dark or light grey by enabled state, with fixed
 * padding. The background is a tiled separator image. The glyph is built on first request and kept
 * in a dictionary keyed by bitmap, and the class reports that it supports a transparent back
 * colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
   public class BackstageViewSeparatorPaintManager : ControlPaintManagerBase, ISeparatorPaintManager
   {
      public override Color GetTextColor( System.Windows.Forms.Control control )
      {
         if( control.Enabled )
         {
            return Color.FromArgb( 38, 38, 38 );
         }
         return Color.FromArgb( 177, 177, 177 );
      }
      
      public override Padding GetPadding( System.Windows.Forms.Control control )
      {
         // One pixel on the left and right, none on top and three at the bottom.
         return new Padding( 1, 0, 1, 3 );
      }

      protected override NativeFont ModifyTextFontCore( System.Windows.Forms.Control control, Font font )
      {
         FontStyle style = FontStyle.Regular;
         // Bold is used only when the family offers it, since constructing a Font in a style the
         // family lacks throws.
         if( font.FontFamily.IsStyleAvailable( FontStyle.Bold ) )
         {
            style = FontStyle.Bold;
         }

         // The size comes from DefaultFont rather than the passed font, so every original font
         // maps to the same size; a default of 8.25 points gives 10.25. The base class caches the
         // result per original font.
         return new NativeFont( new Font( font.FontFamily, System.Windows.Forms.Control.DefaultFont.Size + 2, style ) );
      }

      public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
      {
         Bitmap image = Resources.BvSeparator;
         Glyph glyph;
         if( !_glyphs.TryGetValue( image, out glyph ) )
         {
            // GetGlyphLayoutPadding is read only when the glyph is first built, so later changes
            // in an override don't reach glyphs already cached.
            TextureGlyph textureGlyph = new TextureGlyph( image, GetGlyphLayoutPadding() );
            // Tiling repeats the image to fill the bounds instead of stretching it.
            textureGlyph.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            glyph = textureGlyph;
            _glyphs[ image ] = glyph;
         }
         return glyph;
      }

      protected virtual Padding GetGlyphLayoutPadding()
      {
         return new Padding( 0, 0, 0, 1 );
      }

      public override bool SupportsTransparentBackColor
      {
         get
         {
            return true;
         }
      }

      private readonly Dictionary< Bitmap, Glyph > _glyphs = new Dictionary< Bitmap, Glyph >();
   }
}
