/*
 * Abstract base for backstage view paint managers. Subclasses supply the margins, paddings,
 * colours and background glyphs for the view, its pages, left and right panels, navigation bar,
 * buttons, tabs and separators, plus the paint managers for controls hosted inside it. Each Paint
 * method here asks the matching abstract getter for a glyph and, when one comes back, renders it
 * over the target control's client rectangle, so a subclass switches a background off by returning
 * null. A few virtual getters return defaults that subclasses may replace: no image-to-text
 * override, no tab overlap, a two-pixel-high separator and no outer padding.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui
{
   public abstract class BackstageViewPaintManagerBase : IBackstageViewPaintManager
   {
      /// <summary>
      /// Each layout getter receives the view together with the part it sizes, so an implementation
      /// can base its answer on either.
      /// </summary>
      public abstract Padding GetBackstageViewButtonMargin( BackstageView backstageView, BackstageViewButton backstageViewButton );
      public abstract Padding GetBackstageViewButtonPadding( BackstageView backstageView, BackstageViewButton backstageViewButton );
      public abstract Padding GetBackstageViewPageContainerPadding( BackstageView backstageView );
      public abstract Padding GetBackstageViewPagePadding( BackstageView backstageView, BackstageViewPage backstageViewPage );
      /// <summary>
      /// Glyph for the whole view, drawn by PaintBackground; returning null leaves the view's
      /// background undrawn by this manager.
      /// </summary>
      public abstract Glyph GetBackgroundGlyph( BackstageView backstageView );
      public abstract Padding GetBackgroundGlyphLayoutPadding( BackstageView backstageView );
      /// <summary>
      /// Tabs and the navigation bar are passed as plain Control, so implementations can only rely
      /// on members of that type.
      /// </summary>
      public abstract Padding GetBackstageViewTabMargin( BackstageView backstageView, Control backstageViewTab );
      public abstract Padding GetBackstageViewTabPadding( BackstageView backstageView, Control backstageViewTab );
      public abstract Padding GetBackstageViewNavigationBarPadding( BackstageView backstageView, Control backstageViewNavigationBar );

      public abstract Glyph GetBackstageViewPageBackground( BackstageView backstageView, BackstageViewPage backstageViewPage );
      public abstract Padding GetBackstageViewPageBackgroundLayoutPadding( BackstageView backstageView, BackstageViewPage backstageViewPage );
      public abstract Glyph GetBackstageViewLeftPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel );
      public abstract Padding GetBackstageViewLeftPanelBackgroundLayoutPadding( BackstageView backstageView, BackstageViewPanel backstageViewPanel );
      public abstract Glyph GetBackstageViewRightPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel );
      public abstract Padding GetBackstageViewRightPanelBackgroundLayoutPadding( BackstageView backstageView, BackstageViewPanel backstageViewPanel );
      public abstract Glyph GetBackstageViewNavigationBarBackground( BackstageView backstageView, Control backstageViewNavigationBar );
      public abstract Glyph GetBackstageViewButtonBackgroundGlyph( BackstageView backstageView, BackstageViewButton backstageViewButton );
      public abstract Padding GetBackstageViewButtonBackgroundGlyphLayoutPadding( BackstageView backstageView, BackstageViewButton backstageViewButton );
      public abstract Glyph GetBackstageViewTabBackgroundGlyph( BackstageView backstageView, Control backstageViewTab );
      public abstract Color GetBackstageViewButtonTextColor( BackstageView backstageView, BackstageViewButton backstageViewButton );
      public abstract Color GetBackstageViewTabTextColor( BackstageView backstageView, Control backstageViewTab );

      /// <summary>
      /// The glyph is laid out against the view's full client rectangle, not the clip rectangle in
      /// e, so a partial repaint draws the same slice of the image as a full one would.
      /// </summary>
      public virtual void PaintBackground( BackstageView backstageView, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackgroundGlyph( backstageView );
         // A null glyph means nothing is drawn.
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageView, e.Graphics, backstageView.ClientRectangle );
         }
      }

      public virtual void PaintBackstageViewPageBackground( BackstageView backstageView, BackstageViewPage backstageViewPage, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewPageBackground( backstageView, backstageViewPage );
         if( backgroundGlyph != null )
         {
            // The page is passed as owner and its own client rectangle is used, so e must be the
            // page's paint event for the coordinates to line up.
            backgroundGlyph.Render( backstageViewPage, e.Graphics, backstageViewPage.ClientRectangle );
         }
      }

      /// <summary>
      /// Left and right panels share the BackstageViewPanel type; only the choice between this
      /// method and the right-panel one decides which getter is asked.
      /// </summary>
      public virtual void PaintBackstageViewLeftPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewLeftPanelBackground( backstageView, backstageViewPanel );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageViewPanel, e.Graphics, backstageViewPanel.ClientRectangle );
         }
      }
      
      public virtual void PaintBackstageViewRightPanelBackground( BackstageView backstageView, BackstageViewPanel backstageViewPanel, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewRightPanelBackground( backstageView, backstageViewPanel );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageViewPanel, e.Graphics, backstageViewPanel.ClientRectangle );
         }
      }

      /// <summary>
      /// Same pattern for the navigation bar, typed as plain Control.
      /// </summary>
      public virtual void PaintBackstageViewNavigationBarBackground( BackstageView backstageView, Control backstageViewNavigationBar, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewNavigationBarBackground( backstageView, backstageViewNavigationBar );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageViewNavigationBar, e.Graphics, backstageViewNavigationBar.ClientRectangle );
         }
      }

      /// <summary>
      /// Same pattern for buttons, rendered over the button's own client area.
      /// </summary>
      public virtual void PaintBackstageViewButtonBackground( BackstageView backstageView, BackstageViewButton backstageViewButton, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewButtonBackgroundGlyph( backstageView, backstageViewButton );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageViewButton, e.Graphics, backstageViewButton.ClientRectangle );
         }
      }

      public virtual void PaintBackstageViewTabBackground( BackstageView backstageView, Control backstageViewTab, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewTabBackgroundGlyph( backstageView, backstageViewTab );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageViewTab, e.Graphics, backstageViewTab.ClientRectangle );
         }
      }

      /// <summary>
      /// Paint managers for controls placed inside the backstage view, so hosted controls can be
      /// styled for the view.
      /// </summary>
      public abstract IPanelPaintManager PanelPaintManager { get; }
      public abstract ISliderPaintManager SliderPaintManager { get; }

      public abstract ITextBoxPaintManager TextBoxPaintManager { get; }
      public abstract IMaskedTextBoxPaintManager MaskedTextBoxPaintManager { get; }
      public abstract IComboBoxPaintManager ComboBoxPaintManager { get; }
      public abstract INumericUpDownPaintManager NumericUpDownPaintManager { get; }
      public abstract IDateTimePickerPaintManager DateTimePickerPaintManager { get; }

      public abstract IButtonPaintManager ButtonPaintManager { get; }
      public abstract IDropDownPaintManager DropDownPaintManager { get; }
      public abstract IToggleButtonPaintManager ToggleButtonPaintManager { get; }
      public abstract ISplitButtonPaintManager SplitButtonPaintManager { get; }
      public abstract ICheckBoxPaintManager CheckBoxPaintManager { get; }
      public abstract IRadioButtonPaintManager RadioButtonPaintManager { get; }

      public abstract ISeparatorPaintManager SeparatorPaintManager { get; }
      public abstract ILabelPaintManager LabelPaintManager { get; }

      /// <summary>
      /// -1 lies outside the range of real spacings, which are zero or more, so it can't be
      /// mistaken for one.
      /// </summary>
      public virtual int GetBackstageViewButtonImageToTextSpace( BackstageView backstageView, BackstageViewButton backstageViewButton )
      {
         return -1;
      }

      /// <summary>
      /// Zero by default: pages and tabs don't overlap unless a subclass returns a positive size.
      /// </summary>
      public virtual int GetBackstageViewPageTabOverlappingSize( BackstageView backstageView, Control backstageViewTab )
      {
         return 0;
      }
      
      /// <summary>
      /// Same null-skipping pattern, using the abstract separator getter declared at the end of the
      /// class.
      /// </summary>
      public virtual void PaintBackstageViewSeparatorBackground( BackstageView backstageView, BackstageViewSeparator backstageViewSeparator, PaintEventArgs e )
      {
         Glyph backgroundGlyph = GetBackstageViewSeparatorBackgroundGlyph( backstageView, backstageViewSeparator );
         if( backgroundGlyph != null )
         {
            backgroundGlyph.Render( backstageViewSeparator, e.Graphics, backstageViewSeparator.ClientRectangle );
         }
      }
      
      /// <summary>
      /// By default the width is 0 and the height is 2.
      /// </summary>
      public virtual Size GetBackstageViewSeparatorSize( BackstageView backstageView, BackstageViewSeparator backstageViewSeparator )
      {
         return new Size( 0, 2 );
      }
      
      /// <summary>
      /// No outer padding unless overridden.
      /// </summary>
      public virtual Padding GetPadding( BackstageView backstageView )
      {
         return Padding.Empty;
      }
      /// <summary>
      /// Every concrete subclass must supply this; returning null draws no separator background.
      /// </summary>
      public abstract Glyph GetBackstageViewSeparatorBackgroundGlyph( BackstageView backstageView, BackstageViewSeparator backstageViewSeparator );
   }
}
