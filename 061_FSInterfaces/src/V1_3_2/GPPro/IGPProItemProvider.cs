namespace FSInterfaces.V1_3_2.GPPro
{
    /// <summary>
    /// Provides the GP-Pro export items of a station.
    /// </summary>
    public interface IGPProItemProvider
    {
    }
}
