/*
 * Tests the backstage view's sub-paint-managers for input controls, buttons, check marks,
 * separator, label and panel. Each test reaches them through Backstage(). It builds plain controls
 * with their State set, often as an int cast from a state enum. It then checks colours, paddings
 * and sizes by value, and glyph textures by reference with Assert.Same against Host.Resource.
 * Painting is checked with Host.Paints, which is asked whether a named bitmap shows at a point of
 * the painted control. Child controls such as drop-downs and up-down buttons are added to a parent
 * first, since the bitmap each test expects for them follows the parent's state, alignment or flat
 * style.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Elegant.Ui.Tests
{
   /// <summary>Jobs 8 to 10: the backstage view's input controls, buttons, separator, label and panel.</summary>
   public class BackstageControlsTests
   {
      /// <summary>
      /// Calls Host.LoadTheme() on every use and returns its BackstageViewPaintManager, through
      /// which every sub-manager in these tests is reached.
      /// </summary>
      private static IBackstageViewPaintManager Backstage()
      {
         return Host.LoadTheme().BackstageViewPaintManager;
      }

      [Fact]
      public void InputControlsGiveEditorColoursTextColoursBordersAndButtons()
      {
         IBackstageViewPaintManager backstage = Backstage();
         // The text box keeps its state as an int, so the enum is cast; the Hovered state is still
         // expected to give the plain white editor area.
         var textBox = new InputControlWithLabel { State = ( int )TextBoxState.Hovered };
         var comboBox = new ComboBox { State = ComboBoxState.Pressing };
         var dropDown = new DropDown();
         // The drop-down has no state of its own, so the pressing button bitmap expected for it
         // can only follow from the Pressing combo box it is added to.
         comboBox.Controls.Add( dropDown );
         var numericUpDown = new NumericUpDown { State = ( int )NumericUpDownState.Readonly };
         var upButton = new NumericUpDownButton { IsUpButton = true, State = ( int )NumericUpDownButtonState.Pressed };
         // The up button gets the read-only up-down as its parent, while its own Pressed state
         // picks the bitmap expected when it is painted.
         numericUpDown.Controls.Add( upButton );
         var picker = new DateTimePicker { State = DateTimePickerState.Disabled };

         Host.AssertColor( Color.White, backstage.TextBoxPaintManager.GetEditorAreaBackColor( textBox ) );
         // The masked text box manager is handed the same InputControlWithLabel as the text box
         // manager.
         Host.AssertColor( Color.FromArgb( 38, 38, 38 ), backstage.MaskedTextBoxPaintManager.GetTextColor( textBox ) );
         Assert.Equal( new Padding( 3 ), backstage.TextBoxPaintManager.GetBorderThickness( textBox ) );
         // Assert.Same compares references, so this holds only when the glyph's texture is the
         // very object Host.Resource returns for that name; a pressing combo box is expected to
         // get the hovered text-box background.
         Assert.Same( Host.Resource( "BVTextBoxHoveredBackground" ), Host.TextureOf( backstage.ComboBoxPaintManager.GetBorderGlyph( comboBox ) ) );
         // The same drop-down button paint is checked at two points: the pressing button bitmap at
         // (10, 1) and the normal arrow at (10, 10).
         Assert.True( Host.Paints( "BVComboBoxButtonPressing", new Point( 10, 1 ), dropDown, e => backstage.ComboBoxPaintManager.PaintDropDownButton( dropDown, e ) ) );
         Assert.True( Host.Paints( "DropDownArrowNormal", new Point( 10, 10 ), dropDown, e => backstage.ComboBoxPaintManager.PaintDropDownButton( dropDown, e ) ) );
         Assert.True( Host.Paints( "BVNumericUpButtonPressed", new Point( 10, 1 ), upButton, e => backstage.NumericUpDownPaintManager.PaintUpDownButton( upButton, e ) ) );
         // Read-only text is expected with red 141, the same red as the ReadOnly row of the
         // text-box theory below.
         Host.AssertColor( Color.FromArgb( 141, 141, 141 ), backstage.NumericUpDownPaintManager.GetTextColor( numericUpDown ) );
         Host.AssertColor( Color.FromArgb( 235, 236, 237 ), backstage.DateTimePickerPaintManager.GetEditorAreaBackColor( picker ) );
         // A disabled picker's border is expected to reuse the text box's disabled background
         // texture.
         Assert.Same( Host.Resource( "BVTextBoxDisabledBackground" ), Host.TextureOf( backstage.DateTimePickerPaintManager.GetBorderGlyph( picker ) ) );
      }

      /// <summary>
      /// Only the red channel of each colour is compared. The editor red is 255 or 235, and the
      /// text red is 38, 141 or 160. ReadOnlyHovered keeps the white editor but the read-only text
      /// red.
      /// </summary>
      [Theory]
      [InlineData( TextBoxState.Normal, 255, 38, "BVTextBoxNormalBackground" )]
      [InlineData( TextBoxState.BorderingHoveredNoEditor, 255, 38, "BVTextBoxHoveredBackground" )]
      [InlineData( TextBoxState.ReadOnly, 235, 141, "BVTextBoxReadonlyBackground" )]
      [InlineData( TextBoxState.ReadOnlyHovered, 255, 141, "BVTextBoxReadonlyHoveredBackground" )]
      [InlineData( TextBoxState.Disabled, 235, 160, "BVTextBoxDisabledBackground" )]
      public void TextBoxColoursAndBorderFollowItsState( TextBoxState state, int editorRed, int textRed, string border )
      {
         ITextBoxPaintManager paintManager = Backstage().TextBoxPaintManager;
         var textBox = new InputControlWithLabel { State = ( int )state };
         Assert.Equal( editorRed, paintManager.GetEditorAreaBackColor( textBox ).R );
         Assert.Equal( textRed, paintManager.GetTextColor( textBox ).R );
         Assert.Same( Host.Resource( border ), Host.TextureOf( paintManager.GetBorderGlyph( textBox ) ) );
      }

      /// <summary>
      /// Left alignment on the parent switches the expected names to their Left variants. No row
      /// expects BVNumericUpButtonEditorHovered, and the Right, down, Normal row expects no bitmap,
      /// so those cases check that nothing is painted.
      /// </summary>
      [Theory]
      [InlineData( LeftRightAlignment.Right, true, NumericUpDownButtonState.Hovered, "BVNumericUpButtonHovered" )]
      [InlineData( LeftRightAlignment.Left, false, NumericUpDownButtonState.Pressed, "BVNumericLeftDownButtonPressed" )]
      [InlineData( LeftRightAlignment.Left, true, NumericUpDownButtonState.EditorHovered, "BVNumericLeftUpButtonEditorHovered" )]
      [InlineData( LeftRightAlignment.Right, false, NumericUpDownButtonState.Normal, null )]
      public void NumericUpDownButtonFollowsAlignmentDirectionAndState( LeftRightAlignment align, bool up, NumericUpDownButtonState state, string bitmap )
      {
         INumericUpDownPaintManager paintManager = Backstage().NumericUpDownPaintManager;
         var numericUpDown = new NumericUpDown { UpDownAlign = align };
         var button = new NumericUpDownButton { IsUpButton = up, State = ( int )state };
         numericUpDown.Controls.Add( button );
         foreach( string name in new[] { "BVNumericUpButtonHovered", "BVNumericLeftDownButtonPressed", "BVNumericLeftUpButtonEditorHovered", "BVNumericUpButtonEditorHovered" } )
         {
            // The assertion wants Paints to be true exactly when the candidate equals the row's
            // bitmap, so a null bitmap requires false for all four candidates.
            Assert.Equal( name == bitmap, Host.Paints( name, new Point( 10, 1 ), button, e => paintManager.PaintUpDownButton( button, e ) ) );
         }
      }

      /// <summary>
      /// ComplexThemeHovered, XpThemedPressed and ThemedPopup each map to one combo-box button
      /// bitmap; Normal expects none of the three.
      /// </summary>
      [Theory]
      [InlineData( DateTimePickerState.ComplexThemeHovered, "BVComboBoxButtonEditorHovered" )]
      [InlineData( DateTimePickerState.XpThemedPressed, "BVComboBoxButtonPressing" )]
      [InlineData( DateTimePickerState.ThemedPopup, "BVComboBoxButtonHovered" )]
      [InlineData( DateTimePickerState.Normal, null )]
      public void DateTimePickerDropDownButtonFollowsThePickersState( DateTimePickerState state, string bitmap )
      {
         IDateTimePickerPaintManager paintManager = Backstage().DateTimePickerPaintManager;
         var picker = new DateTimePicker { State = state };
         var dropDown = new DropDown();
         // The drop-down is painted as a child of the picker, whose state alone decides which
         // bitmap is expected.
         picker.Controls.Add( dropDown );
         foreach( string name in new[] { "BVComboBoxButtonEditorHovered", "BVComboBoxButtonPressing", "BVComboBoxButtonHovered" } )
         {
            Assert.Equal( name == bitmap, Host.Paints( name, new Point( 10, 1 ), dropDown, e => paintManager.PaintDropDownButton( dropDown, e ) ) );
         }
      }

      [Fact]
      public void ButtonsGiveBackgroundsTextColoursPaddingsAndCheckMarks()
      {
         IBackstageViewPaintManager backstage = Backstage();
         var button = new Button { State = ( int )ButtonState.Pressing };
         // The disabled drop-down is expected to give grey text and the disabled arrow texture.
         var dropDown = new DropDown { Enabled = false };
         var toggleButton = new ToggleButton { State = ( int )ToggleButtonState.Checked };
         var splitButton = new SplitButton { State = SplitButtonState.Hovered };
         // The check box here and the radio button in the last assertion are both plain
         // ToggleButtonBase objects, with their int State cast from CheckBoxState or
         // RadioButtonState.
         var checkBox = new ToggleButtonBase { State = ( int )CheckBoxState.NormalChecked };

         Assert.Same( Host.Resource( "BVButtonPressing" ), Host.TextureOf( backstage.ButtonPaintManager.GetBackgroundGlyph( button ) ) );
         Host.AssertColor( Color.FromArgb( 38, 38, 38 ), backstage.ButtonPaintManager.GetTextColor( button ) );
         Assert.Equal( new Padding( 4, 4, 4, 5 ), backstage.ButtonPaintManager.GetPadding( button ) );
         Host.AssertColor( Color.FromArgb( 177, 177, 177 ), backstage.DropDownPaintManager.GetTextColor( dropDown ) );
         Assert.Same( Host.Resource( "DropDownArrowDisabled" ), Host.TextureOf( backstage.DropDownPaintManager.GetArrowGlyph( dropDown ) ) );
         // A checked toggle button is expected to reuse the pressed button background.
         Assert.Same( Host.Resource( "BVButtonPressed" ), Host.TextureOf( backstage.ToggleButtonPaintManager.GetBackgroundGlyph( toggleButton ) ) );
         Assert.Same( Host.Resource( "BVSplitButtonHovered" ), Host.TextureOf( backstage.SplitButtonPaintManager.GetBackgroundGlyph( splitButton ) ) );
         // The expected drop-down width is 12, written as a sum of three parts.
         Assert.Equal( 5 + 3 + 4, backstage.SplitButtonPaintManager.GetDropDownWidth( splitButton ) );
         // 13 by 13 is the CheckSize that SkinManager registers for the CheckBox.SmallImage skin.
         Assert.Equal( new Size( 13, 13 ), backstage.CheckBoxPaintManager.GetCheckMarkSize( checkBox ) );
         Assert.Same( Host.Resource( "BVCheckBoxCheckedNormal" ), Host.TextureOf( backstage.CheckBoxPaintManager.GetCheckMarkGlyph( checkBox ) ) );
         Assert.Same( Host.Resource( "BVRadioButtonCheckedNormal" ), Host.TextureOf( backstage.RadioButtonPaintManager.GetCheckMarkGlyph( new ToggleButtonBase { State = ( int )RadioButtonState.CheckedNormal } ) ) );
      }

      /// <summary>
      /// With the flat style, Focused and DefaultPressing give the flat bitmaps, while Normal and
      /// Disabled give no texture. With the standard style, a disabled button keeps its disabled
      /// background.
      /// </summary>
      [Theory]
      [InlineData( ButtonState.DefaultHovered, FlatStyle.Standard, "BVButtonHovered" )]
      [InlineData( ButtonState.Focused, FlatStyle.Flat, "BVFlatButtonHovered" )]
      [InlineData( ButtonState.DefaultPressing, FlatStyle.Flat, "BVFlatButtonPressed" )]
      [InlineData( ButtonState.Disabled, FlatStyle.Standard, "BVButtonDisabled" )]
      [InlineData( ButtonState.Disabled, FlatStyle.Flat, null )]
      [InlineData( ButtonState.Normal, FlatStyle.Flat, null )]
      public void ButtonBackgroundFollowsStateAndFlatStyle( ButtonState state, FlatStyle flatStyle, string bitmap )
      {
         Host.AssertTexture( bitmap, Backstage().ButtonPaintManager.GetBackgroundGlyph( new Button { State = ( int )state, FlatStyle = flatStyle } ) );
      }

      /// <summary>
      /// Each pressed state maps to the matching hovered bitmap, while Determinating has a bitmap
      /// of its own.
      /// </summary>
      [Theory]
      [InlineData( CheckBoxState.Pressed, "BVCheckBoxHovered" )]
      [InlineData( CheckBoxState.PressedChecked, "BVCheckBoxCheckedHovered" )]
      [InlineData( CheckBoxState.PressedIndeterminated, "BVCheckBoxIndeterminatedHovered" )]
      [InlineData( CheckBoxState.Determinating, "BVCheckBoxDeterminating" )]
      public void CheckBoxMarkFollowsItsState( CheckBoxState state, string bitmap )
      {
         Glyph glyph = Backstage().CheckBoxPaintManager.GetCheckMarkGlyph( new ToggleButtonBase { State = ( int )state } );
         Assert.Same( Host.Resource( bitmap ), Host.TextureOf( glyph ) );
      }

      /// <summary>
      /// MouseButton1PressOveredOutside gives the hovered bitmap, and a standard-style parent shows
      /// the Normal bitmap. A disabled child of a flat parent shows nothing, so the Disabled
      /// candidate is expected for no row.
      /// </summary>
      [Theory]
      [InlineData( SplitButtonChildButtonState.MouseButton1PressOveredOutside, FlatStyle.Flat, "BVSplitButtonChildButtonHovered" )]
      [InlineData( SplitButtonChildButtonState.Pressing, FlatStyle.Flat, "BVSplitButtonChildButtonPressing" )]
      [InlineData( SplitButtonChildButtonState.Normal, FlatStyle.Standard, "BVSplitButtonChildButtonNormal" )]
      [InlineData( SplitButtonChildButtonState.Disabled, FlatStyle.Flat, null )]
      public void SplitButtonChildButtonFollowsStateAndFlatStyle( SplitButtonChildButtonState state, FlatStyle flatStyle, string bitmap )
      {
         ISplitButtonPaintManager paintManager = Backstage().SplitButtonPaintManager;
         var splitButton = new SplitButton { FlatStyle = flatStyle };
         var button = new SplitButtonChildButton { State = state };
         splitButton.Controls.Add( button );
         foreach( string name in new[] { "BVSplitButtonChildButtonHovered", "BVSplitButtonChildButtonPressing", "BVSplitButtonChildButtonNormal", "BVSplitButtonChildButtonDisabled" } )
         {
            // Each paint covers a 20 by 20 rectangle and is sampled at its centre.
            Assert.Equal( name == bitmap, Host.Paints( name, new Point( 10, 10 ), button, e => paintManager.PaintButtonBackground( button, new Rectangle( 0, 0, 20, 20 ), e ) ) );
         }
      }

      [Fact]
      public void SeparatorLabelAndPanelGiveFontColoursAndBackgrounds()
      {
         IBackstageViewPaintManager backstage = Backstage();
         var separator = new BackstageViewSeparator();
         var label = new Label { Enabled = false };
         var view = new BackstageView();
         var panel = new Panel();
         view.Controls.Add( panel );
         // The panel is placed in the view and given the semi-transparent style, which selects its
         // background below; a new Panel outside any view gets Glyph.Empty instead.
         view.SetPanelStyle( panel, BackstageViewPanelStyle.SemiTransparentBackground );

         NativeFont font;
         // ModifyTextFont reports true and hands out a NativeFont. Its handle drawn through
         // GdiUtilities must give the same alpha mask as TextRenderer drawing the separator's font
         // family in bold at the default font size plus 2, so the modified font is expected to be
         // exactly that.
         Assert.True( backstage.SeparatorPaintManager.ModifyTextFont( separator, separator.Font, out font ) );
         using( Bitmap bitmap = Host.Paint( 200, 30, e => GdiUtilities.DrawText( separator, e.Graphics, new Rectangle( 0, 0, 200, 30 ), font.FontHandle, Color.Black, 0, "Caption" ) ) )
         using( Bitmap plain = Host.Paint( 200, 30, e => TextRenderer.DrawText( e.Graphics, "Caption", new Font( separator.Font.FontFamily, System.Windows.Forms.Control.DefaultFont.Size + 2, FontStyle.Bold ), Point.Empty, Color.Black ) ) )
         {
            // Only alpha is compared, so the covered pixels must match while colour channels are
            // ignored.
            Assert.Equal( Alphas( plain ), Alphas( bitmap ) );
         }
         Assert.Equal( new Padding( 1, 0, 1, 3 ), backstage.SeparatorPaintManager.GetPadding( separator ) );
         Assert.Same( Host.Resource( "BvSeparator" ), Host.TextureOf( backstage.SeparatorPaintManager.GetBackgroundGlyph( separator ) ) );
         Host.AssertColor( Color.FromArgb( 177, 177, 177 ), backstage.LabelPaintManager.GetTextColor( label ) );
         Assert.Same( Glyph.Empty, backstage.LabelPaintManager.GetBackgroundGlyph( label ) );
         Assert.Same( Host.Resource( "BVSemiTransparentPanelBackground" ), Host.TextureOf( backstage.PanelPaintManager.GetBackgroundGlyph( panel ) ) );
         Assert.Same( Glyph.Empty, backstage.PanelPaintManager.GetBackgroundGlyph( new Panel() ) );
      }

      /// <summary>
      /// Reads the alpha of every pixel in row-major order. Index i maps to x = i % Width and y = i
      /// / Width, so in a 200-wide bitmap index 405 is pixel (5, 2).
      /// </summary>
      private static int[] Alphas( Bitmap bitmap )
      {
         var pixels = new int[ bitmap.Width * bitmap.Height ];
         for( int i = 0; i < pixels.Length; i++ )
         {
            pixels[ i ] = bitmap.GetPixel( i % bitmap.Width, i / bitmap.Width ).A;
         }
         return pixels;
      }

      [Fact]
      public void ModifyTextFontKeepsTheTenNewestFonts()
      {
         ISeparatorPaintManager paintManager = Backstage().SeparatorPaintManager;
         var separator = new BackstageViewSeparator();
         // Eleven fonts, sizes 8 to 18, go through ModifyTextFont, one more than the ten the test
         // name says are kept, so the first font is expected to be dropped.
         var fonts = new Font[ 11 ];
         var modified = new NativeFont[ 11 ];
         for( int i = 0; i < fonts.Length; i++ )
         {
            fonts[ i ] = new Font( FontFamily.GenericSansSerif, 8 + i );
            paintManager.ModifyTextFont( separator, fonts[ i ], out modified[ i ] );
         }

         NativeFont again;
         paintManager.ModifyTextFont( separator, fonts[ 10 ], out again );
         // The newest font and the second font must both return the very NativeFont made for them
         // earlier.
         Assert.Same( modified[ 10 ], again );
         paintManager.ModifyTextFont( separator, fonts[ 1 ], out again );
         Assert.Same( modified[ 1 ], again );
         // The first font must be checked last. Asking for it builds a new NativeFont and, with
         // ten kept, pushes out the oldest remaining entry, the second font, so checking it
         // earlier would make the second font's check fail.
         paintManager.ModifyTextFont( separator, fonts[ 0 ], out again );
         Assert.NotSame( modified[ 0 ], again );
      }
   }
}
