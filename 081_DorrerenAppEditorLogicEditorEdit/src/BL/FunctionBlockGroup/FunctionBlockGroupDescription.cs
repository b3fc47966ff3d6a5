using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.FE.Data;

using Norvatec.Nessy.Misc.Utils;

using FunctionBlock = Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup {
    /// <summary>
    /// SFB_ID is not a member of this class, so the debugger display cannot resolve that part.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, Name = {FunctionBlockInfo.Name}, SubName = {FunctionBlockInfo.SubName}, SFB_ID = {SFB_ID}")]
    internal class FunctionBlockGroupDescription : IFunctionBlockDescription {
        /// <summary>
        /// This info object is created once and returned by reference, so changes made through
        /// FunctionBlockInfo, such as an icon set, affect every reader.
        /// </summary>
        private readonly IFunctionBlockInfo _functionBlockInfo;

        /// <summary>
        /// Konstruktor der beschreibung für die GFB-Gruppe.
        /// </summary>
        /// <param name="functionBlockGroupName">der name der GFB-Gruppe, welcher von der Basisklasse abstrahiert werden muss</param>
        public FunctionBlockGroupDescription(string functionBlockGroupName) {
            _functionBlockInfo = new FunctionBlockInfo();
            _functionBlockInfo.FaultPresent = false;
            _functionBlockInfo.Icon = null;
            _functionBlockInfo.Name = functionBlockGroupName;
            // A group cannot itself be grouped or customised.
            _functionBlockInfo.Groupable = false;
            _functionBlockInfo.Customizable = false;
            // The largest sort index puts groups after every other block type in any sort by type.
            _functionBlockInfo.TypeSortIndex = int.MaxValue;
        }

        #region IFunctionBlockDescription Members
        
        /// <summary>
        /// Sets the default stream CRC settings.
        /// </summary>
        /// <param name="streamCrc">The stream CRC.</param>
        /// <param name="protectionAreaMask">The protection area mask.</param>
        public void SetDefaultStreamCrcSettings(FECrc streamCrc, byte[] protectionAreaMask) {
            /*not used in gfb container*/
        }

        /// <summary>
        /// Beschreibt den FBG
        /// </summary>
        public IFunctionBlockInfo FunctionBlockInfo {
            get {
                return _functionBlockInfo;
            }
        }

        /// <summary>
        /// Default-Ein-Ausgänge
        /// </summary>
        public IFunctionBlockInOutParamter DefaultInputOutput {
            // A new parameter set is built on each access, so callers can change it without
            // touching other copies.
            get {
                IFunctionBlockInOutParamter stateInfo = new FunctionBlockInOutParamter();
                // Every group slot starts inactive, unusable and free of faults. Labels are
                // numbered from 1, so slot 0 is shown as input 1.
                for (var i = 0; i < GlobalConfiguration.EditorAreaSettings.MaxFunctionBlockGroupInputNumber; ++i) {
                    var inputState = new InOutParamter();
                    IInOutParamter inputParam = inputState;
                    inputParam.IsFaultPresent = false;
                    inputParam.Activated = false;
                    inputParam.IsUsable = false;
                    inputParam.InOutDescription = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeGroupedFunctionBlockInputTreeItem, (i + 1));

                    stateInfo.Inputs.Add(inputState);
                }

                for (var i = 0; i < GlobalConfiguration.EditorAreaSettings.MaxFunctionBlockGroupOutputNumber; ++i) {
                    var outputState = new InOutParamter();
                    IInOutParamter outputParam = outputState;
                    outputParam.IsFaultPresent = false;
                    outputParam.Activated = false;
                    outputParam.IsUsable = false;
                    outputParam.InOutDescription = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeGroupedFunctionBlockOutputTreeItem, (i + 1));

                    stateInfo.Outputs.Add(outputState);
                }

                return stateInfo;
            }
        }

        /// <summary>
        /// Liefert die konfigurierten Paramter für den Report
        /// </summary>
        /// <param name="functionBlock">the function block, we need in some classes</param>
        /// <returns>konfigurierte Paramter</returns>
        public NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock) {
            // The group returns no parameters here. The group block itself asks the custom block
            // for them when it builds the tooltip.
            return null;
        }

        /// <summary>
        /// Liefert einen Report-snippet.
        /// </summary>
        /// <param name="functionBlock">The function block, we need in some classes</param>
        /// <returns>Report-snippet</returns>
        public string GetReportSnippet(IFunctionBlock functionBlock) {
            return string.Empty;
        }

        /// <summary>
        /// Default-Parameter
        /// </summary>
        /// <remarks>
        /// Die Struktur IFunctionBlockParameter ist leer, eine Gruppe hat keine Parameter
        /// </remarks>
        public IFunctionBlockParameter DefaultParameter {
            get {
                var defaultParameter = new FunctionBlockParameter();
                return defaultParameter;
            }
        }

        /// <summary>
        /// Liefert den Konfigurationsdialog der GFB
        /// </summary>
        /// <param name="functionBlock">der FB,. indem sich der Parameter befindet, Huelle dafür nötig</param>
        /// <param name="fbInOut">das FBIIO-Objekt, welches zu speichern ist</param>
        /// <param name="readOnly">readonly</param>
        /// <returns>gelieferter Konfigurationsdialog</returns>
        public IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock,
                                                             IFunctionBlockInOutParamter fbInOut,
                                                             bool readOnly) {
            // A group has no configuration dialog of its own, so callers must handle a null
            // result.
            return null;
        }

        /// <summary>
        /// Liefert den Konfigurationsdialog für einen GFB
        /// </summary>
        /// <param name="functionBlock">der FB,. indem sich der Parameter befindet, Huelle dafür nötig</param>
        /// <param name="fbInOut">das FBIIO-Objekt, welches zu speichern ist</param>
        /// <param name="readOnly">readonly</param>
        /// <param name="addDebugPagesInDebugMode">if set to <c>true</c> add debug pages in debug mode.</param>
        /// <returns>gelieferter Konfigurationsdialog</returns>
        public IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock,
                                                             IFunctionBlockInOutParamter fbInOut,
                                                             bool readOnly,
                                                             bool addDebugPagesInDebugMode) {
            return null;
        }

        /// <summary>
        /// Fügt dem Konfigurationsdialog Seiten hinzu
        /// </summary>
        /// <param name="functionBlock">der FB,. indem sich der Parameter befindet, Huelle dafür nötig</param>
        /// <param name="fbInOut">das FBIIO-Objekt, welches zu speichern ist</param>
        /// <param name="configDialog">die zu benutzende Konfigurationsdialog</param>
        /// <param name="parentNavItem">das zu benutzende Kindseiten-NavigationsElement</param>
        /// <param name="readOnly">readonly</param>
        public void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly) {
            //nichts machen, da wir nichts hinzufügen wollen bzw. wo alles schon vorhanden sein muss       
        }
        #endregion
    }

    /// <summary>
    /// Factory-Methoden, um GFB-Gruppen und GFB-Container zu erstellen
    /// </summary>
    public static class FunctionBlockGroupFactory {
        /// <summary>
        /// Erstellt eine Beschreibung für eine Funktionsbaustein-Gruppe
        /// </summary>
        /// <param name="functionBlockGroupName">Name der Funktionsbaustein-Gruppe</param>
        /// <returns>die erstellte IFunctionBlockDescription</returns>
        public static IFunctionBlockDescription CreateFunctionBlockGroupDescription(string functionBlockGroupName) {
            return new FunctionBlockGroupDescription(functionBlockGroupName);
        }
    }
}
