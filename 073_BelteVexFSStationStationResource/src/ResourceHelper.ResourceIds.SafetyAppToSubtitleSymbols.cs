using System;


namespace BelteVex.FSStation.Station.Resources
{
    /// <summary>
    /// Generated Resource Helper for Station
    /// </summary>
    public static partial class ResourceHelper {
        
        #region Resource Identifiers
        /// <summary>
        /// Collection of all resource identifiers.
        /// </summary>
        public static partial class ResourceIds {

            /// <summary>
            /// File dialog Filter for cl0 Safety Application.
            /// 	<para>
            /// English: cl0 Application [*.FSD]|*.FSD 
            /// German: cl0-Safety-App [*.FSD]|*.FSD</para>
            /// </summary>
            public static string cl0SafetyAppFileExtension {
                // Each getter returns its own property name as the lookup key, so the translated
                // text is found by that exact string. Renaming the property without also renaming
                // the returned literal keeps the code compiling, but the key then no longer
                // matches the one in the resource store.
                get {
                    // The key text must stay identical to the resource entry name, including case.
                    // Texts are resolved elsewhere, and a mismatch shows up only at run time as a
                    // missing text.
                    return "cl0SafetyAppFileExtension";
                }
            }

            /// <summary>
            /// Description of Component dialog item. Field Title Safe 1 Inputs - No Box.
            /// 	<para>
            /// English: Safe 1 Device Inputs Objects
            /// German: Safe 1 Geraet Input Objects</para>
            /// </summary>
            public static string cl0SafetyInputObjectsOfSbusTitle {
                // The key is a plain literal, not derived from nameof. Changing either the
                // property name or the literal alone silently separates the two.
                get {
                    return "cl0SafetyInputObjectsOfSbusTitle";
                }
            }

            /// <summary>
            /// This is the system object filtername for the I/O Element selector. All valid for display text for the name of the cl0 device.
            /// 	<para>
            /// English: cl0
            /// German: cl0</para>
            /// </summary>
            public static string cl0SafetyObjectFilter {
                get {
                    return "cl0SafetyObjectFilter";
                }
            }

            /// <summary>
            /// Description of Component dialog item. Field Title Safe 1 Outputs - No Box.
            /// 	<para>
            /// English: Safe 1 Device Outputs Objects
            /// German: Safe 1 Geraet Output Objects</para>
            /// </summary>
            public static string cl0SafetyOutputObjectsOfSbusTitle {
                get {
                    return "cl0SafetyOutputObjectsOfSbusTitle";
                }
            }

            /// <summary>
            /// Title of the systems overview dialog.
            /// 	<para>
            /// English: System Overview 
            /// German: Systemübersicht</para>
            /// </summary>
            public static string cl0SafetySystemsOverviewDlg_Title {
                get {
                    return "cl0SafetySystemsOverviewDlg_Title";
                }
            }

            /// <summary>
            /// Save As Button Text.
            /// 	<para>
            /// English: Save &amp;As...
            /// German: Speichern unter ...</para>
            /// </summary>
            public static string cl0SaveAsButton {
                // The English text marks its access key with '&' and the German text has none.
                // Whether an access key appears therefore depends on the language that is
                // resolved.
                get {
                    return "cl0SaveAsButton";
                }
            }

            /// <summary>
            /// The text for the save button
            /// 	<para>
            /// English: &amp;Save
            /// German: &amp;Speichern</para>
            /// </summary>
            public static string cl0SaveButton {
                // Both texts carry an '&' access key marker. If the key is reused on a surface
                // that does not process access keys, the '&' would be shown literally.
                get {
                    return "cl0SaveButton";
                }
            }

            /// <summary>
            /// Title of the save project plausibility Check report.
            /// 	<para>
            /// English: Save plausibility check report
            /// German: Prüfbericht speichern</para>
            /// </summary>
            public static string cl0SaveProjectPlausibilityCheckReport {
                get {
                    return "cl0SaveProjectPlausibilityCheckReport";
                }
            }

            /// <summary>
            /// Title of the column header describing the configured SCID row.
            /// 	<para>
            /// English: Config SCID
            /// German: Konfig. SCID</para>
            /// </summary>
            public static string cl0ScidDifferenceConfigScid {
                get {
                    return "cl0ScidDifferenceConfigScid";
                }
            }

            /// <summary>
            /// Title of the column header used to show the device SCID row.
            /// 	<para>
            /// English: Device SCID
            /// German: Geräte SCID</para>
            /// </summary>
            public static string cl0ScidDifferenceDeviceScid {
                get {
                    return "cl0ScidDifferenceDeviceScid";
                }
            }

            /// <summary>
            /// Title of the dialog to show the differences of the configured SCID.
            /// 	<para>
            /// English: SCID Difference {0}
            /// German: SCID Unterschiede {0}</para>
            /// </summary>
            public static string cl0ScidDifferenceDialogTitle {
                // The resolved text contains a {0} placeholder, so the caller is expected to fill
                // it with composite formatting. The key gives no hint of this, which is why it is
                // worth knowing before reusing it.
                get {
                    return "cl0ScidDifferenceDialogTitle";
                }
            }

            /// <summary>
            /// Title of the SCID name row.
            /// 	<para>
            /// English: SCID Name
            /// German: SCID Name</para>
            /// </summary>
            public static string cl0ScidDifferenceTitle {
                get {
                    return "cl0ScidDifferenceTitle";
                }
            }

            /// <summary>
            /// Hint to the user that the MemoryPlug is not supported in this element element version.
            /// 	<para>
            /// English: The memory plug is not supported with this element version.
            /// German: Stecker mit Speicher wird von dieser Element-Version nicht unterstützt.</para>
            /// </summary>
            public static string cl0ScidDlg_MemoryPlugIsNotSupported {
                get {
                    return "cl0ScidDlg_MemoryPlugIsNotSupported";
                }
            }

            /// <summary>
            /// The statusmessage top of the service diagnostics  input Tree.
            /// 	<para>
            /// English: SDL1 Input
            /// German: SDL1 Eingang</para>
            /// </summary>
            public static string cl0Sdl1InputStatusMessageTitle {
                get {
                    return "cl0Sdl1InputStatusMessageTitle";
                }
            }

            /// <summary>
            /// The statusmessage top of the service diagnostics output Tree.
            /// 	<para>
            /// English: SDL1 Output
            /// German: SDL1 Ausgang</para>
            /// </summary>
            public static string cl0Sdl1OutputStatusMessageTitle {
                get {
                    return "cl0Sdl1OutputStatusMessageTitle";
                }
            }

            /// <summary>
            /// The statusmessage top of the service diagnostics  input Tree.
            /// 	<para>
            /// English: SDL2 Input
            /// German: SDL2 Eingang</para>
            /// </summary>
            public static string cl0Sdl2InputStatusMessageTitle {
                get {
                    return "cl0Sdl2InputStatusMessageTitle";
                }
            }

            /// <summary>
            /// The statusmessage top of the service diagnostics output Tree.
            /// 	<para>
            /// English: SDL2 Output
            /// German: SDL2 Ausgang</para>
            /// </summary>
            public static string cl0Sdl2OutputStatusMessageTitle {
                get {
                    return "cl0Sdl2OutputStatusMessageTitle";
                }
            }

            /// <summary>
            /// The message shown once an element is not allowed to be connected because the capablility is not supported.
            /// 	<para>
            /// English: This element can&apos;t be connected because it needs the capability &apos;%1&apos;, which is not supported by this device
            /// German: Element kann nicht verbunden werden weil es Unterstuetzung für &apos;%1&apos; benötigt welches von diesem  Geraet nicht unterstuetzt wird</para>
            /// </summary>
            public static string cl0SdlElementCantBeConnectedBecauseCapabilityIsDisabled {
                // The resolved text uses a '%1' placeholder rather than {0}. Whatever fills it has
                // to substitute that token itself, because composite formatting would leave '%1'
                // untouched.
                get {
                    return "cl0SdlElementCantBeConnectedBecauseCapabilityIsDisabled";
                }
            }

            /// <summary>
            /// Filter string for sdl files.
            /// 	<para>
            /// English: Service Diagnostics [*.SDL]|*.SDL 
            /// German: Service-Diagnose [*.SDL]|*.SDL</para>
            /// </summary>
            public static string cl0SdlFilter {
                // The resolved text is a file dialog filter made of description|pattern pairs
                // separated by '|'. A translation that drops or adds a '|' shifts the pairs and
                // can make the filter string unusable.
                get {
                    return "cl0SdlFilter";
                }
            }

