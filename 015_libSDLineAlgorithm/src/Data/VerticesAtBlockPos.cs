using System.Windows;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Data
{
    /// <summary>
    /// Hilfsobjekt für die Graphen-Generierung.
    /// </summary>
    internal class VerticesAtBlockPos
    {
        /// <summary>
        /// The class holds no state; an instance carries no data.
        /// </summary>
        public VerticesAtBlockPos()
        {
        }
    }
}
