/*
 * Base for backstage view toggle buttons that have a check mark. With no background glyph,
 * PaintBackground draws nothing behind the button. Text is dark grey when enabled and light grey
 * when disabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
   public abstract class BackstageViewToggleButtonWithCheckMarkPaintManagerBase : ToggleButtonWithCheckMarkPaintManagerBase
   {
      public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
      {
         return null;
      }

      public override Color GetTextColor( System.Windows.Forms.Control control )
      {
         if( control.Enabled )
         {
            return Color.FromArgb( 38, 38, 38 );
         }
         return Color.FromArgb( 177, 177, 177 );
      }
   }
}
