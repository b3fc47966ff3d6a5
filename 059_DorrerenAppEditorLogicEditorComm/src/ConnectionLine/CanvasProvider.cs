namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    /// <summary>
    /// Hands out the one canvas on which the connection lines of a logic editor are routed and drawn (the main
    /// frame registers it as <see cref="ICanvasProvider"/>; the line list and the editor pages use it).
    /// </summary>
    public class CanvasProvider : ICanvasProvider
    {
        public Canvas LineCanvasObject { get; } = new Canvas();
    }
}
