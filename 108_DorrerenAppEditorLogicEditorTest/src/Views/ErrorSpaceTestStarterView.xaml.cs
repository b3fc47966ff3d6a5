/*
 * Code-behind for a dialog that is hidden rather than closed, so one instance can be shown again.
 * The file button puts the chosen CSV path into the view model, and the start button sets a true
 * dialog result and StartTest. StartTest is cleared each time the window becomes visible.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.TestPattern.ViewModels;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Views
{
    /// <summary>
    /// Interaction logic for ErrorSpaceTestStarterView.xaml
    /// </summary>
    public partial class ErrorSpaceTestStarterView : Window
    {
        public ErrorSpaceTestStarterView(ErrorSpaceTestStarterVM vm)
        {
            DataContext = vm;
            InitializeComponent();
        }

        public bool StartTest { get; private set; }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult needs the window to be shown with ShowDialog and starts
            // closing, which OnClosing turns into hiding.
            DialogResult = true;
            StartTest = true;
        }

        private void ButtonSelectTestClick(object sender, RoutedEventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.DefaultExt = ".csv";
                ofd.Filter = "Error space test files (.csv)|*.csv";
                // Only an OK result changes the path; cancelling keeps the previous one.
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var vm = DataContext as ErrorSpaceTestStarterVM;
                    if (vm != null) vm.TestFilePath = ofd.FileName;
                }
            }
        }

        private void OnVisibleChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            bool isVisible = (bool)args.NewValue;
            if (isVisible)
            {
                StartTest = false;
            }
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Every close request is cancelled and the window hidden, so its state and view model
            // survive between showings.
            e.Cancel = true;
            Visibility = Visibility.Hidden;
        }
    }
}
