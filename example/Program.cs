// The example plays the host: it loads the theme as Elegant.Ui does and, in one window, paints the stand-in
// controls of each job through the paint managers the theme's CommonPaintManagerFactory hands out.
// The theme's bitmaps are blank placeholders, so texture glyphs draw nothing visible; colours and texts show.
using System;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.Theme.Windows7;
using Forms = System.Windows.Forms;

namespace Elegant.Ui.Example
{
   internal static class Program
   {
      /// <summary>
      /// Every header and cell goes into this one panel. The flow layout wraps cells into rows, and
      /// Job forces row breaks with SetFlowBreak.
      /// </summary>
      private static readonly FlowLayoutPanel Samples = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

      [STAThread]
      private static void Main()
      {
         var factory = new CommonPaintManagerFactory();
         // The factory is installed before any section runs, so any lookup through Control,
         // whether during building or painting, finds it.
         Control.CommonPaintManagerFactory = factory;
         // Fetched once and shared by the four backstage sections. The text-box, combo-box and
         // other sub-managers read from it are the backstage variants, unlike the factory's
         // PopupMenu... managers used in PopupMenus.
         IBackstageViewPaintManager backstage = factory.BackstageViewPaintManager;

         ListBoxes( factory );
         PanelsAndGroupBoxes( factory );
         Sliders( factory );
         BackstageViews( backstage );
         BackstageInputs( backstage );
         BackstageButtons( backstage );
         BackstageOthers( backstage );
         PopupMenus( factory );
         CommonColours( factory.CommonPaintManager );

         // The client area is the screen's working area less 40 by 60; for example, a 1920 by 1040
         // working area gives 1880 by 980.
         var form = new Form { Text = "Elegant.Ui Windows 7 theme", ClientSize = Size.Subtract( Screen.PrimaryScreen.WorkingArea.Size, new Size( 40, 60 ) ) };
         form.Controls.Add( Samples );
         Application.Run( form );
      }

      private static void ListBoxes( ICommonPaintManagerFactory factory )
      {
         // This header also names jobs 4 and 5 because PanelsAndGroupBoxes adds no header, so its
         // cells land under this one.
         Job( "2. List box   3. Checked list box   4. Panel   5. Group box" );
         // A null check-box delegate means plain items: item 1 is drawn hovered and item 2
         // selected.
         ListItems( "ListBoxPaintManager: items normal, hovered, selected", factory.ListBoxPaintManager, new ListBox(), null, "Normal", "Hovered", "Selected" );
         ICheckedListBoxPaintManager checkedPaintManager = factory.CheckedListBoxPaintManager;
         // Indexed by item index, so it needs one entry for each of the four items passed below.
         CheckState[] checks = { CheckState.Checked, CheckState.Checked, CheckState.Indeterminate, CheckState.Unchecked };
         // Draws the item's check box at (2, 3) in the item's own coordinates. It returns where
         // the text starts: the box's right edge plus the manager's gap. A 13-wide box and a gap
         // of 3 would put the text at x 18.
         ListItems( "CheckedListBoxPaintManager: check marks", checkedPaintManager, new CheckedListBox(), ( list, item, index, e ) =>
         {
            var box = new Rectangle( new Point( 2, 3 ), checkedPaintManager.GetItemCheckBoxSize( ( CheckedListBox )list ) );
            // The flag after false is true only for item 1, which matches its "hovered" caption.
            checkedPaintManager.PaintItemCheckBox( ( CheckedListBox )list, ( CheckedListBoxItemControl )item, list.Items[ index ], index, false, index == 1, checks[ index ], e.Graphics, box );
            return box.Right + checkedPaintManager.DistanceBetweenCheckBoxAndText;
         }, "Checked", "Checked, hovered", "Indeterminate", "Unchecked" );
      }

      /// <summary>
      /// The list control paints only its background and border. Each item is a separate 20-pixel
      /// child stacked from y 2, and paints in this order: glyph, item background, optional check
      /// box, text, then a focus rectangle if selected. Later steps draw over earlier ones. The
      /// checkBox delegate returns the x where text starts; when it is null, a plain
      /// ListBoxItemControl and a fixed 3-pixel indent are used.
      /// </summary>
      private static void ListItems( string caption, IListBoxPaintManager paintManager, ListBox list, Func< ListBox, ListBoxItemControl, int, PaintEventArgs, int > checkBox, params string[] items )
      {
         list.Items.AddRange( items );
         // The height leaves 2 pixels above and below the rows; three items give 64, with rows
         // covering y 2 to 62.
         Sample( caption, list, 170, items.Length * 20 + 4, ( c, e ) =>
         {
            paintManager.PaintBackground( c, c.ClientRectangle, e );
            paintManager.PaintBorder( c, e.Graphics, c.ClientRectangle );
         } );
         for( int i = 0; i < items.Length; i++ )
         {
            // The copy is needed because a for loop's variable is shared by all iterations in C#.
            // Without it, every lambda would read items.Length and index past the end.
            int index = i;
            // A checked list never gets a selected item, so no focus rectangle is drawn there.
            bool selected = index == 2 && checkBox == null, hovered = index == 1;
            // Rows are 168 wide from x 1, leaving one pixel on each side of the 170-wide list.
            Child( list, checkBox == null ? new ListBoxItemControl() : new CheckedListBoxItemControl(), new Rectangle( 1, 2 + 20 * i, 168, 20 ), ( c, e ) =>
            {
               paintManager.GetBackgroundGlyph( list ).Render( c, e.Graphics, c.ClientRectangle );
               paintManager.PaintItemBackground( list, c, items[ index ], index, selected, hovered, e.Graphics, c.ClientRectangle );
               int textLeft = checkBox == null ? 3 : checkBox( list, c, index, e );
               // The text rectangle runs from the returned left edge to the item's right edge, at
               // full height.
               Rectangle text = Rectangle.FromLTRB( textLeft, 0, c.Width, c.Height );
               paintManager.PaintItemForeground( list, c, items[ index ], index, items[ index ], selected, hovered, e.Graphics, c.ClientRectangle, text );
               if( selected )
               {
                  paintManager.PaintItemFocusRectangle( list, items[ index ], index, selected, hovered, e.Graphics, c.ClientRectangle, text );
               }
            } );
         }
      }

