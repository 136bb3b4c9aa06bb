/*
 * Base for text boxes in popup menus. It tightens the editor spacing and padding and fixes the
 * image box sizes. It draws the selection highlight and the image box background from texture
 * glyphs, each created on its first draw and reused afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
   public abstract class PopupMenuTextBoxPaintManagerBase : TextBoxPaintManagerBase, IPopupMenuTextBoxPaintManager
   {
      public override Padding GetEditorAreaSpace( InputControlWithLabel control )
      {
         // One pixel left and right and two top and bottom, tighter than the base's two and three.
         return new Padding( 1, 2, 1, 2 );
      }
      
      public int DefaultImageBoxWidth
      {
         get
         {
            return 25;
         }
      }

      public Padding ImageMargin
      {
         get
         {
            return new Padding( 2, 2, 7, 1 );
         }
      }

      public int ImageBoxRightMargin
      {
         get
         {
            return 9;
         }
      }
      
      public override Padding GetPadding( System.Windows.Forms.Control control )
      {
         return new Padding( 9, 1, 3, 1 );
      }

      
      public void DrawSelection( Control control, PaintEventArgs e )
      {
         if( _selectionGlyph == null )
         {
            _selectionGlyph = new TextureGlyph( Resources.PopupMenuItemSelection, new Padding( 3 ) );
         }

         // The highlight always spans the control's whole client rectangle.
         _selectionGlyph.Render( control, e.Graphics, control.ClientRectangle );
      }

      public void DrawImageBox( Control control, PaintEventArgs e, Rectangle bounds )
      {
         if( _imageBoxGlyph == null )
         {
            // ImageBoxGlyphLayoutPadding is read only here, on first draw.
            _imageBoxGlyph = new TextureGlyph( Resources.PopupMenuImageBoxBackground, ImageBoxGlyphLayoutPadding );
         }

         // Unlike the selection, the image box fills the bounds the caller passes.
         _imageBoxGlyph.Render( control, e.Graphics, bounds );
      }

      protected abstract Padding ImageBoxGlyphLayoutPadding { get; }


      private TextureGlyph _selectionGlyph;
      private TextureGlyph _imageBoxGlyph;
   }
}
