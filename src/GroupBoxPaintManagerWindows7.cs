/*
 * Supplies the Windows 7 group box background and caption colors. Each method still falls back to
 * the control's own color when the matching visual-theme flag is off.
 */
using System.Drawing;

namespace Elegant.Ui
{
	public class GroupBoxPaintManagerWindows7 : GroupBoxPaintManagerBase
	{
		#region Methods

		protected override Color GetThemeBackgroundColor( GroupBox groupBox )
		{
			if( !groupBox.UseVisualThemeForBackground )
			{
				return groupBox.BackColor;
			}
			else
			{
				return Color.FromArgb( 240, 247, 254 );
			}
		}

		protected override Color GetThemeTextColor( GroupBox groupBox )
		{
			if( !groupBox.UseVisualThemeForForeground )
			{
				return groupBox.ForeColor;
			}
			else
			{
				return Color.FromArgb( 30, 57, 91 );
			}
		}

		#endregion
	}
}
