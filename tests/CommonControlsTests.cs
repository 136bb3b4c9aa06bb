/*
 * Tests the list box, checked list box, panel, group box and common paint managers, each taken
 * from Host.LoadTheme(). Colours are checked either as returned values or by sampling pixels of
 * bitmaps painted through Host.Paint, with Host.Shows used to find text in the Foreground colour.
 * The checked list box test renders the expected check glyph straight from SkinManager and
 * compares the two images pixel by pixel. Foreground is the theme text colour that the panel,
 * group box and common managers are all expected to return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Elegant.Ui.Tests
{
   /// <summary>Jobs 2 to 5 and 12: list box, checked list box, panel, group box, common colours.</summary>
   public class CommonControlsTests
   {
      private static readonly Color Foreground = Color.FromArgb( 30, 57, 91 );

      [Fact]
      public void ListBoxPaintsBorderSelectedItemTextAndFocus()
      {
         IListBoxPaintManager paintManager = Host.LoadTheme().ListBoxPaintManager;
         var listBox = new ListBox();
         listBox.Items.Add( "Item" );
         var item = new ListBoxItemControl();
         Assert.Equal( new Size( 1, 1 ), paintManager.GetBorderSize( listBox ) );

         // The one-item list is painted selected and not hovered: background, then foreground,
         // then focus rectangle, all over the same 60 by 20 rectangle.
         using( Bitmap bitmap = Host.Paint( 60, 20, e =>
         {
            var rect = new Rectangle( 0, 0, 60, 20 );
            paintManager.PaintItemBackground( listBox, item, "Item", 0, true, false, e.Graphics, rect );
            paintManager.PaintItemForeground( listBox, item, "Item", 0, "Item", true, false, e.Graphics, rect, rect );
            paintManager.PaintItemFocusRectangle( listBox, "Item", 0, true, false, e.Graphics, rect, rect );
         } ) )
         {
            // Near the right edge the selected fill shows, text in Foreground appears somewhere,
            // and the leftmost column is expected not to be the fill colour.
            Host.AssertColor( Color.FromArgb( 255, 189, 105 ), bitmap.GetPixel( 58, 10 ) );
            Assert.True( Host.Shows( bitmap, Foreground ) );
            Assert.NotEqual( Color.FromArgb( 255, 189, 105 ).ToArgb(), bitmap.GetPixel( 0, 10 ).ToArgb() );
         }
         using( Bitmap bitmap = Host.Paint( 20, 20, e => paintManager.PaintBorder( listBox, e.Graphics, new Rectangle( 0, 0, 20, 20 ) ) ) )
         {
            // The border's left column, at x 0, is expected in SystemColors.ControlDark.
            Host.AssertColor( SystemColors.ControlDark, bitmap.GetPixel( 0, 10 ) );
         }
      }

      /// <summary>
      /// Selection wins over hover: the selected-and-hovered row gets the selected fill seen in the
      /// test above, and hovered alone gets a paler one. With neither, the pixel must stay ARGB 0,
      /// fully transparent, and that row's r, g, b go unused.
      /// </summary>
      [Theory]
      [InlineData( true, true, 255, 189, 105 )]
      [InlineData( false, true, 255, 231, 162 )]
      [InlineData( false, false, 0, 0, 0 )]
      public void ListBoxItemBackgroundIsSelectedOverHoveredAndNoneWhenNormal( bool selected, bool hovered, int r, int g, int b )
      {
         IListBoxPaintManager paintManager = Host.LoadTheme().ListBoxPaintManager;
         var listBox = new ListBox();
         using( Bitmap bitmap = Host.Paint( 10, 10, e => paintManager.PaintItemBackground( listBox, new ListBoxItemControl(), null, 0, selected, hovered, e.Graphics, new Rectangle( 0, 0, 10, 10 ) ) ) )
         {
            Color pixel = bitmap.GetPixel( 5, 5 );
            Assert.Equal( selected || hovered ? Color.FromArgb( r, g, b ).ToArgb() : 0, pixel.ToArgb() );
         }
      }

      /// <summary>
      /// SkinManager registers one check glyph for each check state and hover flag under these six
      /// names, so every combination the manager can ask for resolves.
      /// </summary>
      [Theory]
      [InlineData( CheckState.Checked, false, "CheckBox.SmallImage.Checked.Check" )]
      [InlineData( CheckState.Checked, true, "CheckBox.SmallImage.CheckedHovered.Check" )]
      [InlineData( CheckState.Indeterminate, false, "CheckBox.SmallImage.Indeterminated.Check" )]
      [InlineData( CheckState.Indeterminate, true, "CheckBox.SmallImage.IndeterminatedHovered.Check" )]
      [InlineData( CheckState.Unchecked, false, "CheckBox.SmallImage.Normal.Check" )]
      [InlineData( CheckState.Unchecked, true, "CheckBox.SmallImage.Hovered.Check" )]
      public void CheckedListBoxDrawsTheCheckGlyphOfTheStateAtTheSkinsSize( CheckState checkState, bool hovered, string glyphName )
      {
         ICheckedListBoxPaintManager paintManager = Host.LoadTheme().CheckedListBoxPaintManager;
         var listBox = new CheckedListBox();
         var item = new CheckedListBoxItemControl();
         Size size = paintManager.GetItemCheckBoxSize( listBox );
         Assert.Equal( new Size( 13, 13 ), size );

         var bounds = new Rectangle( Point.Empty, size );
         // The expected image renders the named glyph directly into the same 13 by 13 bounds. All
         // 169 pixels must match, so the manager must draw that glyph at exactly those bounds.
         using( Bitmap painted = Host.Paint( 13, 13, e => paintManager.PaintItemCheckBox( listBox, item, null, 0, false, hovered, checkState, e.Graphics, bounds ) ) )
         using( Bitmap expected = Host.Paint( 13, 13, e => SkinManager.GetGlyph( glyphName ).Render( item, e.Graphics, bounds ) ) )
         {
            for( int x = 0; x < 13; x++ )
            {
               for( int y = 0; y < 13; y++ )
               {
                  Assert.Equal( expected.GetPixel( x, y ), painted.GetPixel( x, y ) );
               }
            }
         }
      }

      [Fact]
      public void PanelPaintsItsBackgroundAndTakesTextColourFromTheCommonPaintManager()
      {
         IPanelPaintManager paintManager = Host.LoadTheme().PanelPaintManager;
         // The panel's own Tomato back colour is expected as its fill, while its text colour is
         // the common Foreground rather than anything set on the panel.
         var panel = new Panel { BackColor = Color.Tomato };

         using( Bitmap bitmap = Host.Paint( 10, 10, e => paintManager.PaintBackground( panel, new Rectangle( 0, 0, 10, 10 ), e ) ) )
         {
            Host.AssertColor( Color.Tomato, bitmap.GetPixel( 5, 5 ) );
         }
         Host.AssertColor( Foreground, paintManager.GetTextColor( panel ) );
      }

      /// <summary>
      /// A negative size marks the row where GetBorderSize is expected to throw
      /// ApplicationException; the other rows expect square sizes of 0 and 1.
      /// </summary>
      [Theory]
      [InlineData( PanelBorderStyle.None, 0 )]
      [InlineData( PanelBorderStyle.Fixed3D, 1 )]
      [InlineData( ( PanelBorderStyle )7, -1 )]
      public void PanelBorderSizeFollowsTheBorderStyle( PanelBorderStyle style, int size )
      {
         IPanelPaintManager paintManager = Host.LoadTheme().PanelPaintManager;
         var panel = new Panel { BorderStyle = style };
         if( size < 0 )
         {
            Assert.Throws< ApplicationException >( () => paintManager.GetBorderSize( panel ) );
            return;
         }
         Assert.Equal( new Size( size, size ), paintManager.GetBorderSize( panel ) );
      }

      [Fact]
      public void GroupBoxPaintsBackgroundBorderAndCaptionWithHalfTheCaptionAsTopPadding()
      {
         IGroupBoxPaintManager paintManager = Host.LoadTheme().GroupBoxPaintManager;
         var groupBox = new GroupBox { Text = "Caption", Size = new Size( 120, 60 ) };
         Size caption = TextRenderer.MeasureText( groupBox.Text, groupBox.Font );

         // The top padding is half the measured caption height with integer division, so a caption
         // 15 pixels high gives 7.
         Assert.Equal( new Padding( 0, caption.Height / 2, 0, 0 ), paintManager.GetPadding( groupBox ) );
         using( Bitmap bitmap = Host.Paint( 120, 60, e =>
         {
            paintManager.PaintBackground( groupBox, groupBox.ClientRectangle, e );
            paintManager.PaintBorder( groupBox, e.Graphics );
            paintManager.PaintText( groupBox, e.Graphics );
         } ) )
         {
            // Pixel (60, 50), low inside the box, shows the theme background, and the caption is
            // expected to show in Foreground.
            Host.AssertColor( Color.FromArgb( 240, 247, 254 ), bitmap.GetPixel( 60, 50 ) );
            Assert.True( Host.Shows( bitmap, Foreground ) );
         }
      }

      /// <summary>
      /// Each flag switches only its own colour: with the flag on, the theme colour is returned;
      /// with it off, the box's own Tomato back colour or Green fore colour is returned.
      /// </summary>
      [Theory]
      [InlineData( true, true )]
      [InlineData( false, true )]
      [InlineData( true, false )]
      public void GroupBoxUsesThemeColoursOnlyWhereAsked( bool themeBackground, bool themeForeground )
      {
         IGroupBoxPaintManager paintManager = Host.LoadTheme().GroupBoxPaintManager;
         var groupBox = new GroupBox { UseVisualThemeForBackground = themeBackground, UseVisualThemeForForeground = themeForeground, BackColor = Color.Tomato, ForeColor = Color.Green };

         Host.AssertColor( themeBackground ? Color.FromArgb( 240, 247, 254 ) : Color.Tomato, paintManager.GetBackgroundColor( groupBox ) );
         Host.AssertColor( themeForeground ? Foreground : Color.Green, paintManager.GetTextColor( groupBox ) );
      }

      [Fact]
      public void CommonPaintManagerGivesTheThemesColours()
      {
         ICommonPaintManager common = Host.LoadTheme().CommonPaintManager;

         // The common background equals the group box's theme background, and the border colour is
         // a third theme colour.
         Host.AssertColor( Color.FromArgb( 240, 247, 254 ), common.BackgroundColor );
         Host.AssertColor( Foreground, common.ForegroundColor );
         Host.AssertColor( Color.FromArgb( 171, 190, 212 ), common.BorderColor );
      }
   }
}
