/*
 * Checks that the theme starts as the host expects. The factory returns one cached, non-null paint
 * manager for each interface property, and a Fixed3D panel gets a one-pixel border. Every theme
 * bitmap property returns the same object on each read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Elegant.Ui.Common.Theme.Windows7;
using Xunit;

namespace Elegant.Ui.Tests
{
   public class ThemeStartTests
   {
      [Fact]
      public void FactoryHandsOutEachPaintManagerOnceAndTheHostReachesIt()
      {
         CommonPaintManagerFactory factory = Host.LoadTheme();

         // Each property is read twice; Assert.Same fails if the second read builds a new paint
         // manager.
         foreach( PropertyInfo property in typeof( ICommonPaintManagerFactory ).GetProperties() )
         {
            object first = property.GetValue( factory );
            Assert.NotNull( first );
            Assert.Same( first, property.GetValue( factory ) );
         }

         var panel = new Panel { BorderStyle = PanelBorderStyle.Fixed3D };
         IPanelPaintManager panelPaintManager = factory.PanelPaintManager;
         Assert.Equal( new Size( 1, 1 ), panelPaintManager.GetBorderSize( panel ) );
         using( Bitmap bitmap = Host.Paint( 20, 10, e => panelPaintManager.PaintBorder( panel, e.Graphics, new Rectangle( 0, 0, 20, 10 ) ) ) )
         {
            // The left column holds the border colour and the middle stays transparent, so
            // PaintBorder draws only the frame.
            Assert.Equal( Color.FromArgb( 171, 190, 212 ).ToArgb(), bitmap.GetPixel( 0, 5 ).ToArgb() );
            Assert.Equal( 0, bitmap.GetPixel( 10, 5 ).A );
         }
      }

      [Fact]
      public void EveryThemeBitmapLoadsAsTheSameObjectEachTime()
      {
         PropertyInfo[] bitmaps = typeof( Properties.Resources ).GetProperties( BindingFlags.Static | BindingFlags.NonPublic )
            .Where( p => p.PropertyType == typeof( Bitmap ) ).ToArray();

         // This count must change whenever a bitmap is added to or removed from the resources.
         Assert.Equal( 241, bitmaps.Length );
         foreach( PropertyInfo property in bitmaps )
         {
            object bitmap = property.GetValue( null );
            Assert.IsType< Bitmap >( bitmap );
            // Host.Paints turns the object that Resource returns red and expects painting to pick
            // up that same object, which holds only if each read hands back one instance.
            Assert.Same( bitmap, property.GetValue( null ) );
         }
      }
   }
}
