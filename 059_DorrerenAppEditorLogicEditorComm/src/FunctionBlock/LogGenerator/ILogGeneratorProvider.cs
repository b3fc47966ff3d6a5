/*
 * Log messages carry an ID, a text and a settable use count. The provider lists them while
 * ignoring one given block, and exposes a default text and the head message provider.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.Head;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.LogGenerator
{
    public interface ILogMessage
    {
         uint MessageId { get; }

         string MessageText { get; }

         int UsedCount { get; set; }
    }

    public interface ILogGeneratorProvider
    {
         string DefaultMessageText { get; }

         IList<ILogMessage> GetMessageList(IFunctionBlock ignoreFunctionBlock);

         ILogGeneratorMessageProvider HeadMessageProvider { get; }
    }
}
