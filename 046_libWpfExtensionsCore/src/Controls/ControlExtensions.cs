/*
 * Provides attached boolean properties that, when set to true, subscribe a shared static handler
 * to a control's change event. On each event the handler calls ForceUpdateOfBoundProperty to
 * re-read the bound property from its source, and setting the property to false unsubscribes.
 * TextBox refreshes Text on LostFocus. ToggleButton refreshes IsChecked on Checked, Unchecked and
 * Indeterminate. Selector refreshes SelectedItem on SelectionChanged, and RangeBase refreshes
 * Value on ValueChanged. DisableDrag instead hooks the DataObject copying event and cancels copies
 * that come from drag-and-drop.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace lib.WpfExtensions.Core.Controls
{
    // <summary>
    // Provides utility method(s) for use in the code-behind of controls.
    // </summary>
    public static class ControlExtensions
    {
        #region ForceUpdateOfBoundProperty

        /// <summary>
        /// Forces update of the a specific bound property on the control. 
        /// To update all bindings on a control, this method must be called for each bound dependency property.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="boundProperty"></param>
        /// <example>
        /// btn.ForceUpdateOfBoundProperty(contentProperty);
        /// </example>
        public static void ForceUpdateOfBoundProperty(this FrameworkElement control, DependencyProperty boundProperty)
        {
            // GetBindingExpression returns null when the property has no single Binding on this
            // element, and then nothing happens.
            BindingExpression bindingExpression = control.GetBindingExpression(boundProperty);

            if (bindingExpression != null)
            {
                // UpdateTarget copies the source value into the control. A source that coerced or
                // rejected an assigned value is then shown again as it really is.
                bindingExpression.UpdateTarget();
            }
        }
        #endregion

        #region FixTextBoxDataBinding

        internal static readonly DependencyProperty FixTextBoxDataBindingProperty =
            DependencyProperty.RegisterAttached("FixTextBoxDataBinding", typeof(bool), typeof(ControlExtensions),
                new PropertyMetadata(false, OnFixTextBoxDataBindingChanged));

        public static void SetFixTextBoxDataBinding(TextBox element, bool value)
        {
            element.SetValue(FixTextBoxDataBindingProperty, value);
        }

        public static bool GetFixTextBoxDataBinding(TextBox element)
        {
            return (bool)element.GetValue(FixTextBoxDataBindingProperty);
        }

        /// <summary>
        /// The callback runs only when the value actually changes, so assigning true again does not
        /// stack duplicate handlers. Elements that are not a TextBox are ignored.
        /// </summary>
        private static void OnFixTextBoxDataBindingChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            var textBox = element as TextBox;

            if (textBox != null)
            {
                if (object.Equals(args.NewValue, true))
                {
                    textBox.LostFocus += TextBox_LostFocus;
                }
                else
                {
                    textBox.LostFocus -= TextBox_LostFocus;
                }
            }
        }

        private static void TextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Uses e.Source, the element that raised the event, rather than sender, the TextBox
            // that holds the handler.
            ForceUpdateOfBoundProperty((FrameworkElement)e.Source, TextBox.TextProperty);
        }
        #endregion

        #region FixToggleButtonDataBinding

        /// <summary>
        /// Update the binding for ToggleButton.IsChecked on Checked, Unchecked and Indeterminate.
        /// </summary>
        internal static readonly DependencyProperty FixToggleButtonDataBindingProperty =
            DependencyProperty.RegisterAttached("FixToggleButtonDataBinding", typeof(bool), typeof(ControlExtensions),
                new PropertyMetadata(false, OnFixToggleButtonDataBindingChanged));

        public static void SetFixToggleButtonDataBinding(ToggleButton element, bool value)
        {
            element.SetValue(FixToggleButtonDataBindingProperty, value);
        }

        public static bool GetFixToggleButtonDataBinding(ToggleButton element)
        {
            return (bool)element.GetValue(FixToggleButtonDataBindingProperty);
        }

        private static void OnFixToggleButtonDataBindingChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            var toggleButton = element as ToggleButton;

            if (toggleButton != null)
            {
                if (object.Equals(args.NewValue, true))
                {
                    // One handler serves all three states, so every IsChecked transition triggers
                    // the refresh, including a change to null on three-state buttons.
                    toggleButton.Checked += ToggleButton_Checked;
                    toggleButton.Unchecked += ToggleButton_Checked;
                    toggleButton.Indeterminate += ToggleButton_Checked;
                }
                else
                {
                    // Removal mirrors the three subscriptions, so setting false detaches the
                    // handler from every state.
                    toggleButton.Checked -= ToggleButton_Checked;
                    toggleButton.Unchecked -= ToggleButton_Checked;
                    toggleButton.Indeterminate -= ToggleButton_Checked;
                }
            }
        }

        private static void ToggleButton_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ForceUpdateOfBoundProperty((FrameworkElement)e.Source, ToggleButton.IsCheckedProperty);
        }
        #endregion

        #region FixSelectorDataBinding

        internal static readonly DependencyProperty FixSelectorDataBindingProperty =
            DependencyProperty.RegisterAttached("FixSelectorDataBinding", typeof(bool), typeof(ControlExtensions),
                new PropertyMetadata(false, OnFixSelectorDataBindingChanged));

        public static void SetFixSelectorDataBinding(Selector element, bool value)
        {
            element.SetValue(FixSelectorDataBindingProperty, value);
        }

        public static bool GetFixSelectorDataBinding(Selector element)
        {
            return (bool)element.GetValue(FixSelectorDataBindingProperty);
        }

        private static void OnFixSelectorDataBindingChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            var selector = element as Selector;

            if (selector != null)
            {
                if (object.Equals(args.NewValue, true))
                {
                    selector.SelectionChanged += Selector_SelectionChanged;
                }
                else
                {
                    selector.SelectionChanged -= Selector_SelectionChanged;
                }
            }
        }

        private static void Selector_SelectionChanged(object sender, SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // Only SelectedItem is refreshed; bindings on SelectedValue or SelectedIndex are not
            // re-read.
            ForceUpdateOfBoundProperty((FrameworkElement)selectionChangedEventArgs.Source, Selector.SelectedItemProperty);
        }
        #endregion

        #region FixRangeDataBinding

        internal static readonly DependencyProperty FixRangeDataBindingProperty =
            DependencyProperty.RegisterAttached("FixRangeDataBinding", typeof(bool), typeof(ControlExtensions),
                new PropertyMetadata(false, OnFixRangeDataBindingChanged));

        public static void SetFixRangeDataBinding(RangeBase element, bool value)
        {
            element.SetValue(FixRangeDataBindingProperty, value);
        }

        public static bool GetFixRangeDataBinding(RangeBase element)
        {
            return (bool)element.GetValue(FixRangeDataBindingProperty);
        }

        private static void OnFixRangeDataBindingChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            var selector = element as RangeBase;

            if (selector != null)
            {
                if (object.Equals(args.NewValue, true))
                {
                    selector.ValueChanged += Range_ValueChanged;
                }
                else
                {
                    selector.ValueChanged -= Range_ValueChanged;
                }
            }
        }

        private static void Range_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // The old and new doubles carried by the event are ignored; the bound Value is read
            // again from its source.
            ForceUpdateOfBoundProperty((FrameworkElement)e.Source, RangeBase.ValueProperty);
        }
        #endregion

        #region DisableDrag

        public static readonly DependencyProperty DisableDragProperty =
            DependencyProperty.RegisterAttached("DisableDrag", typeof(bool), typeof(ControlExtensions),
                new PropertyMetadata(false, OnDisableDragChanged));

        public static void SetDisableDrag(DependencyObject element, bool value)
        {
            element.SetValue(DisableDragProperty, value);
        }

        public static bool GetDisableDrag(DependencyObject element)
        {
            return (bool)element.GetValue(DisableDragProperty);
        }

        private static void OnDisableDragChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            // Object.Equals(true, null) is false, so clearing the value removes the handler. Any
            // DependencyObject that raises DataObject.Copying, such as a TextBox, can use this.
            bool val = object.Equals(true, args.NewValue);

            if (val)
            {
                DataObject.AddCopyingHandler(element, NoDragDropHandler);
            }
            else
            {
                DataObject.RemoveCopyingHandler(element, NoDragDropHandler);
            }
        }

        private static void NoDragDropHandler(object sender, DataObjectCopyingEventArgs e)
        {
            // Clipboard copies, where IsDragDrop is false, pass through. Only the drag-and-drop
            // copy is cancelled, which stops the drag from starting.
            if (e.IsDragDrop) e.CancelCommand();

        }
        #endregion
    }
}
