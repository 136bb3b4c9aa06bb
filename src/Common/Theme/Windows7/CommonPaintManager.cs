using System;
using System.Drawing;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui.Common.Theme.Windows7
{
	/// <summary>
	/// Provides the common paint manager for the Windows 7 theme.
	/// </summary>
	public class CommonPaintManager: ICommonPaintManager
	{
		///<inheritdoc cref="IDisposable.Dispose"/>
		public void Dispose()
		{
		}
		
		/// <summary>
		/// Gets the background color.
		/// </summary>
		/// <value>
		/// The background color.
		/// </value>
		public Color BackgroundColor
		{
			get
			{
				// The three-argument FromArgb gives an opaque color (alpha 255). Each read builds
				// a new Color value, so nothing is held that Dispose would need to release.
				return Color.FromArgb(240, 247, 254);
			}
		}

		/// <summary>
		/// Gets the foreground color.
		/// </summary>
		/// <value>
		/// The foreground color.
		/// </value>
		public Color ForegroundColor
		{
			get
			{
				return Color.FromArgb(30, 57, 91);
			}
		}
		
		/// <summary>
		/// Gets the border color.
		/// </summary>
		/// <value>
		/// The border color.
		/// </value>
		public Color BorderColor
		{
			get
			{
				return Color.FromArgb(171, 190, 212);
			}
		}
	}
}
