using System;
using System.Drawing;
using System.Reflection;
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
         // This static is shared by every control, so each call replaces the previous theme; the
         // assembly-wide CollectionBehavior turns off parallel runs so one test's factory is not
         // swapped in under another's.
         Control.CommonPaintManagerFactory = factory;
         return factory;
      }

      public static Bitmap Paint( int width, int height, Action< PaintEventArgs > paint )
      {
         var bitmap = new Bitmap( width, height );
         using( Graphics g = Graphics.FromImage( bitmap ) )
         {
            // Untouched pixels keep alpha 0, which some tests assert on.
            g.Clear( Color.Transparent );
            paint( new PaintEventArgs( g, new Rectangle( 0, 0, width, height ) ) );
         }
         return bitmap;
      }

      /// <summary>The theme bitmap of that name, the very object Properties.Resources hands out.</summary>
      public static Bitmap Resource( string name )
      {
         // Reads the non-public static resource property. An unknown name makes GetProperty return
         // null and the call throw.
         return ( Bitmap )typeof( Properties.Resources ).GetProperty( name, BindingFlags.Static | BindingFlags.NonPublic ).GetValue( null );
      }

      /// <summary>The theme bitmap a texture glyph paints, or null for another glyph.</summary>
      public static Bitmap TextureOf( Glyph glyph )
      {
         var texture = glyph as TextureGlyph;
         return texture == null ? null : texture.Image;
      }

      /// <summary>Whether a paint call draws the theme bitmap of that name at that point of the control: the blank
      /// placeholder, or only that part of it, is made red for the call.</summary>
      public static bool Paints( string bitmapName, Point point, System.Windows.Forms.Control control, Action< PaintEventArgs > paint, Rectangle? part = null )
      {
         // A zero-width control would need a zero-size Bitmap, which throws, so unsized controls
         // are given 20×20.
         if( control.Width == 0 )
         {
            control.Size = new Size( 20, 20 );
         }
         // Host.Paints draws red into this same resource object and expects the paint call to pick
         // it up, so it only works because Properties.Resources returns one cached Bitmap per
         // name, as ThemeStartTests checks.
         using( Graphics g = Graphics.FromImage( Resource( bitmapName ) ) )
         {
            g.FillRectangle( Brushes.Red, part ?? new Rectangle( Point.Empty, Resource( bitmapName ).Size ) );
            try
            {
               using( Bitmap bitmap = Paint( control.Width, control.Height, paint ) )
               {
                  return bitmap.GetPixel( point.X, point.Y ).ToArgb() == Color.Red.ToArgb();
               }
            }
            finally
            {
               // Runs even if the paint call throws, so the shared resource goes back to a blank
               // placeholder and later tests do not see red.
               g.Clear( Color.Transparent );
            }
         }
      }

      /// <summary>The glyph paints the theme bitmap of that name, or, for no name, is Glyph.Empty.</summary>
      public static void AssertTexture( string bitmapName, Glyph glyph )
      {
         if( bitmapName == null )
         {
            Assert.Same( Glyph.Empty, glyph );
            return;
         }
         Assert.Same( Resource( bitmapName ), TextureOf( glyph ) );
      }

      /// <summary>The colour a glyph fills with.</summary>
      public static Color ColorOf( Glyph glyph )
      {
         // Glyph.Render gets a null control here. The centre pixel of 4×4 stays clear of edge
         // effects.
         using( Bitmap bitmap = Paint( 4, 4, e => glyph.Render( null, e.Graphics, new Rectangle( 0, 0, 4, 4 ) ) ) )
         {
            return bitmap.GetPixel( 2, 2 );
         }
      }

      public static void AssertColor( Color expected, Color actual )
      {
         // Compares ARGB values because Color equality also compares names, so Color.Tomato would
         // not equal a pixel read back with the same channels.
         Assert.Equal( expected.ToArgb(), actual.ToArgb() );
      }

      /// <summary>Whether text (or anything) was drawn in about this colour.</summary>
      public static bool Shows( Bitmap bitmap, Color color )
      {
         for( int x = 0; x < bitmap.Width; x++ )
         {
            for( int y = 0; y < bitmap.Height; y++ )
            {
               Color pixel = bitmap.GetPixel( x, y );
               // Alpha above 200 skips transparent and faint edge pixels. The channel distance
               // under 40 lets anti-aliased text match, e.g. (40, 60, 95) against (30, 57, 91)
               // gives 10 + 3 + 4 = 17.
               if( pixel.A > 200 && Math.Abs( pixel.R - color.R ) + Math.Abs( pixel.G - color.G ) + Math.Abs( pixel.B - color.B ) < 40 )
               {
                  return true;
               }
            }
         }
         return false;
      }
   }
}
