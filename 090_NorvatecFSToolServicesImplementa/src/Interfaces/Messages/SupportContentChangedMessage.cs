namespace Norvatec.FSTool.Services.Interfaces.Messages
{
    /// <summary>
    /// The local support pages of the start screen for the current UI language.
    /// </summary>
    public class SupportContentChangedMessage
    {
        public SupportContentChangedMessage(string area1Url, string area2Url, string area2FlashUrl)
        {
            Area1Url = area1Url;
            Area2Url = area2Url;
            Area2FlashUrl = area2FlashUrl;
        }

        public string Area1Url { get; }

        public string Area2Url { get; }

        public string Area2FlashUrl { get; }
    }
}
