/*
 * Base layout for input controls that carry a label. It draws no background glyph and uses
 * three-pixel gaps between label, image and content. Image and label are centred vertically, the
 * border is one pixel and banner text is grey. Subclasses must supply the editor area back colour
 * and the border glyph.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
   public abstract class InputControlWithLabelPaintManager : ControlPaintManagerBase, IInputControlWithLabelPaintManager
   {
      public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
      {
         return null;
      }

      public abstract Color GetEditorAreaBackColor( InputControlWithLabel control );

      public virtual int GetLabelToContentSpace( ControlWithLabel control )
      {
         return 3;
      }

      public virtual int GetImageToLabelSpace( ControlWithLabel control )
      {
         return 3;
      }

      public virtual int GetImageToContentSpace( ControlWithLabel control )
      {
         return 3;
      }
      
      public virtual StringAlignment GetImageVerticalAlignment( ControlWithLabel control )
      {
         return StringAlignment.Center;
      }

      public virtual StringAlignment GetLabelVerticalAlignment( ControlWithLabel control )
      {
         return StringAlignment.Center;
      }

      /// <summary>
      /// One pixel on every side.
      /// </summary>
      public virtual Padding GetBorderThickness( InputControlWithLabel control )
      {
         return new Padding( 1 );
      }

      /// <summary>
      /// Two pixels left and right and three top and bottom; the popup menu base narrows this to
      /// one and two.
      /// </summary>
      public virtual Padding GetEditorAreaSpace( InputControlWithLabel control )
      {
         return new Padding( 2, 3, 2, 3 );
      }

      public abstract Glyph GetBorderGlyph( InputControlWithLabel control );

      public virtual int GetInnerImageToEditorSpace( InputControlWithLabel control )
      {
         return 3;
      }

      public virtual Color GetBannerTextColor( InputControlWithLabel control )
      {
         return SystemColors.GrayText;
      }
   }
}
