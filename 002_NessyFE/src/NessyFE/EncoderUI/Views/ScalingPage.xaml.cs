/*
 * Code-behind for the scaling page, which toggles between direct entry and an assistant control
 * with two radio buttons. Direct mode makes the numerator and denominator editable. Assistant mode
 * locks them and tells the assistant. Without an assistant view model, the radio choice is hidden
 * and the page stays in direct mode.
 */
using System.Windows;
using System.Windows.Controls;

namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class ScalingPage
    {
        public ScalingPage()
        {
            InitializeComponent();
            // Starts in direct mode before the handlers are attached, so the initial state does
            // not depend on the radio buttons.
            SwitchMode(true);
            _rbDirect.Checked += RBDirect_Checked;
            _rbAssistant.Checked += RBAssistant_Checked;
        }

        private bool IsAssistantVisible => _ctrlAssistant.Visibility == Visibility.Visible;

        public void SetAssistantViewModel(ViewModels.ScalingAssistantViewModel viewModel)
        {
            if (viewModel != null)
            {
                _ctrlAssistant.DataContext = viewModel;
                _ctrlAssistant.Visibility = Visibility.Visible;
                _ctrlAssistant.IsEnabled = true;
                _rbAssistant.Visibility = Visibility.Visible;
                _rbDirect.Visibility = Visibility.Visible;
            }
            else
            {
                _ctrlAssistant.DataContext = null;
                _ctrlAssistant.Visibility = Visibility.Collapsed;
                _ctrlAssistant.IsEnabled = false;
                _rbAssistant.Visibility = Visibility.Collapsed;
                _rbDirect.Visibility = Visibility.Collapsed;
                // Leaves the hidden radio pair selecting direct mode.
                _rbDirect.IsChecked = true;
            }
        }

        private void RBAssistant_Checked(object sender, RoutedEventArgs e) => SwitchMode(false);
        private void RBDirect_Checked(object sender, RoutedEventArgs e) => SwitchMode(true);

        private void SwitchMode(bool directMode)
        {
            // Assistant mode is refused while the assistant control is not visible. For example,
            // SwitchMode(false) with no view model set still leaves both fields editable.
            if (!IsAssistantVisible)
                directMode = true;
            _ctrlPosNumerator.IsReadOnly = !directMode;
            _ctrlPosDenominator.IsReadOnly = !directMode;
            _ctrlAssistant.IsDirectModeActive = directMode;
        }
    }
}
