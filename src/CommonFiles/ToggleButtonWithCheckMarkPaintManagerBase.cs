/*
 * Base for toggle buttons that draw a check mark. Subclasses pick a bitmap for each button, and
 * this class wraps each bitmap in a fill-aligned texture glyph, cached by bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
   public abstract class ToggleButtonWithCheckMarkPaintManagerBase : ButtonBasePaintManager, IToggleButtonWithCheckMarkPaintManager
   {
      public virtual Padding GetCheckMarkToContentMargin( ToggleButtonBase toggleButton )
      {
         return new Padding( 4 );
      }
      
      public virtual Size GetCheckMarkSize( ToggleButtonBase toggleButton )
      {
         // 13 by 13 is the unscaled size; ScaleSize adjusts it before it is returned.
         return Control.ScaleSize( new Size( 13, 13 ) );
      }

      public virtual Glyph GetCheckMarkGlyph( ToggleButtonBase toggleButton )
      {
         Bitmap image = GetCheckMark( toggleButton );
         Glyph glyph;
         // The cache key is the Bitmap object, so a glyph is reused only when GetCheckMark returns
         // the same instance.
         if( !_glyphs.TryGetValue( image, out glyph ) )
         {
            TextureGlyph textureGlyph = new TextureGlyph( image );
            // Fill makes the check mark image cover the whole check mark area it is rendered into.
            textureGlyph.GlyphAlignment = DockStyle.Fill;
            glyph = textureGlyph;
            _glyphs[ image ] = glyph;
         }
         return glyph;
      }
      
      protected abstract Bitmap GetCheckMark( ToggleButtonBase toggleButton );

      private readonly Dictionary< Bitmap, Glyph > _glyphs = new Dictionary< Bitmap, Glyph >();
   }
}
