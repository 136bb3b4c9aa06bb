/*
 * Checks the three slider paint managers of the theme: the plain slider, the status-bar slider and
 * the backstage-view slider. Thumbs, buttons and tracks are built inside a Slider so the manager
 * can read orientation and tick style from the parent. Each glyph is compared by identity with the
 * theme bitmap Properties.Resources hands out. Painting is checked by sampling pixels, either of a
 * bitmap painted through Host.Paint or, for one theme bitmap, through Host.Paints.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Elegant.Ui.Tests
{
   /// <summary>Job 6: the Windows 7, status-bar and backstage-view sliders.</summary>
   public class SliderTests
   {
      /// <summary>
      /// Builds a thumb whose orientation and tick style come from its parent slider. By default it
      /// is neither hovered nor pressed and is enabled, so a caller sets only the flags a row
      /// needs.
      /// </summary>
      private static SliderThumb Thumb( Orientation orientation, TickStyle tickStyle, bool hovered = false, bool pressing = false, bool enabled = true )
      {
         var slider = new Slider { Orientation = orientation, TickStyle = tickStyle };
         var thumb = new SliderThumb { Hovered = hovered, MousePressing = pressing, Enabled = enabled };
         slider.Controls.Add( thumb );
         return thumb;
      }

      [Fact]
      public void SliderPaintsItsFocusRectangleAndSizesItsParts()
      {
         ISliderPaintManager paintManager = Host.LoadTheme().SliderPaintManager;
         var slider = new Slider { Size = new Size( 100, 30 ), Focused = true };
         // The slider takes the padding the manager asks for before its background is painted.
         slider.Padding = paintManager.GetPadding( slider );
         var button = new SliderButton { Direction = PreviousNextDirection.Next };
         var track = new SliderTrack();
         slider.Controls.Add( track );

         using( Bitmap bitmap = Host.Paint( 100, 30, e => paintManager.PaintBackground( slider, e ) ) )
         {
            // Some alpha in the left column at row 14 or 15 means the focus rectangle was drawn at
            // the left edge of the focused slider. Either row may carry it, so their alphas are
            // summed.
            Assert.NotEqual( 0, bitmap.GetPixel( 0, 15 ).A + bitmap.GetPixel( 0, 14 ).A );
         }
         // With focus cues off, the same two pixels must stay fully transparent, although the
         // slider is still focused.
         slider.FocusCuesAllowed = false;
         using( Bitmap bitmap = Host.Paint( 100, 30, e => paintManager.PaintBackground( slider, e ) ) )
         {
            Assert.Equal( 0, bitmap.GetPixel( 0, 15 ).A + bitmap.GetPixel( 0, 14 ).A );
         }
         Assert.Equal( new Size( 22, 22 ), paintManager.GetButtonSize( button ) );
         Assert.Same( Host.Resource( "SliderNextButtonNormal" ), Host.TextureOf( paintManager.GetButtonGlyph( button ) ) );
         Assert.Same( Host.Resource( "SliderHorizontalTrack" ), Host.TextureOf( paintManager.GetTrackGlyph( track ) ) );
         // A horizontal thumb with ticks on both sides is 10 wide and 14 high.
         Assert.Equal( new Size( 10, 14 ), paintManager.GetThumbSize( Thumb( Orientation.Horizontal, TickStyle.Both ) ) );

         // The backstage slider's one track bitmap keeps its left edge unstretched on a vertical track, though a
         // horizontal track asked first.
         ISliderPaintManager backstage = Host.LoadTheme().BackstageViewSliderPaintManager;
         // The glyph is thrown away; only the order of the calls matters here.
         backstage.GetTrackGlyph( track );
         var verticalTrack = new SliderTrack { Size = new Size( 20, 40 ) };
         // The inline slider exists only to be the parent, and adding the track to it is what
         // makes the track vertical.
         new Slider { Orientation = Orientation.Vertical }.Controls.Add( verticalTrack );
         // Only a 2 by 16 part at the bitmap's top left is turned red. The check passes only if
         // that part is painted at (10, 20), the centre of the 20 by 40 track.
         Assert.True( Host.Paints( "BVSliderTrack", new Point( 10, 20 ), verticalTrack, e => backstage.PaintTrack( verticalTrack, e ), new Rectangle( 0, 0, 2, 16 ) ) );
      }

      /// <summary>
      /// Tick style picks the thumb shape and the flags pick the state. For example, Horizontal
      /// with None takes the Bottom bitmap, Vertical with Center takes the Right one, and a thumb
      /// that is both hovered and pressed shows Pressing.
      /// </summary>
      [Theory]
      [InlineData( Orientation.Horizontal, TickStyle.TopLeft, false, false, "SliderHorizontalThumbTopNormal" )]
      [InlineData( Orientation.Horizontal, TickStyle.Both, true, false, "SliderHorizontalThumbBothHovered" )]
      [InlineData( Orientation.Horizontal, TickStyle.BottomRight, true, true, "SliderHorizontalThumbBottomPressing" )]
      [InlineData( Orientation.Horizontal, TickStyle.None, false, false, "SliderHorizontalThumbBottomNormal" )]
      [InlineData( Orientation.Vertical, TickStyle.TopLeft, false, true, "SliderVerticalThumbLeftPressing" )]
      [InlineData( Orientation.Vertical, TickStyle.Both, false, false, "SliderVerticalThumbBothNormal" )]
      [InlineData( Orientation.Vertical, TickStyle.Center, true, false, "SliderVerticalThumbRightHovered" )]
      public void SliderThumbBitmapFollowsOrientationTickStyleAndState( Orientation orientation, TickStyle tickStyle, bool hovered, bool pressing, string bitmap )
      {
         ISliderPaintManager paintManager = Host.LoadTheme().SliderPaintManager;
         Assert.Same( Host.Resource( bitmap ), Host.TextureOf( paintManager.GetThumbGlyph( Thumb( orientation, tickStyle, hovered, pressing ) ) ) );
      }

      /// <summary>
      /// Both managers map a tick style to the same name part: Left gives Top, Right gives Bottom
      /// and Both gives Both. Here this is checked on a hovered horizontal thumb.
      /// </summary>
      [Theory]
      [InlineData( TickStyle.Left, "StatusBarSliderThumbTopHovered", "BVSliderThumbTopHovered" )]
      [InlineData( TickStyle.Both, "StatusBarSliderThumbBothHovered", "BVSliderThumbBothHovered" )]
      [InlineData( TickStyle.Right, "StatusBarSliderThumbBottomHovered", "BVSliderThumbBottomHovered" )]
      public void StatusBarAndBackstageSliderThumbsFollowTheTickStyle( TickStyle tickStyle, string statusBarBitmap, string backstageBitmap )
      {
         var factory = Host.LoadTheme();
         SliderThumb thumb = Thumb( Orientation.Horizontal, tickStyle, hovered: true );
         Assert.Same( Host.Resource( statusBarBitmap ), Host.TextureOf( factory.StatusBarSliderPaintManager.GetThumbGlyph( thumb ) ) );
         Assert.Same( Host.Resource( backstageBitmap ), Host.TextureOf( factory.BackstageViewSliderPaintManager.GetThumbGlyph( thumb ) ) );
      }

      /// <summary>
      /// A disabled thumb gets Glyph.Empty from all three managers.
      /// </summary>
      [Fact]
      public void DisabledThumbsDrawNothing()
      {
         var factory = Host.LoadTheme();
         SliderThumb thumb = Thumb( Orientation.Vertical, TickStyle.Both, enabled: false );
         Assert.Same( Glyph.Empty, factory.SliderPaintManager.GetThumbGlyph( thumb ) );
         Assert.Same( Glyph.Empty, factory.StatusBarSliderPaintManager.GetThumbGlyph( thumb ) );
         Assert.Same( Glyph.Empty, factory.BackstageViewSliderPaintManager.GetThumbGlyph( thumb ) );
      }

      /// <summary>
      /// In the first row, Disabled wins over the other flags. In the second row, pressing wins
      /// over hovering, so only the third row shows Hovered.
      /// </summary>
      [Theory]
      [InlineData( PreviousNextDirection.Previous, true, false, false, "SliderPreviousButtonDisabled" )]
      [InlineData( PreviousNextDirection.Previous, false, true, true, "SliderPreviousButtonPressing" )]
      [InlineData( PreviousNextDirection.Next, false, true, false, "SliderNextButtonHovered" )]
      public void SliderButtonBitmapFollowsDirectionAndState( PreviousNextDirection direction, bool disabled, bool hovered, bool pressing, string bitmap )
      {
         ISliderPaintManager paintManager = Host.LoadTheme().SliderPaintManager;
         var button = new SliderButton { Direction = direction, Enabled = !disabled, Hovered = hovered, MousePressing = pressing };
         Assert.Same( Host.Resource( bitmap ), Host.TextureOf( paintManager.GetButtonGlyph( button ) ) );
      }

      /// <summary>
      /// The vertical size is the horizontal one with width and height swapped. Center differs
      /// between the managers: 2 by 9 on the plain slider against 2 by 8 on the status bar. None
      /// gives an empty size on both.
      /// </summary>
      [Theory]
      [InlineData( Orientation.Horizontal, TickStyle.None, 0, 0, 0, 0 )]
      [InlineData( Orientation.Horizontal, TickStyle.BottomRight, 2, 5, 2, 5 )]
      [InlineData( Orientation.Horizontal, TickStyle.Center, 2, 9, 2, 8 )]
      [InlineData( Orientation.Vertical, TickStyle.Both, 5, 2, 5, 2 )]
      [InlineData( Orientation.Vertical, TickStyle.Center, 9, 2, 8, 2 )]
      public void TickSizeFollowsOrientationAndTickStyle( Orientation orientation, TickStyle tickStyle, int width, int height, int statusBarWidth, int statusBarHeight )
      {
         var factory = Host.LoadTheme();
         var slider = new Slider { Orientation = orientation, TickStyle = tickStyle };
         Assert.Equal( new Size( width, height ), factory.SliderPaintManager.GetTickSize( slider ) );
         Assert.Equal( new Size( statusBarWidth, statusBarHeight ), factory.StatusBarSliderPaintManager.GetTickSize( slider ) );
      }
   }
}
