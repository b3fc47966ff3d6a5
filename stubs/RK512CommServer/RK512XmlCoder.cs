// Stand-in for the RK512 utilities (Norvatec.RK512Utilities): the coder of RK512 block contents in XML attributes,
// written as hex digits, two per byte.
using System;
using System.Globalization;
using System.Text;

namespace Norvatec.RK512Utilities
{
    public static class RK512XmlCoder
    {
        public static byte[] BlockData2Array(string blockData)
        {
            blockData = (blockData ?? string.Empty).Trim();
            if (blockData.Length % 2 != 0)
                throw new FormatException("Block data needs two hex digits per byte.");
            var bytes = new byte[blockData.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(blockData.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return bytes;
        }

        public static string Array2BlockData(byte[] data)
        {
            var text = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
                text.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            return text.ToString();
        }
    }
}