      /// <summary>
      /// Adds no Job header, so these cells continue the row started by ListBoxes.
      /// </summary>
      private static void PanelsAndGroupBoxes( ICommonPaintManagerFactory factory )
      {
         IPanelPaintManager panelPaintManager = factory.PanelPaintManager;
         foreach( PanelBorderStyle style in new[] { PanelBorderStyle.None, PanelBorderStyle.Fixed3D } )
         {
            Sample( "PanelPaintManager: border " + style, new Panel { BorderStyle = style, BackColor = Color.White, Text = "Panel text" }, 150, 40, ( c, e ) =>
            {
               panelPaintManager.PaintBackground( c, c.ClientRectangle, e );
               // The border is skipped whenever GetBorderSize reports Size.Empty, whatever style
               // the panel has.
               if( panelPaintManager.GetBorderSize( c ) != Size.Empty )
               {
                  panelPaintManager.PaintBorder( c, e.Graphics, c.ClientRectangle );
               }
               // The text is inset 6 pixels on every side.
               DrawText( c, e, panelPaintManager.GetTextColor( c ), Deflate( c.ClientRectangle, new Padding( 6 ) ) );
            } );
         }
         IGroupBoxPaintManager groupBoxPaintManager = factory.GroupBoxPaintManager;
         // Turns off both theme flags, which default to true, and sets its own colours, to be
         // compared with the first box, which keeps the defaults.
         var own = new GroupBox { Text = "Own colours", UseVisualThemeForBackground = false, UseVisualThemeForForeground = false, BackColor = Color.LightYellow, ForeColor = Color.DarkRed };
         foreach( GroupBox groupBox in new[] { new GroupBox { Text = "Theme colours" }, own } )
         {
            Sample( "GroupBoxPaintManager: " + groupBox.Text.ToLower(), groupBox, 150, 60, ( c, e ) =>
            {
               groupBoxPaintManager.PaintBackground( c, c.ClientRectangle, e );
               // The text is painted after the border, so it lies over the border line.
               groupBoxPaintManager.PaintBorder( c, e.Graphics );
               groupBoxPaintManager.PaintText( c, e.Graphics );
            } );
         }
      }

      private static void Sliders( ICommonPaintManagerFactory factory )
      {
         // Each of the three managers gets two samples: horizontal and unfocused, and vertical,
         // focused, with a pressed and hovered thumb.
         Job( "6. Sliders (the bitmaps are blank: only the focus rectangle shows)" );
         foreach( var named in new[] { Tuple.Create( "SliderPaintManager", factory.SliderPaintManager ), Tuple.Create( "StatusBarSliderPaintManager", factory.StatusBarSliderPaintManager ), Tuple.Create( "BackstageViewSliderPaintManager", factory.BackstageViewSliderPaintManager ) } )
         {
            SliderSample( named.Item1 + ": normal", named.Item2, new Slider { Orientation = Orientation.Horizontal, TickStyle = TickStyle.BottomRight }, false );
            SliderSample( named.Item1 + ": focused, thumb pressed", named.Item2, new Slider { Orientation = Orientation.Vertical, TickStyle = TickStyle.Both, Focused = true }, true );
         }
      }

