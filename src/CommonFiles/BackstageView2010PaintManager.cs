/*
 * Supplies the layout paddings, colors and glyphs for the 2010-style backstage view: its
 * navigation bar, tabs, buttons, separators and panels. Most members return fixed values. The
 * button background and the selected tab's text color depend on the view's color style, and
 * Default is treated as Windows7. Backgrounds for enabled hovered or focused buttons are cached
 * per style. The disabled hovered background, the semi-transparent panel texture and the separator
 * paint manager are each created on first use and then reused.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
	public class BackstageView2010PaintManager : BackstageViewPaintManager
	{
		#region BackstageViewPaintManager Members

		public override Padding GetBackgroundGlyphLayoutPadding( BackstageView backstageView )
		{
			return new Padding( 0, 2, 344, 169 );
		}

		public override Padding GetBackstageViewPageBackgroundLayoutPadding( BackstageView backstageView,
																		 BackstageViewPage backstageViewPage )
		{
			return Padding.Empty;
		}

		public override Padding GetBackstageViewLeftPanelBackgroundLayoutPadding( BackstageView backstageView,
																			  BackstageViewPanel backstageViewPanel )
		{
			return new Padding( 1 );
		}

		public override Padding GetBackstageViewRightPanelBackgroundLayoutPadding( BackstageView backstageView,
																			   BackstageViewPanel backstageViewPanel )
		{
			return new Padding( 1 );
		}

		public override Padding GetBackstageViewNavigationBarPadding( BackstageView backstageView,
		                                                         Control backstageViewNavigationBar )
		{
			return new Padding( 1, 7, 0, 22 );
		}

		public override Padding GetPadding( BackstageView backstageView )
		{
			return new Padding( 0, 2, 0, 0 );
		}

		/// <summary>
		/// One glyph per style for the enabled hovered-or-focused case only. The button state is
		/// not part of the key, because only that state ever reaches this cache.
		/// </summary>
		private readonly Dictionary< BackstageViewStyle, Glyph > _buttonBackgroundGlyphs
			= new Dictionary< BackstageViewStyle, Glyph >();

		public override Glyph GetBackstageViewButtonBackgroundGlyph( BackstageView backstageView,
		                                                        BackstageViewButton backstageViewButton )
		{
			// Предварительно определим состояние кнопки
			int buttonState = 0;
			// 0 = draw nothing, 1 = enabled and hovered or focused, 2 = disabled but hovered or
			// focused. A disabled button that is neither hovered nor focused stays 0 and gets the
			// empty glyph.
			if( backstageViewButton.Hovered || backstageViewButton.Focused )
			{
				buttonState = backstageViewButton.Enabled ? 1 : 2;
			}

			// Если кнопка находится в состоянии "обычная", то возвращаем пустой глиф
			if( buttonState == 0 )
			{
				return Glyph.Empty;
			}

			// Если кнопка в состоянии "отключена", то возвращаем соотвествующий глиф
			if( buttonState == 2 )
			{
				// Built once, using the layout padding returned for the first button that needs
				// it. Every later disabled hovered button reuses that glyph, whatever its own
				// padding.
				if( _disabledButtonGlyph == null )
				{
					_disabledButtonGlyph = new TextureGlyph( Properties.Resources.BVNavBarButtonDisabledHovered,
					                                         GetBackstageViewButtonBackgroundGlyphLayoutPadding( backstageView,
					                                                                                             backstageViewButton ) );
				}
				return _disabledButtonGlyph;
			}

			// Если кнопка включена и находится в состоянии "hovered" или "focused", то возвращаем глиф для соотвествующей
			// темы приложения
			BackstageViewStyle style = backstageView.Style;
			// Mapping Default to Windows7 makes both styles share one cache entry and one image.
			if( style == BackstageViewStyle.Default )
			{
				style = BackstageViewStyle.Windows7;
			}

			// Первоначально пробуем получить запрошенный глиф из "кэша"
			Glyph result;
			// A cached entry is returned as is, including a cached empty glyph.
			if( _buttonBackgroundGlyphs.TryGetValue( style, out result ) )
			{
				// Если глиф был найден - то возвращаем его
				return result;
			}

			// If no case below matches the style, the empty glyph is cached, so later calls skip
			// the switch.
			result = Glyph.Empty;
			// Если не был найден - то создаем
			Bitmap backgroundImage = null;
			// Если состояние - "hovered" - то 
			if( buttonState == 1 )
			{
				// buttonState is always 1 at this point, because states 0 and 2 have already
				// returned.
				switch( style )
				{
					case BackstageViewStyle.Violet:
						backgroundImage = Properties.Resources.BVVioletNavBarButtonHovered;
						break;
					case BackstageViewStyle.Rust:
						backgroundImage = Properties.Resources.BVRustNavBarButtonHovered;
						break;
					case BackstageViewStyle.Rose:
						backgroundImage = Properties.Resources.BVRoseNavBarButtonHovered;
						break;
					case BackstageViewStyle.Purple:
						backgroundImage = Properties.Resources.BVPurpleNavBarButtonHovered;
						break;
					case BackstageViewStyle.Orange:
						backgroundImage = Properties.Resources.BVOrangeNavBarButtonHovered;
						break;
					case BackstageViewStyle.Olive:
						backgroundImage = Properties.Resources.BVOliveNavBarButtonHovered;
						break;
					case BackstageViewStyle.Green:
						backgroundImage = Properties.Resources.BVGreenNavBarButtonHovered;
						break;
					case BackstageViewStyle.Windows7:
						// The Windows7 style, and therefore Default, uses the dark blue image.
						backgroundImage = Properties.Resources.BVDarkBlueNavBarButtonHovered;
						break;
					case BackstageViewStyle.Cyan:
						backgroundImage = Properties.Resources.BVCyanNavBarButtonHovered;
						break;
					case BackstageViewStyle.Brown:
						backgroundImage = Properties.Resources.BVBrownNavBarButtonHovered;
						break;
					case BackstageViewStyle.Azure:
						backgroundImage = Properties.Resources.BVAzureNavBarButtonHovered;
						break;
				}
			}

			if( backgroundImage != null )
			{
				// The padding comes from the first button asked about for this style and stays
				// fixed for that cache entry.
				result = new TextureGlyph( backgroundImage,
				                           GetBackstageViewButtonBackgroundGlyphLayoutPadding( backstageView,
				                                                                               backstageViewButton ) );
			}

			// Кэшируем найденный глиф
			_buttonBackgroundGlyphs[ style ] = result;

			return result;
		}

		public override void PaintBackstageViewTabBackground( BackstageView backstageView, Control backstageViewTab,
		                                                  PaintEventArgs e )
		{
			// The base background is painted first, so the selection mark is drawn on top of it.
			base.PaintBackstageViewTabBackground( backstageView, backstageViewTab, e );

			var toggleButton = backstageViewTab as ToggleButton;
			if( toggleButton == null )
			{
				return;
			}

			// Для выделенного элемента рисуем маркер выделения
			if( toggleButton.Pressed )
			{
				Bitmap markImage = Properties.Resources.BVSelectedTabMark;
				// The mark is right-aligned and vertically centered. For example, a 120×40 tab
				// with a 10×20 mark places it at (110, 10).
				var location = new Point( backstageViewTab.Width - markImage.Width,
				                          ( backstageViewTab.Height - markImage.Height ) / 2 );
				// This glyph is created on each paint of a pressed tab and is not cached.
				var glyph = new TextureGlyph( markImage );
				glyph.Render( backstageViewTab, e.Graphics, new Rectangle( location, markImage.Size ) );
			}
		}

		public override Color GetBackstageViewButtonTextColor( BackstageView backstageView, BackstageViewButton backstageViewButton )
		{
			if( !backstageViewButton.Enabled )
			{
				return Color.FromArgb( 167, 167, 167 );
			}

			return Color.Black;
		}

		public override Color GetBackstageViewTabTextColor( BackstageView backstageView, Control backstageViewTab )
		{
			var toggleButton = backstageViewTab as ToggleButton;
			// Tabs that are not toggle buttons only switch between gray when disabled and white
			// when enabled.
			if( toggleButton == null )
			{
				if( !backstageViewTab.Enabled )
				{
					return Color.FromArgb( 167, 167, 167 );
				}
				else
				{
					return Color.White;
				}
			}

			if( !toggleButton.Enabled )
			{
				return Color.FromArgb( 167, 167, 167 );
			}
			else
			{
				// An enabled toggle tab that is not pressed gets black text. A pressed one takes a
				// color from the style.
				if( !toggleButton.Pressed )
				{
					return Color.Black;
				}
				else
				{
					BackstageViewStyle style = backstageView.Style;
					if( style == BackstageViewStyle.Default )
					{
						style = BackstageViewStyle.Windows7;
					}

					// Stays Empty only for a style missing from the switch. Default never gets
					// there, because it was already mapped to Windows7.
					var result = Color.Empty;

					switch( style )
					{
						case BackstageViewStyle.Violet:
						case BackstageViewStyle.Rust:
						case BackstageViewStyle.Rose:
						case BackstageViewStyle.Purple:
						case BackstageViewStyle.Olive:
						case BackstageViewStyle.Green:
						case BackstageViewStyle.Windows7:
						case BackstageViewStyle.Cyan:
						case BackstageViewStyle.Azure:
							result = Color.White;
							break;
						// Orange and Brown pair a near-black text color with the selected tab,
						// while every other listed style uses white.
						case BackstageViewStyle.Orange:
						case BackstageViewStyle.Brown:
							result = Color.FromArgb( 38, 38, 37 );
							break;
					}

					return result;
				}
			}
		}

		public override Glyph GetBackstageViewSeparatorBackgroundGlyph( BackstageView backstageView, BackstageViewSeparator backstageViewSeparator )
		{
			// A new texture glyph is created on every call.
			return new TextureGlyph( Properties.Resources.BVNavBarSeparator, new Padding( 0, 2, 0, 0 ) );
		}

		public override Glyph GetBackstageViewNavigationBarBackground( BackstageView backstageView, Control backstageViewNavigationBar )
		{
			return new TextureGlyph( Properties.Resources.BVNavigationBarBackground, new Padding( 1, 2, 6, 0 ) );
		}

		public override int GetBackstageViewPageTabOverlappingSize( BackstageView backstageView, Control backstageViewTab )
		{
			return 0;
		}

		public override Padding GetBackstageViewPagePadding( BackstageView backstageView, BackstageViewPage backstageViewPage )
		{
			return new Padding( 0, 1, 2, 1 );
		}

		public override Padding GetBackstageViewPageContainerPadding( BackstageView backstageView )
		{
			return Padding.Empty;
		}

		public override Padding GetBackstageViewButtonPadding( BackstageView backstageView, BackstageViewButton backstageViewButton )
		{
			return new Padding( 16, 6, 16, 6 );
		}

		public override Padding GetBackstageViewButtonMargin( BackstageView backstageView, BackstageViewButton backstageViewButton )
		{
			return new Padding( 6, 0, 6, 2 );
		}

		public override Padding GetBackstageViewTabPadding( BackstageView backstageView, Control backstageViewTab )
		{
			return new Padding( 20, 12, 35, 12 );
		}

		public override Padding GetBackstageViewTabMargin( BackstageView backstageView, Control backstageViewTab )
		{
			return new Padding( 0, 0, 0, 1 );
		}

		public override Glyph GetBackstageViewLeftPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel )
		{
			// Default-style panels use the base background. Any other panel style gets the shared
			// semi-transparent texture.
			if( backstageView.GetPanelStyle( backstageViewPanel ) == BackstageViewPanelStyle.Default )
			{
				return base.GetBackstageViewLeftPanelBackground( backstageView, backstageViewPanel );
			}
			else
			{
				return GetBackstageViewSemiTransparentPanelBackground( backstageView, backstageViewPanel );
			}
		}

		public override Glyph GetBackstageViewRightPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel )
		{
			if( backstageView.GetPanelStyle( backstageViewPanel ) == BackstageViewPanelStyle.Default )
			{
				return base.GetBackstageViewRightPanelBackground( backstageView, backstageViewPanel );
			}
			else
			{
				return GetBackstageViewSemiTransparentPanelBackground( backstageView, backstageViewPanel );
			}
		}

		protected virtual Glyph GetBackstageViewSemiTransparentPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel )
		{
			// Built on first use and shared by the left and right panels.
			if( _backstageViewPanelSemiTransparentBackground == null )
			{
				_backstageViewPanelSemiTransparentBackground = new TextureGlyph( Properties.Resources.BVSemiTransparentPanelBackground, new Padding( 1 ) );
			}
			return _backstageViewPanelSemiTransparentBackground;
		}

		private Glyph _disabledButtonGlyph;
		private TextureGlyph _backstageViewPanelSemiTransparentBackground;

		public override ISeparatorPaintManager SeparatorPaintManager
		{
			get
			{
				// Created on first access, then the same instance is returned.
				if( _separatorPaintManager == null )
				{
					_separatorPaintManager = new BackstageViewSeparatorPaintManager2010();
				}
				return _separatorPaintManager;
			}
		}
		private ISeparatorPaintManager _separatorPaintManager;

		#endregion
	}
}
