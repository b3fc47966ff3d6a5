/*
 * Starts a test pattern through one parameterless call.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    public interface ISequenceGeneratorControl
    {
        void StartTestPattern();
    }
}
