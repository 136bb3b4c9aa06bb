/*
 * Masked text boxes in popup menus reuse the Windows 7 popup menu text box look unchanged.
 */
namespace Elegant.Ui.Common.Theme.Windows7
{
   public class PopupMenuMaskedTextBoxPaintManager : PopupMenuTextBoxPaintManager, IPopupMenuMaskedTextBoxPaintManager
   {
   }
}
