/*
 * Marks text box paint managers as input controls with a label, adding no behaviour of its own.
 */
namespace Elegant.Ui.CommonFiles
{
   public abstract class TextBoxPaintManagerBase : InputControlWithLabelPaintManager, ITextBoxPaintManager
   {
   }
}
