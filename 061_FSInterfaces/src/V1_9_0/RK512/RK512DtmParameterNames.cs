namespace FSInterfaces.V1_9_0.RK512
{
    /// <summary>
    /// Parameter names for the RK512 DTM
    /// </summary>
    public static class RK512DtmParameterNames
    {
        /// <summary>
        /// String parameter that stores the CommunicationSettings in XmlSerialize format
        /// </summary>
        public const string CommunicationSettings = "CommunicationSettings";
    }
}
