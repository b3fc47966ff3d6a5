using FSInterfaces.V1.PI;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Shell class for to handle the Logic Editor
    /// </summary>
    public interface ILogicEditor
    {
        /// <summary>
        /// Will be fired after the configuration has been changed.
        /// </summary>
        event LogicConfigurationChangedHandler LogicConfigurationChanged;

        /// <summary>
        /// Sets the process imagerepresentation from the station
        /// </summary>
        /// <param name="iProcessImage">process image</param>
        void SetProcessImage(IProcessImage iProcessImage, IProcessImageEvents piEvents);

        /// <summary>
        /// Loads the logic configuration.
        /// </summary>
        void LoadConfiguration(string logicConfiguration, string pobConfigString, byte[] dorrerenStream, FSInterfaces.V1.Module.Head.ConnectIdMappingCollection connectIdMappingCollection, EventHandler eventHandler);

        /// <summary>
        /// Verifyies the pob configuration string.
        /// </summary>
        /// <param name="pobConfiguration">pob configuration string</param>
        /// <returns>If the configuration was successfully applied.</returns>
        bool VerifyPobConfiguration(string pobConfiguration);

        /// <summary>
        /// The configuration is returned through the ref parameter.
        /// </summary>
        void GetLogicConfiguration(ref string logicConfiguration);

        /// <summary>
        /// Gets the report for the station.
        /// </summary>
        /// <returns>station report</returns>
        string GetReport();

        /// <summary>
        /// Gets the Error Report if the current configuration can't run on a Device
        /// </summary>
        /// <returns>Aggregated Plausi Info</returns>
        string GetErrorReport();

        /// <summary>
        /// Check this before calling GetReport.
        /// </summary>
        bool ReportAvailable();

        /// <summary>
        /// startMonitor chooses whether monitoring starts right after the interface is set.
        /// </summary>
        void SetOnlineInterface(IOnlineMonitor onlineMonitor, bool startMonitor);

        /// <summary>
        /// Creates the UI components including (MainControl, StatusBar, MainToolStrip, WrappingPanel)
        /// The creation is done after the registration of all UIExtensions to ensure the correctness of the UI layout
        /// This method should only be called once at startup time.
        /// </summary>
        /// <returns>False if creation failed</returns>
        bool CreateMainFrameUI();

        /// <summary>
        /// Read this only after CreateMainFrameUI has returned true.
        /// </summary>
        Control MainFrameUI { get; }

        void UpdatePiOutputs();

        /// <summary>
        /// Uses a plain Action, so handlers get no arguments.
        /// </summary>
        event Action PrePostListChanged;
    }
}
