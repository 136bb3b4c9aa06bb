using System;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
    /// <summary>
    /// Defines the base class for panel paint manager.
    /// </summary>
    public class PanelPaintManagerBase : ControlPaintManagerBase, IPanelPaintManager
    {
        #region Methods

        #region Public

        /// <summary>
        /// Returns border size of the specified panel.
        /// </summary>
        /// <param name="panel">The panel for which to return border size.</param>
        /// <returns>The border size of specified panel.</returns>
        public Size GetBorderSize( Panel panel )
        {
            // Only None and Fixed3D are handled; any other border style throws
            // ApplicationException.
            switch ( panel.BorderStyle )
            {
                case PanelBorderStyle.None:
                    return Size.Empty;

                case PanelBorderStyle.Fixed3D:
                    // The same width applies on both axes, e.g. BorderWidth 1 gives Size(1, 1).
                    int borderWidth = BorderWidth;
                    return new Size( borderWidth, borderWidth );

                default:
                    throw new ApplicationException();
            }
        }

        /// <summary>
        /// Paints border of specified panel.
        /// </summary>
        /// <param name="panel">The panel to paint.</param>
        /// <param name="g">The graphics.</param>
        /// <param name="rect">The panel border rectangle.</param>
        public void PaintBorder( Panel panel, Graphics g, Rectangle rect )
        {
            int borderWidth = BorderWidth;

            // DrawRectangle's outline extends one pen width past Width and Height. Shrinking keeps
            // it inside, e.g. 100x50 becomes 99x49, and a 1px pen then fills pixels 0..99 by
            // 0..49.
            rect.Size = new Size( rect.Width - borderWidth, rect.Height - borderWidth );
            using ( Pen pen = new Pen( BorderColor, borderWidth ) )
                g.DrawRectangle( pen, rect );
        }

        #endregion

        #region Protected

        /// <summary>
        /// Gets the <see cref="Panel"/> border color.
        /// </summary>
        public virtual Color BorderColor
        {
            // Read from the Ribbon common paint manager, so it follows the active skin. The cast
            // throws if that factory lacks ICommonPaintManagerFactory.
            get { return ((ICommonPaintManagerFactory)SkinManager.GetPaintManagerFactory( Product.Ribbon )).CommonPaintManager.BorderColor; }
        }

        /// <summary>
        /// Gets the <see cref="Panel"/> border width in pixels.
        /// </summary>
        public virtual int BorderWidth
        {
            get { return 1; }
        }

        /// <inheritdoc />
        public override Color GetTextColor( System.Windows.Forms.Control control )
        {
            // Uses the same Ribbon factory lookup as BorderColor, so the text colour follows the
            // active skin.
            return ((ICommonPaintManagerFactory)SkinManager.GetPaintManagerFactory( Product.Ribbon )).CommonPaintManager.ForegroundColor;
        }

        #endregion

        #endregion

        #region IGlyphPaintManager Members

        /// <inheritdoc />
        public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
        {
            Panel panel = (Panel)control;

            // The panel chooses its own background from its current paint information.
            return panel.GetBackgroundGlyph( panel.PaintInformation );
        }

        #endregion
    }
}
