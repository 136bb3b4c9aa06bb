/*
 * Hands out the Windows 7 theme's paint managers, one per kind of control. Each property creates
 * its manager on first read and stores it in its own private field, so later reads on the same
 * factory return that same object. No property depends on another, so they can be read in any
 * order. The three slider properties share an interface but keep separate fields and concrete
 * types.
 */
namespace Elegant.Ui.Common.Theme.Windows7
{
    public class CommonPaintManagerFactory : ICommonPaintManagerFactory
    {
        /// <summary>
        /// The body is empty, so Dispose neither disposes nor clears any cached manager, and a read
        /// after Dispose still returns the earlier instance.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Stays null until ListBoxPaintManager is first read, then holds the one instance every
        /// later read returns.
        /// </summary>
        private IListBoxPaintManager _listBoxPaintManager;
        public IListBoxPaintManager ListBoxPaintManager
        {
            get
            {
                // This check-then-create pattern repeats in every property below: a non-null field
                // is returned unchanged, so each manager is built at most once per factory when
                // read from a single thread.
                if (_listBoxPaintManager == null)
                {
                    // Inside a property of the same name, `new ListBoxPaintManager()` still names
                    // the type, because `new` can only take a type. The same holds for the other
                    // getters that construct a type named like their property.
                    _listBoxPaintManager = new ListBoxPaintManager();
                }

                return _listBoxPaintManager;
            }
        }

        private ICheckedListBoxPaintManager _checkedListBoxPaintManager;
        public ICheckedListBoxPaintManager CheckedListBoxPaintManager
        {
            get
            {
                if (_checkedListBoxPaintManager == null)
                {
                    _checkedListBoxPaintManager = new CheckedListBoxPaintManager();
                }

                return _checkedListBoxPaintManager;
            }
        }

        private IPanelPaintManager _panelPaintManager;
        public IPanelPaintManager PanelPaintManager
        {
            get
            {
                if (_panelPaintManager == null)
                {
                    // The panel is painted by an instance of PanelPaintManagerBase created
                    // directly.
                    _panelPaintManager = new PanelPaintManagerBase();
                }

                return _panelPaintManager;
            }
        }

        private IBackstageViewPaintManager _backstageViewPaintManager;
        public IBackstageViewPaintManager BackstageViewPaintManager
        {
            get
            {
                if (_backstageViewPaintManager == null)
                {
                    // Fully qualified to the CommonFiles namespace, so the backstage view here is
                    // painted by BackstageView2010PaintManager from that namespace.
                    _backstageViewPaintManager = new Elegant.Ui.CommonFiles.BackstageView2010PaintManager();
                }

                return _backstageViewPaintManager;
            }
        }

        private ISliderPaintManager _sliderPaintManager;
        public ISliderPaintManager SliderPaintManager
        {
            get
            {
                if (_sliderPaintManager == null)
                {
                    _sliderPaintManager = new Elegant.Ui.CommonFiles.SliderPaintManager();
                }

                return _sliderPaintManager;
            }
        }

        /// <summary>
        /// The status bar slider has its own field and concrete type. Reading it never returns the
        /// object behind SliderPaintManager, even though both expose ISliderPaintManager.
        /// </summary>
        private ISliderPaintManager _statusBarSliderPaintManager;
        public ISliderPaintManager StatusBarSliderPaintManager
        {
            get
            {
                if (_statusBarSliderPaintManager == null)
                {
                    _statusBarSliderPaintManager = new Elegant.Ui.CommonFiles.StatusBarSliderPaintManager();
                }

                return _statusBarSliderPaintManager;
            }
        }

        private IGroupBoxPaintManager _groupBoxPaintManager;
        public IGroupBoxPaintManager GroupBoxPaintManager
        {
            get
            {
                if (_groupBoxPaintManager == null)
                {
                    // The group box gets GroupBoxPaintManagerWindows7, unlike the CommonFiles
                    // types used for the backstage view and sliders.
                    _groupBoxPaintManager = new GroupBoxPaintManagerWindows7();
                }

                return _groupBoxPaintManager;
            }
        }

