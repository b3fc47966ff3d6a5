namespace NessyFE.Bool8ToUInt8Decoder.View {
    using Dorreren.FE.Common;
    using System;


    public class O2U8ParameterView : Dorreren.FE.Common.Views.FeBasePage, System.Windows.Markup.IComponentConnector {
        
        private bool _contentLoaded;
        
        public O2U8ParameterView() {
            InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NessyFE.Bool8ToUInt8Decoder;component/view/o2u8parameterview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\view\O2U8ParameterView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    }
}
