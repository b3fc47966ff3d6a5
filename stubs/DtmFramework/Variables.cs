// Stand-in for the variable indexes of the DTM framework (namespaces DTMCommon and CWSwigExtensions): the indexes
// under which the DTMs register their business object variables. The values are the ones the DTMs address directly
// (072 reads index 8 as the slot, 9 as the tag, 10 as the change indicator, 11 as the head device name, 14 and 15;
// 070 reads 3 to 7), so both spellings must keep them.
namespace DTMCommon
{
    public enum VAR
    {
        DeviceName = 1, MenuAbout, Manufacturer, Version, InstallPath, Copyright, MenuParameter, Address, Tagname,
        ChangeIndicator, HeadDeviceName, CDSCommunicationParentType = 13, DeviceSpecificData, StationVersionInformation,
    }
}

namespace CWSwigExtensions
{
    /// <summary>Variables of a communication DTM.</summary>
    public enum VAR
    {
        DeviceName = 2, Tagname, SerialPort, LastBaudrate, AuxBaudrate, ServerConfiguration,
    }
}