      /// <summary>
      /// Layout is worked out in along and across terms, with length 120 along and thickness 40
      /// across. place swaps x with y and width with height for a vertical slider, and turn swaps a
      /// size the manager gives in screen terms, so passing it through place returns it unchanged.
      /// The button size is used as along by across without turn.
      /// </summary>
      private static void SliderSample( string caption, ISliderPaintManager paintManager, Slider slider, bool active )
      {
         bool horizontal = slider.Orientation == Orientation.Horizontal;
         int length = 120, thickness = 40;
         Func< int, int, int, int, Rectangle > place = ( along, across, alongSize, acrossSize ) =>
            horizontal ? new Rectangle( along, across, alongSize, acrossSize ) : new Rectangle( across, along, acrossSize, alongSize );
         Func< Size, Size > turn = size => horizontal ? size : new Size( size.Height, size.Width );
         Sample( caption, slider, horizontal ? length : thickness, horizontal ? thickness : length, ( c, e ) =>
         {
            paintManager.PaintBackground( c, e );
            Size tick = turn( paintManager.GetTickSize( c ) );
            // Ticks sit at along 30, 50 and 70 (stopping before 90), each with one copy at the
            // near edge and one at the far edge.
            for( int along = 30; along < length - 30; along += 20 )
            {
               paintManager.DrawTick( c, place( along, 2, tick.Width, tick.Height ), e );
               // The far tick's across position is thickness less 2 less its across size,
               // mirroring the near tick's 2-pixel inset.
               paintManager.DrawTick( c, place( along, thickness - 2 - tick.Height, tick.Width, tick.Height ), e );
            }
         } );
         // Set before the parts are measured. The slider's DisplayRectangle is its client area
         // less this padding.
         slider.Padding = paintManager.GetPadding( slider );
         // The parts start with empty bounds and are placed below. Their sizes come from manager
         // calls that take the part, and a part reaches its slider through Parent only once Child
         // has added it.
         var thumb = Child( slider, new SliderThumb { MousePressing = active, Hovered = active }, Rectangle.Empty, ( c, e ) => paintManager.PaintThumb( c, e ) );
         var previous = Child( slider, new SliderButton { Direction = PreviousNextDirection.Previous, Hovered = active }, Rectangle.Empty, ( c, e ) => paintManager.PaintButton( c, e ) );
         var next = Child( slider, new SliderButton { Direction = PreviousNextDirection.Next }, Rectangle.Empty, ( c, e ) => paintManager.PaintButton( c, e ) );
         var track = Child( slider, new SliderTrack(), Rectangle.Empty, ( c, e ) => paintManager.PaintTrack( c, e ) );
         Size button = paintManager.GetButtonSize( previous );
         Size thumbSize = turn( paintManager.GetThumbSize( thumb ) );
         // The buttons are centred across. The track starts where the button ends, less the
         // overlap: a 16-wide button overlapping by 4 gives a track from 12, 96 long.
         int buttonAcross = ( thickness - button.Height ) / 2, trackStart = button.Width - paintManager.GetTrackWithButtonOverlappingSize( previous );
         previous.Bounds = place( 0, buttonAcross, button.Width, button.Height );
         next.Bounds = place( length - button.Width, buttonAcross, button.Width, button.Height );
         track.Bounds = place( trackStart, 0, length - 2 * trackStart, thickness );
         // The thumb is centred along and across, then shifted across by GetThumbOffset; a thumb
         // 10 along sits at 55.
         thumb.Bounds = place( ( length - thumbSize.Width ) / 2, ( thickness - thumbSize.Height ) / 2 + paintManager.GetThumbOffset( thumb ), thumbSize.Width, thumbSize.Height );
      }

