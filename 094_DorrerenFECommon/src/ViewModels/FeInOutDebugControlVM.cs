/*
 * A debug page that exposes a function block's inputs and outputs as two observable lists for
 * binding. Both lists are created once in the constructor. They are filled when the in/out
 * parameter set arrives, with one entry per input and output in source order.
 */
using System;
using System.Collections.ObjectModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Views;


namespace Dorreren.FE.Common.ViewModels
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public sealed class FeInOutDebugControlVM : BaseFePageViewModel<FeInOutDebugControlView>, IDisposable
    {
        public ObservableCollection<IInOutParamter> InputList { get; private set; }
        public ObservableCollection<IInOutParamter> OutputList { get; private set; }
        
        public FeInOutDebugControlVM()
            : base(FeResourcePackage.Resources)
        {
            InputList = new ObservableCollection<IInOutParamter>();
            OutputList = new ObservableCollection<IInOutParamter>();
        }

        public override string GetPageTitle()
        {
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralDebugFeInOutControlPageTitle;
        }
        /// <summary>
        /// Entries are appended to whatever the lists already hold. The argument must be non-null,
        /// because its Inputs and Outputs are enumerated after the base call.
        /// </summary>
        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            base.SetFunctionBlockInOutParameter(fbInOutParameter);
            foreach (var input in fbInOutParameter.Inputs)
            {
                InputList.Add(input);
            }
            foreach (var output in fbInOutParameter.Outputs)
            {
                OutputList.Add(output);
            }
        }
    }
}
