namespace FSInterfaces.V1.TagName
{
    /// <summary>
    /// A tag name: the user's own name, the calculated one, and the one that is shown.
    /// </summary>
    public interface ITagName
    {
        string UserTagName { get; set; }
        string CalculatedTagName { get; set; }
        string FormattedTagName { get; }
        bool IsUserTagNameUsed { get; }
    }
}
