/*
 * Styles plain labels in the backstage view. Text is dark grey when enabled and light grey when
 * disabled, the background is the empty glyph, and image and text are separated by a fixed
 * three-pixel gap.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
   public class BackstageViewLabelPaintManager : ControlPaintManagerBase, ILabelPaintManager
   {
      public override Color GetTextColor( System.Windows.Forms.Control control )
      {
         if( control.Enabled )
         {
            return Color.FromArgb( 38, 38, 38 );
         }
         return Color.FromArgb( 177, 177, 177 );
      }

      public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
      {
         return Glyph.Empty;
      }

      public int GetImageToTextSpace( Label control )
      {
         return 3;
      }
   }
}
