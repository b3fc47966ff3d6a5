namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// The message texts of the log generator, stored in the head module (index 0 is the first message).
    /// </summary>
    public interface ILogGeneratorMessageProvider
    {
        uint MessageCount { get; }
        string ReadMessage(int index);
        void WriteMessage(int index, string message);
    }
}
