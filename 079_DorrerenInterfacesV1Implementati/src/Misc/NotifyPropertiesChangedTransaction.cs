/*
 * Batches property-change notices for a container. While a transaction started by BeginTransaction
 * is open, OnPropertyChanged collects names in a Transactional<string>. When the matching Dispose
 * closes the outermost transaction, the container receives them as one NotifyPropertiesChanged.
 * Outside a transaction, each name is sent at once. Repeated names are kept, not merged.
 */
using System;
using FSInterfaces.V1.Misc;

namespace Dorreren.Interfaces.V1.Implementations.Misc
{
	public sealed class NotifyPropertiesChangedTransaction : IDisposable
	{
		#region Fields

		private readonly Transactional<string> _impl;
		private readonly ITransactionalNotifyPropertiesChanged _container;

		#endregion

		#region Constructors / Destructors

		public NotifyPropertiesChangedTransaction(ITransactionalNotifyPropertiesChanged container)
		{
			if (container == null)
			{
				throw new ArgumentNullException("container");
			}

			_impl = new Transactional<string>(OnPropertyChangedCore);
			_container = container;
		}

		#endregion

		#region Public Methods

		public void BeginTransaction()
		{
			_impl.BeginTransaction();
		}

		public void OnPropertyChanged(string property)
		{
			_impl.OnAction(property);
		}

		#endregion

		#region Private Methods

		private void OnPropertyChangedCore(string[] properties)
		{
			NotifyPropertiesChanged args = new NotifyPropertiesChanged(properties);
			_container.OnChanged(args);
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			_impl.Dispose();
		}

		#endregion

		#region Object Overrides

		public override string ToString()
		{
			return _impl.ToString();
		}

		#endregion
	}
}