            /// <summary>
            /// Text displayed for activating views in the settings dialog.
            /// 	<para>
            /// English: The checked Views will be activated.
            /// German: Die ausgewählten Views werden aktiviert.</para>
            /// </summary>
            public static string cl0SettingsDialog_Activate {
                get {
                    return "cl0SettingsDialog_Activate";
                }
            }

            /// <summary>
            /// The text that is displayed in the Settings&apos;s Dialogvbox, Views tab.
            /// 	<para>
            /// English: Enter the name of your new view and press the Add view button.
            /// German: Eingabe des Namens einer neuen Ansicht und Drücken der Ansicht hinzufügen Taste.</para>
            /// </summary>
            public static string cl0SettingsDialog_AddView {
                get {
                    return "cl0SettingsDialog_AddView";
                }
            }

            /// <summary>
            /// Checkbox text for enabling unlimited amount of modules.
            /// 	<para>
            /// English: Allow to connect more than 4 extension modules to your device.
            /// German: Erlaubt mehr als 4 Erweiterungsmodule an Ihrem Gerät zu verbinden.</para>
            /// </summary>
            public static string cl0SettingsDialog_EnableAdditionalXTModules {
                get {
                    return "cl0SettingsDialog_EnableAdditionalXTModules";
                }
            }

            /// <summary>
            /// Checkbox text for enabling the configuration of Routing for cl0.
            /// 	<para>
            /// English: Enables the configuration of Routing for cl0 
            /// German: Aktiviert die Konfiguration von Routing für cl0</para>
            /// </summary>
            public static string cl0SettingsDialog_EnableCpuRouting {
                get {
                    return "cl0SettingsDialog_EnableCpuRouting";
                }
            }

            /// <summary>
            /// Checkbox text for enabling the configuration of advanced Routing features for cl0.
            /// 	<para>
            /// English: Enables the configuration of advanced Routing features for cl0 
            /// German: Aktiviert die Konfiguration von erweiterten Routingfunktionalitäten für cl0</para>
            /// </summary>
            public static string cl0SettingsDialog_EnableCpuRouting2 {
                get {
                    return "cl0SettingsDialog_EnableCpuRouting2";
                }
            }

            /// <summary>
            /// Checkbox text for enabling the configuration of advanced Routing features for cl0.
            /// 	<para>
            /// English: Enables support for custom elements 
            /// German: Ermöglicht die Verwendung von individuellen Elementen</para>
            /// </summary>
            public static string cl0SettingsDialog_EnableCustomElements {
                get {
                    return "cl0SettingsDialog_EnableCustomElements";
                }
            }

            /// <summary>
            /// Checkbox text for enabling the plausibility check of parking area elements.
            /// 	<para>
            /// English: Enable the plausibility check of parking area elements.
            /// German: Enable the plausibility check of parking area elements.</para>
            /// </summary>
            public static string cl0SettingsDialog_EnablePlausiCheckForParkingAreaElements {
                get {
                    return "cl0SettingsDialog_EnablePlausiCheckForParkingAreaElements";
                }
            }

            /// <summary>
            /// Checkbox text for enabling reminders for verifying and validating the program.
            /// 	<para>
            /// English: Reminder for verifying and validating the program 
            /// German: Warnhinweis bezüglich Überprüfungs- und Validierungspflichten</para>
            /// </summary>
            public static string cl0SettingsDialog_EnableRemindOfVerify {
                get {
                    return "cl0SettingsDialog_EnableRemindOfVerify";
                }
            }

            /// <summary>
            /// Checkbox text to enable unlimited amount of relays.
            /// 	<para>
            /// English: Allow to use more than 4 relays within your application.
            /// German: Erlaubt die Benutzung von mehr als 4 Relais innerhalb Ihrer Applikation.</para>
            /// </summary>
            public static string cl0SettingsDialog_EnableUnlimitedRelays {
                get {
                    return "cl0SettingsDialog_EnableUnlimitedRelays";
                }
            }

            /// <summary>
            /// Checkbox text to export module status.
            /// 	<para>
            /// English: Writes the module status into a log file, which will be stored into the working folder (i.e. C:\Users...) 
            /// German: Schreibt die Modulstatusinformationen in eine Log-Datei, welche im Arbeitsverzeichnis (z.B. C:\Users...) abgespeichert wird</para>
            /// </summary>
            public static string cl0SettingsDialog_ExportModuleStatus {
                get {
                    return "cl0SettingsDialog_ExportModuleStatus";
                }
            }

            /// <summary>
            /// Checkbox text for ForceLoginBeforeUpload support.
            /// 	<para>
            /// English: Forces the login before uploading or exporting the configuration of the safe program. 
            /// German: Erzwingt die Anmeldung vor dem Hochladen oder Exportieren der Konfiguration.</para>
            /// </summary>
            public static string cl0SettingsDialog_ForceLoginBeforeUpload {
                get {
                    return "cl0SettingsDialog_ForceLoginBeforeUpload";
                }
            }

            /// <summary>
            /// TabItem-Header in the options of the Station.exe.
            /// 	<para>
            /// English: Format
            /// German: Format</para>
            /// </summary>
            public static string cl0SettingsDialog_FormatTab {
                get {
                    return "cl0SettingsDialog_FormatTab";
                }
            }

            /// <summary>
            /// Checkbox text to enable the FunctionBlockMacros.
            /// 	<para>
            /// English: Enable support of function block macros. 
            /// German: Aktiviert die Fubo-Makros.</para>
            /// </summary>
            public static string cl0SettingsDialog_FunctionBlockMacros {
                get {
                    return "cl0SettingsDialog_FunctionBlockMacros";
                }
            }

            /// <summary>
            /// GroupBox header text in the options of the Station.exe.
            /// 	<para>
            /// English: General
            /// German: Allgemein</para>
            /// </summary>
            public static string cl0SettingsDialog_GeneralTab {
                get {
                    return "cl0SettingsDialog_GeneralTab";
                }
            }

            /// <summary>
            /// Text of the labe for the path of docs and ini files.
            /// 	<para>
            /// English: Use path for logging. Use path to store user experience files 
            /// German: Pfad für Protokollierung verwenden. Pfad zum Speichern von Benutzereinstellungen</para>
            /// </summary>
            public static string cl0SettingsDialog_PathTab {
                get {
                    return "cl0SettingsDialog_PathTab";
                }
            }

            /// <summary>
            /// Text displayed for removing views in the settings dialog.
            /// 	<para>
            /// English: The checked Views will be removed.
            /// German: Die ausgewählten Views werden entfernt.</para>
            /// </summary>
            public static string cl0SettingsDialog_RemoveView {
                get {
                    return "cl0SettingsDialog_RemoveView";
                }
            }

            /// <summary>
            /// Title of the settings dialog.
            /// 	<para>
            /// English: cl0 Safety Designer Options
            /// German: cl0 Safety Designer-Optionen</para>
            /// </summary>
            public static string cl0SettingsDialog_Title {
                get {
                    return "cl0SettingsDialog_Title";
                }
            }

            /// <summary>
            /// The text used as header name in the Views datagrid.
            /// 	<para>
            /// English: View Name
            /// German: Ansichtsname</para>
            /// </summary>
            public static string cl0SettingsDialog_ViewName {
                get {
                    return "cl0SettingsDialog_ViewName";
                }
            }

            /// <summary>
            /// TabItem-Header in the options of the Station.exe.
            /// 	<para>
            /// English: Views
            /// German: Ansichten</para>
            /// </summary>
            public static string cl0SettingsDialog_ViewTab {
                get {
                    return "cl0SettingsDialog_ViewTab";
                }
            }

            /// <summary>
            /// Tab name for a single channel safety input object.
            /// 	<para>
            /// English: Single
            /// German: Einzel</para>
            /// </summary>
            public static string cl0SingleChannel {
                get {
                    return "cl0SingleChannel";
                }
            }

            /// <summary>
            /// SSI SplitID Controls Position ToolTip Text.
            /// 	<para>
            /// English: ClassicSplitID controls
            /// German: Classic SplitID controls</para>
            /// </summary>
            public static string cl0SsiSplitIDControl {
                get {
                    return "cl0SsiSplitIDControl";
                }
            }

