/*
 * Supplies fixed text colors and padding for backstage-view buttons: dark gray text when the
 * control is enabled, light gray when it is disabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
	public abstract class BackstageViewButtonBasePaintManager : ButtonBasePaintManager
	{
		public override Color GetTextColor( System.Windows.Forms.Control control )
		{
			if ( control.Enabled )
			{
				return Color.FromArgb( 38, 38, 38 );
			}
			else
			{
				return Color.FromArgb( 177, 177, 177 );
			}
		}

		public override Padding GetPadding( System.Windows.Forms.Control control )
		{
			return new Padding( 4, 4, 4, 5 );
		}
	}
}
