using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.CompositeUI;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    /// <summary>
    /// Hands the UI parameters of an FE's outputs to the FEs whose inputs are connected to them: each target FE gets
    /// one receive message for its inputs with an enabled connection and one for its inputs with a disabled one. The
    /// connections are those of the editor's pages: input pins of the function blocks and output bits of the process
    /// image (the inputs of the external FEs), each traced to the FE output at the other end of its line.
    /// </summary>
    public class FeMessageDispatcherProvider : IFeMessageDispatcherProvider
    {
        private readonly WorkItem _workItem;
        private readonly List<IFEBase> _feList = new List<IFEBase>();

        /// <param name="workItem">The editor's work item, which holds the configured blocks and image bits.</param>
        public FeMessageDispatcherProvider(WorkItem workItem)
        {
            _workItem = workItem;
        }

        public bool MuteMessageDispatcher { get; set; }

        public void AddFunctionElement(object baseFE)
        {
            var fe = baseFE as IFEBase;
            if (fe != null && !_feList.Contains(fe))
            {
                _feList.Add(fe);
                fe.ValuesChanged += FE_ValuesChanged;
            }
        }

        public void RemoveFunctionElement(object baseFE)
        {
            var fe = baseFE as IFEBase;
            if (fe != null && _feList.Remove(fe))
            {
                fe.ValuesChanged -= FE_ValuesChanged;
            }
        }

        public void ClearDispatcherList()
        {
            foreach (IFEBase fe in _feList)
            {
                fe.ValuesChanged -= FE_ValuesChanged;
            }
            _feList.Clear();
        }

        /// <summary>
        /// Sends the FE of the block all UI parameters now at its inputs, e.g. after a line to one of them was drawn or
        /// deleted.
        /// </summary>
        public void UpdateConnectedUiParameter(IFunctionBlock fb, object baseFe)
        {
            var fe = baseFe as IFEBase;
            if (MuteMessageDispatcher || fb == null || fe == null)
            {
                return;
            }

            Send(fe, BlockPins(fb, fe), null);
        }

        /// <summary>
        /// Sends every FE of the list all UI parameters at its inputs. The blocks' FEs join the list first: undo and
        /// redo put copies of the blocks in place, whose FEs were never added.
        /// </summary>
        public void UpdateAllFeUiParameter()
        {
            if (MuteMessageDispatcher)
            {
                return;
            }

            var blocks = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            if (blocks != null)
            {
                foreach (IFunctionBlock fb in blocks.FunctionBlockList)
                {
                    AddFunctionElement(fb.FunctionBlockConfiguration.FunctionElementRI);
                }
            }

            foreach (IFEBase fe in _feList.ToList())
            {
                Send(fe, InputPins(fe), null);
            }
        }

        /// <summary>
        /// UI parameters of an FE changed: the FEs fed by an output that carries one of them receive their inputs'
        /// parameters, with the changed ones marked.
        /// </summary>
        private void FE_ValuesChanged(object sender, ValuesChangedEventArgs e)
        {
            if (MuteMessageDispatcher)
            {
                return;
            }

            UIParamChanges changes = e.GetUIParamChanges();
            if (changes.OutputsWithChangedUIParams.Count == 0)
            {
                return;
            }

            foreach (IFEBase fe in _feList.ToList())
            {
                var pins = InputPins(fe);
                if (pins.Any(pin => changes.OutputsWithChangedUIParams.Contains(pin.Item3)))
                {
                    Send(fe, pins, changes);
                }
            }
        }

        /// <summary>
        /// One message for the inputs with an activated pin, one for the others; an input without a source stays
        /// without one in both. With no changes given, all parameters of a source output count as changed.
        /// </summary>
        private static void Send(IFEBase fe, IList<Tuple<IConnectionPoint, IFEInput, IFEOutput>> pins, UIParamChanges changes)
        {
            var uiParams = new UIParamsReceiveMessage(fe);
            var uiParamsAtDisabledConnectionLines = new UIParamsReceiveMessage(fe);
            foreach (var pin in pins.Where(p => p.Item3 != null))
            {
                IFEUIParameter[] changed = (changes == null ? pin.Item3.UIParams : changes.GetChangedUIParams(pin.Item3)).ToArray();
                (pin.Item1.Activated ? uiParams : uiParamsAtDisabledConnectionLines).SetSource(pin.Item3, pin.Item2, changed);
            }
            fe.OnUIParamsReceived(uiParams, uiParamsAtDisabledConnectionLines);
        }

        /// <summary>
        /// The FE's inputs on the pages with the output each is connected to: the input pins of its block, else the
        /// output bits of the process image that write to it.
        /// </summary>
        private IList<Tuple<IConnectionPoint, IFEInput, IFEOutput>> InputPins(IFEBase fe)
        {
            var blocks = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            IFunctionBlock fb = blocks == null ? null : blocks.FunctionBlockList.FirstOrDefault(b => b.FunctionBlockConfiguration.FunctionElementRI == fe);
            if (fb != null)
            {
                return BlockPins(fb, fe);
            }

            var bits = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();
            if (bits == null)
            {
                return new List<Tuple<IConnectionPoint, IFEInput, IFEOutput>>();
            }

            return bits.ProcessImageBitList
                .Where(bit => bit.ImageBit.FunctionElement == fe && !bit.GetConnectionPoint().IsInput && bit.ImageBit.Offset < fe.Inputs.Count)
                .Select(bit => Pin(bit.GetConnectionPoint(), fe.Inputs[bit.ImageBit.Offset]))
                .ToList();
        }

        private static IList<Tuple<IConnectionPoint, IFEInput, IFEOutput>> BlockPins(IFunctionBlock fb, IFEBase fe)
        {
            return Enumerable.Range(0, fe.Inputs.Count)
                .Select(i => fb.GetInputPoint(i) == null ? null : Pin(fb.GetInputPoint(i), fe.Inputs[i]))
                .Where(pin => pin != null)
                .ToList();
        }

        private static Tuple<IConnectionPoint, IFEInput, IFEOutput> Pin(IConnectionPoint point, IFEInput input)
        {
            return Tuple.Create(point, input, point.ResolveConnectedFEInputOrOutputs().OfType<IFEOutput>().FirstOrDefault());
        }
    }
}
