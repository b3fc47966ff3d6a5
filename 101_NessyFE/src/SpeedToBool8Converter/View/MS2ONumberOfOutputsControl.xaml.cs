/*
 * WPF user control holding two bindable values, both typed IUIData: a speed outputs count and a
 * maximum speed output value, which a host sets or binds.
 */
using System.Windows;
using System.Windows.Controls;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedToBool8Converter.View
{
    /// <summary>
    /// Interaktionslogik für MS2ONumberOfOutputsControl.xaml
    /// </summary>
    internal partial class MS2ONumberOfOutputsControl : UserControl
    {
        #region UserDependencyProperties
        /// <summary>
        /// Empty PropertyMetadata gives a null default and no change callback.
        /// </summary>
        public static readonly DependencyProperty SpeedOutputsCountProperty = DependencyProperty.Register(nameof(SpeedOutputsCount), typeof(IUIData), typeof(MS2ONumberOfOutputsControl), new PropertyMetadata());
        public static readonly DependencyProperty MaxSpeedOutputValueProperty = DependencyProperty.Register(nameof(MaxSpeedOutputValue), typeof(IUIData), typeof(MS2ONumberOfOutputsControl), new PropertyMetadata());

        /// <summary>
        /// Only wraps GetValue/SetValue, because WPF bindings write through the property store and
        /// skip these accessors.
        /// </summary>
        public IUIData SpeedOutputsCount
        {
            get => (IUIData)this.GetValue(SpeedOutputsCountProperty);
            set => this.SetValue(SpeedOutputsCountProperty, value);
        }

        public IUIData MaxSpeedOutputValue
        {
            get => (IUIData)this.GetValue(MaxSpeedOutputValueProperty);
            set => this.SetValue(MaxSpeedOutputValueProperty, value);
        }
        #endregion UserDependencyProperties

        public MS2ONumberOfOutputsControl()
        {
            // Loads the control's markup; without this call its child elements are never built.
            this.InitializeComponent();
        }
    }
}
