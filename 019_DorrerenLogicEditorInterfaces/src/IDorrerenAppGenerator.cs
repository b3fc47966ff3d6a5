/*
 * Defines the logic editor an app generator shows inside a Windows Forms control and disposes of
 * when done. Configuration travels as byte streams: two can be read out, loaded back together with
 * connect-ID mappings, or loaded raw together with a UI stream that ExtractDorrerenUIStream
 * derives from an app-generator stream. Online use goes through SetOnlineState, the two diagnosis
 * streams and the process image set by SetPI. Current resource usage is reported as a
 * DorrerenResourceUsage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.PI;
using FSInterfaces.V1_6_1.Module.Head;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IDorrerenAppGenerator : IDisposable
    {
        void Show(Control parentControl);
        void CloseUi();

        byte[] GetAppGenConfigStream();
        byte[] GetDorrerenConfigStream();
        void LoadConfig(byte[] dorrerenConfigStream, byte[] appGenConfigStream, ConnectIdMappingCollection subElementIdMappings);
        void LoadRawConfig(byte[] dorrerenConfigStream, byte[] dorrerenUIStream);

        byte[] ExtractDorrerenUIStream(byte[] appGenConfigStream);

        event EventHandler FEsLoaded;

        /// <summary>
        /// Raised with CancelEventArgs, whose Cancel flag a subscriber can set to object to the
        /// change.
        /// </summary>
        event CancelEventHandler DorrerenConfigChange;

        event GetAppGeneratorParentTitleHandler GetAppGeneratorParentTitle;
        event EventHandler BeforePIUpdate;
        event EventHandler AfterPIUpdate; 

        void SetDorrerenDiagnoseStream(byte[] diagnoseStream);
        void SetDorrerenOutputDiagnoseStream(byte[] diagnoseStream);

        void SetOnlineState(AppGeneratorOnlineState appGeneratorOnlineState);
        void SetPI(IProcessImage pi);
        void UpdatePIOutputs();

        void SetMaxDorrerenConfigStreamSize(int maxSize);

        void LoadParametersFromXml(string xml);

        object CreateFE(ushort functionId, byte majorVersion, byte minorVersion);

        void TranslateError(DorrerenErrorTranslationInfo error);

        bool DisableRestrictions { get; set; }

        WorkItem RootWorkItem { get; }

        IList<int> UsedBitIDs { get; }

        int NumberOfAppGenFEs { get; }

        object CreateFERegistry();
        IList<LogicEditorPage> GetPagesWhereBitIsPlaced(int bitID);

        string GetTagName(object fromObject);

        void OnPrePostListChanged();

        bool IsDirty { get; set; }
        bool IsSimulationMode { get; }
        void StopSimulationMode();

        DorrerenResourceUsage GetCurrentResourceUsage();
    }
}
