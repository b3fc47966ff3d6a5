/*
 * A debug page view model that points its explorer view at the current function element. The
 * element comes either from the function block's temporary element or from later FE changes.
 */
using System.Reflection;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Views;

namespace Dorreren.FE.Common.ViewModels
{
	[Obfuscation(ApplyToMembers = true, Exclude = true)]
	public sealed class WpfFeExplorerViewModel : BaseFePageViewModel<WpfFeExplorerUi>
	{
		public WpfFeExplorerViewModel() : base(FeResourcePackage.Resources)
		{

		}

		public override void Dispose()
		{
			base.Dispose();
			// The view is disposed after the base, so base disposal still sees a live view.
			View.Dispose();
		}

		public override void SetFunctionBlock(IFunctionBlock functionBlock)
		{
			base.SetFunctionBlock(functionBlock);
			// The function block's temporary element is shown directly, without going through
			// SetFE.
			View.SelectedFE = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI;
		}

		public override string GetPageTitle()
		{
			return Resources.Strings.cl0DorrerenFunctionElementsGeneralDebugFeExplorerUiPageTitle;
		}

		protected override void OnFEChanged()
		{
			base.OnFEChanged();
			View.SelectedFE = FE;
		}
	}
}
