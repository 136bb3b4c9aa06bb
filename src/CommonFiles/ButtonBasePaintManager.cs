/*
 * Base paint manager for buttons. It sets a three-pixel image-to-text gap and a two-pixel
 * description-to-text gap, and in design mode it adds a designer outline after the background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
   public abstract class ButtonBasePaintManager : ControlPaintManagerBase, IButtonBasePaintManager
   {
      public virtual int GetImageToTextSpace( ButtonBase buttonBase )
      {
         return 3;
      }
      public virtual int GetDescriptionToTextSpace( ButtonBase buttonBase )
      {
         return 2;
      }

      public override void PaintBackground( System.Windows.Forms.Control control, Rectangle bounds, PaintEventArgs e )
      {
         base.PaintBackground( control, bounds, e );
         // The outline is drawn after the background so it sits on top; the cast means this
         // override expects a ButtonBase.
         if( Control.IsInDesignMode )
         {
            DrawDesignerOutline( ( ButtonBase )control, bounds, e );
         }
      }

      protected virtual void DrawDesignerOutline( ButtonBase buttonBase, Rectangle bounds, PaintEventArgs e )
      {
         // Only buttons with FlatStyle.System get the outline; other styles keep just the
         // background.
         if( buttonBase.FlatStyle == FlatStyle.System )
         {
            GraphicsUtilities.DrawOutline( buttonBase, e.Graphics );
         }
      }
   }
}
