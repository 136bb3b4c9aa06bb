namespace Elegant.Ui.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elegant.Ui.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap BVAzureNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVAzureNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVAzureTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVAzureTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVAzureTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVAzureTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVAzureTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVAzureTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundAzure {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundAzure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundBrown {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundBrown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundCyan {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundCyan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundDarkBlue {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundDarkBlue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundGreen {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundOlive {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundOlive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundOrange {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundPurple {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundPurple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundRose {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundRose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundRust {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundRust", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBackgroundViolet {
            get {
                object obj = ResourceManager.GetObject("BVBackgroundViolet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBrownNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVBrownNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBrownTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVBrownTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBrownTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVBrownTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVBrownTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVBrownTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("BVButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVButtonNormal {
            get {
                object obj = ResourceManager.GetObject("BVButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVButtonPressedHovered {
            get {
                object obj = ResourceManager.GetObject("BVButtonPressedHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVButtonPressing {
            get {
                object obj = ResourceManager.GetObject("BVButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxCheckedDisabled {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxCheckedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxCheckedHovered {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxCheckedHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxCheckedNormal {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxCheckedNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxChecking {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxChecking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxDeterminating {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxDeterminating", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxDisabled {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxHovered {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxIndeterminated {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxIndeterminated", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxIndeterminatedDisabled {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxIndeterminatedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxIndeterminatedHovered {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxIndeterminatedHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxNormal {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCheckBoxUnchecking {
            get {
                object obj = ResourceManager.GetObject("BVCheckBoxUnchecking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVComboBoxButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVComboBoxButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVComboBoxButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVComboBoxButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVComboBoxButtonPressing {
            get {
                object obj = ResourceManager.GetObject("BVComboBoxButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCyanNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVCyanNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCyanTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVCyanTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCyanTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVCyanTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVCyanTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVCyanTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDarkBlueNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVDarkBlueNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDarkBlueTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVDarkBlueTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDarkBlueTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVDarkBlueTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDarkBlueTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVDarkBlueTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDateTimeDownButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVDateTimeDownButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDateTimeDownButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVDateTimeDownButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDateTimeDownButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVDateTimeDownButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDateTimeUpButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVDateTimeUpButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDateTimeUpButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVDateTimeUpButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDateTimeUpButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVDateTimeUpButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVDisabled {
            get {
                object obj = ResourceManager.GetObject("BVDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVFlatButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVFlatButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVFlatButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVFlatButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVGreenNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVGreenNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVGreenTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVGreenTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVGreenTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVGreenTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVGreenTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVGreenTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVLeftPaneBackground {
            get {
                object obj = ResourceManager.GetObject("BVLeftPaneBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNavBarButtonDisabledHovered {
            get {
                object obj = ResourceManager.GetObject("BVNavBarButtonDisabledHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNavBarButtonHovered1 {
            get {
                object obj = ResourceManager.GetObject("BVNavBarButtonHovered1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNavBarSeparator {
            get {
                object obj = ResourceManager.GetObject("BVNavBarSeparator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNavigationBarBackground {
            get {
                object obj = ResourceManager.GetObject("BVNavigationBarBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNumericDownButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericDownButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericDownButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericDownButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericDownButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVNumericDownButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNumericLeftDownButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericLeftDownButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericLeftDownButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericLeftDownButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericLeftDownButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVNumericLeftDownButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNumericLeftUpButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericLeftUpButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericLeftUpButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericLeftUpButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericLeftUpButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVNumericLeftUpButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVNumericUpButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericUpButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericUpButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVNumericUpButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVNumericUpButtonPressed {
            get {
                object obj = ResourceManager.GetObject("BVNumericUpButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOliveNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVOliveNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOliveTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVOliveTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOliveTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVOliveTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOliveTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVOliveTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOrangeNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVOrangeNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOrangeTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVOrangeTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOrangeTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVOrangeTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVOrangeTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVOrangeTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVPageBackground {
            get {
                object obj = ResourceManager.GetObject("BVPageBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVPurpleNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVPurpleNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVPurpleTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVPurpleTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVPurpleTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVPurpleTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVPurpleTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVPurpleTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRadioButtonCheckedDisabled {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonCheckedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRadioButtonCheckedHovered {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonCheckedHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRadioButtonCheckedNormal {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonCheckedNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVRadioButtonChecking {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonChecking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVRadioButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVRadioButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVRadioButtonNormal {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BVRadioButtonUnchecking {
            get {
                object obj = ResourceManager.GetObject("BVRadioButtonUnchecking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRightPaneBackground {
            get {
                object obj = ResourceManager.GetObject("BVRightPaneBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRoseNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVRoseNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRoseTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVRoseTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRoseTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVRoseTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRoseTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVRoseTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRustNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVRustNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRustTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVRustTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRustTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVRustTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVRustTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVRustTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSelectedTabMark {
            get {
                object obj = ResourceManager.GetObject("BVSelectedTabMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSemiTransparentPanelBackground {
            get {
                object obj = ResourceManager.GetObject("BVSemiTransparentPanelBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BvSeparator {
            get {
                object obj = ResourceManager.GetObject("BvSeparator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorAzure {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorAzure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorBrown {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorBrown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorCyan {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorCyan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorDarkBlue {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorDarkBlue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorGreen {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorOlive {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorOlive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorOrange {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorPurple {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorPurple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorRose {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorRose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorRust {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorRust", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSeparatorViolet {
            get {
                object obj = ResourceManager.GetObject("BVSeparatorViolet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderNextButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("BVSliderNextButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderNextButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVSliderNextButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderNextButtonNormal {
            get {
                object obj = ResourceManager.GetObject("BVSliderNextButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderNextButtonPressing {
            get {
                object obj = ResourceManager.GetObject("BVSliderNextButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderPreviousButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("BVSliderPreviousButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderPreviousButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVSliderPreviousButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderPreviousButtonNormal {
            get {
                object obj = ResourceManager.GetObject("BVSliderPreviousButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderPreviousButtonPressing {
            get {
                object obj = ResourceManager.GetObject("BVSliderPreviousButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbBothHovered {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbBothHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbBothNormal {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbBothNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbBothPressing {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbBothPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbBottomHovered {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbBottomHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbBottomNormal {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbBottomNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbBottomPressing {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbBottomPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbTopHovered {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbTopHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbTopNormal {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbTopNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderThumbTopPressing {
            get {
                object obj = ResourceManager.GetObject("BVSliderThumbTopPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderTic {
            get {
                object obj = ResourceManager.GetObject("BVSliderTic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSliderTrack {
            get {
                object obj = ResourceManager.GetObject("BVSliderTrack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonChildButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonChildButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonChildButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonChildButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonChildButtonNormal {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonChildButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonChildButtonPressing {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonChildButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonChildDropDownPressing {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonChildDropDownPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVSplitButtonNormal {
            get {
                object obj = ResourceManager.GetObject("BVSplitButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVTextBoxDisabledBackground {
            get {
                object obj = ResourceManager.GetObject("BVTextBoxDisabledBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVTextBoxHoveredBackground {
            get {
                object obj = ResourceManager.GetObject("BVTextBoxHoveredBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVTextBoxNormalBackground {
            get {
                object obj = ResourceManager.GetObject("BVTextBoxNormalBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVTextBoxReadonlyBackground {
            get {
                object obj = ResourceManager.GetObject("BVTextBoxReadonlyBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVTextBoxReadonlyHoveredBackground {
            get {
                object obj = ResourceManager.GetObject("BVTextBoxReadonlyHoveredBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVVioletNavBarButtonHovered {
            get {
                object obj = ResourceManager.GetObject("BVVioletNavBarButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVVioletTabHovered {
            get {
                object obj = ResourceManager.GetObject("BVVioletTabHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVVioletTabPressed {
            get {
                object obj = ResourceManager.GetObject("BVVioletTabPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BVVioletTabPressedFocused {
            get {
                object obj = ResourceManager.GetObject("BVVioletTabPressedFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ComboBoxDropDownButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("ComboBoxDropDownButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ComboBoxDropDownButtonDroppedDown {
            get {
                object obj = ResourceManager.GetObject("ComboBoxDropDownButtonDroppedDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ComboBoxDropDownButtonEditorFocused {
            get {
                object obj = ResourceManager.GetObject("ComboBoxDropDownButtonEditorFocused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ComboBoxDropDownButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("ComboBoxDropDownButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ComboBoxDropDownButtonNormal {
            get {
                object obj = ResourceManager.GetObject("ComboBoxDropDownButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DateTimePickerDownButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("DateTimePickerDownButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DateTimePickerDownButtonHovered {
            get {
                object obj = ResourceManager.GetObject("DateTimePickerDownButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DateTimePickerDownButtonPressing {
            get {
                object obj = ResourceManager.GetObject("DateTimePickerDownButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DateTimePickerUpButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("DateTimePickerUpButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DateTimePickerUpButtonHovered {
            get {
                object obj = ResourceManager.GetObject("DateTimePickerUpButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DateTimePickerUpButtonPressing {
            get {
                object obj = ResourceManager.GetObject("DateTimePickerUpButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DropDownArrowDisabled {
            get {
                object obj = ResourceManager.GetObject("DropDownArrowDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DropDownArrowNormal {
            get {
                object obj = ResourceManager.GetObject("DropDownArrowNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GroupBoxBorderCenter {
            get {
                object obj = ResourceManager.GetObject("GroupBoxBorderCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GroupBoxBorderLeft {
            get {
                object obj = ResourceManager.GetObject("GroupBoxBorderLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GroupBoxBorderRight {
            get {
                object obj = ResourceManager.GetObject("GroupBoxBorderRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NumericButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("NumericButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NumericButtonNormal {
            get {
                object obj = ResourceManager.GetObject("NumericButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NumericDownButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("NumericDownButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NumericDownButtonHovered {
            get {
                object obj = ResourceManager.GetObject("NumericDownButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NumericDownButtonPressing {
            get {
                object obj = ResourceManager.GetObject("NumericDownButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NumericUpButtonEditorHovered {
            get {
                object obj = ResourceManager.GetObject("NumericUpButtonEditorHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NumericUpButtonHovered {
            get {
                object obj = ResourceManager.GetObject("NumericUpButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NumericUpButtonPressing {
            get {
                object obj = ResourceManager.GetObject("NumericUpButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PopupMenuDropDownArrow {
            get {
                object obj = ResourceManager.GetObject("PopupMenuDropDownArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PopupMenuDropDownArrowDisabled {
            get {
                object obj = ResourceManager.GetObject("PopupMenuDropDownArrowDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PopupMenuImageBoxBackground {
            get {
                object obj = ResourceManager.GetObject("PopupMenuImageBoxBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PopupMenuItemSelection {
            get {
                object obj = ResourceManager.GetObject("PopupMenuItemSelection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PopupMenuSplitButtonChildButtonHovered {
            get {
                object obj = ResourceManager.GetObject("PopupMenuSplitButtonChildButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PopupMenuSplitButtonChildButtonPressing {
            get {
                object obj = ResourceManager.GetObject("PopupMenuSplitButtonChildButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PopupMenuSplitButtonChildDropDownPressing {
            get {
                object obj = ResourceManager.GetObject("PopupMenuSplitButtonChildDropDownPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalThumbBothHovered {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbBothHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderHorizontalThumbBothNormal {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbBothNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalThumbBothPressing {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbBothPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalThumbBottomHovered {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbBottomHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalThumbBottomNormal {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbBottomNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalThumbBottomPressing {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbBottomPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderHorizontalThumbTopHovered {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbTopHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderHorizontalThumbTopNormal {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbTopNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalThumbTopPressing {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalThumbTopPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalTick {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalTick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderHorizontalTrack {
            get {
                object obj = ResourceManager.GetObject("SliderHorizontalTrack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderNextButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("SliderNextButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderNextButtonHovered {
            get {
                object obj = ResourceManager.GetObject("SliderNextButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderNextButtonNormal {
            get {
                object obj = ResourceManager.GetObject("SliderNextButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderNextButtonPressing {
            get {
                object obj = ResourceManager.GetObject("SliderNextButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderPreviousButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("SliderPreviousButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderPreviousButtonHovered {
            get {
                object obj = ResourceManager.GetObject("SliderPreviousButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderPreviousButtonNormal {
            get {
                object obj = ResourceManager.GetObject("SliderPreviousButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderPreviousButtonPressing {
            get {
                object obj = ResourceManager.GetObject("SliderPreviousButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderVerticalThumbBothHovered {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbBothHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderVerticalThumbBothNormal {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbBothNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderVerticalThumbBothPressing {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbBothPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderVerticalThumbLeftHovered {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbLeftHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderVerticalThumbLeftNormal {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbLeftNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderVerticalThumbLeftPressing {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbLeftPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderVerticalThumbRightHovered {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbRightHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderVerticalThumbRightNormal {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbRightNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderVerticalThumbRightPressing {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalThumbRightPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderVerticalTick {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalTick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SliderVerticalTrack {
            get {
                object obj = ResourceManager.GetObject("SliderVerticalTrack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderNextButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderNextButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderNextButtonHovered {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderNextButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderNextButtonNormal {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderNextButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderNextButtonPressing {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderNextButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderPreviousButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderPreviousButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderPreviousButtonHovered {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderPreviousButtonHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderPreviousButtonNormal {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderPreviousButtonNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderPreviousButtonPressing {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderPreviousButtonPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderThumbBothHovered {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbBothHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderThumbBothNormal {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbBothNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderThumbBothPressing {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbBothPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderThumbBottomHovered {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbBottomHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderThumbBottomNormal {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbBottomNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderThumbBottomPressing {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbBottomPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderThumbTopHovered {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbTopHovered", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusBarSliderThumbTopNormal {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbTopNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderThumbTopPressing {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderThumbTopPressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderTick {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderTick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBarSliderTrack {
            get {
                object obj = ResourceManager.GetObject("StatusBarSliderTrack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UpArrowDisabled {
            get {
                object obj = ResourceManager.GetObject("UpArrowDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UpArrowNormal {
            get {
                object obj = ResourceManager.GetObject("UpArrowNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
