/*
 * Stands in for the version support provider with no real versioning. Every query returns null,
 * false or None, and every setter and clear call ignores its argument, so its state never changes.
 * Callers see no current or compatibility version, no supported versions, no options and no
 * compatibility requirement.
 */
using System;
using System.Collections.Generic;
using Dorreren.LogicEditor.Interfaces;
using FSInterfaces.V1_9_0.VersionSupport;

namespace Dorreren.AppEditor.LogicEditorHost.CAB
{
	public class DummyVersionSupportProvider : IVersionSupportProvider
	{
		#region IVersionSupportProvider Members

		/// <summary>
		/// Returns null, as the other version getters do, so callers must cope with a missing
		/// version.
		/// </summary>
		public IFsdVersion CompatibilityVersion
		{
			get { return null; }
		}

		public Version CurrentVersion
		{
			get { return null; }
		}

		public DummyVersionSupportProvider()
		{
		}

		public System.Collections.Generic.IList<IFsdVersion> SupportedCompatibilityVersions
		{
			get { return null; }
		}

		/// <summary>
		/// This is a constant None that SetCompatibilityMode does not change, because that method
		/// does nothing.
		/// </summary>
		public FsdCompatibilityMode CompatibilityMode
		{
			get
			{
				return FsdCompatibilityMode.None;
			}
		}

		/// <summary>
		/// The event is declared for the interface but never raised in this class, so handlers
		/// attached to it are never called.
		/// </summary>
		public event EventHandler CompatibilityVersionChanged;


		public void ClearCompatibilityOption(FsdCompatibilityOption compatibilityOption)
		{
			//nothing to do here
		}

		public string GetDisplayTextSafe(Version version)
		{
			return null;
		}

		public IFsdVersion GetSupportedFsdVersion(Version version)
		{
			return null;
		}

		public IFsdVersion GetSupportedFsdVersion(string labeledVersion)
		{
			return null;
		}

		public Version GetVersion(string labeledVersion)
		{
			return null;
		}

		public bool HasOption(FsdCompatibilityOption option)
		{
			return false;
		}

		public bool IsCompatibilityRequired()
		{
			return false;
		}

		public bool IsRecentUnreleasedVersion(Version version)
		{
			return false;
		}

		public Version LastStoredWithFsdVersionFromHistory
		{
			get { return null; }
		}

		public void SetCompatibilityMode(FsdCompatibilityMode compatibilityMode)
		{
			//nothing to do here
		}

		public FsdCompatibilityOption CompatibilityOptions
		{
			get { return FsdCompatibilityOption.None; }
		}

		public void SetCompatibilityOption(FsdCompatibilityOption compatibilityOption)
		{
			//nothing to do here
		}

		public void SetCompatibilityVersion(string labeledVersion)
		{
			//nothing to do here
		}

		#endregion

	}
}
