/*
 * Checks the popup menu paint managers the theme factory hands out: text box, masked text box,
 * combo box, numeric up-down, date-time picker and split button. Colours are read by rendering a
 * glyph into a small bitmap through Host.ColorOf. Whether a theme bitmap is drawn is found with
 * Host.Paints, which turns that shared bitmap red for the call and looks for red at one point.
 * Each test loads a fresh factory before it asks for a paint manager.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Elegant.Ui.Tests
{
   /// <summary>Job 11: the popup menu controls.</summary>
   public class PopupMenuTests
   {
      /// <summary>
      /// Fill of a border glyph in an active state; the rows of
      /// BorderIsHighlightedOnlyInTheActiveStates that expect a highlight compare against it.
      /// </summary>
      private static readonly Color Highlight = Color.FromArgb( 255, 199, 105 );
      /// <summary>
      /// Fill of the same border glyph in the other states.
      /// </summary>
      private static readonly Color Border = Color.FromArgb( 170, 187, 210 );

      [Fact]
      public void PopupMenuControlsGiveColoursPaddingsSelectionAndImageBox()
      {
         var factory = Host.LoadTheme();
         IPopupMenuTextBoxPaintManager textBox = factory.PopupMenuTextBoxPaintManager;
         // State is an int property here, so the enum value is cast. The 40 by 20 size means
         // Host.Paints keeps this size instead of falling back to 20 by 20.
         var control = new InputControlWithLabel { State = ( int )TextBoxState.Hovered, Size = new Size( 40, 20 ) };
         var comboBox = new ComboBox { State = ComboBoxState.DroppedDown };
         var dropDown = new DropDown();
         // The drop-down sits inside a combo box in the DroppedDown state, and the dropped-down
         // button bitmap is expected for it, so the button follows its parent's state.
         comboBox.Controls.Add( dropDown );
         var disabled = new NumericUpDown { State = ( int )NumericUpDownState.Disabled };

         Host.AssertColor( Highlight, Host.ColorOf( textBox.GetBorderGlyph( control ) ) );
         Host.AssertColor( Color.FromArgb( 30, 57, 91 ), factory.PopupMenuMaskedTextBoxPaintManager.GetTextColor( control ) );
         Host.AssertColor( Color.FromArgb( 30, 57, 91 ), textBox.GetTextColor( new InputControlWithLabel { State = ( int )TextBoxState.Selected } ) );
         Assert.Equal( new Padding( 9, 1, 3, 1 ), textBox.GetPadding( control ) );
         Assert.Equal( 25, factory.PopupMenuComboBoxPaintManager.DefaultImageBoxWidth );
         Assert.True( Host.Paints( "PopupMenuItemSelection", new Point( 20, 10 ), control, e => textBox.DrawSelection( control, e ) ) );
         // The image box rectangle is 25 wide, matching DefaultImageBoxWidth above, and the point
         // (5, 10) lies inside it.
         Assert.True( Host.Paints( "PopupMenuImageBoxBackground", new Point( 5, 10 ), control, e => textBox.DrawImageBox( control, e, new Rectangle( 0, 0, 25, 20 ) ) ) );
         Assert.True( Host.Paints( "ComboBoxDropDownButtonDroppedDown", new Point( 10, 1 ), dropDown, e => factory.PopupMenuComboBoxPaintManager.PaintDropDownButton( dropDown, e ) ) );
         // A disabled numeric up-down gets a grey editor background and a grey text colour.
         Host.AssertColor( Color.FromArgb( 235, 236, 237 ), factory.PopupMenuNumericUpDownPaintManager.GetEditorAreaBackColor( disabled ) );
         Host.AssertColor( Color.FromArgb( 160, 160, 160 ), factory.PopupMenuNumericUpDownPaintManager.GetTextColor( disabled ) );
         Host.AssertColor( Color.White, factory.PopupMenuDateTimePickerPaintManager.GetEditorAreaBackColor( new DateTimePicker() ) );
         Assert.Equal( 4 + 18, factory.PopupMenuSplitButtonPaintManager.GetDropDownWidth( new SplitButton() ) );
      }

      [Theory]
      [InlineData( "TextBox", ( int )TextBoxState.Selected, true )]
      [InlineData( "TextBox", ( int )TextBoxState.NotEditable, false )]
      [InlineData( "ComboBox", ( int )ComboBoxState.MouseOver, true )]
      [InlineData( "ComboBox", ( int )ComboBoxState.DroppedDown, false )]
      [InlineData( "NumericUpDown", ( int )NumericUpDownState.Focused, true )]
      [InlineData( "NumericUpDown", ( int )NumericUpDownState.DropDownButton1Hovered, false )]
      [InlineData( "DateTimePicker", ( int )DateTimePickerState.EditorFocused, true )]
      [InlineData( "DateTimePicker", ( int )DateTimePickerState.DroppedDown, false )]
      public void BorderIsHighlightedOnlyInTheActiveStates( string kind, int state, bool highlighted )
      {
         var factory = Host.LoadTheme();
         var control = new InputControlWithLabel { State = state };
         // The four managers have different types, so the cast on the innermost branch gives the
         // nested conditional one common type; without it the expression would not compile.
         IInputControlWithLabelPaintManager paintManager =
            kind == "TextBox" ? factory.PopupMenuTextBoxPaintManager :
            kind == "ComboBox" ? factory.PopupMenuComboBoxPaintManager :
            kind == "NumericUpDown" ? ( IInputControlWithLabelPaintManager )factory.PopupMenuNumericUpDownPaintManager :
            factory.PopupMenuDateTimePickerPaintManager;
         // The same raw state number is read through each manager's own state enum, so a row's
         // highlight depends only on the kind and the state.
         Host.AssertColor( highlighted ? Highlight : Border, Host.ColorOf( paintManager.GetBorderGlyph( control ) ) );
      }

      [Theory]
      [InlineData( false, false, false )]
      [InlineData( true, false, true )]
      [InlineData( false, true, true )]
      public void SplitButtonDrawsNoBackgroundUnlessFocusedOrOpen( bool focused, bool popupOpen, bool drawn )
      {
         IPopupMenuSplitButtonPaintManager paintManager = Host.LoadTheme().PopupMenuSplitButtonPaintManager;
         // Only these two flags vary across the rows. The button stays Hovered and the drop-down
         // stays pressed, so a row draws nothing only when neither flag is set.
         var splitButton = new SplitButton { Focused = focused, IsPopupOpen = popupOpen };
         var button = new SplitButtonChildButton { State = SplitButtonChildButtonState.Hovered };
         splitButton.Controls.Add( button );
         var dropDown = ( SplitButtonChildDropDown )splitButton.DropDown;
         dropDown.State = SplitButtonChildDropDownState.MouseButton1Pressed;
         var bounds = new Rectangle( 0, 0, 20, 20 );

         // The split button itself gets no background glyph, whatever the flags.
         Assert.Same( Glyph.Empty, paintManager.GetBackgroundGlyph( splitButton ) );
         // Both points lie inside the 20 by 20 bounds passed to the paint call. The red check then
         // shows whether that state's bitmap reached the bitmap painted for the child.
         Assert.Equal( drawn, Host.Paints( "PopupMenuSplitButtonChildButtonHovered", new Point( 10, 10 ), button, e => paintManager.PaintButtonBackground( button, bounds, e ) ) );
         Assert.Equal( drawn, Host.Paints( "PopupMenuSplitButtonChildDropDownPressing", new Point( 10, 1 ), dropDown, e => paintManager.PaintDropDownBackground( dropDown, bounds, e ) ) );
      }
   }
}
