/*
 * A page view model that shows either the function element's parameters or its UI parameters,
 * chosen once when the instance is made. The page title, the headline and the collection sent to
 * the view all follow that choice.
 */
using System.Reflection;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.Views;

namespace Dorreren.FE.Common.ViewModels
{
	[Obfuscation(ApplyToMembers = true, Exclude = true)]
	public sealed class GenericParamsVM : BaseFePageViewModel<GenericParamsView>
	{
		private readonly bool _forParams;

		/// <summary>
		/// The constructor is private, so instances come only from the ForParams and ForUIParams
		/// factories.
		/// </summary>
		private GenericParamsVM(bool forParams) : base(FeResourcePackage.Resources)
		{
			_forParams = forParams;
		}

		public static GenericParamsVM ForParams()
		{
			return new GenericParamsVM(true);
		}

		public static GenericParamsVM ForUIParams()
		{
			return new GenericParamsVM(false);
		}

		public override string GetPageTitle()
		{
			return _forParams ? "Generic Parameter View" : "Generic UI Parameter View";
		}

		public string Headline => _forParams ? "FE Parameter" : "FE UI Parameter";

		protected override void OnFEChanged()
		{
			base.OnFEChanged();
			// After each FE change, the view is refilled from the collection that this instance
			// was created for.
			if (_forParams)
			{
				View.UpdateFE(FE.Parameters);
			}
			else
			{
				View.UpdateFE(FE.UIParameters);				
			}
		}
	}
}