      /// <summary>
      /// For each style, builds a view with a navigation bar on the left. The bar holds three tabs,
      /// a separator and two buttons. The first page fills the rest of the view and holds a left
      /// panel and a right panel.
      /// </summary>
      private static void BackstageViews( IBackstageViewPaintManager paintManager )
      {
         Job( "7. Backstage view (BackstageView2010PaintManager; the view's own back colour stands in for its blank background bitmap)" );
         foreach( BackstageViewStyle style in new[] { BackstageViewStyle.Default, BackstageViewStyle.Orange } )
         {
            var view = Sample( "Style " + ( style == BackstageViewStyle.Default ? "Default" : style.ToString() ) + ": tabs pressed / hovered / normal, buttons, panels", new BackstageView { Style = style, BackColor = Color.SteelBlue }, 560, 180, ( c, e ) => paintManager.PaintBackground( c, e ) );
            // The navigation bar and the page start below the view's top padding and fill the
            // remaining height.
            int top = paintManager.GetPadding( view ).Top;
            var navigationBar = Child( view, new Control(), new Rectangle( 0, top, 170, view.Height - top ), ( c, e ) => paintManager.PaintBackstageViewNavigationBarBackground( view, c, e ) );
            Padding barPadding = paintManager.GetBackstageViewNavigationBarPadding( view, navigationBar );
            // The first tab starts at half the bar's top padding; a top padding of 20 puts it at y
            // 10. Width excludes the left and right padding.
            int y = barPadding.Top / 2, width = navigationBar.Width - barPadding.Horizontal;
            foreach( string text in new[] { "Pressed tab", "Hovered tab", "Normal tab" } )
            {
               var page = new BackstageViewPage { Text = text };
               view.Items.Add( page );
               // The view makes the tab on first request and returns it as Control, hence the
               // cast. The prefixes make the first tab pressed, the second hovered and the third
               // neither.
               var tab = ( ToggleButton )view.GetNavigationBarTab( page );
               tab.Pressed = text.StartsWith( "Pressed" );
               tab.Hovered = text.StartsWith( "Hovered" );
               Child( navigationBar, tab, new Rectangle( barPadding.Left, y, width, 30 ), ( c, e ) =>
               {
                  paintManager.PaintBackstageViewTabBackground( view, c, e );
                  DrawText( c, e, paintManager.GetBackstageViewTabTextColor( view, c ), Deflate( c.ClientRectangle, new Padding( 10, 0, 0, 0 ) ) );
               } );
               // The next tab goes 30 below, plus the sum of the tab's top and bottom margins.
               y += 30 + paintManager.GetBackstageViewTabMargin( view, tab ).Vertical;
            }
            var separator = new BackstageViewSeparator();
            Child( navigationBar, separator, new Rectangle( barPadding.Left, y, width, paintManager.GetBackstageViewSeparatorSize( view, separator ).Height ), ( c, e ) => paintManager.PaintBackstageViewSeparatorBackground( view, c, e ) );
            // Moves by a fixed 6 whatever height the separator was given.
            y += 6;
            // The second button is focused but disabled.
            foreach( var button in new[] { new BackstageViewButton { Text = "Hovered button", Hovered = true }, new BackstageViewButton { Text = "Disabled button", Focused = true, Enabled = false } } )
            {
               Child( navigationBar, button, new Rectangle( barPadding.Left, y, width, 26 ), ( c, e ) =>
               {
                  paintManager.PaintBackstageViewButtonBackground( view, c, e );
                  DrawText( c, e, paintManager.GetBackstageViewButtonTextColor( view, c ), Deflate( c.ClientRectangle, new Padding( 10, 0, 0, 0 ) ) );
               } );
               // Each button is 26 high with a 2-pixel gap.
               y += 28;
            }
            // Items[0] is the "Pressed tab" page, so the page shown belongs to the pressed tab.
            var shown = ( BackstageViewPage )view.Items[ 0 ];
            Child( view, shown, Rectangle.FromLTRB( navigationBar.Right, top, view.Width, view.Height ), ( c, e ) => paintManager.PaintBackstageViewPageBackground( view, c, e ) );
            Child( shown, new BackstageViewPanel { Text = "Left panel, default" }, new Rectangle( 10, 10, 170, 150 ), ( c, e ) =>
            {
               paintManager.PaintBackstageViewLeftPanelBackground( view, c, e );
               DrawText( c, e, Color.White, new Rectangle( 8, 8, 160, 20 ) );
            } );
            var right = Child( shown, new BackstageViewPanel { Text = "Right panel, semi-transparent" }, new Rectangle( 190, 10, 180, 150 ), ( c, e ) =>
            {
               paintManager.PaintBackstageViewRightPanelBackground( view, c, e );
               DrawText( c, e, Color.White, new Rectangle( 8, 8, 170, 20 ) );
            } );
            // Only the right panel is registered. GetPanelStyle returns the enum's default value
            // for the left panel, which is never set.
            view.SetPanelStyle( right, BackstageViewPanelStyle.SemiTransparentBackground );
         }
      }

      /// <summary>
      /// Every editor here passes popupMenu false, so the editor fills the whole control.
      /// </summary>
      private static void BackstageInputs( IBackstageViewPaintManager backstage )
      {
         Job( "8. Backstage view input controls (border bitmaps blank; editor colour and text show)" );
         ITextBoxPaintManager textBox = backstage.TextBoxPaintManager;
         foreach( TextBoxState state in new[] { TextBoxState.Normal, TextBoxState.ReadOnly, TextBoxState.Disabled } )
         {
            // InputControlWithLabel keeps the base int State, hence the cast. Disabled also clears
            // Enabled, so the control agrees with its state.
            Editor( "TextBoxPaintManager: " + state, textBox, new InputControlWithLabel { State = ( int )state, Text = "Text box", Enabled = state != TextBoxState.Disabled }, false );
         }
         Editor( "MaskedTextBoxPaintManager: Hovered", backstage.MaskedTextBoxPaintManager, new InputControlWithLabel { State = ( int )TextBoxState.Hovered, Text = "(555) 010-0199" }, false );
         ComboBoxes( false, backstage.ComboBoxPaintManager, ComboBoxState.Normal, ComboBoxState.Pressing, ComboBoxState.Disabled );
         NumericUpDowns( false, backstage.NumericUpDownPaintManager, NumericUpDownState.Normal, NumericUpDownState.Hovered, NumericUpDownState.Readonly, NumericUpDownState.Disabled );
         DateTimePickers( false, backstage.DateTimePickerPaintManager, DateTimePickerState.Normal, DateTimePickerState.XpThemedPressed, DateTimePickerState.Disabled );
      }