            /// <summary>
            /// SSI SplitID NoSplitterBox Position Text.
            /// 	<para>
            /// English: NoSplitterBox
            /// German: NoSplitterBox</para>
            /// </summary>
            public static string cl0SsiSplitIDNoSplitterBox {
                get {
                    return "cl0SsiSplitIDNoSplitterBox";
                }
            }

            /// <summary>
            /// SSI SplitID SplitID0 Line ToolTip Text.
            /// 	<para>
            /// English: SplitID 0
            /// German: SplitID 0</para>
            /// </summary>
            public static string cl0SsiSplitIDSplitID0 {
                get {
                    return "cl0SsiSplitIDSplitID0";
                }
            }

            /// <summary>
            /// Description of Component dialog item. Field Title Standard Device Safe 1 Inputs - No Box.
            /// 	<para>
            /// English: Safe 1 Device Standard Inputs Objects
            /// German: Safe 1 Geraet Standard Inputs Objects</para>
            /// </summary>
            public static string cl0StandardInputObjectsOfSbus1Title {
                get {
                    return "cl0StandardInputObjectsOfSbus1Title";
                }
            }

            /// <summary>
            /// Description of Component dialog item. Field Title Standard Device Safe 2 Inputs - No Box.
            /// 	<para>
            /// English: Safe 2 Device Standard Inputs Objects
            /// German: Safe 2 Geraet Standard Inputs Objects</para>
            /// </summary>
            public static string cl0StandardInputObjectsOfSbus2Title {
                get {
                    return "cl0StandardInputObjectsOfSbus2Title";
                }
            }

            /// <summary>
            /// String used for the BOM tab in the view selection dialog.
            /// 	<para>
            /// English: Equipment list
            /// German: Materialliste</para>
            /// </summary>
            public static string cl0Station_BomConfigPageTitle {
                get {
                    return "cl0Station_BomConfigPageTitle";
                }
            }

            /// <summary>
            /// The string used as Title for the BomPane panel.
            /// 	<para>
            /// English: Materiallist
            /// German: Materialliste</para>
            /// </summary>
            public static string cl0Station_BomPane {
                get {
                    return "cl0Station_BomPane";
                }
            }

            /// <summary>
            /// Message to select the template to be deleted.
            /// 	<para>
            /// English: Cannot delete the element template.
            /// German: Element template list.</para>
            /// </summary>
            public static string cl0Station_CannotDeleteTheElementTemplateFile {
                get {
                    return "cl0Station_CannotDeleteTheElementTemplateFile";
                }
            }

            /// <summary>
            /// Message when selected template cannot be exported.
            /// 	<para>
            /// English: Select Export
            /// German: Select Export</para>
            /// </summary>
            public static string cl0Station_CannotExportTheElementTemplate {
                get {
                    return "cl0Station_CannotExportTheElementTemplate";
                }
            }

            /// <summary>
            /// Message to select the template to be imported.
            /// 	<para>
            /// English: Cannot import the element template.
            /// German: Cannot import the element template.</para>
            /// </summary>
            public static string cl0Station_CannotImportTheElementTemplate {
                get {
                    return "cl0Station_CannotImportTheElementTemplate";
                }
            }

            /// <summary>
            /// The string used as ToolTip for the ConfigurationAreaPane panel.
            /// 	<para>
            /// English: Project
            /// German: Projekt</para>
            /// </summary>
            public static string cl0Station_ConfigurationAreaPane {
                get {
                    return "cl0Station_ConfigurationAreaPane";
                }
            }

            /// <summary>
            /// Text shown in the title area.
            /// 	<para>
            /// English: The project is not yet saved. 
            /// German: Das Projekt ist noch nicht gespeichert.</para>
            /// </summary>
            public static string cl0Station_ConfigurationAreaTitle {
                get {
                    return "cl0Station_ConfigurationAreaTitle";
                }
            }

            /// <summary>
            /// Special string for the message box visible when there is no configuration yet.
            /// 	<para>
            /// English: There is no safe configuration to store.
            /// German: Es ist keine Konfiguration vorhanden, die gespeichert werden kann.</para>
            /// </summary>
            public static string cl0Station_ConfigurationNotYetSaved {
                get {
                    return "cl0Station_ConfigurationNotYetSaved";
                }
            }

          
            /// <summary>
            /// Unlike its neighbours, this key carries no description or sample texts. Only the
            /// name shows that it belongs to the station's status messages.
            /// </summary>
            public static string cl0Station_ConnectingStatusMessage {
                get {
                    return "cl0Station_ConnectingStatusMessage";
                }
            }

            /// <summary>
            /// The string used as ToolTip for the DataRecorderPane panel.
            /// 	<para>
            /// English: Data Recorder
            /// German: Datenschreiber</para>
            /// </summary>
            public static string cl0Station_DataRecorderPane {
                get {
                    return "cl0Station_DataRecorderPane";
                }
            }

            /// <summary>
            /// The string used as ToolTip for the DiagnosticsPane panel.
            /// 	<para>
            /// English: Diagnostic
            /// German: Diagnose</para>
            /// </summary>
            public static string cl0Station_DiagnosticsPane {
                get {
                    return "cl0Station_DiagnosticsPane";
                }
            }

            
            /// <summary>
            /// This key has no description or sample texts either; its meaning has to be read from
            /// the name and from its callers.
            /// </summary>
            public static string cl0Station_DisconnectingStatusMessage {
                get {
                    return "cl0Station_DisconnectingStatusMessage";
                }
            }

            /// <summary>
            /// 	<para>
            /// English: Loading
            /// German: Downloading</para>
            /// </summary>
            public static string cl0Station_DownloadingStatusMessage {
                // The sample texts listed for this key differ in meaning between the two
                // languages, so the key name is the only fixed reference.
                get {
                    return "cl0Station_DownloadingStatusMessage";
                }
            }

            /// <summary>
            /// Messagebox when user wants to delete a template.
            /// 	<para>
            /// English: Do You really want to delete the template.
            /// German: Do You really want to delete the template.</para>
            /// </summary>
            public static string cl0Station_DoYouReallyWantToDeleteTheElementTemplate {
                get {
                    return "cl0Station_DoYouReallyWantToDeleteTheElementTemplate";
                }
            }

            /// <summary>
            /// Title of the edit module dialog.
            /// 	<para>
            /// English: Edit module
            /// German: Module bearbeiten</para>
            /// </summary>
            public static string cl0Station_EditModuleDialogTitle {
                get {
                    return "cl0Station_EditModuleDialogTitle";
                }
            }

            /// <summary>
            /// The string used as Title for the ElementSelectorPane panel.
            /// 	<para>
            /// English: Omputs/Outputs
            /// German: Ein-/Ausgaenge</para>
            /// </summary>
            public static string cl0Station_ElementSelectorPane {
                get {
                    return "cl0Station_ElementSelectorPane";
                }
            }

            /// <summary>
            /// Message displayed during attempt to unlock the device before downloading safe application.
            /// 	<para>
            /// English: Error in the SafetyDesigner &lt;-&gt; Device connection.
            /// German: Verlust der Verbindung zwischen SAfety Designer und cl0 cl0-Geraet.</para>
            /// </summary>
            public static string cl0Station_ErrorDuringUnlockDeviceBeforeDownload {
                get {
                    return "cl0Station_ErrorDuringUnlockDeviceBeforeDownload";
                }
            }

            /// <summary>
            /// The string used as Title for the StationHardwarePane panel.
            /// 	<para>
            /// English: Hardware Configuration
            /// German: Device Hardwarekonfiguration</para>
            /// </summary>
            public static string cl0Station_HardwareConfigPane {
                get {
                    return "cl0Station_HardwareConfigPane";
                }
            }

            /// <summary>
            /// The string used as ToolTip for the HintComponentAreaPane panel.
            /// 	<para>
            /// English: Project Hints
            /// German: Projekt Hinweise</para>
            /// </summary>
            public static string cl0Station_HintComponentAreaPane {
                get {
                    return "cl0Station_HintComponentAreaPane";
                }
            }

            /// <summary>
            /// Text shown in the title area.
            /// 	<para>
            /// English: There are no certain hints.
            /// German: Es liegen keine weiteren Hinweise vor.</para>
            /// </summary>
            public static string cl0Station_HintComponentAreaTitle {
                get {
                    return "cl0Station_HintComponentAreaTitle";
                }
            }

          
            /// <summary>
            /// This key is not documented. It follows the same status-message naming as the
            /// connecting and disconnecting keys.
            /// </summary>
            public static string cl0Station_IdentifyingStatusMessage {
                get {
                    return "cl0Station_IdentifyingStatusMessage";
                }
            }

