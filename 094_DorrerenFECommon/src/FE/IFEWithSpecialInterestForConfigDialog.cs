namespace Dorreren.FE.Common.FE
{
    /// <summary>
    /// Some bad people need hints
    /// </summary>
    public interface IFEWithSpecialInterestForConfigDialog
    { 
        /// <summary>
        /// Sets as FE as "dialogClone". Beware, it has nothing to do with
        /// the real FE, you cannot delete or move it.
        /// </summary>
        /// <param name="functionBlock">The funcblock.</param>
        /// <param name="original">The original.</param>
        void SetAsCloneForConfigDialog(AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlock functionBlock,
            Dorreren.FE.Interfaces.IFEBase original);
    }
}