      /// <summary>
      /// Each combo box gets a DropDown child at its right edge inside the border. The child's
      /// width comes from GetDropDownButtonWidth and its back colour from the editor area colour.
      /// </summary>
      private static void ComboBoxes( bool popupMenu, IComboBoxPaintManager paintManager, params ComboBoxState[] states )
      {
         foreach( ComboBoxState state in states )
         {
            var comboBox = Editor( "ComboBoxPaintManager: " + state, paintManager, new ComboBox { State = state, Text = "Combo box", Enabled = state != ComboBoxState.Disabled }, popupMenu );
            // ButtonArea runs at build time, from the 170 by 24 bounds that Sample has already
            // set.
            Child( comboBox, new DropDown { BackColor = paintManager.GetEditorAreaBackColor( comboBox ) }, ButtonArea( paintManager, comboBox, popupMenu, paintManager.GetDropDownButtonWidth( comboBox ) ), ( c, e ) => paintManager.PaintDropDownButton( c, e ) );
         }
      }

      private static void NumericUpDowns( bool popupMenu, INumericUpDownPaintManager paintManager, params NumericUpDownState[] states )
      {
         foreach( NumericUpDownState state in states )
         {
            var numericUpDown = Editor( "NumericUpDownPaintManager: " + state, paintManager, new NumericUpDown { State = ( int )state, Text = "42", Enabled = state != NumericUpDownState.Disabled }, popupMenu );
            Rectangle area = ButtonArea( paintManager, numericUpDown, popupMenu, paintManager.GetUpDownButtonWidth( numericUpDown ) );
            // Only a Hovered control gets hovered buttons; every other state uses Normal, and the
            // buttons copy the control's Enabled.
            NumericUpDownButtonState buttonState = state == NumericUpDownState.Hovered ? NumericUpDownButtonState.Hovered : NumericUpDownButtonState.Normal;
            foreach( bool up in new[] { true, false } )
            {
               // The up button takes the top half of the area and the down button the bottom half:
               // an area 20 high gives halves at 0 and 10, each 10 high.
               Rectangle half = new Rectangle( area.X, up ? area.Y : area.Y + area.Height / 2, area.Width, area.Height / 2 );
               Child( numericUpDown, new NumericUpDownButton { IsUpButton = up, State = ( int )buttonState, Enabled = numericUpDown.Enabled, BackColor = paintManager.GetEditorAreaBackColor( numericUpDown ) }, half, ( c, e ) => paintManager.PaintUpDownButton( c, e ) );
            }
         }
      }

      private static void DateTimePickers( bool popupMenu, IDateTimePickerPaintManager paintManager, params DateTimePickerState[] states )
      {
         foreach( DateTimePickerState state in states )
         {
            // DateTimePicker and ComboBox expose typed State properties, so these need no int
            // cast, unlike the NumericUpDown and input-control samples.
            var picker = Editor( "DateTimePickerPaintManager: " + state, paintManager, new DateTimePicker { State = state, Text = "10.12.2026", Enabled = state != DateTimePickerState.Disabled }, popupMenu );
            Child( picker, new DropDown { BackColor = paintManager.GetEditorAreaBackColor( picker ) }, ButtonArea( paintManager, picker, popupMenu, paintManager.GetDropDownButtonWidth( picker ) ), ( c, e ) => paintManager.PaintDropDownButton( c, e ) );
         }
      }

      private static void BackstageButtons( IBackstageViewPaintManager backstage )
      {
         Job( "9. Backstage view buttons (background and check-mark bitmaps blank; texts show)" );
         IButtonPaintManager button = backstage.ButtonPaintManager;
         foreach( ButtonState state in new[] { ButtonState.Normal, ButtonState.Hovered, ButtonState.Disabled } )
         {
            Sample( "ButtonPaintManager: " + state, new Button { State = ( int )state, Text = "Button", Enabled = state != ButtonState.Disabled }, 120, 26, ( c, e ) => PaintButton( button, c, e ) );
         }
         IDropDownPaintManager dropDown = backstage.DropDownPaintManager;
         // The drop-down arrow is drawn over the button background and text.
         Sample( "DropDownPaintManager: ButtonHovered", new DropDown { State = ( int )DropDownState.ButtonHovered, Text = "Drop-down" }, 120, 26, ( c, e ) =>
         {
            PaintButton( dropDown, c, e );
            Size arrow = dropDown.GetArrowSize( c );
            // The arrow is placed 8 pixels in from the right and centred vertically; a 7 by 4
            // arrow on a 120 by 26 button lands at (105, 11).
            dropDown.GetArrowGlyph( c ).Render( c, e.Graphics, new Rectangle( c.Width - 8 - arrow.Width, ( c.Height - arrow.Height ) / 2, arrow.Width, arrow.Height ) );
         } );
         IToggleButtonPaintManager toggle = backstage.ToggleButtonPaintManager;
         foreach( ToggleButtonState state in new[] { ToggleButtonState.Normal, ToggleButtonState.Checked } )
         {
            Sample( "ToggleButtonPaintManager: " + state, new ToggleButton { State = ( int )state, Text = "Toggle" }, 120, 26, ( c, e ) => PaintButton( toggle, c, e ) );
         }
         SplitButtons( backstage.SplitButtonPaintManager );
         ICheckBoxPaintManager checkBox = backstage.CheckBoxPaintManager;
         foreach( CheckBoxState state in new[] { CheckBoxState.Normal, CheckBoxState.NormalChecked, CheckBoxState.HoveredIndeterminated } )
         {
            CheckMark( "CheckBoxPaintManager: " + state, checkBox, ( int )state );
         }
         IRadioButtonPaintManager radioButton = backstage.RadioButtonPaintManager;
         foreach( RadioButtonState state in new[] { RadioButtonState.Normal, RadioButtonState.CheckedHovered } )
         {
            CheckMark( "RadioButtonPaintManager: " + state, radioButton, ( int )state );
         }
      }

