/*
 * Combines the log messages stored in a head message provider with counts of how often each
 * message is used by the configured function blocks. GetMessageList reads each stored text,
 * numbers the messages from 1, and attaches the summed use count gathered from all log generator
 * blocks except the one passed in. The configured blocks come from a service found through
 * WorkItem, which the container injects; without it every count stays zero.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.Head;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.LogGenerator
{
    public class LogGeneratorProvider : ILogGeneratorProvider
    {
        private readonly ILogGeneratorMessageProvider _headMessageProvider;
        private WorkItem _workItem;

        public LogGeneratorProvider(ILogGeneratorMessageProvider headMessageProvider)
        {
            _headMessageProvider = headMessageProvider;

            // Slot 0 gets the default message text when it is null or empty, so the first message
            // has text after construction.
            if (string.IsNullOrEmpty(_headMessageProvider.ReadMessage(0)))
            {
                _headMessageProvider.WriteMessage(0, ResourceHelper.cl0AppGenLeLogGeneratorDefaultMessage);
            }
        }

        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        /// <summary>
        /// Gets the message used count list.
        /// </summary>
        /// <returns></returns>
        private IDictionary<uint, uint> GetMessageUsedCountList(IFunctionBlock ignoreFunctionBlock)
        {
            // Keys are message indices as returned by each block, values the summed counts: if two
            // blocks report key 2 with counts 1 and 3, the entry becomes 2 → 4.
            IDictionary<uint, uint> messageUsedCountList = new Dictionary<uint, uint>();

            // Without WorkItem or the list service the result is empty.
            if (WorkItem != null)
            {
                IConfiguredFunctionBlockListProvider configuredFunctionBlockListProvider =
                    WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
                if (configuredFunctionBlockListProvider != null)
                {
                    foreach (IFunctionBlock functionBlock in configuredFunctionBlockListProvider.FunctionBlockList)
                    {
                        // exclude the passed function block
                        if (ignoreFunctionBlock != functionBlock)
                        {
                            // The ignored block is compared by reference; blocks whose description
                            // is not an ILogGeneratorBlock add nothing.
                            ILogGeneratorBlock logGeneratorBlock = functionBlock.Description as ILogGeneratorBlock;
                            if (logGeneratorBlock != null)
                            {
                                foreach (
                                    KeyValuePair<uint, uint> messageUsedCountMap in
                                        logGeneratorBlock.GetMessageUsedCountList(functionBlock))
                                {
                                    uint uintCount;

                                    // does a entry in the dictoinary already exist
                                    if (messageUsedCountList.TryGetValue(messageUsedCountMap.Key, out uintCount))
                                    {
                                        // delete ol entry and replace it with the newly calculated one.d
                                        messageUsedCountList.Remove(messageUsedCountMap.Key);
                                        // The removed entry is re-added with the existing count
                                        // plus the new one.
                                        uintCount += messageUsedCountMap.Value;
                                        messageUsedCountList.Add(messageUsedCountMap.Key, uintCount);
                                    }
                                    else
                                    {
                                        messageUsedCountList.Add(messageUsedCountMap.Key, messageUsedCountMap.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return messageUsedCountList;
        }

        /// <summary>
        /// Gets the default message.
        /// </summary>
        /// <value>The default message.</value>
        public string DefaultMessageText
        {
            get { return ResourceHelper.cl0AppGenLeLogGeneratorDefaultMessage; }
        }

        /// <summary>
        /// Gets the head message provider.
        /// </summary>
        /// <value>The head message provider.</value>
        public ILogGeneratorMessageProvider HeadMessageProvider
        {
            get { return _headMessageProvider;}
        }

        /// <summary>
        /// Gets the message list.
        /// </summary>
        /// <returns></returns>
        public IList<ILogMessage> GetMessageList(IFunctionBlock ignoreFunctionBlock)
        {
            IList<ILogMessage> messageList = new List<ILogMessage>();

            // Counts are gathered once per call, before the loop.
            IDictionary<uint, uint> messageUsedCountList = GetMessageUsedCountList(ignoreFunctionBlock);

            // fill temporary messagelist with the data from the head
            for (uint i = 1; i <= _headMessageProvider.MessageCount; i++)
            {
                // Message ids start at 1 while the provider's slots and the count keys start at 0:
                // with MessageCount 3, ids 1, 2 and 3 read slots 0, 1 and 2 and take their counts
                // from keys 0, 1 and 2.
                string messageText = _headMessageProvider.ReadMessage((int) i - 1);
                ILogMessage logMessage = new LogMessage(i, messageText); 
                uint usedCount;
                if (messageUsedCountList.TryGetValue(i - 1, out usedCount))
                {
                    // Messages with no entry in the count map keep UsedCount 0.
                    logMessage.UsedCount = (int)usedCount;
                }
                messageList.Add(logMessage);
            }
            // A new list is built on each call, so callers may change it without affecting the
            // provider.
            return messageList;
        }
       
    }
}
