/*
 * Describes a bit field by its lowest bit location and width, with a title and a delegate turning
 * a ushort into text.
 */
using FSInterfaces.V1.PI;
using System;

namespace FSInterfaces.V1_9_0.Element
{
    public class ElementSummaryWordInfo
    {
        public BitLocation LsbBitLocation { get; set; }
        public int Width { get; set; }

        public string Title { get; set; }

        public Func<ushort, string> FormatValueAction { get; set; }
    }
}
