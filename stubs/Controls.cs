// Stand-in for Elegant.Ui: the controls the theme paints, reduced to the state it reads.
// The host (the example, the tests) sets that state; child parts find their owner through Parent.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui
{
   /// <summary>
   /// Imitates the controls the theme paints, each reduced to settable state: an int State that
   /// typed subclasses reinterpret as their own enums, plus hover, press and focus flags. Child
   /// parts such as the split-button drop-down, slider track and thumb, and up-down button reach
   /// their owner by casting Parent, so they must be added to it before those properties are read.
   /// </summary>
   public class Control : System.Windows.Forms.Control
   {
      private static SizeF? _scaleFactor;

      /// <summary>The theme's paint-manager factory; the host sets it when it loads the theme.</summary>
      public static ICommonPaintManagerFactory CommonPaintManagerFactory { get; set; }

      public static bool IsInDesignMode
      {
         get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
      }

      /// <summary>The screen's DPI over 96.</summary>
      public static SizeF ScaleFactor
      {
         get
         {
            if( _scaleFactor == null )
            {
               using( Graphics g = Graphics.FromHwnd( IntPtr.Zero ) )
               {
                  _scaleFactor = new SizeF( g.DpiX / 96f, g.DpiY / 96f );
               }
            }
            return _scaleFactor.Value;
         }
      }

      public static Size ScaleSize( Size size )
      {
         return new Size( ( int )Math.Round( size.Width * ScaleFactor.Width ), ( int )Math.Round( size.Height * ScaleFactor.Height ) );
      }

      /// <summary>The control's state; each control reads it as its own state enum.</summary>
      public int State { get; set; }
   }

   public class ControlWithLabel : Control
   {
   }

   public class InputControlWithLabel : ControlWithLabel
   {
   }

   public class ButtonBase : Control
   {
      public FlatStyle FlatStyle { get; set; }
   }

   public class Button : ButtonBase
   {
   }

   public class DropDown : ButtonBase
   {
      public Color DescriptionTextColor { get; set; } = SystemColors.GrayText;
   }

   public class ToggleButtonBase : ButtonBase
   {
   }

   public class ToggleButton : ToggleButtonBase
   {
      public bool Pressed { get; set; }
      public bool Hovered { get; set; }
      /// <summary>
      /// A settable flag that hides WinForms' read-only Focused, which reports real input focus.
      /// Code that reads Focused through a System.Windows.Forms.Control reference still gets the
      /// WinForms value.
      /// </summary>
      public new bool Focused { get; set; }
   }

   public class SplitButton : ButtonBase
   {
      public SplitButton()
      {
         DropDown = new SplitButtonChildDropDown();
         Controls.Add( DropDown );
      }

      public new SplitButtonState State
      {
         get { return ( SplitButtonState )base.State; }
         set { base.State = ( int )value; }
      }

      public DropDown DropDown { get; }
      public new bool Focused { get; set; }
      public bool IsPopupOpen { get; set; }
   }

   public class SplitButtonChildButton : Control
   {
      public new SplitButtonChildButtonState State
      {
         get { return ( SplitButtonChildButtonState )base.State; }
         set { base.State = ( int )value; }
      }

      public SplitButton SplitButton
      {
         get { return ( SplitButton )Parent; }
      }
   }

   public class SplitButtonChildDropDown : DropDown
   {
      public new SplitButtonChildDropDownState State
      {
         get { return ( SplitButtonChildDropDownState )base.State; }
         set { base.State = ( int )value; }
      }

      public SplitButton SplitButton
      {
         get { return ( SplitButton )Parent; }
      }
   }

   public class Label : Control
   {
   }

   public class Panel : Control
   {
      public PanelBorderStyle BorderStyle { get; set; }

      /// <summary>What the panel paints its background with: its back colour.</summary>
      public Color PaintInformation
      {
         get { return BackColor; }
      }

      public Glyph GetBackgroundGlyph( Color paintInformation )
      {
         return new Glyph( paintInformation, string.Empty );
      }
   }

   public class GroupBox : Control
   {
      public bool UseVisualThemeForBackground { get; set; } = true;
      public bool UseVisualThemeForForeground { get; set; } = true;
   }

   public class ListBox : Control
   {
      private NativeFont _nativeFont;

      public List< object > Items { get; } = new List< object >();

      public NativeFont NativeFont
      {
         get
         {
            if( _nativeFont == null || _nativeFont.Font != Font )
            {
               _nativeFont = new NativeFont( Font );
            }
            return _nativeFont;
         }
      }

      public string GetItemText( int index )
      {
         return Convert.ToString( Items[ index ] );
      }
   }

   public class CheckedListBox : ListBox
   {
   }

   public class ListBoxItemControl : Control
   {
   }

   public class CheckedListBoxItemControl : ListBoxItemControl
   {
   }

   public class ComboBox : InputControlWithLabel
   {
      public new ComboBoxState State
      {
         get { return ( ComboBoxState )base.State; }
         set { base.State = ( int )value; }
      }
   }

   public class ComboBoxDropDownListItem : Control
   {
      public Skin Skin { get; set; }
   }

   public class NumericUpDown : InputControlWithLabel
   {
      public LeftRightAlignment UpDownAlign { get; set; } = LeftRightAlignment.Right;
   }

   public class NumericUpDownButton : Control
   {
      public bool IsUpButton { get; set; }

      public NumericUpDown NumericUpDown
      {
         get { return ( NumericUpDown )Parent; }
      }
   }

   public class DateTimePicker : InputControlWithLabel
   {
      public new DateTimePickerState State
      {
         get { return ( DateTimePickerState )base.State; }
         set { base.State = ( int )value; }
      }
   }

   public class DateTimePickerUpDownButton : Control
   {
      public new DateTimePickerUpDownButtonState State
      {
         get { return ( DateTimePickerUpDownButtonState )base.State; }
         set { base.State = ( int )value; }
      }

      public bool IsUpButton { get; set; }
   }

   public class Slider : Control
   {
      public Orientation Orientation { get; set; }
      public TickStyle TickStyle { get; set; }
      public new bool Focused { get; set; }
      public bool FocusCuesAllowed { get; set; } = true;

      /// <summary>The client area less the slider's Padding, inside which its parts lie.</summary>
      public override Rectangle DisplayRectangle
      {
         get { return LayoutUtils.InflateRectangle( ClientRectangle, new Padding( -Padding.Left, -Padding.Top, -Padding.Right, -Padding.Bottom ) ); }
      }
   }

   public class SliderButton : Control
   {
      public PreviousNextDirection Direction { get; set; }
      public bool Hovered { get; set; }
      public bool MousePressing { get; set; }
   }

   public class SliderTrack : Control
   {
      public Slider Slider
      {
         get { return ( Slider )Parent; }
      }
   }

   public class SliderThumb : Control
   {
      public Slider Slider
      {
         get { return ( Slider )Parent; }
      }

      public bool Hovered { get; set; }
      public bool MousePressing { get; set; }
      /// <summary>
      /// Hides WinForms Capture with a plain flag, so setting it captures no mouse.
      /// </summary>
      public new bool Capture { get; set; }
   }

   public class BackstageView : Control
   {
      private readonly Dictionary< BackstageViewPage, ToggleButton > _tabs = new Dictionary< BackstageViewPage, ToggleButton >();
      private readonly Dictionary< Panel, BackstageViewPanelStyle > _panelStyles = new Dictionary< Panel, BackstageViewPanelStyle >();

      public BackstageViewStyle Style { get; set; }

      /// <summary>The pages, buttons and separators of the navigation bar, in order.</summary>
      public List< System.Windows.Forms.Control > Items { get; } = new List< System.Windows.Forms.Control >();

      /// <summary>The navigation-bar tab of the page: a toggle button made on first request, for the host to place.</summary>
      public Control GetNavigationBarTab( BackstageViewPage page )
      {
         ToggleButton tab;
         if( !_tabs.TryGetValue( page, out tab ) )
         {
            tab = new ToggleButton { Text = page.Text };
            _tabs[ page ] = tab;
         }
         return tab;
      }

      public BackstageViewPanelStyle GetPanelStyle( Panel panel )
      {
         BackstageViewPanelStyle style;
         _panelStyles.TryGetValue( panel, out style );
         return style;
      }

      public void SetPanelStyle( Panel panel, BackstageViewPanelStyle style )
      {
         _panelStyles[ panel ] = style;
      }
   }

   public class BackstageViewButton : Button
   {
      public bool Hovered { get; set; }
      public new bool Focused { get; set; }
   }

   public class BackstageViewPage : Control
   {
   }

   public class BackstageViewPanel : Panel
   {
   }

   public class BackstageViewSeparator : Control
   {
   }
}
