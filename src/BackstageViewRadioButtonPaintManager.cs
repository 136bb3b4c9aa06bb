/*
 * Supplies the check-mark bitmap for a backstage-view radio button by overriding the base class's
 * GetCheckMark and mapping each button state to an embedded resource image. Several states share
 * one image.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
    public class BackstageViewRadioButtonPaintManager : BackstageViewToggleButtonWithCheckMarkPaintManagerBase, IRadioButtonPaintManager
    {
        protected override Bitmap GetCheckMark(ToggleButtonBase toggleButton)
        {
            // The toggle button's State is cast to RadioButtonState. Hovered and pressed share one
            // bitmap, and checked-hovered and checked-pressed share another, so pressing draws no
            // image of its own.
            switch ((RadioButtonState)toggleButton.State)
            {
                case RadioButtonState.Normal:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonNormal;
                case RadioButtonState.NormalHovered:
                case RadioButtonState.Pressed:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonHovered;
                case RadioButtonState.Disabled:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonDisabled;
                case RadioButtonState.Checking:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonChecking;
                case RadioButtonState.CheckedNormal:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonCheckedNormal;
                case RadioButtonState.CheckedHovered:
                case RadioButtonState.CheckedPressed:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonCheckedHovered;
                case RadioButtonState.CheckedDisabled:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonCheckedDisabled;
                case RadioButtonState.Unchecking:
                    return Elegant.Ui.Properties.Resources.BVRadioButtonUnchecking;
            }

            // Any state value not listed above falls through to here, and the caller receives no
            // bitmap.
            return null;
        }
    }
}
