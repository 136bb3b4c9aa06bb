/*
 * Picks and caches the background texture for a button drawn in the backstage view. The button's
 * state and its flat style select one bitmap resource. Flat buttons in the normal or disabled
 * state get no bitmap, so they get the empty glyph. Each bitmap is wrapped in a texture glyph once
 * and then reused from a per-instance dictionary.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
	public class BackstageViewButtonPaintManager : BackstageViewButtonBasePaintManager, IButtonPaintManager
	{
		#region ButtonPaintManager Members

		/// <summary>
		/// Keyed by the bitmap object that the resource property returns, so each distinct bitmap
		/// is wrapped only once per paint manager.
		/// </summary>
		private readonly Dictionary< Bitmap, Glyph > _glyphs = new Dictionary< Bitmap, Glyph >();

		public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
		{
			var button = (Button)control;

			Bitmap backgroundImage;
			// Hover and focus share one image, whether or not the button is the default button.
			// Pressing has its own image.
			switch( (ButtonState)button.State )
			{
				case ButtonState.Hovered:
				case ButtonState.Focused:
				case ButtonState.DefaultHovered:
				case ButtonState.DefaultFocused:
					backgroundImage = button.FlatStyle == FlatStyle.Standard ?
						Resources.BVButtonHovered :
						Resources.BVFlatButtonHovered;
					break;
				case ButtonState.Pressing:
				case ButtonState.DefaultPressing:
					backgroundImage = button.FlatStyle == FlatStyle.Standard ?
						Resources.BVButtonPressing :
						Resources.BVFlatButtonPressed;
					break;
				case ButtonState.Disabled:
					backgroundImage = button.FlatStyle == FlatStyle.Standard ? Resources.BVButtonDisabled : null;
					break;
				default:
					// Every state not matched above lands here, including the plain normal state.
					backgroundImage = button.FlatStyle == FlatStyle.Standard ? Resources.BVButtonNormal : null;
					break;
			}
			// A flat button at rest or disabled draws no background at all.
			if( backgroundImage == null )
			{
				return Glyph.Empty;
			}

			Glyph result;
			if( !_glyphs.TryGetValue( backgroundImage, out result ) )
			{
				result = new TextureGlyph( backgroundImage, new Padding( 3, 3, 3, 5 ) );
				_glyphs[ backgroundImage ] = result;
			}
			return result;
		}

		#endregion
	}
}
