namespace Dorreren.Interfaces.V1.Implementations.PI
{
	using System.Collections.Generic;
	using FSInterfaces.V1.Misc;
	using FSInterfaces.V1.Module.Module;
	using FSInterfaces.V1.PI;
	using Norvatec.Nessy.Misc.Utils;


	/// <summary>
	/// Provides a nominal PI group based on a device. It also knows the <see cref="IModule"/>.
	/// </summary>
	public class ModuleBasedPIGroup : PIGroup, IProcessImageGroup
	{
		private readonly IModule _module;


		/// <summary>
		/// Initializes a new instance of <see cref="ModuleBasedPIGroup"/>.
		/// </summary>
		public ModuleBasedPIGroup(IModule module, IEnumerable<IPIByteProvider> byteProviders)
			: base(byteProviders)
		{
			if (module == null)
			{
				throw new System.ArgumentNullException(nameof(module));
			}
			_module = module;
		}

		/// <summary>
		/// Gets the number of <see cref="PIGroup.InformationBits"/> as a text.
		/// </summary>
		public override string ToString()
		{
			List<IProcessImageBit> bits = new List<IProcessImageBit>(this.InformationBits);
			return StringHelper.Format("{0} - {1} information bits", this.Title, bits.Count);
		}

		/// <summary>
		/// Gets an index for sorting the PI groups.
		/// </summary>
		public int SortIndex
		{
			get
			{
				// Safety modules sort at 1 or 2 whatever their address; logic modules are moved up
				// by 2 so they come after those; all other modules sort by their address.
				if (_module.Type.Classification == FSInterfaces.V1.Module.ModuleType.ModuleClassification.Safety)
				{
					// ensure that the module at address 13 is displayed before the other modules of this kind
					if (_module.ModuleAddress != 13)
					{
						return 2;
					}
					return 1;
				}

				if (_module.Type.Classification == FSInterfaces.V1.Module.ModuleType.ModuleClassification.Logic)
				{
					// For example, a logic module at address 0 sorts at 2, level with safety
					// modules other than the one at address 13.
					return _module.ModuleAddress + 2; // logic modules shouldn't get address 0 or 1
				}
				return _module.ModuleAddress;
			}
		}

		/// <summary>
		/// Gets the image' URI of the group.
		/// </summary>
		public IImageAccess Image => _module.UIInfo.PIImage;

		/// <summary>
		/// Gets the module of the group.
		/// </summary>
		public IModule Container => _module;

		/// <summary>
		/// Gets the title of the group.
		/// </summary>
		public string Title
		{
			get
			{
				// The main module is shown by title only; every other module gets its address
				// appended, for example "Title[3]".
				if (_module.Type.Classification == FSInterfaces.V1.Module.ModuleType.ModuleClassification.Main)
				{
					return (string)_module.UIInfo.Title;
				}
				return StringHelper.Format("{0}[{1}]", (string)_module.UIInfo.Title, _module.ModuleAddress);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the tag name can be edited. Always true for a module based group.
		/// </summary>
		public bool CanEditTagName => true;

		/// <summary>
		/// Gets/sets the tag name of the group.
		/// </summary>
		public string TagName
		{
			// The module's TagName is cast to ITagName, and an InvalidCastException is thrown if
			// it does not implement that interface.
			get => _module.TagName.UserTagName;
			set => _module.TagName.UserTagName = value;
		}

		/// <summary>
		/// Gets the tooltip of the group.
		/// </summary>
		public string Tooltip
		{
			// A null description is turned into an empty string, so the tooltip is never null.
			get => (string)_module.UIInfo.Description ?? string.Empty;
		}
	}
}
