/*
 * Wraps a content control and adds a second, disabled control that shows a buffered value, along
 * with an icon state and popup flag for the control template to use. OnApplyTemplate finds the
 * ContentPresenter part and takes the wrapped control. InitControlTypes then builds a display
 * control that matches that control's type, binds it to UiBufferedValue or BufferedValue, and
 * stores it in BufferedValueControl. Changes to IsLocked, Value, BufferedValue, OldBufferedValue
 * and UiBufferedValue all call UpdateIconsAndPopup, which recomputes CurrentIconState and
 * ShowPopup from those values and ExtenderMode. UiBufferedValue must already be set when the
 * template is applied if the display control should bind to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using lib.WpfExtensions.Core.Controls;
using lib.WpfExtensions.Core.Converters;
using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;
using Norvatec.Nessy.Misc.Resources;

namespace Norvatec.Nessy.Misc.ControlExtenderLib
{
    public class ControlExtender : ContentControl
    {
        static ControlExtender()
        {
            // Makes WPF look up the default style keyed by this type, so the control gets its
            // template from the theme dictionary and not from ContentControl's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ControlExtender), new FrameworkPropertyMetadata(typeof(ControlExtender)));
        }

        #region Read only Properties

        /// <summary>
        /// Read from the resource helper on every get, so it follows whatever the resources return
        /// at that moment.
        /// </summary>
        public String ToolTipArrowButton => ResourceHelper.cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip;

        #endregion
        
        /// <summary>
        /// Builds the buffered-value display each time a template is applied. If the template part
        /// is missing or the content is not a Control, no display control is created and
        /// BufferedValueControl keeps its previous value.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The part named ContentPresenter must be a ContentControl; if it is any other
            // element, the pattern match fails and setup is skipped.
            if (this.GetTemplateChild("ContentPresenter") is ContentControl cntCtrl)
            {
                var origControl = cntCtrl.Content as Control;

                // Content such as a plain string or a data object is not a Control, so there is
                // nothing to mirror.
                if (origControl == null)
                {
                    // This early return also skips base.OnApplyTemplate for this call.
                    return;
                }

                // Activator.CreateInstance needs a public parameterless constructor on the wrapped
                // control's type and throws MissingMethodException if there is none.
                var bufferedValue = Activator.CreateInstance(cntCtrl.Content.GetType()) as Control;

                if (bufferedValue != null)
                {
                    bufferedValue.SetValue(IsEnabledProperty, false);
                    // Runs only when the new instance is a Control, which holds here because it
                    // has the same type as origControl.
                    InitControlTypes(origControl, bufferedValue);
                }
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Recomputes CurrentIconState and ShowPopup from IsLocked, Value, BufferedValue and
        /// OldBufferedValue. The comparisons use static object.Equals, so two nulls count as equal
        /// and boxed values of different types differ: int 5 and double 5.0 do not match. A change
        /// to ExtenderMode alone does not call this method.
        /// </summary>
        private void UpdateIconsAndPopup()
        {
            switch (ExtenderMode)
            {
                // Example: IsLocked true, BufferedValue 5, OldBufferedValue 3 and Value 4 give
                // YellowFlash and ShowPopup true. With Value 5 the icon stays YellowFlash but
                // ShowPopup becomes false. When unlocked, the icon is always None and the popup is
                // always hidden in this mode.
                case ExtenderLevel.ApplicationParam:
                {
                    // Set lock icons
                    if (IsLocked && !Equals(BufferedValue, OldBufferedValue))
                    {
                        this.SetValue(CurrentIconStateProperty, IconState.YellowFlash);
                    }
                    else
                    {
                        this.SetValue(CurrentIconStateProperty, IconState.None);
                    }

                    // set popup values
                    this.SetValue(ShowPopupProperty, IsLocked && !Equals(BufferedValue, Value) && !Equals(BufferedValue, OldBufferedValue));
                    break;
                }
                // Example: unlocked, BufferedValue 5 and Value 4 give YellowFlash through the
                // second branch and ShowPopup true. Locked, with BufferedValue equal to
                // OldBufferedValue and Value different, gives icon None but still ShowPopup true,
                // because here the popup depends only on BufferedValue against Value.
                default:
                {
                    // Set lock icons
                    if (IsLocked && !Equals(BufferedValue, OldBufferedValue))
                    {
                        this.SetValue(CurrentIconStateProperty, IconState.YellowFlash);
                    }
                    else if(!IsLocked && !Equals(BufferedValue, Value))
                    {
                        this.SetValue(CurrentIconStateProperty, IconState.YellowFlash);
                    }
                    else
                    {
                        this.SetValue(CurrentIconStateProperty, IconState.None);
                    }

                    // set popup values
                    this.SetValue(ShowPopupProperty, !Equals(BufferedValue, Value));
                    break;
                }
            }
        }

        private void InitControlTypes(Control originalControl, Control bufferedValueControl)
        {
            // The path is chosen once, when the template is applied. If UiBufferedValue changes
            // from null to non-null later, the existing binding still points at BufferedValue.
            var binding = UiBufferedValue != null ? new Binding("UiBufferedValue") : new Binding("BufferedValue");
                // use either UiBufferedValue or BufferedValue for Binding dependent on nullability
            binding.Source = this;
            // The display controls are disabled, so the TwoWay mode only matters if their bound
            // property is changed by code.
            binding.Mode = BindingMode.TwoWay; ;

            // Each test compares exact types, so a class derived from TextBox, ComboBox, Slider or
            // DoubleUpDown matches none of these branches. Any type not listed leaves
            // BufferedValueControl unset.
            if (originalControl.GetType() == typeof(TextBox))
            {
                TextBox tb = new TextBox
                {
                    Height = 15, BorderThickness = new Thickness(0), FontSize = 9, FontWeight = FontWeights.Bold,
                    Foreground = Brushes.Black, IsEnabled = false
                };

                // The new control is published through BufferedValueControl, from which the
                // template can show it next to the wrapped control.
                SetValue(BufferedValueControlProperty, tb);
               

                // TextBox.Text is a string, so a non-string buffered value is converted by the
                // binding's default conversion when it is shown.
                BindingOperations.SetBinding(tb, TextBox.TextProperty, binding);
            }
            else if (originalControl.GetType() == typeof(CheckBox))
            {
                // CheckBox is derived from ToggleButton (required for tri state, but has nevertheless to be handled separately (different MouseDown logic)!
                CheckBox checkBox = new CheckBox();
                // Disabled, so the buffered check state can't be toggled by clicks.
                checkBox.SetValue(IsEnabledProperty, false);
                SetValue(BufferedValueControlProperty, checkBox);
 
                // IsChecked is a nullable bool, so a null or boolean BufferedValue maps onto the
                // unchecked/indeterminate, checked or unchecked states.
                BindingOperations.SetBinding(checkBox, ToggleButton.IsCheckedProperty, binding);
            }
            else if (originalControl.GetType().IsSubclassOf(typeof(ToggleButton)))
            {
                // in our case this should be a RadioButton
                
                // buffered Value Control
                RadioButton radioButton = new RadioButton();
                // This branch is reached for every ToggleButton subclass except an exact CheckBox,
                // including RadioButton and classes derived from CheckBox. ToggleButton itself
                // fails IsSubclassOf and matches nothing. The CheckBox test must stay ahead of
                // this one.
                radioButton.SetValue(IsEnabledProperty, false);
                SetValue(BufferedValueControlProperty, radioButton);
                BindingOperations.SetBinding(radioButton, ToggleButton.IsCheckedProperty, binding);

                // suppressPopup value
                // BufferedValue Control Event to Extender Ctrl -> Extend Popup suppression if BufferedValueControl is checked {read only}
                Binding suppressPopupBinding =     new Binding("IsChecked")
                {
                    Source = radioButton,
                    Mode = BindingMode.OneWay,
                    Converter = new InverseBoolConverter()
                    // this.SuppressPopup = suppress popup if checkBox is not selected.
                
                };
                // Setting a binding on SuppressPopup replaces any value or binding that the
                // consumer gave it before, so for toggle controls this value follows the buffered
                // radio button.
                BindingOperations.SetBinding(this, SuppressPopupProperty, suppressPopupBinding);
                
                // ShowLockButton Value
                // RadioButton Event Binding : BufferedValueControl Event IsChecked to Extender Ctrl signaling ShowLockButton should be active / read only
                var showLockButtonBinding = new Binding("IsChecked")
                {
                    Source = originalControl, Mode = BindingMode.OneWay,
                    
                };
                // ShowLockButton now follows the live control's IsChecked and overrides any value
                // set on the extender from outside. A null IsChecked cannot become a bool and
                // leaves the property at its default.
                BindingOperations.SetBinding(this, ShowLockButtonProperty, showLockButtonBinding);

            }
            else if (originalControl.GetType() == typeof(ComboBox))
            {
                // ComboBox selections are shown as text through the same Text binding used for a
                // TextBox.
                TextBox tb = new TextBox
                {
                    Height = 15, BorderThickness = new Thickness(0), FontSize = 9, FontWeight = FontWeights.Bold,
                    Foreground = Brushes.Black, IsEnabled = false
                };
                // Repeats the IsEnabled = false from the initializer, with the same effect.
                tb.SetValue(IsEnabledProperty, false);
                SetValue(BufferedValueControlProperty, tb);

                BindingOperations.SetBinding(tb, TextBox.TextProperty, binding);
            }
            else if (originalControl.GetType() == typeof(Slider))
            {
                // A Slider's buffered value is shown as text, not as a second slider.
                TextBox tb = new TextBox
                {
                    Height = 15, BorderThickness = new Thickness(0), FontSize = 9, FontWeight = FontWeights.Bold,
                    Foreground = Brushes.Black, IsEnabled = false
                };
                tb.SetValue(IsEnabledProperty, false);
                SetValue(BufferedValueControlProperty, tb);
                BindingOperations.SetBinding(tb, TextBox.TextProperty, binding);
            }
            else if (originalControl.GetType() == typeof(DoubleUpDown))
            {
                // DoubleUpDown comes from the referenced WpfExtensions library; its buffered value
                // is shown as plain text too.
                TextBox tb = new TextBox
                {
                    Height = 15, BorderThickness = new Thickness(0), FontSize = 9, FontWeight = FontWeights.Bold,
                    Foreground = Brushes.Black, IsEnabled = false
                };
                tb.SetValue(IsEnabledProperty, false);
                SetValue(BufferedValueControlProperty, tb);
                BindingOperations.SetBinding(tb, TextBox.TextProperty, binding);
            }
        }

        #region Dependency Properties

        /// <summary>
        /// The setter is private; in this class the value is written only by UpdateIconsAndPopup
        /// through SetValue.
        /// </summary>
        public IconState CurrentIconState
        {
            get => (IconState) GetValue(CurrentIconStateProperty);

            private set => SetValue(CurrentIconStateProperty, value);
        }

        /// <summary>
        /// Starts at None and stays there until one of the watched properties raises its change
        /// callback.
        /// </summary>
        public static readonly DependencyProperty CurrentIconStateProperty = DependencyProperty.Register("CurrentIconState",
            typeof(IconState), typeof(ControlExtender), new UIPropertyMetadata(IconState.None));


        /// <summary>
        /// Gets or sets whether the extender should be shown.
        /// </summary>
        public bool ShowExtender
        {

            get => (bool) GetValue(ShowExtenderProperty);
            set => SetValue(ShowExtenderProperty, value);
        }


        public static readonly DependencyProperty ShowExtenderProperty =
            DependencyProperty.Register("ShowExtender", typeof(bool), typeof(ControlExtender), new PropertyMetadata(false));

        
        
        /// <summary>
        /// Computed by UpdateIconsAndPopup; it has a private setter like CurrentIconState.
        /// </summary>
        public bool ShowPopup
        {
            get => (bool) GetValue(ShowPopupProperty);
            private set => SetValue(ShowPopupProperty, value);
        }


        public static readonly DependencyProperty ShowPopupProperty =
            DependencyProperty.Register("ShowPopup", typeof(bool), typeof(ControlExtender), new PropertyMetadata(false));


        /// <summary>
        /// For toggle controls this is overwritten by the binding set in InitControlTypes.
        /// </summary>
        public bool SuppressPopup
        {
            get => (bool) GetValue(SuppressPopupProperty);
            set => SetValue(SuppressPopupProperty, value);
        }

        public static readonly DependencyProperty SuppressPopupProperty =
            DependencyProperty.Register("SuppressPopup", typeof(bool), typeof(ControlExtender), new PropertyMetadata(false));


        /// <summary>
        /// Gets or sets whether ShowLockButton is enabled (used for example to suppress lock button for RadioButtons displaying the buffered value
        /// </summary>
        public bool ShowLockButton
        {
            get => (bool) GetValue(ShowLockButtonProperty);
            set => SetValue(ShowLockButtonProperty, value);
        }


        /// <summary>
        /// Defaults to true; for toggle controls the binding to the wrapped control's IsChecked
        /// replaces it.
        /// </summary>
        public static readonly DependencyProperty ShowLockButtonProperty =
            DependencyProperty.Register("ShowLockButton", typeof(bool), typeof(ControlExtender), new PropertyMetadata(true));


        public bool ShowValueDiffersImg
        {
            get => (bool) GetValue(ShowValueDiffersImgProperty);
            set => SetValue(ShowValueDiffersImgProperty, value);
        }

        /// <summary>
        /// Not read anywhere in this class; it is exposed for the template.
        /// </summary>
        public static readonly DependencyProperty ShowValueDiffersImgProperty =
            DependencyProperty.Register("ShowValueDiffersImg", typeof(bool), typeof(ControlExtender), new PropertyMetadata(true));


        /// <summary>
        /// Gets or sets the extender mode.
        /// </summary>
        public ExtenderLevel ExtenderMode
        {

            get => (ExtenderLevel) GetValue(ExtenderModeProperty);
            set => SetValue(ExtenderModeProperty, value);
        }


        /// <summary>
        /// Defaults to FunctionBlockParam, which takes the default branch of UpdateIconsAndPopup.
        /// It has no change callback, so a new mode takes effect only at the next change of a
        /// watched property.
        /// </summary>
        public static readonly DependencyProperty ExtenderModeProperty =
            DependencyProperty.Register("ExtenderMode", typeof(ExtenderLevel), typeof(ControlExtender),
                new PropertyMetadata(ExtenderLevel.FunctionBlockParam));


        /// <summary>
        /// Gets or sets whether the value is locked.
        /// </summary>
        public Boolean IsLocked
        {

            get => (Boolean) GetValue(IsLockedProperty);
            set => SetValue(IsLockedProperty, value);
        }


        /// <summary>
        /// Locking or unlocking recomputes the icon and popup at once through the callback.
        /// </summary>
        public static readonly DependencyProperty IsLockedProperty =
            DependencyProperty.Register("IsLocked", typeof(Boolean), typeof(ControlExtender),
                new PropertyMetadata(false, IsLocked_PropertyChanged));

             public static void IsLocked_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
             {
                 // The cast holds because the property is registered only on ControlExtender.
                 var control = (ControlExtender)obj;
                 control.UpdateIconsAndPopup();
             }

        #region Value

        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        /// <value>The value.</value>
        public Object Value
        {

            // Value defaults to an empty string while BufferedValue defaults to null. The two
            // compare unequal until both are assigned, but no recomputation runs before one of
            // them changes.
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="Value"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof (Object), typeof (ControlExtender),
                new PropertyMetadata(String.Empty, Value_PropertyChanged));

        /// <summary>
        /// Called when Value changed.
        /// </summary>
        /// <param name="obj">The dependency object.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void Value_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var control = (ControlExtender) obj;
            control.UpdateIconsAndPopup();
        }

        #endregion

        #region BufferedValueControl

        /// <summary>
        /// Normally filled by InitControlTypes; a value set from outside is replaced at the next
        /// template application whenever a display control is built.
        /// </summary>
        public FrameworkElement BufferedValueControl
        {
            get => (FrameworkElement) GetValue(BufferedValueControlProperty);
            set => SetValue(BufferedValueControlProperty, value);
        }

        public static readonly DependencyProperty BufferedValueControlProperty =
            DependencyProperty.Register("BufferedValueControl", typeof (FrameworkElement), typeof (ControlExtender));

        #endregion

        /// <summary>
        /// Gets or sets the BufferedValue.
        /// </summary>
        /// <value>The value.</value>
        public Object BufferedValue
        {
            // Compared with Value and OldBufferedValue in UpdateIconsAndPopup. It is also the
            // display binding's source when UiBufferedValue was null at template time.
            get => GetValue(BufferedValueProperty);
            set => SetValue(BufferedValueProperty, value);
        }
        
        public static readonly DependencyProperty BufferedValueProperty =
            DependencyProperty.Register("BufferedValue", typeof (Object), typeof (ControlExtender),
                new PropertyMetadata(null, BufferedValue_PropertyChanged));

        /// <summary>
        /// Called when BufferedValue changed.
        /// </summary>
        protected static void BufferedValue_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Same recomputation as for Value, so a two-way edit coming back through the display
            // binding also refreshes the icon.
            var control = (ControlExtender) obj;
            control.UpdateIconsAndPopup();
        }


        /// <summary>
        /// Gets or sets the OldBufferedValue.
        /// </summary>
        /// <value>The value.</value>
        public Object OldBufferedValue
        {

            // The reference value for the lock icon: a locked extender flashes while BufferedValue
            // differs from it.
            get => GetValue(OldBufferedValueProperty);
            set => SetValue(OldBufferedValueProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="OldBufferedValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OldBufferedValueProperty =
            DependencyProperty.Register("OldBufferedValue", typeof (Object), typeof (ControlExtender),
                new PropertyMetadata(null, OldBufferedValue_PropertyChanged));

        /// <summary>
        /// Called when OldBufferedValue changed.
        /// </summary>
        protected static void OldBufferedValue_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Keeps the flash state in step when the reference value changes.
            var control = (ControlExtender) obj;
            control.UpdateIconsAndPopup();
        }

        /// <summary>
        /// Gets or sets the UiBufferedValue.
        /// </summary>
        /// <value>The value.</value>
        public Object UiBufferedValue
        {

            // Not used in UpdateIconsAndPopup's comparisons; its non-null state at template time
            // decides which property the display control binds to.
            get => GetValue(UiBufferedValueProperty);
            set => SetValue(UiBufferedValueProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="UiBufferedValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty UiBufferedValueProperty =
            DependencyProperty.Register("UiBufferedValue", typeof (Object), typeof (ControlExtender),
                new PropertyMetadata(null, UiBufferedValue_PropertyChanged));

        /// <summary>
        /// Called when UiBufferedValue changed.
        /// </summary>
        protected static void UiBufferedValue_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Triggers the same recomputation as the other values, even though this property is
            // not part of the comparison.
            var control = (ControlExtender) obj;
            control.UpdateIconsAndPopup();
        }

        #endregion

        #region LockImageSource

        /// <summary>
        /// Only stored here; it has no default and no callback, and the template decides where it
        /// is shown.
        /// </summary>
        public ImageSource LockImageSource
        {
            get => (ImageSource) GetValue(LockImageSourceProperty);
            set => SetValue(LockImageSourceProperty, value);
        }

        public static readonly DependencyProperty LockImageSourceProperty = DependencyProperty.Register(
            "LockImageSource", typeof (ImageSource), typeof (ControlExtender),
            new FrameworkPropertyMetadata((object) null));

        #endregion

        #region LockOpenImageSource

        public ImageSource LockOpenImageSource
        {
            get => (ImageSource) GetValue(LockOpenImageSourceProperty);
            set => SetValue(LockOpenImageSourceProperty, value);
        }

        public static readonly DependencyProperty LockOpenImageSourceProperty =
            DependencyProperty.Register("LockOpenImageSource", typeof (ImageSource), typeof (ControlExtender),
                new FrameworkPropertyMetadata((object) null));

        #endregion

        #region DirtyImageSource

        public ImageSource DirtyImageSource
        {
            get => (ImageSource) GetValue(DirtyImageSourceProperty);
            set => SetValue(DirtyImageSourceProperty, value);
        }

        public static readonly DependencyProperty DirtyImageSourceProperty =
            DependencyProperty.Register("DirtyImageSource", typeof (ImageSource), typeof (ControlExtender),
                new FrameworkPropertyMetadata((object) null));

        #endregion

        #region ExtenderData

        /// <summary>
        /// Held for bindings in the template; this class never reads it.
        /// </summary>
        public IUiExtenderData ExtenderData
        {
            get => (IUiExtenderData) GetValue(ExtenderDataProperty);
            set => SetValue(ExtenderDataProperty, value);
        }

        public static readonly DependencyProperty ExtenderDataProperty = DependencyProperty.Register(
            "ExtenderData", typeof (IUiExtenderData), typeof (ControlExtender),
            new PropertyMetadata(null));

        #endregion

        #region Command

        public System.Windows.Input.ICommand Command
        {
            get => (System.Windows.Input.ICommand) GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// AffectsRender makes WPF re-render the control when the command instance changes; this
        /// class never invokes the command itself.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command", typeof (System.Windows.Input.ICommand), typeof (ControlExtender),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.AffectsRender));

        #endregion

        #region ToolTip

        /// <summary>
        /// Like the other tooltip properties, these have no setter or change notification, so
        /// bindings read them once unless the binding is refreshed.
        /// </summary>
        public string ToolTipLocked => ResourceHelper.cl0ControlExtender_LockToggleButton_ToolTipLocked;

        public string ToolTipUnlocked => ResourceHelper.cl0ControlExtender_LockToggleButton_ToolTipUnlocked;

        public string ToolTipLockedConflict => ResourceHelper.cl0ControlExtender_LockToggleButton_ToolTipLockedConflict;

        public string ToolTipUnlockedConflict => ResourceHelper.cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict;

        #endregion

    }
}
