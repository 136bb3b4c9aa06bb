// Stand-in for Elegant.Ui: the enums the theme names, with the members it names.
namespace Elegant.Ui
{
   public enum BackstageViewStyle
   {
      None,
      Default = None,
      Violet,
      Rust,
      Rose,
      Purple,
      Orange,
      Olive,
      Green,
      DarkBlue,
      Windows7 = DarkBlue,
      Cyan,
      Brown,
      Azure
   }

   public enum BackstageViewPanelStyle
   {
      Default,
      SemiTransparentBackground
   }

   public enum TickStyle
   {
      None,
      TopLeft,
      Left = TopLeft,
      BottomRight,
      Right = BottomRight,
      Both,
      Center
   }

   public enum FlatStyle
   {
      Standard,
      Flat,
      System
   }

   public enum PanelBorderStyle
   {
      None,
      Fixed3D
   }

   public enum PartType
   {
      Content,
      Icon,
      TextEditor
   }

   public enum PreviousNextDirection
   {
      Previous,
      Next
   }

   /// <summary>The Win32 DT_ flags of DrawText.</summary>
   [System.Flags]
   public enum DrawTextFormatFlags
   {
      /// <summary>
      /// Only two of the Win32 DrawText flags are declared in this stub, DT_LEFT and DT_VCENTER.
      /// Win32 defines more, such as DT_CENTER and DT_SINGLELINE, so any other flag has to reach
      /// the int overload of GdiUtilities.DrawText as a cast number.
      /// </summary>
      Left = 0x0,
      VerticalCenter = 0x4
   }

   public enum CheckBoxState
   {
      Normal,
      Hovered,
      Pressed,
      Disabled,
      Checking,
      NormalChecked,
      HoveredChecked,
      PressedChecked,
      DisabledChecked,
      Unchecking,
      NormalIndeterminated,
      HoveredIndeterminated,
      PressedIndeterminated,
      DisabledIndeterminated,
      Determinating
   }

   public enum RadioButtonState
   {
      Normal,
      NormalHovered,
      Pressed,
      Disabled,
      Checking,
      CheckedNormal,
      CheckedHovered,
      CheckedPressed,
      CheckedDisabled,
      Unchecking
   }

   public enum TextBoxState
   {
      Normal,
      Hovered,
      Selected,
      Disabled,
      NotEditable,
      ReadOnly,
      ReadOnlyHovered,
      BorderingNoEditor,
      ReadOnlyNoEditor,
      BorderingHoveredNoEditor,
      ReadOnlyHoveredNoEditor
   }

   public enum ButtonState
   {
      Normal,
      Hovered,
      Focused,
      Pressing,
      Disabled,
      DefaultHovered,
      DefaultFocused,
      DefaultPressing
   }

   public enum ToggleButtonState
   {
      Normal,
      Hovered,
      Pressed,
      PressedHovered,
      PressedPressing,
      Checked,
      CheckedHovered,
      CheckedPressing,
      CheckedDisabled,
      Disabled
   }

   public enum DropDownState
   {
      Normal,
      ButtonHovered,
      DropDownButtonHovered,
      ButtonDropDownButtonPressed,
      DropDownButtonPressed,
      Disabled
   }

   public enum ComboBoxState
   {
      Normal,
      Hovered,
      MouseOver,
      EditorHovered,
      Focused,
      Pressing,
      Checked,
      DroppedDown,
      Disabled
   }

   public enum NumericUpDownState
   {
      Normal,
      Hovered,
      Focused,
      DropDownButton1Hovered,
      DropDownButton2Hovered,
      Readonly,
      ReadonlyHovered,
      ReadonlyDropDownButton1Hovered,
      ReadonlyDropDownButton2Hovered,
      Disabled,
      DisabledReadonly
   }

   public enum NumericUpDownButtonState
   {
      Normal,
      Hovered,
      Pressed,
      Pressing,
      EditorHovered,
      DropDownButton1Hovered,
      DropDownButton2Hovered,
      Disabled
   }

   public enum DateTimePickerState
   {
      Normal,
      MouseOver,
      Focused,
      EditorFocused,
      DroppedDown,
      ThemedHovered,
      ThemedPopup,
      XpThemedHovered,
      XpThemedPopup,
      XpThemedPressed,
      ComplexTheme,
      ComplexThemeHovered,
      Disabled
   }

   public enum DateTimePickerUpDownButtonState
   {
      Normal,
      Hovered,
      Pressing,
      ThemedHovered,
      ThemedHovered2,
      ThemedPressed,
      XpThemedHovered,
      XpThemedHovered2,
      XpThemedHovered4
   }

   public enum SplitButtonState
   {
      Normal,
      Hovered,
      Focused,
      Pressing,
      RightAreaPressing,
      RightToArrowAreaPressing,
      TopAreaPressing,
      TopToArrowAreaPressing,
      Disabled
   }

   public enum SplitButtonChildButtonState
   {
      Normal,
      Hovered,
      Focused,
      Pressing,
      MouseButton1PressedOutside,
      MouseButton1PressOveredOutside,
      Disabled
   }

   public enum SplitButtonChildDropDownState
   {
      Normal,
      MouseButton1Pressed,
      MouseButton1PressedOutside
   }
}
