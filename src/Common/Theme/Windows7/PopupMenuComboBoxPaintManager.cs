/*
 * Supplies the Windows 7 colours and border glyph for a popup-menu combo box, chosen from its
 * ComboBoxState. The editor background and text turn grey when disabled, and the border is
 * highlighted while focused or under the mouse. Border glyphs are built from a colour and cached
 * per colour, so at most two are ever created.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui.Common.Theme.Windows7
{
    /// <summary>Provides functionality for painting <see cref="PopupMenuComboBox" /> and <see cref="PopupMenuComboBoxChildDropDown" /> controls using the Windows 7 theme.</summary>
    public class PopupMenuComboBoxPaintManager : PopupMenuComboBoxPaintManagerBase
    {
        #region Fields

        private readonly Dictionary<Color, Glyph> _glyphsByColor = new Dictionary<Color, Glyph>();

        #endregion

        #region Methods

        /// <inheritdoc />
        public override Color GetEditorAreaBackColor(InputControlWithLabel control)
        {
            // The generic State is cast to ComboBoxState, and only Disabled changes the editor
            // back colour.
            return ((ComboBoxState) control.State) == ComboBoxState.Disabled
                ? Color.FromArgb(235, 236, 237)
                : Color.White;
        }

        /// <inheritdoc />
        public override Color GetTextColor(System.Windows.Forms.Control control)
        {
            // The Windows Forms parameter is cast to the library's Control type to read State, so
            // a control of any other type throws InvalidCastException.
            return ((ComboBoxState) ((Control) control).State) == ComboBoxState.Disabled
                ? Color.FromArgb(160, 160, 160)
                : Color.FromArgb(30, 57, 91);
        }

        /// <inheritdoc />
        public override Glyph GetBorderGlyph(InputControlWithLabel control)
        {
            Color color;
            // Focused and MouseOver share the highlight colour. Every other state, Disabled
            // included, gets the normal border colour.
            switch ((ComboBoxState)control.State)
            {
                case ComboBoxState.Focused:
                case ComboBoxState.MouseOver:
                    color = Color.FromArgb(255, 199, 105);
                    break;
                default:
                    color = Color.FromArgb(170, 187, 210);
                    break;
            }
            Glyph glyph;
            if (!_glyphsByColor.TryGetValue(color, out glyph))
            {
                glyph = new Glyph(color, string.Empty);
                _glyphsByColor[color] = glyph;
            }
            return glyph;
        }

        /// <inheritdoc />
        protected override Padding ImageBoxGlyphLayoutPadding
        {
            // Adds 2 pixels on the right only, and is used as the layout padding of the image box
            // glyph.
            get { return new Padding(0, 0, 2, 0); }
        }

        #endregion
    }
}
