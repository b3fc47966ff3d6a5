/*
 * Declares the callback signature for adding configuration pages to a dialog from an encoder front
 * end, its settings and optional function-block parameters, plus the two SSI clocking modes.
 */
using System.Diagnostics.CodeAnalysis;

namespace NessyFE.EncoderUI.BL
{
    internal delegate void AddConfigPages(NessyFE.Encoder.Contracts.IEncoderFE encoderFE, NessyFE.EncoderUI.Factory.IConfigDialog configDialog, NessyFE.EncoderUI.Factory.EncoderUISettings settings, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlock functionBlock = null, Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter fbInOut = null);

    internal enum SsiClocking
    {
        SingleTelegramClocking,
        DoubleTelegramClocking
    }
}
