/*
 * Stands in for the FlexiLoop provider by forwarding to whatever object the station's CML head is.
 * That object is re-resolved when the provider is built up and on each CmlChanged event. The
 * current head is held weakly, its VisibilityChanged subscription moves from the old head to the
 * new one, and those events are relayed. FlexiLoopNeedsUpdate fires only when the resolved head
 * differs by reference from the previous one, including a change to or from none. With no head,
 * LoopStrings is empty.
 */
using BelteVex.FSTagNameManager.Interfaces;
using FSInterfaces.PrivateInterfaces.Module.TagNameManager;
using FSInterfaces.V1_6_1.Module.FlexiLoop;
using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;

using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;

using Norvatec.Nessy.Misc.Utils;

using System;
using System.Collections.Generic;
using System.Linq;



namespace BelteVex.FSTagNameManager.BL
{
	using Norvatec.Nessy.Misc.Utils.Misc;

	#region TnmFlexiLoopProvider

	internal sealed class TnmFlexiLoopProvider : ITnmFlexiLoopProvider, IBuilderAware
	{
		[ServiceDependency]
		public FSInterfaces.V1.Station.Cml.IStationCml StationCml
		{
			get;
			set;
		}



		// IBuilderAware -->
		public void OnBuiltUp(string id)
		{
			// The head is resolved before subscribing, so the first query already has an
			// implementation; this needs the injected StationCml.
			UpdateImpl();
			StationCml.CmlChanged += StationCml_CmlChanged;
		}



		public void OnTearingDown()
		{
			StationCml.CmlChanged -= StationCml_CmlChanged;
		}
		// IBuilderAware <--



		private void StationCml_CmlChanged(object sender, EventArgs eventArgs)
		{
			UpdateImpl();
		}



		private void UpdateImpl()
		{
			var oldImpl = _impl.Target;
			if (oldImpl != null)
			{
				// If the old head has already been collected, it cannot be unsubscribed here.
				oldImpl.VisibilityChanged -= Impl_VisibilityChanged;
			}

			// A head that does not implement the provider interface is treated as no head.
			var newImpl = StationCml.Head as ITnmFlexiLoopProvider;
			_impl = new WeakReference<ITnmFlexiLoopProvider>(newImpl);
			if (newImpl != null)
			{
				newImpl.VisibilityChanged += Impl_VisibilityChanged;
			}

			if (newImpl != oldImpl)
			{
				FlexiLoopNeedsUpdate.Fire();
			}
		}



		// --[ ITnmFlexiLoopProvider -->
		public event Action FlexiLoopNeedsUpdate;

		public IEnumerable<ITnmFlexiLoopString> LoopStrings
		{
			get
			{
				var impl = _impl.Target;
				if (impl != null)
				{
					return impl.LoopStrings;
				}

				return Enumerable.Empty<ITnmFlexiLoopString>();
			}
		}



		public event Action<IEnumerable<object>> VisibilityChanged;
		// ITnmFlexiLoopProvider <--]



		private void Impl_VisibilityChanged(IEnumerable<object> changedObjects)
		{
			VisibilityChanged.Fire(changedObjects);
		}



		public override string ToString()
		{
			var impl = _impl.Target;
			if (impl != null)
			{
				return impl.ToString();
			}
			// This text is shown in place of a provider description when no head is available.
			return "<No FlexiLoopProvider available>";
		}



		private WeakReference<ITnmFlexiLoopProvider> _impl = new WeakReference<ITnmFlexiLoopProvider>(null);
	}
	#endregion
}
