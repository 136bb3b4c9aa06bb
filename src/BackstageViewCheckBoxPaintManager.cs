/*
 * Supplies the bitmap that the shared check-mark base wraps into a glyph for a check box in the
 * backstage view. The bitmap is chosen by casting the toggle button's state to CheckBoxState. The
 * base class keys its glyph cache on the returned bitmap.
 */
using System.Drawing;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
   public class BackstageViewCheckBoxPaintManager : BackstageViewToggleButtonWithCheckMarkPaintManagerBase, ICheckBoxPaintManager
   {
      protected override Bitmap GetCheckMark( ToggleButtonBase toggleButton )
      {
         // The cases form three groups (unchecked, checked and indeterminate), each with normal,
         // hovered, disabled and transition images.
         switch( ( CheckBoxState )toggleButton.State )
         {
            case CheckBoxState.Normal:
               return Resources.BVCheckBoxNormal;
            
            case CheckBoxState.Pressed:
            // Pressed shares the hovered image here, and the checked and indeterminate groups
            // below do the same.
            case CheckBoxState.Hovered:
               return Resources.BVCheckBoxHovered;
            
            case CheckBoxState.Disabled:
               return Resources.BVCheckBoxDisabled;
            
            case CheckBoxState.Checking:
               return Resources.BVCheckBoxChecking;
            
            case CheckBoxState.NormalChecked:
               return Resources.BVCheckBoxCheckedNormal;
            
            case CheckBoxState.HoveredChecked:
            case CheckBoxState.PressedChecked:
               return Resources.BVCheckBoxCheckedHovered;
            
            case CheckBoxState.DisabledChecked:
               return Resources.BVCheckBoxCheckedDisabled;
            
            case CheckBoxState.Unchecking:
               return Resources.BVCheckBoxUnchecking;
            
            case CheckBoxState.NormalIndeterminated:
               return Resources.BVCheckBoxIndeterminated;
            
            case CheckBoxState.HoveredIndeterminated:
            case CheckBoxState.PressedIndeterminated:
               return Resources.BVCheckBoxIndeterminatedHovered;
            
            case CheckBoxState.DisabledIndeterminated:
               return Resources.BVCheckBoxIndeterminatedDisabled;
            
            case CheckBoxState.Determinating:
               return Resources.BVCheckBoxDeterminating;
         }
         // A state value outside the listed cases yields no bitmap.
         return null;
      }
   }
}
