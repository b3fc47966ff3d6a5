using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// This interface should be implemented by some class to syncronize the UI calls across threads.
    /// </summary>
    public interface IUiSyncronizer
    {
        /// <summary>
        /// Posts the method call onto the UI thread
        /// </summary>
        void Post(MethodInvoker method);

        /// <summary>
        /// Sends the method call onto the UI thread
        /// </summary>
        void Send(MethodInvoker method);
    }
}
