using System;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.Theme.Windows7;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Elegant.Ui.Tests
{
   /// <summary>Does the host's part: loads the theme as Elegant.Ui does, and paints into a bitmap.</summary>
   internal static class Host
   {
      public static CommonPaintManagerFactory LoadTheme()
      {
         var factory = new CommonPaintManagerFactory();
         Control.CommonPaintManagerFactory = factory;
         return factory;
      }

      public static Bitmap Paint( int width, int height, Action< PaintEventArgs > paint )
      {
         var bitmap = new Bitmap( width, height );
         using( Graphics g = Graphics.FromImage( bitmap ) )
         {
            g.Clear( Color.Transparent );
            paint( new PaintEventArgs( g, new Rectangle( 0, 0, width, height ) ) );
         }
         return bitmap;
      }
   }
}
