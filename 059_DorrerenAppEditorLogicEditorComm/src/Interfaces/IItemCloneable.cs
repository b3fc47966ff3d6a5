using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// LastCloned keeps the most recent Clone result, so copy operations can map originals to their
    /// copies.
    /// </summary>
    public interface IItemCloneable : ICloneable
    {
        /// <summary>
        /// Gives the last cloned, see <see cref="System.ICloneable"/>
        /// </summary>
        object LastCloned { get; set; }
    }
}
