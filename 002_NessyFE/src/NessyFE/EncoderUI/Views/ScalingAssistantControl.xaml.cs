/*
 * Control with a single bindable flag, IsDirectModeActive, registered as a dependency property.
 */
#pragma warning disable SA1009
namespace NessyFE.EncoderUI.Views
{
    using System.Windows;

    internal sealed partial class ScalingAssistantControl
    {
        /// <summary>
        /// Defaults to true, so the control starts in direct mode until something sets the flag to
        /// false.
        /// </summary>
        public static readonly DependencyProperty IsDirectModeActiveProperty =
            DependencyProperty.Register("IsDirectModeActive", typeof(bool), typeof(ScalingAssistantControl), new PropertyMetadata(true));

        public ScalingAssistantControl()
        {
            this.InitializeComponent();
        }

        public bool IsDirectModeActive
        {
            get => (bool)this.GetValue(IsDirectModeActiveProperty);

            set => this.SetValue(IsDirectModeActiveProperty, value);
        }
    }
}
#pragma warning restore SA1009
