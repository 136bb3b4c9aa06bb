/*
 * Base class for painting a numeric up-down field inside a popup menu. It provides fixed image-box
 * sizes, the selection highlight and image-box backgrounds, and the up/down button glyphs and
 * arrows. The selection and image-box glyphs are built on the first draw and then reused. The
 * image-box glyph takes its padding from the abstract ImageBoxGlyphLayoutPadding, which is read
 * only at that first draw. Up/down button glyphs are cached by bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
	/// <summary>
	/// Задает базовый класс для менеджеров красок элемента формы "поле изменения числового значения" для меню
	/// <see cref="PopupMenu"/> .
	/// </summary>
	public abstract class PopupMenuNumericUpDownPaintManagerBase
		: NumericUpDownPaintManagerBase,
		  IPopupMenuNumericUpDownPaintManager
	{
		#region IPopupMenuNumericUpDownPaintManager Members

		public int DefaultImageBoxWidth
		{
			get { return 25; }
		}

		public Padding ImageMargin
		{
			get { return new Padding( 2, 2, 7, 1 ); }
		}

		public int ImageBoxRightMargin
		{
			get { return 9; }
		}

		public void DrawSelection( Control control, PaintEventArgs e )
		{
			if( _selectionGlyph == null )
			{
				// Built on the first draw and reused. It always fills the whole client rectangle
				// of the control passed in.
				_selectionGlyph = new TextureGlyph( Resources.PopupMenuItemSelection, new Padding( 3 ) );
			}

			_selectionGlyph.Render( control, e.Graphics, control.ClientRectangle );
		}

		public void DrawImageBox( Control control, PaintEventArgs e, Rectangle bounds )
		{
			if( _imageBoxGlyph == null )
			{
				// ImageBoxGlyphLayoutPadding is read only here, so later changes to its value have
				// no effect on this instance.
				_imageBoxGlyph = new TextureGlyph( Resources.PopupMenuImageBoxBackground, ImageBoxGlyphLayoutPadding );
			}

			_imageBoxGlyph.Render( control, e.Graphics, bounds );
		}

		#endregion

		#region ImplementationHelpers

		private TextureGlyph _selectionGlyph;

		private TextureGlyph _imageBoxGlyph;

		protected abstract Padding ImageBoxGlyphLayoutPadding { get; }

		public override Padding GetEditorAreaSpace( InputControlWithLabel control )
		{
			return new Padding( 1, 2, 1, 2 );
		}

		public override Padding GetPadding( System.Windows.Forms.Control control )
		{
			return new Padding( 9,1,3,1 );
		}

		#region DropDown paint members

		private readonly Dictionary< Bitmap, Glyph > _glyphs = new Dictionary< Bitmap, Glyph >();

		protected override Glyph GetUpDownButtonGlyph( NumericUpDownButton button )
		{
			Bitmap backgroundImage;
			// Padding is 3 on every side for all bitmaps except the disabled one, which gets empty
			// padding.
			Padding layoutPadding = new Padding( 3 );
			

			switch( (NumericUpDownButtonState)button.State )
			{
				case NumericUpDownButtonState.Disabled:
					backgroundImage = Resources.NumericButtonDisabled;
					layoutPadding = Padding.Empty;
					break;
				case NumericUpDownButtonState.Hovered:
					backgroundImage = button.IsUpButton ?
						Resources.NumericUpButtonHovered :
						Resources.NumericDownButtonHovered;
					break;
				case NumericUpDownButtonState.Pressing:
					backgroundImage = button.IsUpButton ?
						Resources.NumericUpButtonPressing :
						Resources.NumericDownButtonPressing;
					break;
				// The normal state uses the editor-hovered images, so the buttons are never drawn
				// without a background.
				default:
					backgroundImage = button.IsUpButton ?
						Resources.NumericUpButtonEditorHovered :
						Resources.NumericDownButtonEditorHovered;
					break;
			}

			Glyph result;
			// The cache key is the bitmap alone. That works because each bitmap is always paired
			// with the same padding.
			if( !_glyphs.TryGetValue( backgroundImage, out result ) )
			{
				result = new TextureGlyph( backgroundImage, layoutPadding );
				_glyphs[ backgroundImage ] = result;
			}
			return result;
		}

		protected override System.Drawing.Image GetUpDownButtonArrow( NumericUpDownButton button )
		{
			if( button.IsUpButton )
			{
				if( !button.Enabled )
				{
					return Resources.UpArrowDisabled;
				}
				else
				{
					return Properties.Resources.UpArrowNormal;
				}
			}
			else
			{
				// The down button reuses the drop-down arrow images.
				if( !button.Enabled )
				{
					return Resources.DropDownArrowDisabled;
				}
				else
				{
					return Resources.DropDownArrowNormal;
				}
			}
		}

		#endregion DropDown paint members

		#endregion
	}
}
