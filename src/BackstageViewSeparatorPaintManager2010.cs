/*
 * Gives the 2010 backstage separator a glyph layout padding of two pixels at the bottom and none
 * on the other sides.
 */
using System.Windows.Forms;

namespace Elegant.Ui
{
    public class BackstageViewSeparatorPaintManager2010 : BackstageViewSeparatorPaintManager
    {
        protected override Padding GetGlyphLayoutPadding()
        {
            return new Padding(0, 0, 0, 2);
        }
    }
}
