// Stand-in for Elegant.Ui: the resource manager the theme's Properties.Resources loads through.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Elegant.Ui
{
   /// <summary>A ResourceManager that hands out the same object for the same name and culture on every GetObject,
   /// as the theme's glyph caches, keyed by Bitmap, need.</summary>
   public class ThemeResourceManager : ResourceManager
   {
      private readonly Dictionary< Tuple< string, CultureInfo >, object > _objects = new Dictionary< Tuple< string, CultureInfo >, object >();

      public ThemeResourceManager( string baseName, Assembly assembly )
         : base( baseName, assembly )
      {
      }

      public ThemeResourceManager( string baseName, Assembly assembly, Type usingResourceSet )
         : base( baseName, assembly, usingResourceSet )
      {
      }

      public ThemeResourceManager( Type resourceSource )
         : base( resourceSource )
      {
      }

      public override object GetObject( string name, CultureInfo culture )
      {
         var key = Tuple.Create( name, culture );
         lock( _objects )
         {
            object value;
            if( !_objects.TryGetValue( key, out value ) )
            {
               value = base.GetObject( name, culture );
               _objects[ key ] = value;
            }
            return value;
         }
      }
   }
}
