/*
 * Records simulation steps by relative time stamp and saves the list as xml or csv; Xml and Csv
 * are aliases of the same two values.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    public enum SimulationTemplateFileType
    {
        xml,
        csv,
        Xml = xml, Csv = csv,
    }

    public interface ISimulationTemplateProvider
    {
        void NewSimulationStep(ulong relativeTimeStamp);
        ulong AbsolutStartTime { get; set; }
        void ClearTimeStampList();
        void SaveTimeStampList(string path, SimulationTemplateFileType fileType);

    }
}
