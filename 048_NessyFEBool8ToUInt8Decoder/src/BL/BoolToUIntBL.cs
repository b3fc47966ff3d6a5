/*
 * Exposes a choice value for how many inputs are active and keeps it in step with each input's
 * Activated flag. The constructor offers 1 to N as choices and wires get and set callbacks, so
 * reading reports the last active input's position and writing activates a leading run of inputs.
 */
using System.Collections.Generic;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.Bool8ToUInt8Decoder.BL
{
    internal sealed class BoolToUIntBL : IBoolToUIntBL
    {
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public BoolToUIntBL(IFunctionBlockInOutParamter inOutParamter)
        {
            _inOutParamter = inOutParamter;

            var valueRange = new ChoiceUIData<int>
                {PossibleValues = GetPossibleValueList(inOutParamter)};
            valueRange.GetValueCallback = GetValueRange;
            valueRange.SetValueCallback = SetValueRange;
            ValueRange = valueRange;
        }

        private void SetValueRange(SetValue data)
        {
            // With eight inputs, setting 3 activates indices 0 to 2 and deactivates 3 to 7.
            var numberOfInputsOn = (int) data.NewValue;
            for (int i = 0; i < _inOutParamter.Inputs.Count; i++)
            {
                _inOutParamter.Inputs[i].Activated = i < numberOfInputsOn;
            }

            data.CommitValue();
        }

        private void GetValueRange(GetValue data)
        {
            // Each later active input overrides the earlier result, so the last one wins; with
            // none active, nothing is overridden.
            for (int i = 0; i < _inOutParamter.Inputs.Count; i++)
            {
                if (_inOutParamter.Inputs[i].Activated)
                {
                    data.OverrideReturnValue(i+1);
                }
            }
        }

        public IUIData ValueRange { get; private set; }

        private IEnumerable<int> GetPossibleValueList(IFunctionBlockInOutParamter inOutParamter)
        {
            // Maps each input index to index plus one, so eight inputs give choices 1 to 8 and
            // zero is never offered.
            return inOutParamter.Inputs.Select((t, i) => i + 1).ToList();
        }
    }
}