        /// <summary>
        /// A third slider field, separate from the general and status bar ones, holding the
        /// backstage view slider manager.
        /// </summary>
        private ISliderPaintManager _backstageViewSliderPaintManager;
        public ISliderPaintManager BackstageViewSliderPaintManager
        {
            get
            {
                if (_backstageViewSliderPaintManager == null)
                {
                    _backstageViewSliderPaintManager = new Elegant.Ui.CommonFiles.BackstageViewSliderPaintManager();
                }

                return _backstageViewSliderPaintManager;
            }
        }

        private ICommonPaintManager _commonPaintManager;
        public ICommonPaintManager CommonPaintManager
        {
            get
            {
                if (_commonPaintManager == null)
                {
                    // The same type-versus-property rule applies here: CommonPaintManager is
                    // constructed as a type even though the enclosing property has the same name.
                    _commonPaintManager = new CommonPaintManager();
                }

                return _commonPaintManager;
            }
        }

        #region PopupMenu paint managers

        /// <summary>
        /// Paint managers for editors hosted in popup menus. Each of the six has its own field and
        /// is created on first read, like the managers above.
        /// </summary>
        private IPopupMenuTextBoxPaintManager _popupMenuTextBoxPaintManager;
        public IPopupMenuTextBoxPaintManager PopupMenuTextBoxPaintManager
        {
            get
            {
                if (_popupMenuTextBoxPaintManager == null)
                {
                    _popupMenuTextBoxPaintManager = new PopupMenuTextBoxPaintManager();
                }

                return _popupMenuTextBoxPaintManager;
            }
        }

        private IPopupMenuComboBoxPaintManager _popupMenuComboBoxPaintManager;
        public IPopupMenuComboBoxPaintManager PopupMenuComboBoxPaintManager
        {
            get
            {
                if (_popupMenuComboBoxPaintManager == null)
                {
                    _popupMenuComboBoxPaintManager = new PopupMenuComboBoxPaintManager();
                }

                return _popupMenuComboBoxPaintManager;
            }
        }

        private IPopupMenuNumericUpDownPaintManager _popupMenuNumericUpDownPaintManager;
        public IPopupMenuNumericUpDownPaintManager PopupMenuNumericUpDownPaintManager
        {
            get
            {
                if (_popupMenuNumericUpDownPaintManager == null)
                {
                    _popupMenuNumericUpDownPaintManager = new PopupMenuNumericUpDownPaintManager();
                }

                return _popupMenuNumericUpDownPaintManager;
            }
        }

        /// <summary>
        /// Null until PopupMenuDateTimePickerPaintManager is first read.
        /// </summary>
        private IPopupMenuDateTimePickerPaintManager _popupMenuDateTimePickerPaintManager;
        public IPopupMenuDateTimePickerPaintManager PopupMenuDateTimePickerPaintManager
        {
            get
            {
                if (_popupMenuDateTimePickerPaintManager == null)
                {
                    _popupMenuDateTimePickerPaintManager = new PopupMenuDateTimePickerPaintManager();
                }

                return _popupMenuDateTimePickerPaintManager;
            }
        }

        private IPopupMenuMaskedTextBoxPaintManager _popupMenuMaskedTextBoxPaintManager;
        public IPopupMenuMaskedTextBoxPaintManager PopupMenuMaskedTextBoxPaintManager
        {
            get
            {
                if (_popupMenuMaskedTextBoxPaintManager == null)
                {
                    _popupMenuMaskedTextBoxPaintManager = new PopupMenuMaskedTextBoxPaintManager();
                }

                return _popupMenuMaskedTextBoxPaintManager;
            }
        }

        private IPopupMenuSplitButtonPaintManager _popupMenuSplitButtonPaintManager;
        public IPopupMenuSplitButtonPaintManager PopupMenuSplitButtonPaintManager
        {
            get
            {
                if (_popupMenuSplitButtonPaintManager == null)
                {
                    _popupMenuSplitButtonPaintManager = new PopupMenuSplitButtonPaintManager();
                }

                // From the second read on, this returns the cached split-button manager without
                // constructing a new one.
                return _popupMenuSplitButtonPaintManager;
            }
        }

        #endregion
    }
}
