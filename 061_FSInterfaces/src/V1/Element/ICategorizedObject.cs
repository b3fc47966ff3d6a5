namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// An object sorted into a main and a sub category (e.g. in the element selector tree).
    /// </summary>
    public interface ICategorizedObject
    {
        ICategoryUIInfo MainCategory { get; }
        ICategoryUIInfo SubCategory { get; }
    }
}
