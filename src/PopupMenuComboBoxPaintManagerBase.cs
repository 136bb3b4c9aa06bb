/*
 * Provides fixed layout metrics and bitmap-based drawing for popup-menu-style combo boxes. The
 * selection and image-box glyphs are built on first draw and then reused by this paint manager.
 * Drop-down button glyphs are cached in a dictionary keyed by bitmap, so each texture is wrapped
 * only once per instance. Subclasses supply only the padding for the image box glyph.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
	public abstract class PopupMenuComboBoxPaintManagerBase : ComboBoxPaintManagerBase, IPopupMenuComboBoxPaintManager
	{
		public override Padding GetEditorAreaSpace( InputControlWithLabel control )
		{
			return new Padding( 1, 2, 1, 2 );
		}

		public int DefaultImageBoxWidth
		{
			get
			{
				return 25;
			}
		}

		public Padding ImageMargin
		{
			get
			{
				return new Padding( 2, 2, 7, 1 );
			}
		}

		public int ImageBoxRightMargin
		{
			get
			{
				return 9;
			}
		}

		/// <summary>
		/// Read only once, when the image box glyph is first created; values an override returns
		/// later are not applied to the cached glyph.
		/// </summary>
		protected abstract Padding ImageBoxGlyphLayoutPadding { get; }

		public override Padding GetPadding( System.Windows.Forms.Control control )
		{
			return new Padding( 9, 1, 3, 1 );
		}

		public void DrawSelection( Control control, PaintEventArgs e )
		{
			if ( _selectionGlyph == null )
			{
				_selectionGlyph = new TextureGlyph( Resources.PopupMenuItemSelection, new Padding( 3 ) );
			}

			_selectionGlyph.Render( control, e.Graphics, control.ClientRectangle );
		}

		public void DrawImageBox( Control control, PaintEventArgs e, Rectangle bounds )
		{
			if ( _imageBoxGlyph == null )
			{
				_imageBoxGlyph = new TextureGlyph( Resources.PopupMenuImageBoxBackground, ImageBoxGlyphLayoutPadding );
			}
			
			_imageBoxGlyph.Render( control, e.Graphics, bounds );
		}

		protected override Glyph GetDropDownButtonGlyph( DropDown dropDown )
		{
			// The button state comes from the owning combo box; any other parent gets Glyph.Empty.
			ComboBox comboBox = dropDown.Parent as ComboBox;
			if ( comboBox == null )
			{
				return Glyph.Empty;
			}

			Bitmap bitmap;
			switch ( comboBox.State )
			{
				case ComboBoxState.DroppedDown:
					bitmap = Resources.ComboBoxDropDownButtonDroppedDown;
					break;
				case ComboBoxState.EditorHovered:
					bitmap = Resources.ComboBoxDropDownButtonEditorHovered;
					break;
				default:
					bitmap = Resources.ComboBoxDropDownButtonEditorHovered;
					break;
			}

			Glyph glyph;
			// The cache is keyed by the bitmap object, so repeated paints in the same state reuse
			// one glyph.
			if ( !_glyphs.TryGetValue( bitmap, out glyph ) )
			{
				glyph = new TextureGlyph( bitmap, new Padding( 2, 3, 3, 3 ) );
				_glyphs[ bitmap ] = glyph;
			}

			return glyph;
		}

		protected override Image GetDropDownArrow( DropDown dropDown )
		{
			if ( !dropDown.Enabled )
			{
				return Resources.DropDownArrowDisabled;
			}
			return Resources.DropDownArrowNormal;
		}

		private TextureGlyph _selectionGlyph;
		private TextureGlyph _imageBoxGlyph;
		private readonly Dictionary< Bitmap, Glyph > _glyphs = new Dictionary< Bitmap, Glyph >();
	}
}