      /// <summary>
      /// Paints both backstage and popup-menu split buttons. A non-null popupMenu adds an image box
      /// at the left and shifts the child button right by its default width. PopupMenus passes the
      /// same manager for both parameters.
      /// </summary>
      private static void SplitButtons( ISplitButtonPaintManager paintManager, IPopupMenuSplitButtonPaintManager popupMenu = null )
      {
         // Tuple items, in order: caption, split-button state, child-button state, child drop-down
         // state, focused.
         var states = new[]
         {
            Tuple.Create( "Normal", SplitButtonState.Normal, SplitButtonChildButtonState.Normal, SplitButtonChildDropDownState.Normal, false ),
            Tuple.Create( "focused, button hovered", SplitButtonState.Hovered, SplitButtonChildButtonState.Hovered, SplitButtonChildDropDownState.Normal, true ),
            Tuple.Create( "popup open, drop-down pressed", SplitButtonState.Pressing, SplitButtonChildButtonState.Normal, SplitButtonChildDropDownState.MouseButton1Pressed, false )
         };
         foreach( var state in states )
         {
            // IsPopupOpen is true only for an unfocused button whose drop-down state is not
            // Normal, which here is only the third row.
            var splitButton = Sample( "SplitButtonPaintManager: " + state.Item1, new SplitButton { State = state.Item2, Focused = state.Item5, IsPopupOpen = !state.Item5 && state.Item4 != SplitButtonChildDropDownState.Normal }, 150, 26, ( c, e ) =>
            {
               paintManager.PaintBackground( c, c.ClientRectangle, e );
               if( popupMenu != null )
               {
                  popupMenu.DrawImageBox( c, e, new Rectangle( 0, 0, popupMenu.DefaultImageBoxWidth, c.Height ) );
               }
            } );
            // Read after Sample, so the split button already has its 150 by 26 bounds.
            int dropDownWidth = paintManager.GetDropDownWidth( splitButton );
            int left = popupMenu == null ? 0 : popupMenu.DefaultImageBoxWidth;
            // The child button spans from the image-box edge, or 0, to where the drop-down starts.
            Child( splitButton, new SplitButtonChildButton { State = state.Item3, Text = "Split button" }, Rectangle.FromLTRB( left, 0, splitButton.Width - dropDownWidth, splitButton.Height ), ( c, e ) =>
            {
               paintManager.PaintButtonBackground( c, c.ClientRectangle, e );
               DrawText( c, e, paintManager.GetTextColor( splitButton ), Deflate( c.ClientRectangle, paintManager.GetButtonPadding( splitButton ) ) );
            } );
            // The SplitButton constructor makes and adds the drop-down, so here it is only
            // configured. Its Paint handler is attached directly, because Child would add it to
            // the controls a second time.
            var dropDown = ( SplitButtonChildDropDown )splitButton.DropDown;
            dropDown.State = state.Item4;
            dropDown.Bounds = new Rectangle( splitButton.Width - dropDownWidth, 0, dropDownWidth, splitButton.Height );
            dropDown.Paint += ( s, e ) => paintManager.PaintDropDownBackground( dropDown, dropDown.ClientRectangle, e );
         }
      }

      private static void BackstageOthers( IBackstageViewPaintManager backstage )
      {
         Job( "10. Backstage view separator, label and panel" );
         ISeparatorPaintManager separator = backstage.SeparatorPaintManager;
         Sample( "SeparatorPaintManager: caption in ModifyTextFont font", new BackstageViewSeparator { Text = "Separator caption" }, 200, 30, ( c, e ) =>
         {
            separator.PaintBackground( c, c.ClientRectangle, e );
            NativeFont font;
            // The caption is drawn only when ModifyTextFont returns true. It is drawn with GDI
            // through the returned font handle, inside the separator's padding and vertically
            // centred.
            if( separator.ModifyTextFont( c, c.Font, out font ) )
            {
               GdiUtilities.DrawText( c, e.Graphics, Deflate( c.ClientRectangle, separator.GetPadding( c ) ), font.FontHandle, separator.GetTextColor( c ), DrawTextFormatFlags.VerticalCenter, c.Text );
            }
         } );
         ILabelPaintManager label = backstage.LabelPaintManager;
         foreach( bool enabled in new[] { true, false } )
         {
            Sample( "LabelPaintManager: " + ( enabled ? "enabled" : "disabled" ), new Label { Text = "Label text", Enabled = enabled }, 120, 24, ( c, e ) =>
            {
               label.PaintBackground( c, c.ClientRectangle, e );
               DrawText( c, e, label.GetTextColor( c ), c.ClientRectangle );
            } );
         }
         IPanelPaintManager panel = backstage.PanelPaintManager;
         // The view paints nothing itself. It exists as the parent whose SetPanelStyle registers
         // the panel's style.
         var view = Sample( "PanelPaintManager: semi-transparent panel in a view", new BackstageView(), 180, 50, ( c, e ) => { } );
         var semiTransparent = Child( view, new Panel { Text = "Panel text" }, new Rectangle( 5, 5, 170, 40 ), ( c, e ) =>
         {
            panel.PaintBackground( c, c.ClientRectangle, e );
            DrawText( c, e, panel.GetTextColor( c ), Deflate( c.ClientRectangle, new Padding( 6 ) ) );
         } );
         view.SetPanelStyle( semiTransparent, BackstageViewPanelStyle.SemiTransparentBackground );
      }

