using FSInterfaces.V1.Element;

namespace FSInterfaces.V1_9_0.Element
{
    /// <summary>
    /// Element with a phased-out flag.
    /// </summary>
    public interface IElement2 : IElement
    {
        /// <summary>
        /// Marks an element whether it is not actively used anymore.
        /// If true, EAS can decide not to load it or to give the user a warning.
        /// It can be defined for each revision.
        /// </summary>
        bool IsPhasedOut { get; set; }
    }
}
