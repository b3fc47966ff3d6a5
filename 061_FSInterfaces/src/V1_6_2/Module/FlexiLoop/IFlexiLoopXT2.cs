using FSInterfaces.V1.Element;
using FSInterfaces.V1_6_1.Module.FlexiLoop;

namespace FSInterfaces.V1_6_2.Module.FlexiLoop
{
    /// <summary>
    /// Properties of an XT EndModule (generated from EAS)
    /// </summary>
    public interface IFlexiLoopXT2 : IFlexiLoopXT
    {
        /// <summary>
        /// EAS call this function to retrieve more infos about the relations about safetyInput and StandardInput 
        /// </summary>
        FlexiLoopConnectInfo GetInfoAboutFlexiLoopElement(IElement flexiLoopElement);
    }
}
