/*
 * Contract used to insert a page component into a configuration dialog, with flags for active and
 * always-last placement.
 */
using NessyFE.Encoder.Contracts;


namespace NessyFE.EncoderUI.Factory
{
    internal interface IConfigDialog
    {
        void InsertConfigPage(PageComponent page, bool isActive, bool isAlwaysAtTheEnd, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter fbInOut = null);
    }
}
