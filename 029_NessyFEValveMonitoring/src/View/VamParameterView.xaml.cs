using System.Windows;
using System.CodeDom.Compiler;
using Microsoft.Practices.ObjectBuilder;
using NessyFE.ValveMonitoring.ViewModels;

namespace NessyFE.ValveMonitoring.View {
    public partial class VamParameterView {
        /// <summary>
        /// Loads the mode, monitoring and feedback delay controls declared in the page markup.
        /// </summary>
        public VamParameterView() {
            InitializeComponent();
        }
    }
}
