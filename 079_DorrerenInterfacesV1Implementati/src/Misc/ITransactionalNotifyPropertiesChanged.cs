using FSInterfaces.V1.Misc;

namespace Dorreren.Interfaces.V1.Implementations.Misc
{
	/// <summary>
	/// This interface enables transactional grouping of NotifyPropertiesChanged messages from one source.
	/// </summary>
	public interface ITransactionalNotifyPropertiesChanged
    {
		/// <summary>
		/// The event handler for a multicast listener for NotifyPropertiesChanged messages
		/// Collects/Groups the messages while <code>IsChanging</code> is set.
		/// Raises the event again (with <code>NotifyPropertiesChanged</code>) when <code>IsChanging</code> is reset.
		/// </summary>
		/// <param name="args">The contains the initiator and the names of all properties that were changed within the current transaction.</param>
		/// <remarks>Register ProcessImage.IBit.Changed (for example) in combination with IsChanging to collect messages while the transaction is still ongoing.</remarks>
		void OnChanged(NotifyPropertiesChanged args);
    }
}
