/*
 * Supplies the fixed layout metrics, text colors and bitmap glyphs that a backstage view uses to
 * lay out and paint its navigation bar, tabs, buttons, separators, pages and side panels. Glyphs
 * that depend on style are built from embedded bitmap resources on first request and kept in
 * per-instance dictionaries keyed by style and, for tabs and buttons, by a small integer visual
 * state, so later calls return the same object. A None style is treated as DarkBlue wherever a
 * style picks a bitmap. Page painting reuses the tab background glyph to draw each page tab's
 * strip along the page's left edge, plus a selection mark beside the current page's tab. Paint
 * managers for hosted child controls are created lazily, one per property, and reused afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
	/// <summary>
	/// Provides a UI painting manager for the <see cref="BackstageView"/>.
	/// </summary>
	public class BackstageViewPaintManager : BackstageViewPaintManagerBase
	{
		#region Private Fields

		/// <summary>
		/// Background glyphs by style. None is folded to DarkBlue before lookup, so no None key is
		/// ever stored here.
		/// </summary>
		private readonly Dictionary<BackstageViewStyle, Glyph> _backgroundGlyphs = new Dictionary<BackstageViewStyle, Glyph>();

		/// <summary>
		/// Button background glyphs keyed by state: 0 is idle, 1 is hovered or focused while
		/// enabled, and 2 is hovered or focused while disabled. State 0 is cached as Glyph.Empty.
		/// </summary>
		private readonly Dictionary<int, Glyph> _buttonBackgroundGlyphs = new Dictionary<int, Glyph>();

		/// <summary>
		/// Tab background glyphs keyed by style plus tab state: 0 idle, 1 hovered, 2 pressed, 3
		/// pressed and focused.
		/// </summary>
		private readonly Dictionary<KeyValuePair<BackstageViewStyle, int>, Glyph> _tabBackgroundGlyphs = new Dictionary<KeyValuePair<BackstageViewStyle, int>, Glyph>();

		/// <summary>
		/// Separator glyphs by style, with the same None-to-DarkBlue folding as the background
		/// cache.
		/// </summary>
		private readonly Dictionary<BackstageViewStyle, Glyph> _separatorBackgroundGlyphs = new Dictionary<BackstageViewStyle, Glyph>();

		/// <summary>
		/// Single page texture shared by all pages; it is built on the first
		/// GetBackstageViewPageBackground call and then returned for every page.
		/// </summary>
		private TextureGlyph _backstageViewPageBackground;

		/// <summary>
		/// Shared left panel texture, built once on first request.
		/// </summary>
		private TextureGlyph _backstageViewLeftPanelBackground;

		/// <summary>
		/// Shared right panel texture, built once on first request.
		/// </summary>
		private TextureGlyph _backstageViewRightPanelBackground;

		/// <summary>
		/// Child control paint managers start null and are created by their matching property on
		/// first read.
		/// </summary>
		private ISliderPaintManager _sliderPaintManager;

		private ITextBoxPaintManager _textBoxPaintManager;

		private IMaskedTextBoxPaintManager _maskedTextBoxPaintManager;

		private IComboBoxPaintManager _comboBoxPaintManager;

		private INumericUpDownPaintManager _numericUpDownPaintManager;

		private IDateTimePickerPaintManager _dateTimePickerPaintManager;

		private IButtonPaintManager _buttonPaintManager;

		private IDropDownPaintManager _dropDownPaintManager;

		private IToggleButtonPaintManager _toggleButtonPaintManager;

		private ISplitButtonPaintManager _splitButtonPaintManager;

		private ICheckBoxPaintManager _checkBoxPaintManager;

		private IRadioButtonPaintManager _radioButtonPaintManager;

		/// <summary>
		/// Height in pixels of the shadow strip under each tab. It is reserved as the tab's bottom
		/// margin, added to the tab glyph's bottom layout padding, and excluded when centering the
		/// selected-tab mark.
		/// </summary>
		protected const int BackstageViewTabShadowHeight = 6;

		private ISeparatorPaintManager _separatorPaintManager;

		private IPanelPaintManager _panelPaintManager;

		private ILabelPaintManager _labelPaintManager;

		#endregion Private Fields

		#region Public Methods

		/// <inheritdoc/>
		public override Padding GetBackstageViewPageContainerPadding(BackstageView backstageView)
		{
			return new Padding(0, 5, 13, 5);
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewPagePadding(BackstageView backstageView, BackstageViewPage backstageViewPage)
		{
			return new Padding(12);
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewNavigationBarPadding(BackstageView backstageView, Control backstageViewNavigationBar)
		{
			return new Padding(0, 22, 0, 22);
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewButtonMargin(BackstageView backstageView, BackstageViewButton backstageViewButton)
		{
			return new Padding(5, 0, 0, 0);
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewButtonPadding(BackstageView backstageView, BackstageViewButton backstageViewButton)
		{
			return new Padding(15, 9, 25, 9);
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewTabMargin(BackstageView backstageView, Control backstageViewTab)
		{
			// Only the bottom side has a margin, equal to the shadow height, so the space under
			// each tab is kept for its shadow.
			return new Padding(0, 0, 0, BackstageViewTabShadowHeight);
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewTabPadding(BackstageView backstageView, Control backstageViewTab)
		{
			// The bottom padding of 17 is the top padding of 11 plus the 6-pixel shadow height, so
			// content is laid out above the shadow area.
			return new Padding(25, 11, 33, 17);
		}

		/// <inheritdoc/>
		public override int GetBackstageViewButtonImageToTextSpace(BackstageView backstageView, BackstageViewButton backstageViewButton)
		{
			return 5;
		}

		/// <inheritdoc/>
		public override Glyph GetBackgroundGlyph(BackstageView backstageView)
		{
			// A None style falls back to DarkBlue, so both share one cache entry and one bitmap.
			BackstageViewStyle backstageViewStyle = backstageView.Style;
			if (backstageViewStyle == BackstageViewStyle.None)
				backstageViewStyle = BackstageViewStyle.DarkBlue;
			Glyph backgroundGlyph;
			// On a cache hit the stored glyph is returned without touching resources again.
			if (_backgroundGlyphs.TryGetValue(backstageViewStyle, out backgroundGlyph))
				return backgroundGlyph;

			Bitmap backgroundTexture = null;
			switch (backstageViewStyle)
			{
				case BackstageViewStyle.Violet:   backgroundTexture = Properties.Resources.BVBackgroundViolet; break;
				case BackstageViewStyle.Rust:     backgroundTexture = Properties.Resources.BVBackgroundRust; break;
				case BackstageViewStyle.Rose:     backgroundTexture = Properties.Resources.BVBackgroundRose; break;
				case BackstageViewStyle.Purple:   backgroundTexture = Properties.Resources.BVBackgroundPurple; break;
				case BackstageViewStyle.Orange:   backgroundTexture = Properties.Resources.BVBackgroundOrange; break;
				case BackstageViewStyle.Olive:    backgroundTexture = Properties.Resources.BVBackgroundOlive; break;
				case BackstageViewStyle.Green:    backgroundTexture = Properties.Resources.BVBackgroundGreen; break;
				case BackstageViewStyle.DarkBlue: backgroundTexture = Properties.Resources.BVBackgroundDarkBlue; break;
				case BackstageViewStyle.Cyan:     backgroundTexture = Properties.Resources.BVBackgroundCyan; break;
				case BackstageViewStyle.Brown:    backgroundTexture = Properties.Resources.BVBackgroundBrown; break;
				case BackstageViewStyle.Azure:    backgroundTexture = Properties.Resources.BVBackgroundAzure; break;
			}

			// The layout padding comes from the virtual GetBackgroundGlyphLayoutPadding only when
			// a style's glyph is first built; an override changes glyphs created after that point,
			// not ones already cached.
			backgroundGlyph = new TextureGlyph(backgroundTexture, GetBackgroundGlyphLayoutPadding(backstageView));
			_backgroundGlyphs[backstageViewStyle] = backgroundGlyph;
			return backgroundGlyph;
		}

		/// <inheritdoc/>
		public override Padding GetBackgroundGlyphLayoutPadding(BackstageView backstageView)
		{
			return Padding.Empty;
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewPageBackground(BackstageView backstageView, BackstageViewPage backstageViewPage)
		{
			// Created on first call; the arguments only feed the padding call, which returns a
			// constant here, so the cached glyph is the same for every page.
			if (_backstageViewPageBackground == null)
				_backstageViewPageBackground = new TextureGlyph(Properties.Resources.BVPageBackground, GetBackstageViewPageBackgroundLayoutPadding(backstageView, backstageViewPage));
			return _backstageViewPageBackground;
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewPageBackgroundLayoutPadding(BackstageView backstageView, BackstageViewPage backstageViewPage)
		{
			return new Padding(15);
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewLeftPanelBackground(BackstageView backstageView, BackstageViewPanel backstageViewPanel)
		{
			if (_backstageViewLeftPanelBackground == null)
				_backstageViewLeftPanelBackground = new TextureGlyph(Properties.Resources.BVLeftPaneBackground, GetBackstageViewLeftPanelBackgroundLayoutPadding(backstageView, backstageViewPanel));
			return _backstageViewLeftPanelBackground;
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewLeftPanelBackgroundLayoutPadding(BackstageView backstageView, BackstageViewPanel backstageViewPanel)
		{
			// The left and right panel paddings mirror each other: the 14-pixel side is on the
			// right for the left panel and on the left for the right panel.
			return new Padding(5, 5, 14, 5);
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewRightPanelBackground(BackstageView backstageView, BackstageViewPanel backstageViewPanel)
		{
			if (_backstageViewRightPanelBackground == null)
				_backstageViewRightPanelBackground = new TextureGlyph(Properties.Resources.BVRightPaneBackground, GetBackstageViewRightPanelBackgroundLayoutPadding(backstageView, backstageViewPanel));
			return _backstageViewRightPanelBackground;
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewRightPanelBackgroundLayoutPadding(BackstageView backstageView, BackstageViewPanel backstageViewPanel)
		{
			return new Padding(14, 5, 5, 5);
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewNavigationBarBackground(BackstageView backstageView, Control backstageViewNavigationBar)
		{
			// The navigation bar has no background glyph of its own; Glyph.Empty is returned for
			// it.
			return Glyph.Empty;
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewButtonBackgroundGlyph(BackstageView backstageView, BackstageViewButton backstageViewButton)
		{
			// State trace: hovered and enabled gives 1; focused but disabled gives 2; neither
			// hovered nor focused gives 0 whatever Enabled is.
			int buttonState = 0;
			if (backstageViewButton.Hovered || backstageViewButton.Focused)
				buttonState = backstageViewButton.Enabled ? 1 : 2;

			Glyph backgroundGlyph;
			if (_buttonBackgroundGlyphs.TryGetValue(buttonState, out backgroundGlyph))
				return backgroundGlyph;

			// State 0 has no bitmap, so the result stays Glyph.Empty. That empty result is cached
			// too, so later idle lookups skip the switch.
			backgroundGlyph = Glyph.Empty;

			Bitmap backgroundTexture = null;
			switch (buttonState)
			{
				case 1:  backgroundTexture = Properties.Resources.BVNavBarButtonHovered; break;
				case 2:  backgroundTexture = Properties.Resources.BVNavBarButtonDisabledHovered; break;
			}
			if (backgroundTexture != null)
				backgroundGlyph = new TextureGlyph(backgroundTexture, GetBackstageViewButtonBackgroundGlyphLayoutPadding(backstageView, backstageViewButton));

			_buttonBackgroundGlyphs[buttonState] = backgroundGlyph;
			return backgroundGlyph;
		}

		/// <inheritdoc/>
		public override Padding GetBackstageViewButtonBackgroundGlyphLayoutPadding(BackstageView backstageView, BackstageViewButton backstageViewButton)
		{
			// This padding only takes effect for states 1 and 2, the only ones that build a
			// TextureGlyph.
			return new Padding(3);
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewTabBackgroundGlyph(BackstageView backstageView, Control backstageViewTab)
		{
			BackstageViewStyle backstageViewStyle = backstageView.Style;
			if (backstageViewStyle == BackstageViewStyle.None)
				backstageViewStyle = BackstageViewStyle.DarkBlue;
			// The tab must be a ToggleButton; any other control makes this cast throw
			// InvalidCastException.
			var backstageViewToggleButton = (ToggleButton)backstageViewTab;
			int tabState = 0;
			// Pressed takes precedence over Hovered, and focus only distinguishes pressed tabs.
			// Example: pressed, hovered and unfocused gives 2; hovered only gives 1.
			if (backstageViewToggleButton.Pressed)
				tabState = backstageViewToggleButton.Focused ? 3 : 2;
			else if (backstageViewToggleButton.Hovered)
				tabState = 1;
			// The key pairs style with state, so each style and state combination gets its own
			// cache entry.
			var backgroundGlyphKey = new KeyValuePair<BackstageViewStyle, int>(backstageViewStyle, tabState);
			Glyph backgroundGlyph;
			if (_tabBackgroundGlyphs.TryGetValue(backgroundGlyphKey, out backgroundGlyph))
				return backgroundGlyph;

			backgroundGlyph = Glyph.Empty;

			Bitmap backgroundTexture = null;
			// Each case picks the bitmap matching the state computed above. An idle tab (state 0)
			// leaves the texture null and ends up as Glyph.Empty.
			switch (backstageViewStyle)
			{
				case BackstageViewStyle.Violet:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVVioletTabPressedFocused : Properties.Resources.BVVioletTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVVioletTabHovered;
					break;

				case BackstageViewStyle.Rust:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVRustTabPressedFocused : Properties.Resources.BVRustTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVRustTabHovered;
					break;

				case BackstageViewStyle.Rose:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVRoseTabPressedFocused : Properties.Resources.BVRoseTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVRoseTabHovered;
					break;

				case BackstageViewStyle.Purple:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVPurpleTabPressedFocused : Properties.Resources.BVPurpleTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVPurpleTabHovered;
					break;

				case BackstageViewStyle.Orange:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVOrangeTabPressedFocused : Properties.Resources.BVOrangeTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVOrangeTabHovered;
					break;

				case BackstageViewStyle.Olive:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVOliveTabPressedFocused : Properties.Resources.BVOliveTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVOliveTabHovered;
					break;

				case BackstageViewStyle.Green:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVGreenTabPressedFocused : Properties.Resources.BVGreenTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVGreenTabHovered;
					break;

				case BackstageViewStyle.DarkBlue:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVDarkBlueTabPressedFocused : Properties.Resources.BVDarkBlueTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVDarkBlueTabHovered;
					break;

				case BackstageViewStyle.Cyan:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVCyanTabPressedFocused : Properties.Resources.BVCyanTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVCyanTabHovered;
					break;

				case BackstageViewStyle.Brown:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVBrownTabPressedFocused : Properties.Resources.BVBrownTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVBrownTabHovered;
					break;

				case BackstageViewStyle.Azure:
					if (backstageViewToggleButton.Pressed)
						backgroundTexture = backstageViewToggleButton.Focused ? Properties.Resources.BVAzureTabPressedFocused : Properties.Resources.BVAzureTabPressed;
					else if (backstageViewToggleButton.Hovered)
						backgroundTexture = Properties.Resources.BVAzureTabHovered;
					break;
			}
			if (backgroundTexture != null)
				backgroundGlyph = new TextureGlyph(backgroundTexture, new Padding(2, 2, 2, BackstageViewTabShadowHeight + 2));

			_tabBackgroundGlyphs[backgroundGlyphKey] = backgroundGlyph;
			return backgroundGlyph;
		}

		/// <inheritdoc/>
		public override Color GetBackstageViewButtonTextColor(BackstageView backstageView, BackstageViewButton backstageViewButton)
		{
			// Disabled buttons get a fixed gray; enabled ones are white.
			if (!backstageViewButton.Enabled)
				return Color.FromArgb(114, 119, 125);
			return Color.White;
		}

		/// <inheritdoc/>
		public override Color GetBackstageViewTabTextColor(BackstageView backstageView, Control backstageViewTab)
		{
			if (!backstageViewTab.Enabled)
				return Color.FromArgb(114, 119, 125);
			return Color.White;
		}

		/// <inheritdoc/>
		public override int GetBackstageViewPageTabOverlappingSize(BackstageView backstageView, Control backstageViewTab)
		{
			// Width of the strip in which a tab's background is drawn over the page's left edge;
			// PaintBackstageViewPageBackground uses it as the strip width.
			return 12;
		}

		/// <inheritdoc/>
		public override void PaintBackstageViewPageBackground(BackstageView backstageView, BackstageViewPage backstageViewPage, PaintEventArgs e)
		{
			// The base background is painted first so the overlap strips and selection mark drawn
			// below end up on top of it.
			base.PaintBackstageViewPageBackground(backstageView, backstageViewPage, e);

			// Every item is visited, not just the painted page, so each page tab's strip appears
			// on whichever page is painted. Items that are not pages, such as buttons or
			// separators, fail the as-cast and are skipped.
			for (int index = 0; index < backstageView.Items.Count; index++)
			{
				var page = backstageView.Items[index] as BackstageViewPage;
				if (page != null)
				{
					Control tab = backstageView.GetNavigationBarTab(page);
					int tabOverlappingSize = GetBackstageViewPageTabOverlappingSize(backstageView, tab);
					// An overlap size of zero or less skips both the strip and the selection mark
					// for that tab.
					if (tabOverlappingSize > 0)
					{
						// The tab's client rectangle goes to screen coordinates and then into the
						// page's client coordinates, so its Top and Height line up with the page
						// being painted.
						Rectangle tabBounds = backstageViewPage.RectangleToClient(tab.RectangleToScreen(tab.ClientRectangle));
						// The strip starts at the page's x = 0, is tabOverlappingSize wide (12
						// here) and spans the tab's full height, shadow included.
						var tabToPageOverlappingBounds = new Rectangle(0, tabBounds.Top, tabOverlappingSize, tabBounds.Height);
						Glyph tabToPageOverlappingGlyph = GetBackstageViewTabToPageOverlappingGlyph(backstageView, tab);
						// With the glyph used here an idle tab yields Glyph.Empty rather than
						// null; the check still guards against overrides returning null.
						if (tabToPageOverlappingGlyph != null)
							tabToPageOverlappingGlyph.Render(backstageViewPage, e.Graphics, tabToPageOverlappingBounds);

						// Only the tab belonging to the page being painted gets the selection
						// mark.
						if (page == backstageViewPage)
						{
							Bitmap selectedTabMarkBitmap = Properties.Resources.BVSelectedTabMark;
							// The mark is right-aligned in the strip and centered in the tab's
							// height minus the shadow. Example: a 40-pixel-high tab and a 10-pixel
							// mark give Top + (40 - 6 - 10) / 2 = Top + 12, using integer
							// division.
							var selectedTabMarkLocation = new Point(
								tabToPageOverlappingBounds.Right - selectedTabMarkBitmap.Width,
								tabToPageOverlappingBounds.Top + (tabToPageOverlappingBounds.Height - BackstageViewTabShadowHeight - selectedTabMarkBitmap.Height) / 2);
							// This glyph is built on each paint rather than cached, and is
							// rendered at the bitmap's own size.
							var selectedTabMarkGlyph = new TextureGlyph(selectedTabMarkBitmap);
							selectedTabMarkGlyph.Render(backstageViewPage, e.Graphics, new Rectangle(selectedTabMarkLocation, selectedTabMarkBitmap.Size));
						}
					}
				}
			}
		}

		/// <inheritdoc/>
		public override Glyph GetBackstageViewSeparatorBackgroundGlyph(BackstageView backstageView, BackstageViewSeparator backstageViewSeparator)
		{
			// Same None-to-DarkBlue folding as the background glyph, so None and DarkBlue share a
			// separator entry.
			BackstageViewStyle backstageViewStyle = backstageView.Style;
			if (backstageViewStyle == BackstageViewStyle.None)
				backstageViewStyle = BackstageViewStyle.DarkBlue;
			Glyph backgroundGlyph;
			if (_separatorBackgroundGlyphs.TryGetValue(backstageViewStyle, out backgroundGlyph))
				return backgroundGlyph;

			Bitmap backgroundTexture = null;
			switch (backstageViewStyle)
			{
				case BackstageViewStyle.Violet:   backgroundTexture = Properties.Resources.BVSeparatorViolet; break;
				case BackstageViewStyle.Rust:     backgroundTexture = Properties.Resources.BVSeparatorRust; break;
				case BackstageViewStyle.Rose:     backgroundTexture = Properties.Resources.BVSeparatorRose; break;
				case BackstageViewStyle.Purple:   backgroundTexture = Properties.Resources.BVSeparatorPurple; break;
				case BackstageViewStyle.Orange:   backgroundTexture = Properties.Resources.BVSeparatorOrange; break;
				case BackstageViewStyle.Olive:    backgroundTexture = Properties.Resources.BVSeparatorOlive; break;
				case BackstageViewStyle.Green:    backgroundTexture = Properties.Resources.BVSeparatorGreen; break;
				case BackstageViewStyle.DarkBlue: backgroundTexture = Properties.Resources.BVSeparatorDarkBlue; break;
				case BackstageViewStyle.Cyan:     backgroundTexture = Properties.Resources.BVSeparatorCyan; break;
				case BackstageViewStyle.Brown:    backgroundTexture = Properties.Resources.BVSeparatorBrown; break;
				case BackstageViewStyle.Azure:    backgroundTexture = Properties.Resources.BVSeparatorAzure; break;
			}

			// Separator glyphs use a 12-pixel left layout padding and none on the other sides.
			backgroundGlyph = new TextureGlyph(backgroundTexture, new Padding(12, 0, 0, 0));
			_separatorBackgroundGlyphs[backstageViewStyle] = backgroundGlyph;
			return backgroundGlyph;
		}

		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// Gets the glyph to draw overlapping of the <see cref="BackstageView"/> tab over the <see cref="BackstageViewPage"/>.
		/// </summary>
		/// <param name="backstageView">The parent <see cref="BackstageView"/> of the <see cref="BackstageViewPage"/>.</param>
		/// <param name="backstageViewTab">The tab associated with the page.</param>
		/// <returns>Glyph to draw overlapping.</returns>
		protected Glyph GetBackstageViewTabToPageOverlappingGlyph(BackstageView backstageView, Control backstageViewTab)
		{
			// Reuses the cached tab background glyph, so the strip drawn on the page matches the
			// tab's current state; an idle tab yields Glyph.Empty and shows no strip.
			return GetBackstageViewTabBackgroundGlyph(backstageView, backstageViewTab);
		}

		#endregion Protected Methods

		#region Public Properties

		/// <inheritdoc/>
		public override ISliderPaintManager SliderPaintManager
		{
			// Created on first read with ?? and assignment, then reused; each property below
			// follows the same pattern with its own field.
			get { return _sliderPaintManager ?? (_sliderPaintManager = new BackstageViewSliderPaintManager()); }
		}

		/// <inheritdoc/>
		public override ITextBoxPaintManager TextBoxPaintManager
		{
			// This manager type is taken from the Elegant.Ui.Common namespace, unlike the others
			// here, which resolve from this file's namespace.
			get { return _textBoxPaintManager ?? (_textBoxPaintManager = new Elegant.Ui.Common.BackstageViewTextBoxPaintManager()); }
		}

		/// <inheritdoc/>
		public override IMaskedTextBoxPaintManager MaskedTextBoxPaintManager
		{
			get { return _maskedTextBoxPaintManager ?? (_maskedTextBoxPaintManager = new BackstageViewMaskedTextBoxPaintManager()); }
		}

		/// <inheritdoc/>
		public override IComboBoxPaintManager ComboBoxPaintManager
		{
			get { return _comboBoxPaintManager ?? (_comboBoxPaintManager = new BackstageViewComboBoxPaintManager()); }
		}

		/// <inheritdoc/>
		public override INumericUpDownPaintManager NumericUpDownPaintManager
		{
			get { return _numericUpDownPaintManager ?? (_numericUpDownPaintManager = new BackstageViewNumericUpDownPaintManager()); }
		}

		/// <inheritdoc/>
		public override IDateTimePickerPaintManager DateTimePickerPaintManager
		{
			get { return _dateTimePickerPaintManager ?? (_dateTimePickerPaintManager = new BackstageViewDateTimePickerPaintManager()); }
		}

		/// <inheritdoc/>
		public override IButtonPaintManager ButtonPaintManager
		{
			get { return _buttonPaintManager ?? (_buttonPaintManager = new BackstageViewButtonPaintManager()); }
		}

		/// <inheritdoc/>
		public override IDropDownPaintManager DropDownPaintManager
		{
			get { return _dropDownPaintManager ?? (_dropDownPaintManager = new BackstageViewDropDownPaintManager()); }
		}

		/// <inheritdoc/>
		public override IToggleButtonPaintManager ToggleButtonPaintManager
		{
			get { return _toggleButtonPaintManager ?? (_toggleButtonPaintManager = new BackstageViewToggleButtonPaintManager()); }
		}

		/// <inheritdoc/>
		public override ISplitButtonPaintManager SplitButtonPaintManager
		{
			get { return _splitButtonPaintManager ?? (_splitButtonPaintManager = new BackstageViewSplitButtonPaintManager()); }
		}

		/// <inheritdoc/>
		public override ICheckBoxPaintManager CheckBoxPaintManager
		{
			get { return _checkBoxPaintManager ?? (_checkBoxPaintManager = new BackstageViewCheckBoxPaintManager()); }
		}

		/// <inheritdoc/>
		public override IRadioButtonPaintManager RadioButtonPaintManager
		{
			get { return _radioButtonPaintManager ?? (_radioButtonPaintManager = new BackstageViewRadioButtonPaintManager()); }
		}

		/// <inheritdoc/>
		public override ISeparatorPaintManager SeparatorPaintManager
		{
			get { return _separatorPaintManager ?? (_separatorPaintManager = new BackstageViewSeparatorPaintManager()); }
		}

		/// <inheritdoc/>
		public override IPanelPaintManager PanelPaintManager
		{
			get { return _panelPaintManager ?? (_panelPaintManager = new BackstageViewPanelPaintManager()); }
		}

		/// <inheritdoc/>
		public override ILabelPaintManager LabelPaintManager
		{
			// Each property owns its own field, so no manager instance is shared between two
			// control kinds.
			get { return _labelPaintManager ?? (_labelPaintManager = new BackstageViewLabelPaintManager()); }
		}

		#endregion Public Properties
	}
}
