using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;
using Elegant.Ui.Properties;

namespace Elegant.Ui
{
	public class BackstageViewComboBoxPaintManager : ComboBoxPaintManagerBase
	{
		#region ComboBoxPaintManager Members

		public override Color GetEditorAreaBackColor( InputControlWithLabel control )
		{
			// The editor area turns gray only when State is exactly Disabled. Every other state
			// gets white.
			if( control.State ==(int) ComboBoxState.Disabled )
			{
				return Color.FromArgb( 235, 236, 237 );
			}
			else
			{
				return Color.White;
			}
		}

		public override Color GetTextColor( System.Windows.Forms.Control control )
		{
			if( control.Enabled)
			{
				return Color.FromArgb( 38, 38, 38 );
			}
			else
			{
				return Color.FromArgb( 160, 160, 160 );
			}
		}

		/// <summary>
		/// Shared by GetBorderGlyph (padding 3 on all sides) and GetDropDownButtonGlyph (padding
		/// 2,3,3,3). Each cached glyph keeps the padding it was first built with.
		/// </summary>
		private readonly Dictionary< Bitmap, Glyph > _glyphs = new Dictionary< Bitmap, Glyph >();

		public override Glyph GetBorderGlyph( InputControlWithLabel control )
		{
			Bitmap backgroundImage;

			// Every active state, meaning hover, open drop-down, focus, press or checked, uses the
			// same hovered border image.
			switch( (ComboBoxState) control.State )
			{
				case ComboBoxState.Hovered:
				case ComboBoxState.DroppedDown:
				case ComboBoxState.Focused:
				case ComboBoxState.Pressing:
				case ComboBoxState.Checked:
					backgroundImage = Resources.BVTextBoxHoveredBackground;
					break;
				case ComboBoxState.Disabled:
					backgroundImage = Resources.BVTextBoxDisabledBackground;
					break;
				default:
					backgroundImage = Resources.BVTextBoxNormalBackground;
					break;
			}

			Glyph result;
			if( !_glyphs.TryGetValue( backgroundImage, out result ) )
			{
				result = new TextureGlyph( backgroundImage,new Padding(3,3,3,3) );
				_glyphs[ backgroundImage ] = result;
			}
			return result;
		}


		/// <summary>
		/// Three pixels on every side, the same as the 3-pixel padding given to the border glyphs.
		/// </summary>
		public override Padding GetBorderThickness( InputControlWithLabel control )
		{
			return new Padding( 3 );
		}

		public override Padding GetEditorAreaSpace( InputControlWithLabel control )
		{
			return new Padding(0,1,0,1);
		}

		#region DropDown paint members

		protected override Glyph GetDropDownButtonGlyph( DropDown dropDown )
		{
			// A drop-down whose parent is not a ComboBox gets no button background, and the cache
			// is left untouched.
			var comboBox = dropDown.Parent as ComboBox;
			if( comboBox == null )
			{
				return Glyph.Empty;
			}

			Bitmap backgroundImage;
			switch( comboBox.State )
			{
				case ComboBoxState.Hovered:
				case ComboBoxState.DroppedDown:
				case ComboBoxState.Focused:
					backgroundImage = Resources.BVComboBoxButtonEditorHovered;
					break;
				case ComboBoxState.Pressing:
					backgroundImage = Resources.BVComboBoxButtonPressing;
					break;
				case ComboBoxState.Checked:
					backgroundImage = Resources.BVComboBoxButtonHovered;
					break;
				// Normal, disabled and any other unlisted state draw no button background. They
				// return before the cache lookup.
				default:
					return Glyph.Empty;
			}

			Glyph result;
			if( !_glyphs.TryGetValue( backgroundImage, out result ) )
			{
				result = new TextureGlyph( backgroundImage, new Padding(2,3,3,3) );
				_glyphs[ backgroundImage ] = result;
			}
			return result;
		}

		protected override System.Drawing.Image GetDropDownArrow( DropDown dropDown )
		{
			// The arrow image depends only on Enabled, not on the combo box state.
			if( !dropDown.Enabled )
			{
				return Resources.DropDownArrowDisabled;
			}
			else
			{
				return Properties.Resources.DropDownArrowNormal;
			}
		}

		#endregion DropDown paint members

		#endregion
	}
}
