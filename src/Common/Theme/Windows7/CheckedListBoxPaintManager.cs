/*
 * Paints the check mark of a checked list box item in the Windows 7 theme. It picks a named glyph
 * from the skin manager by check state, then by hover. The check size comes from the same
 * small-image check box skin, so the glyph set and the size both come from one skin entry.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui.Common.Theme.Windows7
{
	public class CheckedListBoxPaintManager : ListBoxPaintManager, ICheckedListBoxPaintManager
	{
		#region CheckedListBoxPaintManager Members

		// Отрисовывает чек-бокс
		public void PaintItemCheckBox( CheckedListBox listBox, CheckedListBoxItemControl itemControl, object item,
		                               int itemIndex, bool isSelected, bool isHovered, CheckState checkState,
		                               Graphics g, Rectangle rect )
		{
			// The glyph name is chosen by check state first and then by hover. Three states times
			// hover or not gives six names.
			string glyphName;
			if( checkState == CheckState.Checked )
			{
				if( isHovered )
				{
					glyphName = "CheckBox.SmallImage.CheckedHovered.Check";
				}
				else
				{
					glyphName = "CheckBox.SmallImage.Checked.Check";
				}
			}
			else if( checkState == CheckState.Indeterminate )
			{
				if( isHovered )
				{
					glyphName = "CheckBox.SmallImage.IndeterminatedHovered.Check";
				}
				else
				{
					glyphName = "CheckBox.SmallImage.Indeterminated.Check";
				}
			}
			else // Unckecked
			{
				// Starts from the normal name and is replaced when the item is hovered.
				glyphName = "CheckBox.SmallImage.Normal.Check";
				if( isHovered )
				{
					glyphName = "CheckBox.SmallImage.Hovered.Check";
				}
			}

			// The glyph draws itself into rect in the item control, not in the list box.
			SkinManager.GetGlyph( glyphName ).Render( itemControl, g, rect );
		}

		// Возвращает размеры чекбокса для листбокса.
		public Size GetItemCheckBoxSize( CheckedListBox listBox )
		{
			// The cast requires that the skin registered under "CheckBox.SmallImage" is a
			// CheckBoxSkin. Any other type throws InvalidCastException.
			return ( (CheckBoxSkin)SkinManager.GetSkin( "CheckBox.SmallImage" ) ).CheckSize;
		}

		// Расстояние между чек-боксом и началом текста пункта
		public int DistanceBetweenCheckBoxAndText
		{
			get { return 2; }
		}

		#endregion
	}
}
