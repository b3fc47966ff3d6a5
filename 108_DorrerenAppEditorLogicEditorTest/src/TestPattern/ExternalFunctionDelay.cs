/*
 * A Delay command whose CycleDelay is the number of cycles that cycle-counting walks over a
 * pattern add when they reach it.
 */
namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public sealed class ExternalFunctionDelay : ExternalFunction
    {
        public ExternalFunctionDelay(int cycleDelay, ulong performAtCycle, string callString = null) 
            : base(ExternalFunctionType.Delay, performAtCycle, callString)
        {
            CycleDelay = cycleDelay;
        }

        public int CycleDelay { get; private set; }
    }
}