      /// <summary>
      /// Uses the factory's popup-menu variants with popupMenu true, so editors start past the
      /// image box.
      /// </summary>
      private static void PopupMenus( ICommonPaintManagerFactory factory )
      {
         Job( "11. Popup menu controls (the factory's PopupMenu...PaintManagers; selection and image-box bitmaps blank; border colour, editor colour and text show)" );
         IPopupMenuTextBoxPaintManager textBox = factory.PopupMenuTextBoxPaintManager;
         foreach( TextBoxState state in new[] { TextBoxState.Normal, TextBoxState.Hovered, TextBoxState.Disabled } )
         {
            Editor( "TextBoxPaintManager: " + state, textBox, new InputControlWithLabel { State = ( int )state, Text = "Text box", Enabled = state != TextBoxState.Disabled }, true );
         }
         Editor( "MaskedTextBoxPaintManager: Selected", factory.PopupMenuMaskedTextBoxPaintManager, new InputControlWithLabel { State = ( int )TextBoxState.Selected, Text = "(555) 010" }, true );
         ComboBoxes( true, factory.PopupMenuComboBoxPaintManager, ComboBoxState.Normal, ComboBoxState.MouseOver, ComboBoxState.DroppedDown );
         NumericUpDowns( true, factory.PopupMenuNumericUpDownPaintManager, NumericUpDownState.Normal, NumericUpDownState.Hovered, NumericUpDownState.Disabled );
         DateTimePickers( true, factory.PopupMenuDateTimePickerPaintManager, DateTimePickerState.Normal, DateTimePickerState.Focused, DateTimePickerState.Disabled );
         SplitButtons( factory.PopupMenuSplitButtonPaintManager, factory.PopupMenuSplitButtonPaintManager );
      }

      /// <summary>
      /// Each cell is a plain control whose paint lambda is empty, so only the standard WinForms
      /// background fill shows its BackColor.
      /// </summary>
      private static void CommonColours( ICommonPaintManager common )
      {
         Job( "12. Common colours (CommonPaintManager)" );
         foreach( var colour in new[] { Tuple.Create( "BackgroundColor", common.BackgroundColor ), Tuple.Create( "ForegroundColor", common.ForegroundColor ), Tuple.Create( "BorderColor", common.BorderColor ) } )
         {
            Sample( colour.Item1, new Control { BackColor = colour.Item2 }, 120, 24, ( c, e ) => { } );
         }
      }

      /// <summary>An input control: border glyph, editor area in its colour inside the border, text in its colour.
      /// Popup menu controls also get their image box, and their selection when hovered.</summary>
      private static T Editor< T >( string caption, IInputControlWithLabelPaintManager paintManager, T control, bool popupMenu ) where T : InputControlWithLabel
      {
         // Border, fill and text are drawn in this order: the border glyph covers the whole editor
         // area, the fill covers its inside less the border thickness, and the text is inset
         // further by the editor space.
         return Sample( caption, control, 170, 24, ( c, e ) =>
         {
            if( popupMenu )
            {
               // Bound at run time: if the manager lacks DrawImageBox, DefaultImageBoxWidth or
               // DrawSelection, a RuntimeBinderException is thrown when the sample paints.
               dynamic menu = paintManager;
               menu.DrawImageBox( c, e, new Rectangle( 0, 0, ( int )menu.DefaultImageBoxWidth, c.Height ) );
               // A disabled editor never gets a selection, whatever its State.
               if( c.State != 0 && c.Enabled )
               {
                  menu.DrawSelection( c, e );
               }
            }
            Rectangle area = EditorBounds( c, popupMenu );
            paintManager.GetBorderGlyph( c ).Render( c, e.Graphics, area );
            Rectangle editor = Deflate( area, paintManager.GetBorderThickness( c ) );
            using( var brush = new SolidBrush( paintManager.GetEditorAreaBackColor( c ) ) )
            {
               e.Graphics.FillRectangle( brush, editor );
            }
            DrawText( c, e, paintManager.GetTextColor( c ), Deflate( editor, paintManager.GetEditorAreaSpace( c ) ) );
         } );
      }

