/*
 * Common base for control paint managers. Subclasses give a text colour and a background glyph,
 * and the base paints that glyph into the given bounds. ModifyTextFont lets a subclass replace a
 * control's font through ModifyTextFontCore. It keeps up to ten results in a first-in, first-out
 * cache keyed by the original Font, so repeated requests for the same font reuse the earlier
 * NativeFont.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.CommonFiles
{
   public abstract class ControlPaintManagerBase : IControlPaintManager
   {
      public abstract Color GetTextColor( System.Windows.Forms.Control control );
      public abstract Glyph GetBackgroundGlyph( System.Windows.Forms.Control control );
      /// <summary>
      /// Clears both cache collections together so the key list and the dictionary stay in step.
      /// </summary>
      public virtual void Dispose()
      {
         _fontCache.Clear();
         _fontCacheKeys.Clear();
      }
      
      public virtual void PaintBackground( System.Windows.Forms.Control control, Rectangle bounds, PaintEventArgs e )
      {
         if( control == null )
         {
            throw new ArgumentNullException( "control" );
         }
       
         // Null means no background, and nothing is drawn.
         Glyph backgroundGlyph = GetBackgroundGlyph( control );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( control, e.Graphics, bounds );
         }
      }
      
      public virtual Padding GetPadding( System.Windows.Forms.Control control )
      {
         if( control == null )
         {
            throw new ArgumentNullException( "control" );
         }

         return Padding.Empty;
      }

      public virtual bool SupportsTransparentBackColor
      {
         get
         {
            return false;
         }
      }

      public bool ModifyTextFont( System.Windows.Forms.Control control, Font originalFont, out NativeFont modifiedFont )
      {
         if( control == null )
         {
            throw new ArgumentNullException( "control" );
         }
         if( originalFont == null )
         {
            throw new ArgumentNullException( "originalFont" );
         }

         // The key is the font alone, so a cached result is returned for any control that passes
         // the same Font object.
         if( _fontCache.TryGetValue( originalFont, out modifiedFont ) )
         {
            return true;
         }

         modifiedFont = ModifyTextFontCore( control, originalFont );
         // Null means the subclass leaves this font unchanged; nothing is cached, so
         // ModifyTextFontCore runs again on the next call for it.
         if( modifiedFont == null )
         {
            return false;
         }

         // Eviction is oldest-first. With ten fonts cached, the first key added is dropped from
         // both collections before the new one goes in, so the eleventh distinct font pushes out
         // the first.
         if( _fontCacheKeys.Count == FontCacheSize )
         {
            _fontCache.Remove( _fontCacheKeys[ 0 ] );
            _fontCacheKeys.RemoveAt( 0 );
         }

         _fontCache[ originalFont ] = modifiedFont;
         _fontCacheKeys.Add( originalFont );

         return true;
      }
      
      protected virtual NativeFont ModifyTextFontCore( System.Windows.Forms.Control control, Font font )
      {
         return null;
      }

      protected ControlPaintManagerBase()
      {
      }

      /// <summary>
      /// The list records insertion order for eviction and the dictionary does the lookup; every
      /// add and remove touches both.
      /// </summary>
      private readonly List< Font > _fontCacheKeys = new List< Font >( FontCacheSize );
      private readonly Dictionary< Font, NativeFont > _fontCache = new Dictionary< Font, NativeFont >( FontCacheSize );
      private const int FontCacheSize = 10;
   }
}
