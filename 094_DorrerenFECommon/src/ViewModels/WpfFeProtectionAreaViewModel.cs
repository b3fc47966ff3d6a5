/*
 * A debug page view model that lists the protection areas of the current function element in an
 * observable collection. It also lets the view switch a single area on or off through that
 * element. The function block's temporary element becomes the FE, and each FE change refills the
 * list.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.ViewModels
{
	[Obfuscation(ApplyToMembers = true, Exclude = true)]
	public sealed class WpfFeProtectionAreaViewModel : BaseFePageViewModel<WpfFeProtectionAreaUi>
	{
		public ObservableCollection<IFEProtectionArea> ProtectionAreaList { get; private set; }

		public WpfFeProtectionAreaViewModel() : base(FeResourcePackage.Resources)
		{
			ProtectionAreaList = new ObservableCollection<IFEProtectionArea>();
		}

		public override void SetFunctionBlock(IFunctionBlock functionBlock)
		{
			base.SetFunctionBlock(functionBlock);
			// An element that is not an IFEBase becomes null through the cast.
			SetFE(functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IFEBase);
		}

		public override string GetPageTitle()
		{
			return Resources.Strings.cl0DorrerenFunctionElementsGeneralDebugFeProtectionAreasUiPageTitle;
		}

		protected override void OnFEChanged()
		{
			base.OnFEChanged();
			// A null FE leaves the previous entries in the list.
			if (FE == null)
			{
				return;
			}

			// The collection is cleared and refilled in place, so existing bindings keep the same
			// instance.
			ProtectionAreaList.Clear();
			foreach (var area in FE.ProtectionAreas)
			{
				ProtectionAreaList.Add(area);
			}
		}

		public void EnablePA(IFEProtectionArea pa, bool isEnabled)
		{
			// With no FE, the call does nothing.
			FE?.SetProtectionArea(pa, isEnabled);
		}
	}
}
