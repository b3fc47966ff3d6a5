/*
 * Hands the station a language identifier as an int and a user info string.
 */
namespace FSInterfaces.V1.Station.Fdt
{
    public interface IStationMisc
    {
        void SetLanguage(int languageId);
        void SetUserInfo(string userInfo);
    }
}
