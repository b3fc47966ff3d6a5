using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{
    /// <summary>
    /// Enchanced WindowsFormsHost which has a bindable child property allowing users to bind Windows Forms controls directly 
    /// to the host control instead of manually setting the Child property in code. 
    /// </summary>
    sealed class BindableWindowsFormsHost : WindowsFormsHost
    {
        /// <summary>
        /// The property defaults to null and every change goes through OnBindableChildChanged, so
        /// binding is the only path that updates the hosted child.
        /// </summary>
        public static readonly DependencyProperty BindableChildProperty = DependencyProperty.Register("BindableChild", typeof(Control), typeof(BindableWindowsFormsHost), new PropertyMetadata(null, new PropertyChangedCallback(OnBindableChildChanged)));


        public Control BindableChild
        {
            get { return (Control)GetValue(BindableChildProperty); }
            set { SetValue(BindableChildProperty, value); }
        }

        /// <summary>
        /// Copies the bound value into WindowsFormsHost.Child, which is not a dependency property
        /// itself; a null value leaves the host empty.
        /// </summary>
        private static void OnBindableChildChanged(DependencyObject element, DependencyPropertyChangedEventArgs args)
        {
            ((BindableWindowsFormsHost)element).Child = (Control)args.NewValue;
        }
    }
}
