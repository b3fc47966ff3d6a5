using System.Windows.Forms;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1_4_1.Misc
{
    /// <summary>
    /// A context menu whose items run assigned commands.
    /// </summary>
    public interface ICommandContextMenu
    {
        void AddItem(ToolStripItem menuItem, ICommand assignedCommand);

        void AssignCommand(ToolStripItem menuItem, ICommand assignedCmd);

        ICommand GetAssignedCommand(ToolStripItem menuItem);
    }
}
