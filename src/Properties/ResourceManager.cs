/*
 * Declares an internal ResourceManager in System.Resources that forwards each constructor to
 * ThemeResourceManager. Code in this assembly that names System.Resources.ResourceManager resolves
 * to this type instead of the framework class.
 */
using Elegant.Ui;
using Elegant.Ui.CommonFiles;

namespace System.Resources
{
	internal sealed class ResourceManager : ThemeResourceManager
	{
		public ResourceManager( string baseName, System.Reflection.Assembly assembly )
			: base( baseName, assembly )
		{
		}

		public ResourceManager( string baseName, System.Reflection.Assembly assembly, Type usingResourceSet )
			: base( baseName, assembly, usingResourceSet )
		{
		}

		public ResourceManager( Type resourceSource )
			: base( resourceSource )
		{
		}
	}
}
