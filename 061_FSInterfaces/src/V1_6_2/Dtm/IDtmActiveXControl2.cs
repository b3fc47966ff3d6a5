namespace FSInterfaces.V1_6_2.Dtm
{
    /// <summary>
    /// Extra DTM ActiveX control operations.
    /// </summary>
    public interface IDtmActiveXControl2
    {
        /// <summary>
        /// Programmatically commit and close the activity monitor and other open dialogs
        /// </summary>
        void CommitChanges();
    }
}
