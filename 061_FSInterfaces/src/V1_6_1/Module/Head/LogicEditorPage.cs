using System.Diagnostics;

namespace FSInterfaces.V1_6_1.Module.Head
{
    /// <summary>
    /// A page of the logic editor, identified by its ID (the page's workspace name).
    /// </summary>
    [DebuggerDisplay(@"Type = {GetType().Name}, Title = {Title}, ID = {ID}")]
    public class LogicEditorPage
    {
        public LogicEditorPage(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }

        public string Title { get; set; }

        /// <summary>
        /// The user role the page is protected with; null when it is not protected.
        /// </summary>
        public int? ProtectedWithUserRoleId { get; set; }

        public override string ToString()
        {
            return Title ?? ID;
        }
    }
}