      /// <summary>The editor takes the whole control; in a popup menu it starts past the image box and its margin.</summary>
      private static Rectangle EditorBounds( Control control, bool popupMenu )
      {
         // For a 170-wide control in a popup menu, the editor runs from x 40 and is 130 wide.
         return popupMenu ? Rectangle.FromLTRB( 40, 0, control.Width, control.Height ) : control.ClientRectangle;
      }


      /// <summary>Where a drop-down or up-down button sits: at the right, inside the border.</summary>
      private static Rectangle ButtonArea( IInputControlWithLabelPaintManager paintManager, InputControlWithLabel control, bool popupMenu, int width )
      {
         // For example, a 170 by 24 control outside a menu, with a 1-pixel border and width 17,
         // gives an inner area from (1, 1) to (169, 23), and the result is x 152, y 1, 17 by 22.
         Rectangle inner = Deflate( EditorBounds( control, popupMenu ), paintManager.GetBorderThickness( control ) );
         return new Rectangle( inner.Right - width, inner.Top, width, inner.Height );
      }

      /// <summary>
      /// Shared by the Button, DropDown and ToggleButton samples through their common base manager
      /// interface.
      /// </summary>
      private static void PaintButton( IButtonBasePaintManager paintManager, Control button, PaintEventArgs e )
      {
         paintManager.PaintBackground( button, button.ClientRectangle, e );
         DrawText( button, e, paintManager.GetTextColor( button ), Deflate( button.ClientRectangle, paintManager.GetPadding( button ) ) );
      }

      /// <summary>
      /// The glyph sits at x 2, centred vertically. The text starts after the glyph plus the
      /// margin's Right only; the other sides of the margin are not used.
      /// </summary>
      private static void CheckMark( string caption, IToggleButtonWithCheckMarkPaintManager paintManager, int state )
      {
         Sample( caption, new ToggleButtonBase { State = state, Text = "Option" }, 120, 24, ( c, e ) =>
         {
            Size size = paintManager.GetCheckMarkSize( c );
            Padding margin = paintManager.GetCheckMarkToContentMargin( c );
            paintManager.GetCheckMarkGlyph( c ).Render( c, e.Graphics, new Rectangle( 2, ( c.Height - size.Height ) / 2, size.Width, size.Height ) );
            DrawText( c, e, paintManager.GetTextColor( c ), Rectangle.FromLTRB( 2 + size.Width + margin.Right, 0, c.Width, c.Height ) );
         } );
      }

      private static void Job( string title )
      {
         // A break after the last cell makes the header start a new row, and the break after the
         // header puts the cells below it.
         if( Samples.Controls.Count > 0 )
         {
            Samples.SetFlowBreak( Samples.Controls[ Samples.Controls.Count - 1 ], true );
         }
         // Forms. is needed because, inside Elegant.Ui.Example, bare names such as Label, Panel
         // and Control resolve to the Elegant.Ui types before the imported WinForms ones.
         var header = new Forms.Label { Text = title, AutoSize = true, Font = new Font( Forms.Control.DefaultFont, FontStyle.Bold ), Margin = new Padding( 3, 8, 3, 2 ) };
         Samples.Controls.Add( header );
         Samples.SetFlowBreak( header, true );
      }

      /// <summary>A cell with a caption over the control, which paints itself through <paramref name="paint"/>.</summary>
      private static T Sample< T >( string caption, T control, int width, int height, Action< T, PaintEventArgs > paint ) where T : Forms.Control
      {
         // The cell is at least 160 wide plus 8, and the control's height plus 32: a 28-high
         // caption, then the control at y 30. A 120 by 26 button gives a 168 by 58 cell.
         var cell = new Forms.Panel { Size = new Size( Math.Max( width, 160 ) + 8, height + 32 ) };
         cell.Controls.Add( new Forms.Label { Text = caption, Bounds = new Rectangle( 2, 0, cell.Width - 4, 28 ) } );
         Child( cell, control, new Rectangle( 4, 30, width, height ), paint );
         Samples.Controls.Add( cell );
         return control;
      }

      private static T Child< T >( Forms.Control parent, T control, Rectangle bounds, Action< T, PaintEventArgs > paint ) where T : Forms.Control
      {
         control.Bounds = bounds;
         // The handler passes the typed control, so paint lambdas need no cast.
         control.Paint += ( sender, e ) => paint( control, e );
         parent.Controls.Add( control );
         return control;
      }

      private static void DrawText( Forms.Control control, PaintEventArgs e, Color color, Rectangle bounds )
      {
         // Draws the control's own text and font on a single left-aligned line, centred
         // vertically.
         TextRenderer.DrawText( e.Graphics, control.Text, control.Font, bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine );
      }

      private static Rectangle Deflate( Rectangle bounds, Padding padding )
      {
         // Moves each side inward by its padding: (0, 0, 100, 20) with Padding(10, 0, 0, 0) gives
         // x 10, width 90.
         return Rectangle.FromLTRB( bounds.Left + padding.Left, bounds.Top + padding.Top, bounds.Right - padding.Right, bounds.Bottom - padding.Bottom );
      }
   }
}
