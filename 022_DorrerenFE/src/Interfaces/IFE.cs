/*
 * Models which UI parameters reach an FE through its inputs and which of them changed.
 * UIParamsReceiveMessage holds one ReceivedUIParams entry per input of the target FE, filled by
 * SetSource and cleared by SetNoSource. It offers lookup by input, name or position, plus searches
 * across all inputs; UIParamsReceivedEventArgs carries two such messages. On the change side,
 * ValuesChangedEventArgs collects single value changes. GetUIParamChanges filters those whose
 * sender is a UI parameter into a UIParamChanges, which also lists the distinct outputs containing
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Helper;
using Dorreren.FE.TypedObjects;

namespace Dorreren.FE.Interfaces
{
    //--------------------------------------------------------------------------
    public class UIParamsReceivedEventArgs : EventArgs
    {
        public UIParamsReceivedEventArgs(UIParamsReceiveMessage uiParams, UIParamsReceiveMessage uiParamsAtDisabledConnectionLines)
        {
            UIParams = uiParams;
            UIParamsAtDisabledConnectionLines = uiParamsAtDisabledConnectionLines;
        }

        public UIParamsReceiveMessage UIParams { get; private set; }
        public UIParamsReceiveMessage UIParamsAtDisabledConnectionLines { get; private set; }

        public override string ToString()
        {
            // Only the first message is described; the second one is left out of the text.
            return UIParams.ToString();
        }
    }

    //--------------------------------------------------------------------------
    public class UIParamsReceiveMessage
    {
        private readonly IFEBase _targetFE;
        /// <summary>
        /// One entry per input, in the order of the FE's Inputs, so the integer indexer follows
        /// that order and the list size stays fixed after construction.
        /// </summary>
        private readonly List<ReceivedUIParams> _receivedUIParamsList = new List<ReceivedUIParams>();

        public UIParamsReceiveMessage(IFEBase targetFE)
        {
            if (targetFE == null)
                throw new ArgumentNullException("targetFE").PreThrow();

            _targetFE = targetFE;

            _receivedUIParamsList.AddRange(_targetFE.Inputs.Select(i => new ReceivedUIParams(i)));
        }

        public IFEBase SourceFE { get; private set; }

        public void SetNoSource(IFEInput targetInput)
        {
            if (targetInput == null)
                throw new ArgumentNullException("targetInput").PreThrow();

            ReceivedUIParams receivedUIParams = this[targetInput];
            receivedUIParams.SourceOutput = null;
            receivedUIParams.AllUIParams = Enumerable.Empty<IFEUIParameter>();
            receivedUIParams.ChangedUIParams = Enumerable.Empty<IFEUIParameter>();
            // SourceFE is reset only when the first input has no source; clearing any other input
            // leaves it as it was.
            if (this[0].SourceOutput == null)
                SourceFE = null;
        }

        public void SetSource(IFEOutput sourceOutput, IFEInput targetInput, params IFEUIParameter[] changedUIParams)
        {
            if (sourceOutput == null)
                throw new ArgumentNullException("sourceOutput").PreThrow();
            if (targetInput == null)
                throw new ArgumentNullException("targetInput").PreThrow();
            if (changedUIParams == null)
                throw new ArgumentNullException("changedUIParams").PreThrow();

            // Each changed parameter must list the source output among its containing outputs; an
            // empty array passes and records no changes.
            foreach (IFEUIParameter uiParam in changedUIParams)
            {
                if (!uiParam.ContainingOutputs.Contains(sourceOutput))
                    throw new ArgumentException(string.Format("The UI parameter '{0}' doesn't belong to the source output '{1}'.", uiParam.Name, sourceOutput)).PreThrow();
            }

            // SourceFE follows the last SetSource call, whichever input that call targeted.
            SourceFE = sourceOutput.FE;
            ReceivedUIParams receivedUIParams = this[targetInput];
            receivedUIParams.SourceOutput = sourceOutput;
            // AllUIParams takes every parameter of the output, ChangedUIParams only the subset
            // passed in.
            receivedUIParams.AllUIParams = sourceOutput.UIParams;
            receivedUIParams.ChangedUIParams = changedUIParams;
        }

        public ReceivedUIParams this[IFEInput targetInput]
        {
            get
            {
                // Inputs are matched by reference through the interface; an input that is not on
                // the FE throws rather than returning null.
                ReceivedUIParams retVal = _receivedUIParamsList.FirstOrDefault(r => r.TargetInput == targetInput);
                if (retVal == null)
                    throw new ArgumentException(string.Format("The passed input '{0}' is no input of the FE.", targetInput)).PreThrow();
                return retVal;
            }
        }

        public ReceivedUIParams this[string targetInputName]
        {
            get
            {
                // Names are compared with ordinal string equality, and the first match wins if
                // names repeat.
                ReceivedUIParams retVal = _receivedUIParamsList.FirstOrDefault(r => r.TargetInput.Name == targetInputName);
                if (retVal == null)
                    throw new ArgumentException(string.Format("The passed input '{0}' is no input of the FE.", targetInputName)).PreThrow();
                return retVal;
            }
        }

        public ReceivedUIParams this[int targetInputIndex]
        {
            get
            {
                // ElementAtOrDefault gives null for negative or too-large indexes, which becomes
                // an ArgumentException here.
                ReceivedUIParams retVal = _receivedUIParamsList.ElementAtOrDefault(targetInputIndex);
                if (retVal == null)
                    throw new ArgumentException(string.Format("There's no input at index {0} at the FE.", targetInputIndex)).PreThrow();
                return retVal;
            }
        }

        public int Count
        {
            get { return _receivedUIParamsList.Count; }
        }

        public IEnumerable<TI> FindUIParams<TI>(int typeId)
        {
            // Lazily flattened across all inputs in input order, so the results reflect SetSource
            // calls made before they are enumerated.
            return _receivedUIParamsList.SelectMany(receivedUIParams => receivedUIParams.FindUIParams<TI>(typeId));
        }

        public IEnumerable<IFEUIParameter> FindUIParams(int typeId)
        {
            return _receivedUIParamsList.SelectMany(receivedUIParams => receivedUIParams.FindUIParams(typeId));
        }

        public IEnumerable<TI> FindUIParams<TI>(Predicate<IFEUIParameter> predicate)
        {
            return _receivedUIParamsList.SelectMany(receivedUIParams => receivedUIParams.FindUIParams<TI>(predicate));
        }

        public IEnumerable<IFEUIParameter> FindUIParams(Predicate<IFEUIParameter> predicate)
        {
            return _receivedUIParamsList.SelectMany(receivedUIParams => receivedUIParams.FindUIParams(predicate));
        }

        public TI TryGetUIParam<TI>(IFEInput targetInput, int typeId)
        {
            // An input not on the FE throws from the indexer; otherwise this returns the first
            // matching parameter, or default(TI) when there is none.
            ReceivedUIParams receivedUIParams = this[targetInput];
            if (receivedUIParams != null)
                return receivedUIParams.FindUIParams<TI>(typeId).FirstOrDefault();
            return default(TI);
        }

        public override string ToString()
        {
            return string.Format("Receive message for FE '{0}' ", _targetFE.Name);
        }
    }

    //--------------------------------------------------------------------------
    public class UIParamChanges
    {
        public UIParamChanges(IEnumerable<IFEUIParameter> changedUIParams)
        {
            // Copied into lists at construction, so later changes to the source sequence are not
            // seen.
            ChangedUIParams = changedUIParams.ToList();

            OutputsWithChangedUIParams =
                ChangedUIParams.SelectMany(uiParam => uiParam.ContainingOutputs).Distinct().ToList();
        }

        public IList<IFEUIParameter> ChangedUIParams { get; private set; }
        public IList<IFEOutput> OutputsWithChangedUIParams { get; private set; }

        public IEnumerable<IFEUIParameter> GetChangedUIParams(IFEOutput feOutput)
        {
            // Keeps the output's parameters that are also in the changed list, in the output's
            // order and without duplicates.
            return feOutput.UIParams.Intersect(ChangedUIParams);
        }

        public override string ToString()
        {
            return string.Format("{0} changed UI params", ChangedUIParams.Count);
        }
    }

    //--------------------------------------------------------------------------
    public class ValuesChangedEventArgs : EventArgs
    {
        public ValuesChangedEventArgs(IEnumerable<ValueChangedEventArgs> collectedArgs)
        {
            CollectedArgs = collectedArgs.ToList();
        }

        public IList<ValueChangedEventArgs> CollectedArgs { get; private set; }

        public UIParamChanges GetUIParamChanges()
        {
            IEnumerable<IFEUIParameter> changedUIParams =
                CollectedArgs.Where(arg => arg.Sender is IFEUIParameter).
                    Select(arg => (IFEUIParameter) arg.Sender);
            return new UIParamChanges(changedUIParams);
        }

        public override string ToString()
        {
            return string.Format("{0} changed typed objects", CollectedArgs.Count);
        }
    }
}
