/*
 * Base list box paint manager. Subclasses give the border size and item colours. This class fills
 * selected, hovered and, optionally, normal item backgrounds, draws item text in a colour for its
 * state, and draws the border and focus rectangles. Selected wins over hovered for both background
 * and text. The background glyph is created from ListBoxBackgroundColor on first request and then
 * reused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.CommonFiles;

namespace Elegant.Ui
{
   public abstract class ListBoxPaintManagerBase : ControlPaintManagerBase, IListBoxPaintManager
   {
      private Glyph _backgroundGlyph;

      public override Color GetTextColor( System.Windows.Forms.Control control )
      {
         // Item text doesn't use this value; it uses the Item...TextColor properties.
         return SystemColors.Control;
      }

      public override Glyph GetBackgroundGlyph( System.Windows.Forms.Control control )
      {
         // ListBoxBackgroundColor is read only once, so a later change in a subclass's value
         // doesn't reach this instance.
         if( _backgroundGlyph == null )
         {
            _backgroundGlyph = new Glyph( ListBoxBackgroundColor, String.Empty );
         }

         return _backgroundGlyph;
      }
      
      public abstract int BorderSize { get; }
      public abstract Color ListBoxBackgroundColor { get; }
      public abstract Color ItemSelectedBackgroundColor { get; }
      public abstract Color ItemHoveredBackgroundColor { get; }
      public abstract Color ItemNormalTextColor { get; }
      public abstract Color ItemSelectedTextColor { get; }
      public abstract Color ItemHoveredTextColor { get; }

      public Size GetBorderSize( ListBox listBox )
      {
         // The single BorderSize value is used for both width and height.
         int size = BorderSize;
         return new Size( size, size );
      }

      public void PaintBorder( ListBox listBox, Graphics g, Rectangle rect )
      {
         Rectangle adjustedBounds = rect;
         // DrawRectangle's outline reaches one pixel past the width and height, so shrinking by
         // one keeps the border of a 100 by 20 area inside it.
         adjustedBounds.Size = new Size( adjustedBounds.Width - 1, adjustedBounds.Height - 1 );
         // Draws one pixel wide in the system dark colour; BorderSize only affects GetBorderSize.
         g.DrawRectangle( SystemPens.ControlDark, adjustedBounds );
      }
      
      protected virtual bool DrawNormalItemsBackground
      {
         get
         {
            return false;
         }
      }

      public virtual Color ItemNormalBackgroundColor
      {
         get
         {
            return Color.White;
         }
      }

      public void PaintItemBackground( ListBox listBox, ListBoxItemControl itemControl, object item, int itemIndex, bool isSelected, bool isHovered, Graphics g, Rectangle rect )
      {
         // Normal items are left unpainted unless a subclass turns on DrawNormalItemsBackground.
         if( !isSelected && !isHovered && !DrawNormalItemsBackground )
         {
            return;
         }

         Color backgroundColor = ItemNormalBackgroundColor;
         if( isSelected )
         {
            backgroundColor = ItemSelectedBackgroundColor;
         }
         else if( isHovered )
         {
            backgroundColor = ItemHoveredBackgroundColor;
         }

         using( SolidBrush brush = new SolidBrush( backgroundColor ) )
         {
            g.FillRectangle( brush, rect );
         }
      }

      public void PaintItemForeground( ListBox listBox, ListBoxItemControl itemControl, object item, int itemIndex, string text, bool isSelected, bool isHovered, Graphics g, Rectangle rect, Rectangle textRectangle )
      {
         Color foregroundColor = ItemNormalTextColor;
         if( isSelected )
         {
            foregroundColor = ItemSelectedTextColor;
         }
         else if( isHovered )
         {
            foregroundColor = ItemHoveredTextColor;
         }

         // The text comes from listBox.GetItemText(itemIndex), not the text parameter, and is
         // drawn on a single line with the list box's native font handle.
         GdiUtilities.DrawText( itemControl, g, textRectangle, listBox.NativeFont.FontHandle, foregroundColor, ( int )TextFormatFlags.SingleLine, listBox.GetItemText( itemIndex ) );
      }

      public void PaintItemFocusRectangle( ListBox listBox, object item, int itemIndex, bool isSelected, bool isHovered, Graphics g, Rectangle rect, Rectangle textRectangle )
      {
         // Draws the focus rectangle on the full item rect, not on textRectangle.
         ControlPaint.DrawFocusRectangle( g, rect );
      }
   }
}
