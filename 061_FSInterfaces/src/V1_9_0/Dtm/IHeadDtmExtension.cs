namespace FSInterfaces.V1_9_0.Dtm
{
    /// <summary>
    /// This interface is implemented by a DTM that supports downloading via DTM framework. Finally, the DTM downloads configuration to the gateway
    /// </summary>
    public interface IHeadDtmExtension
    {
        /// <summary>
        /// SyteVo calls this method before download.
        /// The DTM can write a CommandFile XML file in the given path which the SyteVo will place in NGT-file in the download folder.
        /// </summary>
        /// <param name="communicationSettings">communication settings</param>
        void CreateDownloadScript(string communicationSettings);
    }
}
