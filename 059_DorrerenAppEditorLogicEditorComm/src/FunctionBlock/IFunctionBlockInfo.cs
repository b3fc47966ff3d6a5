using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// Fixed data for a block type: IDs, timing, icon and limits on the number of inputs and
    /// outputs.
    /// </summary>
    public interface IFunctionBlockInfo
    {
        bool Delay { get; set; }

        bool Syncro { get; set; }

        ushort SFB_ID { get; set; }

        byte ExSFB_ID { get; set; }

        /// <summary>
        /// Other SFB ids with their ex-ids that map to this type.
        /// </summary>
        IDictionary<ushort, byte> AlternateSfbIDList { get; }

        string Type { get; set; }

        int TypeSortIndex { get; set; }

        /// <summary>
        /// Event Agent Identification-No.</summary>
        ushort Event_ID { get; set; }

        /// <summary>
        /// StandardTime for executing function block in local time CPU.
        /// PLTFM_TPARA64_T</summary>
        uint IntervalTime { get; set; }

        /// <summary>
        /// Control- and state register of the function block
        /// TPROC_CONTR_FLAG_T</summary>
        uint CtrlStatRegister { get; set; }

        /// <summary>
        /// Minimum measured executiontime </summary>
        uint MinExetime { get; set; }

        /// <summary>
        /// Maximum measured executiontime </summary>
        uint MaxExetime { get; set; }

        Image Icon { get; set; }

        string HelpFile { get; set; }

        string Name { get; set; }

        string SubName { get; set; }

        bool FaultPresent { get; set; }

        System.Version Revision { get; set; }

        /// <summary>
        /// Limits on how many inputs and outputs a block may have; minimum and maximum are separate
        /// values.
        /// </summary>
        int MinInputs { get; set; }

        int MaxInputs { get; set; }

        int MinOutputs { get; set; }

        int MaxOutputs { get; set; }

        int OptionalTreeOrderNumber { get; set; }

        bool Customizable { get; set; }

        bool Groupable { get; set; }
    }
}
