// Stand-in for Elegant.Ui: glyphs, fonts, text drawing and the layout and scaling helpers the theme calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Elegant.Ui
{
   /// <summary>Something that paints into a rectangle; this one fills it with its colour.</summary>
   public class Glyph
   {
      public static readonly Glyph Empty = new Glyph( Color.Empty, string.Empty );

      private readonly Color _color;

      /// <param name="color">The colour the glyph fills with.</param>
      /// <param name="name">The glyph's name; the stand-in keeps none.</param>
      public Glyph( Color color, string name )
      {
         _color = color;
      }

      public virtual void Render( System.Windows.Forms.Control control, Graphics graphics, Rectangle bounds )
      {
         if( _color.A == 0 )
         {
            return;
         }
         using( SolidBrush brush = new SolidBrush( _color ) )
         {
            graphics.FillRectangle( brush, bounds );
         }
      }
   }

   /// <summary>Paints a bitmap into a rectangle; the Padding edges keep their size, the rest stretches (or tiles).</summary>
   public class TextureGlyph : Glyph
   {
      private readonly Padding _padding;

      public TextureGlyph( Bitmap bitmap )
         : this( bitmap, Padding.Empty )
      {
      }

      public TextureGlyph( Bitmap bitmap, Padding padding )
         : base( Color.Empty, string.Empty )
      {
         Image = bitmap;
         _padding = padding;
         WrapMode = WrapMode.Clamp;
         InterpolationMode = InterpolationMode.NearestNeighbor;
      }

      public Bitmap Image { get; }

      /// <summary>Fill stretches the whole bitmap over the bounds; otherwise it is laid out by its Padding.</summary>
      public DockStyle GlyphAlignment { get; set; }

      /// <summary>Tile tiles the middle parts instead of stretching them.</summary>
      public WrapMode WrapMode { get; set; }

      public InterpolationMode InterpolationMode { get; set; }

      public override void Render( System.Windows.Forms.Control control, Graphics graphics, Rectangle bounds )
      {
         if( Image == null || bounds.Width <= 0 || bounds.Height <= 0 )
         {
            return;
         }
         Size size = Image.Size;
         Padding padding = GlyphAlignment == DockStyle.Fill ? Padding.Empty : _padding;

         int[] sourceX = Cuts( size.Width, padding.Left, padding.Right );
         int[] sourceY = Cuts( size.Height, padding.Top, padding.Bottom );
         int[] targetX = Cuts( bounds.Width, sourceX[ 1 ], size.Width - sourceX[ 2 ] );
         int[] targetY = Cuts( bounds.Height, sourceY[ 1 ], size.Height - sourceY[ 2 ] );

         InterpolationMode interpolationMode = graphics.InterpolationMode;
         graphics.InterpolationMode = InterpolationMode;
         for( int row = 0; row < 3; row++ )
         {
            for( int column = 0; column < 3; column++ )
            {
               Rectangle source = Rectangle.FromLTRB( sourceX[ column ], sourceY[ row ], sourceX[ column + 1 ], sourceY[ row + 1 ] );
               Rectangle target = Rectangle.FromLTRB( targetX[ column ], targetY[ row ], targetX[ column + 1 ], targetY[ row + 1 ] );
               target.Offset( bounds.Location );
               DrawPart( graphics, source, target, WrapMode == WrapMode.Tile && ( row == 1 || column == 1 ) );
            }
         }
         graphics.InterpolationMode = interpolationMode;
      }

      private void DrawPart( Graphics graphics, Rectangle source, Rectangle target, bool tile )
      {
         if( source.Width <= 0 || source.Height <= 0 || target.Width <= 0 || target.Height <= 0 )
         {
            return;
         }
         using( TextureBrush brush = new TextureBrush( Image, WrapMode.Tile, source ) )
         {
            brush.TranslateTransform( target.X, target.Y );
            if( !tile )
            {
               brush.ScaleTransform( ( float )target.Width / source.Width, ( float )target.Height / source.Height );
            }
            graphics.FillRectangle( brush, target );
         }
      }

      /// <summary>The three cuts of a length into a start edge, a middle and an end edge, clamped to the length.</summary>
      private static int[] Cuts( int length, int start, int end )
      {
         start = Math.Max( 0, Math.Min( start, length ) );
         end = Math.Max( 0, Math.Min( end, length - start ) );
         return new[] { 0, start, length - end, length };
      }
   }

   /// <summary>A font handed to the text drawing by its handle.</summary>
   public class NativeFont
   {
      private static readonly Dictionary< IntPtr, Font > Fonts = new Dictionary< IntPtr, Font >();

      public NativeFont( Font font )
      {
         Font = font;
         FontHandle = font.ToHfont();
         lock( Fonts )
         {
            Fonts[ FontHandle ] = font;
         }
      }

      internal Font Font { get; }

      public IntPtr FontHandle { get; }

      internal static Font FromHandle( IntPtr fontHandle )
      {
         Font font;
         lock( Fonts )
         {
            Fonts.TryGetValue( fontHandle, out font );
         }
         return font;
      }
   }

   public static class GdiUtilities
   {
      /// <summary>Draws text with the font the handle stands for: a NativeFont's, else the control's own (Mono cannot turn a handle back into a Font).</summary>
      public static void DrawText( System.Windows.Forms.Control control, Graphics g, Rectangle rectangle, IntPtr fontHandle, Color color, int flags, string text )
      {
         Font font = NativeFont.FromHandle( fontHandle ) ?? control.Font;
         TextRenderer.DrawText( g, text, font, rectangle, color, ( TextFormatFlags )flags );
      }

      public static void DrawText( System.Windows.Forms.Control control, Graphics g, Rectangle rectangle, IntPtr fontHandle, Color color, DrawTextFormatFlags flags, string text )
      {
         DrawText( control, g, rectangle, fontHandle, color, ( int )flags, text );
      }

      public static Size MeasureText( Rectangle bounds, Font font, DrawTextFormatFlags flags, string text )
      {
         return TextRenderer.MeasureText( text, font, bounds.Size, ( TextFormatFlags )flags );
      }
   }

   public static class WinApi
   {
      /// <summary>Frees a GDI object from Font.ToHfont; under Mono that handle belongs to the Font, so nothing is freed.</summary>
      public static bool DeleteObject( IntPtr handle )
      {
         if( Type.GetType( "Mono.Runtime" ) != null )
         {
            return true;
         }
         return NativeDeleteObject( handle );
      }

      [DllImport( "gdi32.dll", EntryPoint = "DeleteObject" )]
      private static extern bool NativeDeleteObject( IntPtr handle );
   }

   public static class GraphicsUtilities
   {
      /// <summary>Draws a dashed outline of the control's client area.</summary>
      public static void DrawOutline( System.Windows.Forms.Control control, Graphics g )
      {
         Rectangle bounds = control.ClientRectangle;
         using( Pen pen = new Pen( SystemColors.ControlDark ) { DashStyle = DashStyle.Dash } )
         {
            g.DrawRectangle( pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1 );
         }
      }
   }

   public static class LayoutUtils
   {
      public static Rectangle InflateRectangle( Rectangle rectangle, Padding padding )
      {
         return Rectangle.FromLTRB( rectangle.Left - padding.Left, rectangle.Top - padding.Top, rectangle.Right + padding.Right, rectangle.Bottom + padding.Bottom );
      }
   }

   public static class ContentScale
   {
      public static Size ScaleSize( Size size )
      {
         return Control.ScaleSize( size );
      }

      /// <summary>Every part type scales by the same factor.</summary>
      public static Size ScalePartSize( Size size, PartType partType )
      {
         return Control.ScaleSize( size );
      }
   }

   public static class SystemInfo
   {
      public static bool IsWindowsXPOrHigher
      {
         get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version( 5, 1 ); }
      }
   }
}
