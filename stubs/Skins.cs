// Stand-in for Elegant.Ui: the skin manager, with the one check-box skin and the glyphs the theme asks it for.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.PaintManagement;

namespace Elegant.Ui.Common.PaintManagement
{
   public enum Product
   {
      Ribbon
   }
}

namespace Elegant.Ui
{
   public class Skin
   {
   }

   public class CheckBoxSkin : Skin
   {
      public Size CheckSize { get; set; }
   }

   public class ComboBoxDropDownListItemSkin : Skin
   {
      public Glyph SelectionGlyph { get; set; }
   }

   public static class SkinManager
   {
      private static readonly Dictionary< string, Skin > Skins = new Dictionary< string, Skin >
      {
         { "CheckBox.SmallImage", new CheckBoxSkin { CheckSize = new Size( 13, 13 ) } }
      };

      private static readonly Dictionary< string, Glyph > Glyphs = new Dictionary< string, Glyph >
      {
         { "CheckBox.SmallImage.Normal.Check", new CheckGlyph( CheckState.Unchecked, false ) },
         { "CheckBox.SmallImage.Hovered.Check", new CheckGlyph( CheckState.Unchecked, true ) },
         { "CheckBox.SmallImage.Checked.Check", new CheckGlyph( CheckState.Checked, false ) },
         { "CheckBox.SmallImage.CheckedHovered.Check", new CheckGlyph( CheckState.Checked, true ) },
         { "CheckBox.SmallImage.Indeterminated.Check", new CheckGlyph( CheckState.Indeterminate, false ) },
         { "CheckBox.SmallImage.IndeterminatedHovered.Check", new CheckGlyph( CheckState.Indeterminate, true ) }
      };

      public static Glyph GetGlyph( string name )
      {
         return Glyphs[ name ];
      }

      public static Skin GetSkin( string name )
      {
         return Skins[ name ];
      }

      /// <summary>The paint-manager factory the host loaded (Control.CommonPaintManagerFactory), for every product.</summary>
      public static ICommonPaintManagerFactory GetPaintManagerFactory( Product product )
      {
         return Control.CommonPaintManagerFactory;
      }

      /// <summary>A check box drawn plainly: a box (shaded when hovered) with a tick, a filled square or nothing.</summary>
      private sealed class CheckGlyph : Glyph
      {
         private readonly CheckState _checkState;
         private readonly bool _hovered;

         public CheckGlyph( CheckState checkState, bool hovered )
            : base( hovered ? Color.FromArgb( 222, 237, 250 ) : Color.White, string.Empty )
         {
            _checkState = checkState;
            _hovered = hovered;
         }

         public override void Render( System.Windows.Forms.Control control, Graphics graphics, Rectangle bounds )
         {
            base.Render( control, graphics, bounds );
            Color color = _hovered ? Color.FromArgb( 51, 153, 255 ) : Color.FromArgb( 112, 112, 112 );
            using( Pen pen = new Pen( color ) )
            {
               graphics.DrawRectangle( pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1 );
            }
            Rectangle mark = Rectangle.Inflate( bounds, -3, -3 );
            if( _checkState == CheckState.Indeterminate )
            {
               using( SolidBrush brush = new SolidBrush( color ) )
               {
                  graphics.FillRectangle( brush, mark );
               }
            }
            else if( _checkState == CheckState.Checked )
            {
               using( Pen pen = new Pen( Color.Black, 2 ) )
               {
                  graphics.DrawLines( pen, new[] { new Point( mark.Left, mark.Top + mark.Height / 2 ), new Point( mark.Left + mark.Width / 3, mark.Bottom ), new Point( mark.Right, mark.Top ) } );
               }
            }
         }
      }
   }
}
