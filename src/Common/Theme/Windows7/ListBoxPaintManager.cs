/*
 * Windows 7 theme values for the list box: a one-pixel border, a white background, an orange
 * selected-item background and a lighter hovered one. Item text uses the common foreground colour
 * in every state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.Common.Theme.Windows7
{
   public class ListBoxPaintManager : ListBoxPaintManagerBase
   {
      public override int BorderSize
      {
         get
         {
            return 1;
         }
      }

      public override Color ListBoxBackgroundColor
      {
         get
         {
            return Color.White;
         }
      }
      
      public override Color ItemSelectedBackgroundColor
      {
         get
         {
            return Color.FromArgb( 255, 189, 105 );
         }
      }
      
      public override Color ItemHoveredBackgroundColor
      {
         get
         {
            return Color.FromArgb( 255, 231, 162 );
         }
      }

      public override Color ItemSelectedTextColor
      {
         get
         {
            // Selected, hovered and normal text share this colour, so only the background shows an
            // item's state. The value is read from the common paint manager on each access, which
            // keeps it in step with that manager.
            return Control.CommonPaintManagerFactory.CommonPaintManager.ForegroundColor;
         }
      }

      public override Color ItemHoveredTextColor
      {
         get
         {
            return Control.CommonPaintManagerFactory.CommonPaintManager.ForegroundColor;
         }
      }

      public override Color ItemNormalTextColor
      {
         get
         {
            return Control.CommonPaintManagerFactory.CommonPaintManager.ForegroundColor;
         }
      }
   }
}
