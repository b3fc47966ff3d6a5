/*
 * Simple data holders for fast-shut-off inputs and outputs shown in the editor, plus a marker
 * whose IsFastShutOffInput is always true.
 */
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff
{
    public class FastShutOffInOut
    {
        public string Tagname;
        public Image Icon;
    }

    public sealed class FastShutOffInput : FastShutOffInOut
    {
        public bool ConfiguredForSafetyZone1;
        public bool ConfiguredForSafetyZone2;

        public bool IsConnected;
    }

    public sealed class FastShutOffOutput : FastShutOffInOut
    {
        /// <summary>
        /// Image bit offset, copied from the process image bit in GetPossibleOutputs.
        /// </summary>
        public int Offset;
    }

    public class FastShutOffInOutInfo : IFastShutOffInput
    {
        public bool IsFastShutOffInput
        {
            get { return true; }
        }
    }
}