            /// <summary>
            /// The string used as ToolTip for the InfoAreaPane panel.
            /// 	<para>
            /// English: Device Configuration
            /// German: Device Konfiguration</para>
            /// </summary>
            public static string cl0Station_InfoAreaPane {
                get {
                    return "cl0Station_InfoAreaPane";
                }
            }

            /// <summary>
            /// The string used as Title for the StationInfoPane panel.
            /// 	<para>
            /// English: Info
            /// German: Info</para>
            /// </summary>
            public static string cl0Station_InfoPane {
                get {
                    return "cl0Station_InfoPane";
                }
            }

            /// <summary>
            /// Tab name for the IOElementSelector dialog.
            /// 	<para>
            /// English: Input/Output objects available on Safe 1.
            /// German: Eingabe-/Ausgabe-Elemente, available on Safe 1.</para>
            /// </summary>
            public static string cl0Station_IOElementSelectorTitle {
                get {
                    return "cl0Station_IOElementSelectorTitle";
                }
            }

            /// <summary>
            /// The string used as Title for the LogicEditorPane panel.
            /// 	<para>
            /// English: Logic Editing
            /// German: Logik Editieren</para>
            /// </summary>
            public static string cl0Station_LogicEditorPane {
                get {
                    return "cl0Station_LogicEditorPane";
                }
            }

            /// <summary>
            /// The string used as Title for the ModuleSelectorPane panel.
            /// 	<para>
            /// English: Modules/Elements
            /// German: Module/Elements</para>
            /// </summary>
            public static string cl0Station_ModuleSelectorPane {
                get {
                    return "cl0Station_ModuleSelectorPane";
                }
            }

            /// <summary>
            /// Tab name for the ModuleSelector dialog.
            /// 	<para>
            /// English: Modules available on Safe 1 &amp; Safe 2
            /// German: Module, available on Safe 1 &amp; Safe 2</para>
            /// </summary>
            public static string cl0Station_ModuleSelectorTitle {
                get {
                    return "cl0Station_ModuleSelectorTitle";
                }
            }

            /// <summary>
            /// Column title for object options.
            /// 	<para>
            /// English: Row
            /// German: Device</para>
            /// </summary>
            public static string cl0Station_ModulesElementsColumn {
                get {
                    return "cl0Station_ModulesElementsColumn";
                }
            }

            /// <summary>
            /// The string used as Title for the Online Summary panel.
            /// 	<para>
            /// English: Online Summary
            /// German: Online Zusammenfassung</para>
            /// </summary>
            public static string cl0Station_OnlineSummaryPane {
                get {
                    return "cl0Station_OnlineSummaryPane";
                }
            }

            /// <summary>
            /// The string used as Title for the ParkingAreaPane panel.
            /// 	<para>
            /// English: Parking Area
            /// German: Parkplatz</para>
            /// </summary>
            public static string cl0Station_ParkingAreaPane {
                get {
                    return "cl0Station_ParkingAreaPane";
                }
            }

            /// <summary>
            /// Text shown in the title area.
            /// 	<para>
            /// English: Drag and drop unused items into this area.
            /// German: Ziehen Sie unbenutzte Elemente hierhin.</para>
            /// </summary>
            public static string cl0Station_ParkingAreaTitle {
                get {
                    return "cl0Station_ParkingAreaTitle";
                }
            }

            /// <summary>
            /// The string used as Title for the PartialAppsPane panel.
            /// 	<para>
            /// English: Partial App.
            /// German: Partial Prog</para>
            /// </summary>
            public static string cl0Station_PartialAppsPane {
                get {
                    return "cl0Station_PartialAppsPane";
                }
            }

            /// <summary>
            /// Message displayed during attempt to upload PML from device that doesn&apos;t match SafetyProject.
            /// 	<para>
            /// English: Reading Physical configuration failed due to an unmatched application on the device.
            /// German: Das Physische Auslesen von der Konfiguration ist fehlgeschlagen wegen einer übereinstimmenden Konfiguration auf der Geraet</para>
            /// </summary>
            public static string cl0Station_PmlDoesNotMatchCML {
                get {
                    return "cl0Station_PmlDoesNotMatchCML";
                }
            }

            /// <summary>
            /// Column title for object positions.
            /// 	<para>
            /// English: Pin
            /// German: Pin</para>
            /// </summary>
            public static string cl0Station_PositionColumn {
                get {
                    return "cl0Station_PositionColumn";
                }
            }

            /// <summary>
            /// Name of the &quot;Project Settings&quot;-controlpanel tab.
            /// 	<para>
            /// English: Settings
            /// German: Settings</para>
            /// </summary>
            public static string cl0Station_ProjectSettingsPane {
                get {
                    return "cl0Station_ProjectSettingsPane";
                }
            }

            /// <summary>
            /// Name of the &quot;Relays&quot;-controlpanel tab.
            /// 	<para>
            /// English: Relays
            /// German: Relays</para>
            /// </summary>
            public static string cl0Station_Relays {
                get {
                    return "cl0Station_Relays";
                }
            }

            /// <summary>
            /// The string used as ToolTip for the ReportingPane panel.
            /// 	<para>
            /// English: Reporting
            /// German: Reporting</para>
            /// </summary>
            public static string cl0Station_ReportingPane {
                get {
                    return "cl0Station_ReportingPane";
                }
            }

            /// <summary>
            /// The string used as Title for the StationRoutingPane panel.
            /// 	<para>
            /// English: SBus Routing
            /// German: SBus Routing</para>
            /// </summary>
            public static string cl0Station_RoutingPane {
                get {
                    return "cl0Station_RoutingPane";
                }
            }

            /// <summary>
            /// The string used as Title for the StationSafetyAppsPane panel.
            /// 	<para>
            /// English: Safety App
            /// German: Sicherheitsprog</para>
            /// </summary>
            public static string cl0Station_SafetyAppsPane {
                get {
                    return "cl0Station_SafetyAppsPane";
                }
            }

            /// <summary>
            /// Column title for object tagnames.
            /// 	<para>
            /// English: Tag Name
            /// German: Tag Name</para>
            /// </summary>
            public static string cl0Station_TagNamesColumn {
                get {
                    return "cl0Station_TagNamesColumn";
                }
            }

            /// <summary>
            /// Text displayed when User enters tagname, that is alredy used.
            /// 	<para>
            /// English: The name is already in use. Select a different name.
            /// German: Der Name wird bereits verwendet. Bitte wählen Sie einen anderen Identifizierungsnamen aus</para>
            /// </summary>
            public static string cl0Station_TheTagNameIsAlreadyInUseEnterAUniqueOne {
                get {
                    return "cl0Station_TheTagNameIsAlreadyInUseEnterAUniqueOne";
                }
            }

            /// <summary>
            /// Text displayed when User enters empty tagname.
            /// 	<para>
            /// English: The Name must not be empty.
            /// German: Name darf nicht leer sein.</para>
            /// </summary>
            public static string cl0Station_TheTagNameMustNotBeEmpty {
                get {
                    return "cl0Station_TheTagNameMustNotBeEmpty";
                }
            }

            /// <summary>
            /// Question to the user about unlocking the device.
            /// 	<para>
            /// English: Do you want to disable the protection of the selected device automatically?
            /// German: Möchten Sie den Schutz des ausgewählten Geräts automatisch abschalten?</para>
            /// </summary>
            public static string cl0Station_UnlockDeviceBeforeDownloadQuestion {
                get {
                    return "cl0Station_UnlockDeviceBeforeDownloadQuestion";
                }
            }


            /// <summary>
            /// This key is not documented. It pairs by name with the downloading status message
            /// key.
            /// </summary>
            public static string cl0Station_UploadingStatusMessage {
                get {
                    return "cl0Station_UploadingStatusMessage";
                }
            }

            /// <summary>
            /// The string used as Title for the VisualizationPane panel.
            /// 	<para>
            /// English: Visualisation
            /// German: Visualisation</para>
            /// </summary>
            public static string cl0Station_VisualizationPane {
                get {
                    return "cl0Station_VisualizationPane";
                }
            }

            /// <summary>
            /// File dialog Filter..
            /// 	<para>
            /// English: Platform Element XML File [*.XML]|*.XML|All Files|*.* 
            /// German: Plattformelement XML-Datei [*.XML]|*.XML</para>
            /// </summary>
            public static string cl0Station_XmlFileMask {
                // The two sample filters have different numbers of description|pattern pairs: the
                // English one has an extra "All Files" entry. The number of entries shown in the
                // dialog can therefore depend on the language.
                get {
                    return "cl0Station_XmlFileMask";
                }
            }

