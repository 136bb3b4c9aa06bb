/*
 * Reuses backstage text box painting unchanged for masked text boxes.
 */
using Elegant.Ui.Common;

namespace Elegant.Ui
{
	public class BackstageViewMaskedTextBoxPaintManager : BackstageViewTextBoxPaintManager,
														 IMaskedTextBoxPaintManager
	{
	}
}
