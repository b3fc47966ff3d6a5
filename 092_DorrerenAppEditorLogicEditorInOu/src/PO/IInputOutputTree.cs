/*
 * Declares a contract for trees that expose a readable and writable integer tree type.
 */
namespace Dorreren.AppEditor.LogicEditor.InOutSelector.PO
{
    internal interface IInputOutputTree
    {
        #region Properties

        int TreeType
        {
            get;
            set;
        }

        #endregion
    }
}