            /// <summary>
            /// Station StationChooseRevision.
            /// 	<para>
            /// English: Please choose revision.
            /// German: Release wählen</para>
            /// </summary>
            public static string cl0StationChooseRevision {
                get {
                    return "cl0StationChooseRevision";
                }
            }

            /// <summary>
            /// Station StationChooseRevisionDialog.
            /// 	<para>
            /// English: Select Revision
            /// German: Release wählen</para>
            /// </summary>
            public static string cl0StationChooseRevisionDialog {
                get {
                    return "cl0StationChooseRevisionDialog";
                }
            }

            /// <summary>
            /// Station Connection failed.
            /// 	<para>
            /// English: Opening the connection failed due to an internal error or the wrong connection parameters.
            /// German: Das  Öffnen der Verbindung ist mit einem internen Fehler fehlgeschlagen, Vielleicht falsche Verbindungsparameter.</para>
            /// </summary>
            public static string cl0StationConnectFailed {
                get {
                    return "cl0StationConnectFailed";
                }
            }

            /// <summary>
            /// Message when selected arrangment allows no connections.
            /// 	<para>
            /// English: The desired module arrangement does not support connections to  safety I/O objects.
            /// German: Die gewünschte Modul-Anordnung unterstützt keine Verbindungen zu Safety I / O-Objekten.</para>
            /// </summary>
            public static string cl0StationCreationIsNotPossible {
                get {
                    return "cl0StationCreationIsNotPossible";
                }
            }

            /// <summary>
            /// Message when selected arrangement allows connections.
            /// 	<para>
            /// English: The desired module arrangement supports connections to safety I/O objects.
            /// German: Die gewünschte Modul-Anordnung unterstützt Verbindungen mit Safety-E / A-Objekte.</para>
            /// </summary>
            public static string cl0StationCreationIsPossible {
                get {
                    return "cl0StationCreationIsPossible";
                }
            }

            /// <summary>
            /// GP-Pro CSV errormessage.
            /// 	<para>
            /// English: The rows must not be empty.
            /// German: Die Reihen dürfen nicht leer sein.</para>
            /// </summary>
            public static string cl0StationExportGPProCsvError {
                get {
                    return "cl0StationExportGPProCsvError";
                }
            }

            /// <summary>
            /// GP-Pro CSV file mask.
            /// 	<para>
            /// English: GP-Pro CSV File [*.csv]|*.csv
            /// German: GP-Pro CSV File [*.csv]|*.csv</para>
            /// </summary>
            public static string cl0StationGPProCsvFileMask {
                get {
                    return "cl0StationGPProCsvFileMask";
                }
            }

            /// <summary>
            /// Station Hint for a discontinued module.
            /// 	<para>
            /// English: The selected module is discontinued. Please contact the manufacturer for support.
            /// German: The selected module is discontinued. Please contact the manufacturer for support.</para>
            /// </summary>
            public static string cl0StationHint_ModuleIsDiscontinued {
                get {
                    return "cl0StationHint_ModuleIsDiscontinued";
                }
            }

            /// <summary>
            /// difference in selected datagrid cell and MemoryPlug compatibility.
            /// 	<para>
            /// English: The selected value for the SCID handling is not supported by the cl0 with the memory plug.
            /// German: Die ausgewählte SCID-Einstellung wird durch cl0 mit Speicher-Stecker nicht unterstützt.</para>
            /// </summary>
            public static string cl0StationHintMemoryPlugNotSupported {
                get {
                    return "cl0StationHintMemoryPlugNotSupported";
                }
            }

            /// <summary>
            /// String for handling flash files on the selected device.
            /// 	<para>
            /// English: Software Module
            /// German: Softwarebaustein</para>
            /// </summary>
            public static string cl0StationSoftwareModuleTitle {
                get {
                    return "cl0StationSoftwareModuleTitle";
                }
            }

            /// <summary>
            /// Station status.InOut Title.
            /// 	<para>
            /// English: Status InOut
            /// German: Statusanzeige</para>
            /// </summary>
            public static string cl0StatusInOutTitle {
                get {
                    return "cl0StatusInOutTitle";
                }
            }

