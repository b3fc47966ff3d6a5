/*
 * Describes UI parameters delivered to an input: the target input, the output they came from, all
 * parameters and the changed ones. Both lists start empty and are set from inside the assembly;
 * the Find methods filter AllUIParams by type ID or by a predicate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.TypedObjects
{
    public class ReceivedUIParams
    {
        internal ReceivedUIParams(IFEInput targetInput)
        {
            TargetInput = targetInput;

            AllUIParams = Enumerable.Empty<IFEUIParameter>();
            ChangedUIParams = Enumerable.Empty<IFEUIParameter>();
        }


        public IFEInput TargetInput { get; private set; }


        /// <summary>
        /// Null when the input has no source output, which ToString reports separately.
        /// </summary>
        public IFEOutput SourceOutput { get; internal set; }


        public IEnumerable<IFEUIParameter> AllUIParams { get; internal set; }


        public IEnumerable<IFEUIParameter> ChangedUIParams { get; internal set; }


        public bool IsUIParamChanged(IFEUIParameter uiParam)
        {
            // Uses the parameter objects' default equality.
            return ChangedUIParams.Contains(uiParam);
        }


        public IEnumerable<TUIParam> FindUIParams<TUIParam>(int typeId)
        {
            // OfType drops matches that aren't TUIParam instead of throwing.
            return FindUIParams(typeId).OfType<TUIParam>();
        }


        public IEnumerable<IFEUIParameter> FindUIParams(int typeId)
        {
            return FindUIParams(uiParam => uiParam.TypeId.Id == typeId);
        }


        public IEnumerable<TUIParam> FindUIParams<TUIParam>(Predicate<IFEUIParameter> predicate)
        {
            return FindUIParams(predicate).OfType<TUIParam>();
        }


        public IEnumerable<IFEUIParameter> FindUIParams(Predicate<IFEUIParameter> predicate)
        {
            // Filtering is deferred, so the predicate runs only when the result is enumerated.
            return AllUIParams.Where(uiParam => predicate(uiParam));
        }


        public override string ToString()
        {
            if (SourceOutput != null)
            {
                string names = string.Join(",", AllUIParams.Select(p => p.Name).ToArray());
                return string.Format("'{0}' => '{1}': {2}", SourceOutput.Name, TargetInput.Name, names);
            }
            else
            {
                return string.Format("Input '{0}' (no source output)", TargetInput.Name);
            }
        }
    }
}
