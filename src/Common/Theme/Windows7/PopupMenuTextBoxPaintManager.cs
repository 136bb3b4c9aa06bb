/*
 * Windows 7 colours for text boxes inside popup menus. The editor area fill, text colour and
 * border glyph are chosen from the control's state cast to TextBoxState. Hovered and selected
 * boxes get a warm border and all other states a blue-grey one. Border glyphs are cached per
 * colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui.Common.Theme.Windows7
{
   public class PopupMenuTextBoxPaintManager : PopupMenuTextBoxPaintManagerBase
   {
      public override Color GetEditorAreaBackColor( InputControlWithLabel control )
      {
         // Only Disabled and NotEditable get a grey fill; every other state, listed or not, gets
         // white.
         TextBoxState state = ( TextBoxState )control.State;
         switch( state )
         {
            case TextBoxState.Hovered:
            case TextBoxState.Selected:
                return Color.White;
                
            case TextBoxState.Disabled:
            case TextBoxState.NotEditable:
               return Color.FromArgb( 235, 236, 237 );
                
            case TextBoxState.Normal:
               return Color.White;
         }

         return Color.White;
      }

      public override Color GetTextColor( System.Windows.Forms.Control control )
      {
         // The WinForms control is cast to this library's Control to read State, so any other
         // control type throws InvalidCastException here.
         TextBoxState state = ( TextBoxState )( ( Control )control ).State;
         switch( state )
         {
            case TextBoxState.Disabled:
               return Color.FromArgb( 141, 141, 141 );
                
            case TextBoxState.NotEditable:
               return Color.FromArgb( 160, 160, 160 );

            case TextBoxState.Hovered:
            case TextBoxState.Selected:
            case TextBoxState.Normal:
            // Unknown states fall through to the normal text colour.
            default:
               return Color.FromArgb( 30, 57, 91 );
         }
      }
      
      public override Glyph GetBorderGlyph( InputControlWithLabel control )
      {
         Color borderColor;
         TextBoxState state = ( TextBoxState )control.State;
         if( state == TextBoxState.Hovered || state == TextBoxState.Selected )
         {
            borderColor = Color.FromArgb( 255, 199, 105 );
         }
         else
         {
            borderColor = Color.FromArgb( 170, 187, 210 );
         }

         Glyph glyph;
         // Only two border colours are ever produced, so this cache holds at most two glyphs per
         // manager instance.
         if( !_glyphs.TryGetValue( borderColor, out glyph ) )
         {
            glyph = new Glyph( borderColor, string.Empty );
            _glyphs[ borderColor ] = glyph;
         }
         return glyph;
      }
      
      protected override Padding ImageBoxGlyphLayoutPadding
      {
         get
         {
            // Two pixels on the right side only; the base class reads this once, when it first
            // builds the image box glyph.
            return new Padding( 0, 0, 2, 0 );
         }
      }
      
      private readonly Dictionary< Color, Glyph > _glyphs = new Dictionary< Color, Glyph >();
   }
}