            /// <summary>
            /// Message box string shown when loading safety project created with unreleased, recent version of fsd file.
            /// 	<para>
            /// English: Safety project %1 has been saved with an unreleased version of the cl0 appdesigner. The feature-set of the project is newer than this version of the Safety Designer and some configuration items may have been lost during project load.
            /// German: Safety-Projekt %1 wurde mit einer nicht-freigegebenen Version des cl0 appdesigners gespeichert. Der Funktionsumfang des Projektes ist neuer als diese Version vom Safety Designer und daher können einige Konfigurationselmente beim Laden des Projektes verloren gegangen sein.</para>
            /// </summary>
            public static string cl0StoredWithRecentUnreleasedFsd {
                // The resolved text takes a '%1' placeholder for the project. It must be
                // substituted before the message is shown.
                get {
                    return "cl0StoredWithRecentUnreleasedFsd";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: mini plex Pro
            /// German: mini plex Pro</para>
            /// </summary>
            public static string cl0SubitleDfs60Pro {
                // This key spelling ("Subitle") and cl0SubtitleDfs60Pro at 1448 are separate keys
                // with the same sample texts. Callers pick one by its exact spelling, so they are
                // not interchangeable unless both resource entries exist.
                get {
                    return "cl0SubitleDfs60Pro";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: mini plex Ba
            /// German: mini plex Ba</para>
            /// </summary>
            public static string cl0SubitleDfs60ProV2 {
                // This is likewise a separate key from cl0SubtitleDfs60ProV2 at 1460, even though
                // the sample texts are the same.
                get {
                    return "cl0SubitleDfs60ProV2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: minispeed Prc
            /// German: minispeed Prc</para>
            /// </summary>
            public static string cl0SubtitleAFM60SPro {
                get {
                    return "cl0SubtitleAFM60SPro";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: dynamic SSI listener
            /// German: dynamic SSI listener</para>
            /// </summary>
            public static string cl0SubtitleAFS_AFM60SProSSIListener {
                get {
                    return "cl0SubtitleAFS_AFM60SProSSIListener";
                }
            }

            /// <summary>
            /// Item dialog FIlter subtitle.
            /// 	<para>
            /// English: dynamic SSI master
            /// German: dynamic SSI Master</para>
            /// </summary>
            public static string cl0SubtitleAFS_AFM60SProSSIMaster {
                get {
                    return "cl0SubtitleAFS_AFM60SProSSIMaster";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interface with double channel
            /// German: interface with double channel</para>
            /// </summary>
            public static string cl0SubtitleAnalogEncoderDual {
                get {
                    return "cl0SubtitleAnalogEncoderDual";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interface with serial double channel
            /// German: interface with double channel series</para>
            /// </summary>
            public static string cl0SubtitleAnalogEncoderDualChained {
                get {
                    return "cl0SubtitleAnalogEncoderDualChained";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interface with simple channel
            /// German: interface with up-down channel</para>
            /// </summary>
            public static string cl0SubtitleAnalogEncoderSingle {
                get {
                    return "cl0SubtitleAnalogEncoderSingle";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: Diagnose plus basic demo
            /// German: Diagnose plus basic demo</para>
            /// </summary>
            public static string cl0SubtitleBasicEncoderV2Demo {
                get {
                    return "cl0SubtitleBasicEncoderV2Demo";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: C2000
            /// German: C2000</para>
            /// </summary>
            public static string cl0SubtitleC2000 {
                get {
                    return "cl0SubtitleC2000";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standard S14
            /// German: standard S14</para>
            /// </summary>
            public static string cl0SubtitleC4000_S14 {
                get {
                    return "cl0SubtitleC4000_S14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standard
            /// German: standard</para>
            /// </summary>
            public static string cl0SubtitleC4000 {
                get {
                    return "cl0SubtitleC4000";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: deTec2 Core
            /// German: deTec2 Core</para>
            /// </summary>
            public static string cl0SubtitleDeTec2_Core {
                get {
                    return "cl0SubtitleDeTec2_Core";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: deTec4 Prime
            /// German: deTec4 Prime</para>
            /// </summary>
            public static string cl0SubtitleDeTec4_Prime {
                get {
                    return "cl0SubtitleDeTec4_Prime";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: deTec4 S14
            /// German: deTec4 S14</para>
            /// </summary>
            public static string cl0SubtitleDeTec4_S14 {
                get {
                    return "cl0SubtitleDeTec4_S14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: deTec4
            /// German: deTec4</para>
            /// </summary>
            public static string cl0SubtitleDeTec4 {
                get {
                    return "cl0SubtitleDeTec4";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: deTem2 Core
            /// German: deTem2 Core</para>
            /// </summary>
            public static string cl0SubtitleDeTem2_Core {
                get {
                    return "cl0SubtitleDeTem2_Core";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: deTem4 Core
            /// German: deTem4 Core</para>
            /// </summary>
            public static string cl0SubtitleDeTem4_Core {
                get {
                    return "cl0SubtitleDeTem4_Core";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: mini plex Pro
            /// German: mini plex Pro</para>
            /// </summary>
            public static string cl0SubtitleDfs60Pro {
                get {
                    return "cl0SubtitleDfs60Pro";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: mini plex Ba
            /// German: mini plex Ba</para>
            /// </summary>
            public static string cl0SubtitleDfs60ProV2 {
                get {
                    return "cl0SubtitleDfs60ProV2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: entry with double contact available entwaeltigter
            /// German: interface entry with contact double opportunity</para>
            /// </summary>
            public static string cl0SubtitleDualChannelInputComplementary {
                get {
                    return "cl0SubtitleDualChannelInputComplementary";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: entry with double contact equivalent
            /// German: interface entry with contact double co-ordinated</para>
            /// </summary>
            public static string cl0SubtitleDualChannelInputEquivalent {
                get {
                    return "cl0SubtitleDualChannelInputEquivalent";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: entry with double contact short-circuit by prove
            /// German: interface entry with Kontaktdoppel co-ordinated on highlighting</para>
            /// </summary>
            public static string cl0SubtitleDualChannelInputShortCircuit {
                get {
                    return "cl0SubtitleDualChannelInputShortCircuit";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: exit with double contact equivalent
            /// German: interface exists as Kontaktdoppel co-ordinated</para>
            /// </summary>
            public static string cl0SubtitleDualChannelOutputEquivalent {
                get {
                    return "cl0SubtitleDualChannelOutputEquivalent";
                }
            }

            /// <summary>
            /// Item dialog Filter subtitle.
            /// 	<para>
            /// English: EDM
            /// German: EDM</para>
            /// </summary>
            public static string cl0SubtitleEdm {
                get {
                    return "cl0SubtitleEdm";
                }
            }

            /// <summary>
            /// File Dialog SubtitleES11.
            /// 	<para>
            /// English: ES11 / DES
            /// German: ES11 / DES</para>
            /// </summary>
            public static string cl0SubtitleES11 {
                get {
                    return "cl0SubtitleES11";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standard mushroom S14
            /// German: standard Knopf S14</para>
            /// </summary>
            public static string cl0SubtitleEStopDual_14 {
                get {
                    return "cl0SubtitleEStopDual_14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standard mushroom
            /// German: standard button</para>
            /// </summary>
            public static string cl0SubtitleEStopDual {
                get {
                    return "cl0SubtitleEStopDual";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: standard mushroom S14
            /// German: standard Knopf S14</para>
            /// </summary>
            public static string cl0SubtitleEStopSingle_S14 {
                get {
                    return "cl0SubtitleEStopSingle_S14";
                }
            }

            /// <summary>
            /// File Dialog Subtitle standard mushroom.
            /// 	<para>
            /// English: standard mushroom
            /// German: standard button</para>
            /// </summary>
            public static string cl0SubtitleEStopSingle {
                get {
                    return "cl0SubtitleEStopSingle";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: fast incremental RS422 V2
            /// German: fast incremental RS422 V2</para>
            /// </summary>
            public static string cl0SubtitleFastIncrementalRS422_V2 {
                get {
                    return "cl0SubtitleFastIncrementalRS422_V2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: fast incremental RS422
            /// German: fast incremental RS422</para>
            /// </summary>
            public static string cl0SubtitleFastIncrementalRS422 {
                get {
                    return "cl0SubtitleFastIncrementalRS422";
                }
            }

            /// <summary>
            /// Item dialog filter subtitle.
            /// 	<para>
            /// English: fast start interlock single channel
            /// German: fast start interlock single channel</para>
            /// </summary>
            public static string cl0SubtitleFlexiLine {
                get {
                    return "cl0SubtitleFlexiLine";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: extensible cross-connectors
            /// German: extensible cross-connectors</para>
            /// </summary>
            public static string cl0SubTitleFlexiLoopElement {
                // The capital 'T' in "SubTitle" is part of the key. A lookup written as
                // "cl0SubtitleFlexiLoopElement" would not match it.
                get {
                    return "cl0SubTitleFlexiLoopElement";
                }
            }

            /// <summary>
            /// subtitle for the file dialog filter list.
            /// 	<para>
            /// English: silizium pressure sensor
            /// German: Silizium-Druck-Sensor</para>
            /// </summary>
            public static string cl0SubtitleFXCPU1 {
                get {
                    return "cl0SubtitleFXCPU1";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: speed
            /// German: speed</para>
            /// </summary>
            public static string cl0SubtitleGraphicsLamp {
                get {
                    return "cl0SubtitleGraphicsLamp";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: up-down double channel
            /// German: motor dubbed channel</para>
            /// </summary>
            public static string cl0SubtitleGraphicsMotorDual {
                get {
                    return "cl0SubtitleGraphicsMotorDual";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: up-down single channel
            /// German: up-down single channel</para>
            /// </summary>
            public static string cl0SubtitleGraphicsMotorSingle {
                get {
                    return "cl0SubtitleGraphicsMotorSingle";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: robotics dual
            /// German: robotics double</para>
            /// </summary>
            public static string cl0SubtitleGraphicsRobotDual {
                get {
                    return "cl0SubtitleGraphicsRobotDual";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: robotics single
            /// German: robotics single</para>
            /// </summary>
            public static string cl0SubtitleGraphicsRobotSingle {
                get {
                    return "cl0SubtitleGraphicsRobotSingle";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: worm drive double
            /// German: worm drive double</para>
            /// </summary>
            public static string cl0SubtitleGraphicsWormGearDual {
                get {
                    return "cl0SubtitleGraphicsWormGearDual";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: worm drive single
            /// German: worm drive single</para>
            /// </summary>
            public static string cl0SubtitleGraphicsWormGearSingle {
                get {
                    return "cl0SubtitleGraphicsWormGearSingle";
                }
            }

            /// <summary>
            /// 	<para>
            /// English: hold-to-run
            /// German: hold-to-run</para>
            /// </summary>
            public static string cl0SubtitleHoldToRunSwitch {
                get {
                    return "cl0SubtitleHoldToRunSwitch";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: instruction switch 2 position
            /// German: Instruction switch 2 position</para>
            /// </summary>
            public static string cl0SubtitleHoldToRunSwitch2pos {
                get {
                    return "cl0SubtitleHoldToRunSwitch2pos";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: instruction switch 3 positions
            /// German: hold_to_run switch 3 positions</para>
            /// </summary>
            public static string cl0SubtitleHoldToRunSwitch3pos {
                get {
                    return "cl0SubtitleHoldToRunSwitch3pos";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: I10 lock
            /// German: I10 lock</para>
            /// </summary>
            public static string cl0SubtitleI10Lock {
                get {
                    return "cl0SubtitleI10Lock";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: intelligent range sensors
            /// German: intelligent range sensors</para>
            /// </summary>
            public static string cl0SubtitleI12sI16s {
                get {
                    return "cl0SubtitleI12sI16s";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: reset module I150RP
            /// German: reset module I150RP</para>
            /// </summary>
            public static string cl0SubtitleI150RP {
                get {
                    return "cl0SubtitleI150RP";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: safety input module IME2S IQB2S
            /// German: safety input module IME2S IQB2S</para>
            /// </summary>
            public static string cl0SubtitleIME2S_IQB2S {
                get {
                    return "cl0SubtitleIME2S_IQB2S";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standard
            /// German: standard</para>
            /// </summary>
            public static string cl0SubtitleIN3000 {
                get {
                    return "cl0SubtitleIN3000";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: OSSD standard
            /// German: OSSD standard</para>
            /// </summary>
            public static string cl0SubtitleIN4000Ossd {
                get {
                    return "cl0SubtitleIN4000Ossd";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standard with we test
            /// German: standard with booklet</para>
            /// </summary>
            public static string cl0SubtitleIN4000Tested {
                get {
                    return "cl0SubtitleIN4000Tested";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 12V MTL
            /// German: incrementally 12V MTL</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlus12V_MTL {
                get {
                    return "cl0SubtitleIncrementalPlus12V_MTL";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 24V HTL V2
            /// German: incrementally 24V HTL V2</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlus24V_HTL_V2 {
                get {
                    return "cl0SubtitleIncrementalPlus24V_HTL_V2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 24V HTL
            /// German: incrementally 24V HTL</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlus24V_HTL {
                get {
                    return "cl0SubtitleIncrementalPlus24V_HTL";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 5V TTL V2
            /// German: incrementally 5V TTL V2</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlus5V_TTL_V2 {
                get {
                    return "cl0SubtitleIncrementalPlus5V_TTL_V2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 5V TTL
            /// German: incrementally 5V TTL</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlus5V_TTL {
                get {
                    return "cl0SubtitleIncrementalPlus5V_TTL";
                }
            }

            /// <summary>
            /// File dialog filter subitle.
            /// 	<para>
            /// English: incremetnally 12V MTL
            /// German: incremetnally 12V MTL</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlusMinus12V_MTL {
                get {
                    return "cl0SubtitleIncrementalPlusMinus12V_MTL";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 24V HTL V2
            /// German: incrementally 24V HTL V2</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlusMinus24V_HTL_V2 {
                get {
                    return "cl0SubtitleIncrementalPlusMinus24V_HTL_V2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 24V HTL
            /// German: incrementally 24V HTL</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlusMinus24V_HTL {
                get {
                    return "cl0SubtitleIncrementalPlusMinus24V_HTL";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: incrementally 5V TTL V2
            /// German: incrementally 5V TTL V2</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlusMinus5V_TTL_V2 {
                get {
                    return "cl0SubtitleIncrementalPlusMinus5V_TTL_V2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: incrementally 5V TTL
            /// German: incrementally 5V TTL</para>
            /// </summary>
            public static string cl0SubtitleIncrementalPlusMinus5V_TTL {
                get {
                    return "cl0SubtitleIncrementalPlusMinus5V_TTL";
                }
            }

            /// <summary>
            /// File Dialog Subtitle interlock dual.
            /// 	<para>
            /// English: interlock dual
            /// German: interlock dual</para>
            /// </summary>
            public static string cl0SubtitleInterlockDual {
                get {
                    return "cl0SubtitleInterlockDual";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock MLP1
            /// German: interlock MLP1</para>
            /// </summary>
            public static string cl0SubtitleInterlockMLP1 {
                get {
                    return "cl0SubtitleInterlockMLP1";
                }
            }

            /// <summary>
            /// File Dialog Subtitle interlock single.
            /// 	<para>
            /// English: interlock single
            /// German: interlock single</para>
            /// </summary>
            public static string cl0SubtitleInterlockSingle {
                get {
                    return "cl0SubtitleInterlockSingle";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock L20
            /// German: interlock L2</para>
            /// </summary>
            public static string cl0SubtitleL2 {
                // The key name ends in L2, but the English sample reads L20. The key, not the
                // displayed text, is what decides which entry is used.
                get {
                    return "cl0SubtitleL2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock L20
            /// German: interlock L20</para>
            /// </summary>
            public static string cl0SubtitleL20 {
                get {
                    return "cl0SubtitleL20";
                }
            }

            /// <summary>
            /// File dialog Filter subitle.
            /// 	<para>
            /// English: interlock L21 S14
            /// German: interlock L21 S14</para>
            /// </summary>
            public static string cl0SubtitleL21_S14 {
                get {
                    return "cl0SubtitleL21_S14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock L21
            /// German: interlock L21</para>
            /// </summary>
            public static string cl0SubtitleL21 {
                get {
                    return "cl0SubtitleL21";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock twice L25
            /// German: interlock twice L25</para>
            /// </summary>
            public static string cl0SubtitleL25 {
                get {
                    return "cl0SubtitleL25";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock L4 S14
            /// German: interlock L4 S14</para>
            /// </summary>
            public static string cl0SubtitleL4_S14 {
                get {
                    return "cl0SubtitleL4_S14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock L4
            /// German: interlock L4</para>
            /// </summary>
            public static string cl0SubtitleL4 {
                get {
                    return "cl0SubtitleL4";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: interlock L40
            /// German: interlock L40</para>
            /// </summary>
            public static string cl0SubtitleL40 {
                get {
                    return "cl0SubtitleL40";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: M2000
            /// German: M2000</para>
            /// </summary>
            public static string cl0SubtitleM2000 {
                get {
                    return "cl0SubtitleM2000";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: mutlipix M4000
            /// German: mutlipix M4000</para>
            /// </summary>
            public static string cl0SubtitleM4000 {
                get {
                    return "cl0SubtitleM4000";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: muting controller with C4000-protection
            /// German: muting controller with C4000-protection</para>
            /// </summary>
            public static string cl0SubtitleMac4 {
                get {
                    return "cl0SubtitleMac4";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: MicroScan3 Core
            /// German: MicroScan3 Core</para>
            /// </summary>
            public static string cl0SubtitleMicroScan3_Core {
                get {
                    return "cl0SubtitleMicroScan3_Core";
                }
            }

            /// <summary>
            /// Item dialog Filter subtitle.
            /// 	<para>
            /// English: MiniTwin
            /// German: MiniTwin</para>
            /// </summary>
            public static string cl0SubtitleMiniTwin {
                get {
                    return "cl0SubtitleMiniTwin";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 2
            /// German: 1 from 2</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of2 {
                get {
                    return "cl0SubtitleModeSwitch1of2";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 2 with booklet
            /// German: 1 from 2 with booklet</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of2Tested {
                get {
                    return "cl0SubtitleModeSwitch1of2Tested";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 3
            /// German: 1 from 3</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of3 {
                get {
                    return "cl0SubtitleModeSwitch1of3";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: 1 from 3 with Pruefbuch
            /// German: 1 from 3 with Pruefbuch</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of3Tested {
                get {
                    return "cl0SubtitleModeSwitch1of3Tested";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: 1 from 4
            /// German: 1 from 4</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of4 {
                get {
                    return "cl0SubtitleModeSwitch1of4";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 4 with booklet
            /// German: 1 from 4 with booklet</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of4Tested {
                get {
                    return "cl0SubtitleModeSwitch1of4Tested";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 5
            /// German: 1 from 5</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of5 {
                get {
                    return "cl0SubtitleModeSwitch1of5";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 6
            /// German: 1 from 6</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of6 {
                get {
                    return "cl0SubtitleModeSwitch1of6";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 7
            /// German: 1 from 7</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of7 {
                get {
                    return "cl0SubtitleModeSwitch1of7";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: 1 from 8
            /// German: 1 from 8</para>
            /// </summary>
            public static string cl0SubtitleModeSwitch1of8 {
                get {
                    return "cl0SubtitleModeSwitch1of8";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: NanScan3
            /// German: NanScan3</para>
            /// </summary>
            public static string cl0SubtitleNanoScan3 {
                get {
                    return "cl0SubtitleNanoScan3";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: exit bipolar
            /// German: exit bipolar</para>
            /// </summary>
            public static string cl0SubtitleOutputBipolar {
                get {
                    return "cl0SubtitleOutputBipolar";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SF2B safety #179 deluxe
            /// German: SF2B safety #179 Deluxe</para>
            /// </summary>
            public static string cl0SubtitlePanasonicSF2B {
                get {
                    return "cl0SubtitlePanasonicSF2B";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SF2C security #179 extended
            /// German: SF2C security #179 extended</para>
            /// </summary>
            public static string cl0SubtitlePanasonicSF2C {
                get {
                    return "cl0SubtitlePanasonicSF2C";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SF4B_C security
            /// German: SF4B_C security</para>
            /// </summary>
            public static string cl0SubtitlePanasonicSF4B_C {
                get {
                    return "cl0SubtitlePanasonicSF4B_C";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SF4C safety
            /// German: SF4C security</para>
            /// </summary>
            public static string cl0SubtitlePanasonicSF4C {
                get {
                    return "cl0SubtitlePanasonicSF4C";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SF4D security
            /// German: SF4D security</para>
            /// </summary>
            public static string cl0SubtitlePanasonicSF4D {
                get {
                    return "cl0SubtitlePanasonicSF4D";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: ST4 safety
            /// German: ST4 security</para>
            /// </summary>
            public static string cl0SubtitlePanasonicST4_C {
                get {
                    return "cl0SubtitlePanasonicST4_C";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: RE12 + RE27 S14
            /// German: RE12 + RE27 S14</para>
            /// </summary>
            public static string cl0SubtitleRE12RE27_S14 {
                get {
                    return "cl0SubtitleRE12RE27_S14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: RE12 + RE27
            /// German: RE12 + RE27</para>
            /// </summary>
            public static string cl0SubtitleRE12RE27 {
                get {
                    return "cl0SubtitleRE12RE27";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: RE21 + RE31 + RE41 S14
            /// German: RE21 + RE31 + RE41 S14</para>
            /// </summary>
            public static string cl0SubtitleRE21RE31RE41_S14 {
                get {
                    return "cl0SubtitleRE21RE31RE41_S14";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: RE21 + RE31 + RE41
            /// German: RE21 + RE31 + RE41</para>
            /// </summary>
            public static string cl0SubtitleRE21RE31RE41 {
                get {
                    return "cl0SubtitleRE21RE31RE41";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: RE300
            /// German: RE300</para>
            /// </summary>
            public static string cl0SubtitleRE300 {
                get {
                    return "cl0SubtitleRE300";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: exit module
            /// German: exit module</para>
            /// </summary>
            public static string cl0SubtitleReset {
                get {
                    return "cl0SubtitleReset";
                }
            }

            /// <summary>
            /// File Dialog Subtitle reset EDM.
            /// 	<para>
            /// English: EDM reset
            /// German: EDM reset</para>
            /// </summary>
            public static string cl0SubtitleResetEdm {
                get {
                    return "cl0SubtitleResetEdm";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: ER12 reset
            /// German: ER12 reset</para>
            /// </summary>
            public static string cl0SubtitleResetER12 {
                get {
                    return "cl0SubtitleResetER12";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: ES11 reset
            /// German: ES11 reset</para>
            /// </summary>
            public static string cl0SubtitleResetES11_SubElem1 {
                get {
                    return "cl0SubtitleResetES11_SubElem1";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: ES11 runback I5x reset
            /// German: ES11 return I5x reset</para>
            /// </summary>
            public static string cl0SubtitleResetES11_SubElem2 {
                get {
                    return "cl0SubtitleResetES11_SubElem2";
                }
            }

            /// <summary>
            /// File Dialog Subtitleexit module.
            /// 	<para>
            /// English: ES11 reset
            /// German: ES11 reset</para>
            /// </summary>
            public static string cl0SubtitleResetES11 {
                get {
                    return "cl0SubtitleResetES11";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: S300
            /// German: S300</para>
            /// </summary>
            public static string cl0SubtitleS300 {
                get {
                    return "cl0SubtitleS300";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: leafproof expert
            /// German: leafproof expert</para>
            /// </summary>
            public static string cl0SubtitleS3000 {
                // This key and cl0SubtitleS3000Expert share the same sample texts but remain
                // distinct lookups.
                get {
                    return "cl0SubtitleS3000";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: leafproof Cold Store
            /// German: leafproof Cold Store</para>
            /// </summary>
            public static string cl0SubtitleS3000ColdStore {
                get {
                    return "cl0SubtitleS3000ColdStore";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: leafproof expert
            /// German: leafproof expert</para>
            /// </summary>
            public static string cl0SubtitleS3000Expert {
                get {
                    return "cl0SubtitleS3000Expert";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: S300 Mini
            /// German: S300 Mini</para>
            /// </summary>
            public static string cl0SubtitleS300Mini {
                get {
                    return "cl0SubtitleS300Mini";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: manstopper single channel
            /// German: manstopper single channel</para>
            /// </summary>
            public static string cl0SubtitleSafetyMat {
                get {
                    return "cl0SubtitleSafetyMat";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: Manstopper Multi
            /// German: Manstopper Multi</para>
            /// </summary>
            public static string cl0SubtitleSafetyMatMulti {
                get {
                    return "cl0SubtitleSafetyMatMulti";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: safety contactor double
            /// German: safety contactor double</para>
            /// </summary>
            public static string cl0SubtitleSafetySwitchDual {
                get {
                    return "cl0SubtitleSafetySwitchDual";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: safety contactor single
            /// German: safety contactor single</para>
            /// </summary>
            public static string cl0SubtitleSafetySwitchSingle {
                get {
                    return "cl0SubtitleSafetySwitchSingle";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: Sin/Cos 500 dynamic
            /// German: Sin/Cos 500 dynamic</para>
            /// </summary>
            public static string cl0SubtitleSinCos500 {
                get {
                    return "cl0SubtitleSinCos500";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: Sin/Cos 500 dynamic V2
            /// German: Sin/CoS 500 dynamic V2</para>
            /// </summary>
            public static string cl0SubtitleSinCos500V2 {
                get {
                    return "cl0SubtitleSinCos500V2";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: SSI master
            /// German: SSI Master</para>
            /// </summary>
            public static string cl0SubtitleSSIMaster {
                get {
                    return "cl0SubtitleSSIMaster";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SSI master V2
            /// German: SSI master V2</para>
            /// </summary>
            public static string cl0SubtitleSSIMasterV2 {
                get {
                    return "cl0SubtitleSSIMasterV2";
                }
            }

            /// <summary>
            /// File dialog filter subtitle.
            /// 	<para>
            /// English: dynamic SSI sniff
            /// German: dynamic SSI sniff</para>
            /// </summary>
            public static string cl0SubtitleSSISinCosListener {
                get {
                    return "cl0SubtitleSSISinCosListener";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: SSI listener
            /// German: SSI listener</para>
            /// </summary>
            public static string cl0SubtitleSSISlave {
                get {
                    return "cl0SubtitleSSISlave";
                }
            }

            /// <summary>
            /// subtitle for the file filter list.
            /// 	<para>
            /// English: SSI listener V2
            /// German: SSI Listener V2</para>
            /// </summary>
            public static string cl0SubtitleSSISlaveV2 {
                get {
                    return "cl0SubtitleSSISlaveV2";
                }
            }

            /// <summary>
            /// File Dialog Subtitle start.
            /// 	<para>
            /// English: start
            /// German: Start_..</para>
            /// </summary>
            public static string cl0SubtitleStart {
                get {
                    return "cl0SubtitleStart";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: standstill
            /// German: standstill</para>
            /// </summary>
            public static string cl0SubtitleStop {
                get {
                    return "cl0SubtitleStop";
                }
            }

            /// <summary>
            /// Subtitle STR1.
            /// 	<para>
            /// English: STR1
            /// German: STR1</para>
            /// </summary>
            public static string cl0SubtitleSTR1 {
                get {
                    return "cl0SubtitleSTR1";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: light
            /// German: light</para>
            /// </summary>
            public static string cl0SubtitleSymbolsLamp {
                get {
                    return "cl0SubtitleSymbolsLamp";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: motor
            /// German: motor</para>
            /// </summary>
            public static string cl0SubtitleSymbolsMotor {
                get {
                    return "cl0SubtitleSymbolsMotor";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle..
            /// 	<para>
            /// English: motor contactor double
            /// German: motor contactor double</para>
            /// </summary>
            public static string cl0SubtitleSymbolsMotorContactorDual {
                get {
                    return "cl0SubtitleSymbolsMotorContactorDual";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: motor contactor single
            /// German: motor contactor single</para>
            /// </summary>
            public static string cl0SubtitleSymbolsMotorContactorSingle {
                get {
                    return "cl0SubtitleSymbolsMotorContactorSingle";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: output double stage
            /// German: exit dual stage</para>
            /// </summary>
            public static string cl0SubtitleSymbolsPnpDual {
                get {
                    return "cl0SubtitleSymbolsPnpDual";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: output single level
            /// German: exit single level</para>
            /// </summary>
            public static string cl0SubtitleSymbolsPnpSingle {
                get {
                    return "cl0SubtitleSymbolsPnpSingle";
                }
            }

            /// <summary>
            /// File dialog Filter subtitle.
            /// 	<para>
            /// English: valve double
            /// German: valve double</para>
            /// </summary>
            public static string cl0SubtitleSymbolsValveDual {
                get {
                    return "cl0SubtitleSymbolsValveDual";
                }
            }

        }
        #endregion
    }
}
