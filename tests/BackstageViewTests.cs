/*
 * Tests the backstage view's own paddings, background textures and text colours for the view,
 * page, panels, navigation bar, tabs, buttons and separators. Most checks go through the loaded
 * theme's BackstageViewPaintManager; some build BackstageViewPaintManager or its
 * BackstageView2010PaintManager subclass directly. Tabs come from the view's GetNavigationBarTab
 * through the Tab helper, which sets the pressed, hovered and focused flags that pick their
 * backgrounds and colours. Textures are compared by reference against Host.Resource, colours with
 * Host.AssertColor, and painting with Host.Paints at chosen points.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Xunit;

namespace Elegant.Ui.Tests
{
   /// <summary>Job 7: the backstage view, from the factory's BackstageViewPaintManager and used directly.</summary>
   public class BackstageViewTests
   {
      private static IBackstageViewPaintManager Backstage()
      {
         return Host.LoadTheme().BackstageViewPaintManager;
      }

      /// <summary>
      /// Casts the view's navigation-bar tab for the given page, or for a new page when none is
      /// given, to ToggleButton. The cast throws InvalidCastException if the view hands out another
      /// kind of control.
      /// </summary>
      private static ToggleButton Tab( BackstageView view, bool pressed, bool hovered = false, bool focused = false, BackstageViewPage page = null )
      {
         var tab = ( ToggleButton )view.GetNavigationBarTab( page ?? new BackstageViewPage() );
         tab.Pressed = pressed;
         tab.Hovered = hovered;
         tab.Focused = focused;
         return tab;
      }

      [Fact]
      public void BackstageViewGivesPaddingsBackgroundsAndTextColours()
      {
         IBackstageViewPaintManager paintManager = Backstage();
         var view = new BackstageView();
         var panel = new BackstageViewPanel();
         // The semi-transparent style set on this panel picks the right-panel background checked
         // below, while the left panel is asked about with a new, unstyled panel.
         view.SetPanelStyle( panel, BackstageViewPanelStyle.SemiTransparentBackground );

         Assert.Equal( new Padding( 0, 2, 0, 0 ), paintManager.GetPadding( view ) );
         Assert.Equal( new Padding( 20, 12, 35, 12 ), paintManager.GetBackstageViewTabPadding( view, Tab( view, false ) ) );
         Assert.Same( Host.Resource( "BVBackgroundDarkBlue" ), Host.TextureOf( paintManager.GetBackgroundGlyph( view ) ) );
         Assert.Same( Host.Resource( "BVPageBackground" ), Host.TextureOf( paintManager.GetBackstageViewPageBackground( view, new BackstageViewPage() ) ) );
         Assert.Same( Host.Resource( "BVLeftPaneBackground" ), Host.TextureOf( paintManager.GetBackstageViewLeftPanelBackground( view, new BackstageViewPanel() ) ) );
         Assert.Same( Host.Resource( "BVSemiTransparentPanelBackground" ), Host.TextureOf( paintManager.GetBackstageViewRightPanelBackground( view, panel ) ) );
         Assert.Same( Host.Resource( "BVNavigationBarBackground" ), Host.TextureOf( paintManager.GetBackstageViewNavigationBarBackground( view, new Control() ) ) );
         // A pressed, focused tab of a view whose style is left unset gets the DarkBlue
         // pressed-focused background.
         Assert.Same( Host.Resource( "BVDarkBlueTabPressedFocused" ), Host.TextureOf( paintManager.GetBackstageViewTabBackgroundGlyph( view, Tab( view, true, focused: true ) ) ) );
         Assert.Same( Host.Resource( "BVNavBarSeparator" ), Host.TextureOf( paintManager.GetBackstageViewSeparatorBackgroundGlyph( view, new BackstageViewSeparator() ) ) );
         Host.AssertColor( Color.Black, paintManager.GetBackstageViewButtonTextColor( view, new BackstageViewButton() ) );
         Host.AssertColor( Color.White, paintManager.GetBackstageViewTabTextColor( view, Tab( view, true ) ) );

         // The selected-tab mark sits at the tab's own right edge, wherever the tab stands.
         ToggleButton selected = Tab( view, true );
         selected.Bounds = new Rectangle( 10, 0, 100, 30 );
         Assert.True( Host.Paints( "BVSelectedTabMark", new Point( 86, 15 ), selected, e => paintManager.PaintBackstageViewTabBackground( view, selected, e ) ) );
      }

      /// <summary>
      /// BackstageViewStyle.Default gives the same three DarkBlue textures as DarkBlue itself,
      /// while Cyan has its own. Background and separator come from a directly built manager, and
      /// the hovered button from the theme's manager.
      /// </summary>
      [Theory]
      [InlineData( BackstageViewStyle.Default, "BVBackgroundDarkBlue", "BVSeparatorDarkBlue", "BVDarkBlueNavBarButtonHovered" )]
      [InlineData( BackstageViewStyle.DarkBlue, "BVBackgroundDarkBlue", "BVSeparatorDarkBlue", "BVDarkBlueNavBarButtonHovered" )]
      [InlineData( BackstageViewStyle.Cyan, "BVBackgroundCyan", "BVSeparatorCyan", "BVCyanNavBarButtonHovered" )]
      public void StyleNoneFallsBackToDarkBlue( BackstageViewStyle style, string background, string separator, string hoveredButton )
      {
         var paintManager = new BackstageViewPaintManager();
         var view = new BackstageView { Style = style };
         Assert.Same( Host.Resource( background ), Host.TextureOf( paintManager.GetBackgroundGlyph( view ) ) );
         Assert.Same( Host.Resource( separator ), Host.TextureOf( paintManager.GetBackstageViewSeparatorBackgroundGlyph( view, new BackstageViewSeparator() ) ) );
         Assert.Same( Host.Resource( hoveredButton ), Host.TextureOf( Backstage().GetBackstageViewButtonBackgroundGlyph( view, new BackstageViewButton { Hovered = true } ) ) );
      }

      /// <summary>
      /// Hovered or focused enabled buttons share the DarkBlue hovered bitmap, and a hovered
      /// disabled button gets its own. A plain enabled button expects null.
      /// </summary>
      [Theory]
      [InlineData( true, false, true, "BVDarkBlueNavBarButtonHovered" )]
      [InlineData( false, true, true, "BVDarkBlueNavBarButtonHovered" )]
      [InlineData( true, false, false, "BVNavBarButtonDisabledHovered" )]
      [InlineData( false, false, true, null )]
      public void NavigationBarButtonBackgroundFollowsItsState( bool hovered, bool focused, bool enabled, string bitmap )
      {
         var button = new BackstageViewButton { Hovered = hovered, Focused = focused, Enabled = enabled };
         Host.AssertTexture( bitmap, Backstage().GetBackstageViewButtonBackgroundGlyph( new BackstageView(), button ) );
      }

      /// <summary>
      /// Pressed tabs are white in the Default style and 38, 38, 37 in Orange and Brown. An
      /// unpressed Orange tab is black, and a disabled tab is grey 167 even when pressed.
      /// </summary>
      [Theory]
      [InlineData( BackstageViewStyle.Default, true, true, 255, 255, 255 )]
      [InlineData( BackstageViewStyle.Orange, true, true, 38, 38, 37 )]
      [InlineData( BackstageViewStyle.Brown, true, true, 38, 38, 37 )]
      [InlineData( BackstageViewStyle.Orange, false, true, 0, 0, 0 )]
      [InlineData( BackstageViewStyle.Default, true, false, 167, 167, 167 )]
      public void TabTextColourFollowsStyleAndState( BackstageViewStyle style, bool pressed, bool enabled, int r, int g, int b )
      {
         var view = new BackstageView { Style = style };
         ToggleButton tab = Tab( view, pressed );
         tab.Enabled = enabled;
         Host.AssertColor( Color.FromArgb( r, g, b ), Backstage().GetBackstageViewTabTextColor( view, tab ) );
      }

      [Theory]
      [InlineData( true )]
      [InlineData( false )]
      public void TheTabOverlapsThePageOnlyWhereTheOverlapIsAboveZero( bool direct )
      {
         // The result is not kept; the call is made before the paint managers are constructed
         // directly.
         Host.LoadTheme();
         BackstageViewPaintManager paintManager = direct ? new BackstageViewPaintManager() : new BackstageView2010PaintManager();
         using( var form = new Form { ClientSize = new Size( 300, 200 ) } )
         {
            var view = new BackstageView { Bounds = new Rectangle( 0, 0, 300, 200 ) };
            var page = new BackstageViewPage { Bounds = new Rectangle( 100, 0, 200, 200 ) };
            view.Items.Add( page );
            ToggleButton tab = Tab( view, false, hovered: true, page: page );
            tab.Bounds = new Rectangle( 0, 50, 100, 30 );
            // The page spans x 100 to 300 and the hovered tab spans x 0 to 100 and rows 50 to 80,
            // so only the tab's hovered bitmap could show in the page paint.
            view.Controls.AddRange( new System.Windows.Forms.Control[] { page, tab } );
            form.Controls.Add( view );

            // Both sample points lie at row 65, inside the tab's rows. Only the directly built
            // manager is expected to show the hovered tab bitmap at (5, 65); the 2010 manager is
            // not, and neither shows it at (20, 65).
            Assert.Equal( direct, Host.Paints( "BVDarkBlueTabHovered", new Point( 5, 65 ), page, e => paintManager.PaintBackstageViewPageBackground( view, page, e ) ) );
            Assert.False( Host.Paints( "BVDarkBlueTabHovered", new Point( 20, 65 ), page, e => paintManager.PaintBackstageViewPageBackground( view, page, e ) ) );
         }
      }
   }
}
