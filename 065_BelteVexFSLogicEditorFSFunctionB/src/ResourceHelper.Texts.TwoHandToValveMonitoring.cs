namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    using System;

    /// <summary>
    /// This class contains various methods to retrieve assembly resources.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerBlockName".
        /// Translation:
        /// 
        /// en-US - SyteVo Two-Hand Controller
        /// de-DE - SyteVo Zweihandbedienteil
        /// cs-CZ - SyteVo Dvouručního ovladače
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerBlockName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerBlockName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerIconName".
        /// Translation:
        /// 
        /// en-US - Two-Hand Controller
        /// de-DE - Zweihandbedienteil
        /// cs-CZ - Dvouručního ovladače
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerIconName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerIconName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerIIIABlockName".
        /// Translation:
        /// 
        /// en-US - SyteVo Two-Hand Controller Type IIIA
        /// de-DE - SyteVo Zweihandbedienteil Typ IIIA
        /// cs-CZ - SyteVo Dvouručního ovladač Typu IIIa
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerIIIABlockName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerIIIABlockName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerIIIAIconName".
        /// Translation:
        /// 
        /// en-US - Two-Hand Controller Type IIIA
        /// de-DE - Zweihandbedienteil Typ IIIA
        /// cs-CZ - Dvouručního ovladače Typu IIIa
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerIIIAIconName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerIIIAIconName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerInput1".
        /// Translation:
        /// 
        /// en-US - Control condition 1
        /// de-DE - Bedingung 1
        /// cs-CZ - Řídící podmínka 1
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerInput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerInput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerInput2".
        /// Translation:
        /// 
        /// en-US - Control condition 2
        /// de-DE - Bedingung 2
        /// cs-CZ - Řídící podmínka 2
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerInput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerInput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerInput3".
        /// Translation:
        /// 
        /// en-US - Control condition 3
        /// de-DE - Bedingung 3
        /// cs-CZ - Řídící podmínka 3
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerInput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerInput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerInput4".
        /// Translation:
        /// 
        /// en-US - Control condition 4
        /// de-DE - Bedingung 4
        /// cs-CZ - Řídící podmínka 4
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerInput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerInput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerOutput1".
        /// Translation:
        /// 
        /// en-US - Simultaneity condition 1
        /// de-DE - Gleichzeitigkeitsbedingung 1
        /// cs-CZ - Podmínka souběžnosti 1
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerOutput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerOutput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerOutput2".
        /// Translation:
        /// 
        /// en-US - Simultaneity condition 2
        /// de-DE - Gleichzeitigkeitsbedingung 2
        /// cs-CZ - Podmínka souběžnosti 2
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerOutput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerOutput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockTwoHandControllerOutput3".
        /// Translation:
        /// 
        /// en-US - Simultaneity condition 1 and 2
        /// de-DE - Gleichzeitigkeitsbedingung 1 und 2
        /// cs-CZ - Podmínky soubežnosti 1 a 2
        /// </summary>
        public static string cl0FunctionBlockTwoHandControllerOutput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockTwoHandControllerOutput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUnitStringMsec".
        /// Translation:
        /// 
        /// en-US - msec
        /// de-DE - msec
        /// cs-CZ - msec
        /// </summary>
        public static string cl0FunctionBlockUnitStringMsec { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUnitStringMsec); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUnitStringSec".
        /// Translation:
        /// 
        /// en-US - s
        /// de-DE - s
        /// cs-CZ - s
        /// </summary>
        public static string cl0FunctionBlockUnitStringSec { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUnitStringSec); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactBlockName".
        /// Translation:
        /// 
        /// en-US - SyteVo Universal Press Contact
        /// de-DE - SyteVo Universal-Tastfunktion
        /// cs-CZ - SyteVo Univerzální Tlačítko
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactBlockName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactBlockName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactIconName".
        /// Translation:
        /// 
        /// en-US - Universal Press Contact
        /// de-DE - Universal-Tastfunktion
        /// cs-CZ - Univerzální Tlačítko
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactIconName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactIconName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactInput1".
        /// Translation:
        /// 
        /// en-US - Control condition
        /// de-DE - Bedingung
        /// cs-CZ - Řídící podmínka
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactInput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactInput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactInput2".
        /// Translation:
        /// 
        /// en-US - Restart
        /// de-DE - Restart
        /// cs-CZ - Restart
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactInput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactInput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactInput3".
        /// Translation:
        /// 
        /// en-US - Disable monitoring
        /// de-DE - Deaktivieren der Überwachung
        /// cs-CZ - Vypnout Monitorování
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactInput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactInput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactInput4".
        /// Translation:
        /// 
        /// en-US - Synchronize BDC-pulses
        /// de-DE - BDC-Pulse synchronisieren
        /// cs-CZ - Synchronizovat BDC-impulzy
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactInput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactInput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactInput5".
        /// Translation:
        /// 
        /// en-US - Event frequency
        /// de-DE - Zyklenfrequenz
        /// cs-CZ - Počet cyklů
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactInput5 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactInput5); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactInput6".
        /// Translation:
        /// 
        /// en-US - Internal dynamic device state input
        /// de-DE - Interner dynamischer Gerätezustandseingang
        /// cs-CZ - Interní vstup dynamického stavu zařízení
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactInput6 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactInput6); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactOutput1".
        /// Translation:
        /// 
        /// en-US - Control output 1
        /// de-DE - Ausgang 1
        /// cs-CZ - Řídící výstup 1
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactOutput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactOutput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactOutput2".
        /// Translation:
        /// 
        /// en-US - Control output 2
        /// de-DE - Ausgang 2
        /// cs-CZ - Řídící výstup 2
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactOutput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactOutput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactOutput3".
        /// Translation:
        /// 
        /// en-US - Control output 1 and 2
        /// de-DE - Ausgang 1 und 2
        /// cs-CZ - Řídící výstup 1 a 2
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactOutput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactOutput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactOutput4".
        /// Translation:
        /// 
        /// en-US - Control output 1 control disabled
        /// de-DE - Ausgang 1 Steuerung deaktiviert
        /// cs-CZ - Řídící výstup 1 ovládání zakázáno
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactOutput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactOutput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactOutput5".
        /// Translation:
        /// 
        /// en-US - Control output 2 control disabled
        /// de-DE - Ausgang 2 Steuerung deaktiviert
        /// cs-CZ - Řídící výstup 2 ovládání zakázáno
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactOutput5 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactOutput5); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactOutput6".
        /// Translation:
        /// 
        /// en-US - Internal dynamic device state output
        /// de-DE - Interner dynamischer Gerätezustandsausgang
        /// cs-CZ - Interní výstup dynamického stavu zařízení
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactOutput6 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactOutput6); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageBdcInput".
        /// Translation:
        /// 
        /// en-US - Switch-off detection
        /// de-DE - Abschalterkennung
        /// cs-CZ - Detekce vypnutí
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageBdcInput { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageBdcInput); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageBdcInputComboxParam1".
        /// Translation:
        /// 
        /// en-US - Enabled
        /// de-DE - Aktiv
        /// cs-CZ - Povoleno
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageBdcInputComboxParam2".
        /// Translation:
        /// 
        /// en-US - Disabled
        /// de-DE - Deaktiv
        /// cs-CZ - Zakázáno
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageBdcInputComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageDisableMonitoringInput".
        /// Translation:
        /// 
        /// en-US - Disable monitoring
        /// de-DE - Deaktivieren der Überwachung
        /// cs-CZ - Vypnout Monitorování
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageDisableMonitoringInput { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageDisableMonitoringInput); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam1".
        /// Translation:
        /// 
        /// en-US - Enabled
        /// de-DE - Aktiv
        /// cs-CZ - Povoleno
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam2".
        /// Translation:
        /// 
        /// en-US - Disabled
        /// de-DE - Deaktiv
        /// cs-CZ - Zakázáno
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageDisableMonitoringInputComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycle".
        /// Translation:
        /// 
        /// en-US - Number of off/on switches per cycle
        /// de-DE - Anzahl der Abschaltung/Einschaltung pro Zyklus
        /// cs-CZ - Počet vyp/zap spínačů během jednoho cyklu
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycle { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycle); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam1".
        /// Translation:
        /// 
        /// en-US - 1 off/on switch per cycle
        /// de-DE - 1 Abschaltung/Einschaltung pro Zyklus
        /// cs-CZ - 1 vyp/zap spínač během cyklu
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam2".
        /// Translation:
        /// 
        /// en-US - 2 off/on switches per cycle
        /// de-DE - 2 Abschaltungen/Einschaltungen pro Zyklus
        /// cs-CZ - 2 vyp/zap spínače během cyklu
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageNumberOfBdcSignalPerCycleComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageRestartInput".
        /// Translation:
        /// 
        /// en-US - Restart
        /// de-DE - Restart
        /// cs-CZ - Restart
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageRestartInput { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageRestartInput); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageRestartInputComboxParam1".
        /// Translation:
        /// 
        /// en-US - Edge triggered 
        /// de-DE - Signalflanke aktiv
        /// cs-CZ - Natažená hrana 
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageRestartInputComboxParam2".
        /// Translation:
        /// 
        /// en-US - Level triggered
        /// de-DE - Signalzustand aktiv
        /// cs-CZ - Spuštěno hladinou
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageRestartInputComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageRestartPulseTime".
        /// Translation:
        /// 
        /// en-US - Restart pulse time
        /// de-DE - Restart Pulsdauer
        /// cs-CZ - Doba impulzu restartu 
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageRestartPulseTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageRestartPulseTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam1".
        /// Translation:
        /// 
        /// en-US - 10 ms
        /// de-DE - 10 ms
        /// cs-CZ - 10 ms
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam2".
        /// Translation:
        /// 
        /// en-US - 70 ms
        /// de-DE - 70 ms
        /// cs-CZ - 70 ms
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageRestartPulseTimeComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageSccInput".
        /// Translation:
        /// 
        /// en-US - Frequency of actuation signals
        /// de-DE - Frequenz des Betätigungssignals
        /// cs-CZ - Frekvence ovládacích signálů 
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageSccInput { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageSccInput); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageSccInputComboxParam1".
        /// Translation:
        /// 
        /// en-US - 3 cycles per second
        /// de-DE - 3 Zyklen pro Sekunde
        /// cs-CZ - 3 cykly za sekundu
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageSccInputComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageSccInputComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageSccInputComboxParam2">
        ///  Translation:
        /// 
        /// en-US - 1 cycles every 2 seconds
        /// de-DE - 1 Zyklus alle 2 Sekunden
        /// cs-CZ - 1 cyklus každé 2 sekundy
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageSccInputComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageSccInputComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUniversalPressContactPageTitle".
        /// Translation:
        /// 
        /// en-US - Switch-off detection/restart/event frequency&lt;tabs&gt;Disable monitoring
        /// de-DE - Abschalterkennung/Restart/Zyklenfrequenz&lt;tabs&gt;Deaktivieren der Überwachung
        /// cs-CZ - Detekce vypnutí/restart/frekvence o cyklech&lt;tabs&gt;
        /// </summary>
        public static string cl0FunctionBlockUniversalPressContactPageTitle { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUniversalPressContactPageTitle); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchBlockName".
        /// Translation:
        /// 
        /// en-US - SyteVo Safe Selector Switch
        /// de-DE - SyteVo Sichere Programmwahltaster
        /// cs-CZ - SyteVo Bezpečný přepínač
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchBlockName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchBlockName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchDiscrepancyTime".
        /// Translation:
        /// 
        /// en-US - Discrepancy time
        /// de-DE - Zeit
        /// cs-CZ - Čas odchylky
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchDiscrepancyTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchDiscrepancyTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchDiscrepancyTimeMultiplier".
        /// Translation:
        /// 
        /// en-US - sec/min
        /// de-DE - sec/min
        /// cs-CZ - sec/min
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchDiscrepancyTimeMultiplier { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchDiscrepancyTimeMultiplier); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchDiscrepancyTimeValueRange".
        /// Translation:
        /// 
        /// en-US - 0.5 - 30 sec
        /// de-DE - 0,5 - 30 sec
        /// cs-CZ - 0.5 - 30 sec
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchDiscrepancyTimeValueRange { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchDiscrepancyTimeValueRange); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchIconName".
        /// Translation:
        /// 
        /// en-US - User Mode Switch
        /// de-DE - Bedienartenschalter
        /// cs-CZ - UserMode Přepínač
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchIconName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchIconName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput1".
        /// Translation:
        /// 
        /// en-US - Control condition
        /// de-DE - Bedingung
        /// cs-CZ - Řídící podmínka
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput2".
        /// Translation:
        /// 
        /// en-US - Input signal A (program A)
        /// de-DE - Eingangssignal A (Programm A)
        /// cs-CZ - Vstupní signál A (program A)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput3".
        /// Translation:
        /// 
        /// en-US - Input signal B (program B)
        /// de-DE - Eingangssignal B (Programm B)
        /// cs-CZ - Vstupní signál B (program B)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput4".
        /// Translation:
        /// 
        /// en-US - Input signal C (program C)
        /// de-DE - Eingangssignal C (Programm C)
        /// cs-CZ - Vstupní signál C (program C)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput5".
        /// Translation:
        /// 
        /// en-US - Input signal D (program D)
        /// de-DE - Eingangssignal D (Programm D)
        /// cs-CZ - Vstupní signál D (program D)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput5 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput5); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput6".
        /// Translation:
        /// 
        /// en-US - Input signal E (program E)
        /// de-DE - Eingangssignal E (Programm E)
        /// cs-CZ - Vstupní signál E (program E)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput6 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput6); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput7".
        /// Translation:
        /// 
        /// en-US - Input signal F (program F)
        /// de-DE - Eingangssignal F (Programm F)
        /// cs-CZ - Vstupní signál F (program F)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput7 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput7); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchInput8".
        /// Translation:
        /// 
        /// en-US - Input signal G (program G)
        /// de-DE - Eingangssignal G (Programm G)
        /// cs-CZ - Vstupní signál G (program G)
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchInput8 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchInput8); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput1".
        /// Translation:
        /// 
        /// en-US - Control output 1
        /// de-DE - Ausgang 1
        /// cs-CZ - Řídící výstup 1
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput2".
        /// Translation:
        /// 
        /// en-US - Control output 2
        /// de-DE - Ausgang 2
        /// cs-CZ - Řídící výstup 2
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput3".
        /// Translation:
        /// 
        /// en-US - Control output 3
        /// de-DE - Ausgang 3
        /// cs-CZ - Řídící výstup 3
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput4".
        /// Translation:
        /// 
        /// en-US - Control output 4
        /// de-DE - Ausgang 4
        /// cs-CZ - Řídící výstup 4
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput5".
        /// Translation:
        /// 
        /// en-US - Control output 5
        /// de-DE - Ausgang 5
        /// cs-CZ - Řídící výstup 5
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput5 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput5); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput6".
        /// Translation:
        /// 
        /// en-US - Control output 6
        /// de-DE - Ausgang 6
        /// cs-CZ - Řídící výstup 6
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput6 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput6); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput7".
        /// Translation:
        /// 
        /// en-US - Control output 7
        /// de-DE - Ausgang 7
        /// cs-CZ - Řídící výstup 7
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput7 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput7); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchOutput8".
        /// Translation:
        /// 
        /// en-US - Control output 8
        /// de-DE - Ausgang 8
        /// cs-CZ - Řídící výstup 8
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchOutput8 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchOutput8); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchParameterPage".
        /// Translation:
        /// 
        /// en-US - Discrepancy time&lt;tabs&gt;Number of error output combination
        /// de-DE - Zeit&lt;tabs&gt;Zahl der Fehlerausgangskombination
        /// cs-CZ - Čas odchylky&lt;tabs&gt;Počet kombinací chybového výstupu
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchParameterPage { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchParameterPage); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockUserModeSwitchParameterPageNumberErrorOutputCombination".
        /// Translation:
        /// 
        /// en-US - Number of error output combination
        /// de-DE - Zahl der Fehlerausgangskombination
        /// cs-CZ - Počet kombinací chybového výstupu
        /// </summary>
        public static string cl0FunctionBlockUserModeSwitchParameterPageNumberErrorOutputCombination { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockUserModeSwitchParameterPageNumberErrorOutputCombination); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringBlockName".
        /// Translation:
        /// 
        /// en-US - SyteVo Valve Monitoring
        /// de-DE - SyteVo Ventilüberwachung
        /// cs-CZ - SyteVo Monitorování Ventilu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringBlockName { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringBlockName); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringInput1".
        /// Translation:
        /// 
        /// en-US - Control condition
        /// de-DE - Bedingung
        /// cs-CZ - Řídící podmínka
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringInput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringInput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringInput2".
        /// Translation:
        /// 
        /// en-US - Feedback
        /// de-DE - Rückführung
        /// cs-CZ - Zpětná vazba
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringInput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringInput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringInput3".
        /// Translation:
        /// 
        /// en-US - Restart
        /// de-DE - Restart
        /// cs-CZ - Restart
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringInput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringInput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringInput4".
        /// Translation:
        /// 
        /// en-US - Synchronize BDC-pulses
        /// de-DE - BDC-Pulse synchronisieren
        /// cs-CZ - Synchronizovat BDC-impulzy
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringInput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringInput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringInput5".
        /// Translation:
        /// 
        /// en-US - Internal dynamic device state input
        /// de-DE - Interner dynamischer Gerätezustandseingang
        /// cs-CZ - Interní vstup dynamického stavu zařízení
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringInput5 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringInput5); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringOutput1".
        /// Translation:
        /// 
        /// en-US - Control output 1
        /// de-DE - Ausgang 1
        /// cs-CZ - Řídící výstup 1
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringOutput1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringOutput1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringOutput2".
        /// Translation:
        /// 
        /// en-US - Control output 2
        /// de-DE - Ausgang 2
        /// cs-CZ - Řídící výstup 2
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringOutput2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringOutput2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringOutput3".
        /// Translation:
        /// 
        /// en-US - Control output 1 and 2
        /// de-DE - Ausgang 1 und 2
        /// cs-CZ - Řídící výstup 1 a 2
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringOutput3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringOutput3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringOutput4".
        /// Translation:
        /// 
        /// en-US - Control output 1 control disabled
        /// de-DE - Ausgang 1 Steuerung deaktiviert
        /// cs-CZ - Řídící výstup 1 ovládání zakázáno
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringOutput4 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringOutput4); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringOutput5".
        /// Translation:
        /// 
        /// en-US - Control output 2 control disabled
        /// de-DE - Ausgang 2 Steuerung deaktiviert
        /// cs-CZ - Řídící výstup 2 ovládání zakázáno
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringOutput5 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringOutput5); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringOutput6".
        /// Translation:
        /// 
        /// en-US - Internal dynamic device state output
        /// de-DE - Interner dynamischer Gerätezustandsausgang
        /// cs-CZ - Interní výstup dynamického stavu zařízení
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringOutput6 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringOutput6); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageContinousMonitoring".
        /// Translation:
        /// 
        /// en-US - Continuous valve monitoring
        /// de-DE - Dauerhafte Überwachung
        /// cs-CZ - Průběžné monitorování ventilu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageContinousMonitoring { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageContinousMonitoring); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageContinousMonitoringComboxParam1".
        /// Translation:
        /// 
        /// en-US - Enabled
        /// de-DE - Aktiv
        /// cs-CZ - Povoleno
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageContinousMonitoringComboxParam2".
        /// Translation:
        /// 
        /// en-US - Disabled
        /// de-DE - Deaktiv
        /// cs-CZ - Zakázáno
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageContinousMonitoringComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTime".
        /// Translation:
        /// 
        /// en-US - Max. switch-off feedback delay time
        /// de-DE - Max. Delay für das Abschalter-Signal
        /// cs-CZ - Max. zpoždění zpětné vazby vypínače
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRange".
        /// Translation:
        /// 
        /// en-US - 10 - 3600 s
        /// de-DE - 10 - 3600 s
        /// cs-CZ - 10 - 3600 s
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRange { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRange); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev2".
        /// Translation:
        /// 
        /// en-US - 10 - 600 s
        /// de-DE - 10 - 600 s
        /// cs-CZ - 10 - 600 s
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev3".
        /// Translation:
        /// 
        /// en-US - 10 - 30 s
        /// de-DE - 10 - 30 s
        /// cs-CZ - 10 - 30 s
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOffFeedbackDelayTimeValueRangeRev3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTime".
        /// Translation:
        /// 
        /// en-US - Max. switch-on feedback delay time
        /// de-DE - Max. Delay für das Einschalter-Signal
        /// cs-CZ - Max. zpoždění zpětné vazby zapínače
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRange".
        /// Translation:
        /// 
        /// en-US - 10 - 3600 s
        /// de-DE - 10 - 3600 s
        /// cs-CZ - 10 - 3600 s
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRange { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRange); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev2".
        /// Translation:
        /// 
        /// en-US - 10 - 600 s
        /// de-DE - 10 - 600 s
        /// cs-CZ - 10 - 600 s
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev3".
        /// Translation:
        /// 
        /// en-US - 10 - 30 s
        /// de-DE - 10 - 30 s
        /// cs-CZ - 10 - 30 s
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMaxSwitchOnFeedbackDelayTimeValueRangeRev3); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMinRestartPulseTime".
        /// Translation:
        /// 
        /// en-US - Min. restart pulse time
        /// de-DE - Min. Puls für Restart
        /// cs-CZ - Min. doba restartovacího pulsu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMinRestartPulseTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMinRestartPulseTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam1".
        /// Translation:
        /// 
        /// en-US - 10 ms
        /// de-DE - 10 ms
        /// cs-CZ - 10 ms
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam2".
        /// Translation:
        /// 
        /// en-US - 70 ms
        /// de-DE - 70 ms
        /// cs-CZ - 70 ms
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMinRestartPulseTimeComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageMutiplier".
        /// Translation:
        /// 
        /// en-US - s/min
        /// de-DE - s/min
        /// cs-CZ - s/min
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageMutiplier { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageMutiplier); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageResetCondition".
        /// Translation:
        /// 
        /// en-US - Reset condition
        /// de-DE - Rücksetzbedingung
        /// cs-CZ - Stav při obnovení
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageResetCondition { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageResetCondition); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageResetConditionComboxParam1".
        /// Translation:
        /// 
        /// en-US - Only control signal
        /// de-DE - Nur Steuersignal
        /// cs-CZ - Pouze řídící signál
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageResetConditionComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageResetConditionComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageResetConditionComboxParam2".
        /// Translation:
        /// 
        /// en-US - Control signal and feedback signal
        /// de-DE - Steuersignal und Rückführungssignal
        /// cs-CZ - Řídící signál i zpěná vazba
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageResetConditionComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageResetConditionComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageTitle".
        /// Translation:
        /// 
        /// en-US - Max. switch-off/on feedback delay time
        /// de-DE - Max. Delay für das Aus-/ Einschaltersignal
        /// cs-CZ - Max. zpoždění zpětné vazby vypínání/zapínání
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageTitle { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageTitle); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageValveMode".
        /// Translation:
        /// 
        /// en-US - Valve mode
        /// de-DE - Ventilmodus
        /// cs-CZ - Režim ventilu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageValveMode { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageValveMode); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageValveModeComboxParam1".
        /// Translation:
        /// 
        /// en-US - Off-/on-valve method
        /// de-DE - Aus/Einventil-Prüfung
        /// cs-CZ - Metoda vypínání/zapínání ventilu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageValveModeComboxParam1 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageValveModeComboxParam1); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageValveModeComboxParam2">
        ///  Translation:
        /// 
        /// en-US - Off-valve method
        /// de-DE - Ausventil-Prüfung
        /// cs-CZ - Metoda vypínání ventilu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageValveModeComboxParam2 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageValveModeComboxParam2); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockValveMonitoringPageValveModeComboxParam3">
        ///  Translation:
        /// 
        /// en-US - On-valve method
        /// de-DE - Einventil-Prüfung
        /// cs-CZ - Metoda zapínání ventilu
        /// </summary>
        public static string cl0FunctionBlockValveMonitoringPageValveModeComboxParam3 { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockValveMonitoringPageValveModeComboxParam3); }

        /// <summary>
        /// Gets the resource string for "InputOutputInvertedParameterPageComboboxValueInverted".
        /// Translation:
        /// 
        /// en-US - Inverted
        /// de-DE - Gedreht
        /// cs-CZ - Obráceně
        /// </summary>
        public static string cl0InputOutputInvertedParameterPageComboboxValueInverted { get => ResourcePackage.GetString(ResourceIds.cl0InputOutputInvertedParameterPageComboboxValueInverted); }

        /// <summary>
        /// Gets the resource string for "InputOutputInvertedParameterPageComboboxValueNotInverted".
        /// Translation:
        /// 
        /// en-US - Not Inverted
        /// de-DE - Nicht gedreht
        /// cs-CZ - Neobráceně
        /// </summary>
        public static string cl0InputOutputInvertedParameterPageComboboxValueNotInverted { get => ResourcePackage.GetString(ResourceIds.cl0InputOutputInvertedParameterPageComboboxValueNotInverted); }

        /// <summary>
        /// Gets the resource string for "InputOutputInvertedParameterPageInvertInput".
        /// Translation:
        /// 
        /// en-US - Invert input signal
        /// de-DE - Drehen des eingangssignals
        /// cs-CZ - Vstupní signál pro zvrat
        /// </summary>
        public static string cl0InputOutputInvertedParameterPageInvertInput { get => ResourcePackage.GetString(ResourceIds.cl0InputOutputInvertedParameterPageInvertInput); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorExportToCsv".
        /// Translation:
        /// 
        /// en-US - Export to CSV
        /// de-DE - In CSV exportieren
        /// cs-CZ - Export do CSV
        /// </summary>
        public static string cl0LogGeneratorExportToCsv { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorExportToCsv); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI0".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI0 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI0); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI1".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI1 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI1); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI2".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI2 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI2); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI3".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI3 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI3); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI4".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI4 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI4); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI5".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI5 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI5); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI6".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI6 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI6); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorI7".
        /// Translation:
        /// 
        /// en-US - %s%d
        /// de-DE - %s%d
        /// cs-CZ - %s%d
        /// </summary>
        public static string cl0LogGeneratorI7 { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorI7); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorImportFromCsv".
        /// Translation:
        /// 
        /// en-US - Import from CSV
        /// de-DE - Von CSV importieren
        /// cs-CZ - Import z CSV
        /// </summary>
        public static string cl0LogGeneratorImportFromCsv { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorImportFromCsv); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorMessage".
        /// Translation:
        /// 
        /// en-US - Messages
        /// de-DE - Meldungen
        /// cs-CZ - Zprávy
        /// </summary>
        public static string cl0LogGeneratorMessage { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorMessage); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorMessageAssignmentPage".
        /// Translation:
        /// 
        /// en-US - Message assignment
        /// de-DE - Meldungszuordnung
        /// cs-CZ - Přiřazení zpráv
        /// </summary>
        public static string cl0LogGeneratorMessageAssignmentPage { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorMessageAssignmentPage); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorMessageID".
        /// Translation:
        /// 
        /// en-US - Message ID
        /// de-DE - Meldungsnummer
        /// cs-CZ - ID zprávy
        /// </summary>
        public static string cl0LogGeneratorMessageID { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorMessageID); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorMessagePage".
        /// Translation:
        /// 
        /// en-US - Message Selection
        /// de-DE - Meldungsauswahl
        /// cs-CZ - Výběr zprávy
        /// </summary>
        public static string cl0LogGeneratorMessagePage { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorMessagePage); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorReportFlank".
        /// Translation:
        /// 
        /// en-US - Report
        /// de-DE - Report
        /// cs-CZ - Report
        /// </summary>
        public static string cl0LogGeneratorReportFlank { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorReportFlank); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorReportFlankNegativ".
        /// Translation:
        /// 
        /// en-US - negative edge
        /// de-DE - fallende Flanke
        /// cs-CZ - negative edge
        /// </summary>
        public static string cl0LogGeneratorReportFlankNegativ { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorReportFlankNegativ); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorReportFlankPositiv".
        /// Translation:
        /// 
        /// en-US - positive edge
        /// de-DE - steigende Flanke
        /// cs-CZ - positive edge
        /// </summary>
        public static string cl0LogGeneratorReportFlankPositiv { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorReportFlankPositiv); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorReportFlankPositivNegativ".
        /// Translation:
        /// 
        /// en-US - positive and negative edge
        /// de-DE - steigende und fallende Flanke
        /// cs-CZ - positive and negative edge
        /// </summary>
        public static string cl0LogGeneratorReportFlankPositivNegativ { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorReportFlankPositivNegativ); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorReportInput".
        /// Translation:
        /// 
        /// en-US - Input signal
        /// de-DE - Eingangssignal
        /// cs-CZ - Vstupní signál
        /// </summary>
        public static string cl0LogGeneratorReportInput { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorReportInput); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorReportMessageText".
        /// Translation:
        /// 
        /// en-US - Text message
        /// de-DE - Textmeldung
        /// cs-CZ - Textová zpráva
        /// </summary>
        public static string cl0LogGeneratorReportMessageText { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorReportMessageText); }

        /// <summary>
        /// Gets the resource string for "LogGeneratorUsage".
        /// Translation:
        /// 
        /// en-US - Import and export operations may take up some time
        /// de-DE - Das Importieren und Exportieren von Log-Generatoren kann unter Umständen einige Zeit in Anspruch nehmen
        /// cs-CZ - Operace importu a exportu logických funkčních bloků může trvat několik chvil
        /// </summary>
        public static string cl0LogGeneratorUsage { get => ResourcePackage.GetString(ResourceIds.cl0LogGeneratorUsage); }

        /// <summary>
        /// Gets the resource string for "Zone1Title".
        /// Translation:
        /// 
        /// en-US - Input
        /// de-DE - Input
        /// cs-CZ - Zone 1
        /// </summary>
        public static string cl0Zone1Title { get => ResourcePackage.GetString(ResourceIds.cl0Zone1Title); }

        /// <summary>
        /// Gets the resource string for "Zone2Title".
        /// Translation:
        /// 
        /// en-US - Output
        /// de-DE - Output
        /// cs-CZ - Zone 2
        /// </summary>
        public static string cl0Zone2Title { get => ResourcePackage.GetString(ResourceIds.cl0Zone2Title); }


        /// <summary>
        /// Gets the resource string for "FunctionBlockThcPageSynchronizationTime".
        /// Translation:
        /// 
        /// en-US - Max. synchronization-time
        /// de-DE - Max. Synchronisierungszeit
        /// cs-CZ - Max. doba synchronizace
        /// </summary>
        public static string cl0FunctionBlockThcPageSynchronizationTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageSynchronizationTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockThcPageSynchronizationTimeMultiplier".
        /// Translation:
        /// 
        /// en-US - ms/s
        /// de-DE - ms/s
        /// cs-CZ - ms/s
        /// </summary>
        public static string cl0FunctionBlockThcPageSynchronizationTimeMultiplier { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageSynchronizationTimeMultiplier); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockThcPageSynchronizationTimeRange".
        /// Translation:
        /// 
        /// en-US - 20 - 5000 ms
        /// de-DE - 20 - 5000 ms
        /// cs-CZ - 20 - 5000 ms
        /// </summary>
        public static string cl0FunctionBlockThcPageSynchronizationTimeRange { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageSynchronizationTimeRange); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockThcPageEffectiveSynchronizationTime".
        /// Translation:
        /// 
        /// en-US - Effective synchronization time
        /// de-DE - Effektive Synchronisierungszeit
        /// cs-CZ - Efektivní doba synchronizace
        /// </summary>
        public static string cl0FunctionBlockThcPageEffectiveSynchronizationTime { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageEffectiveSynchronizationTime); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockThcPageSynchronizationTimeHint".
        /// Translation:
        /// 
        /// en-US - For line reactions with input objects with an inverted HIDE signal, the Safe Logic's internal signal processing should be considered. In these specific cases, the line reaction delay may be higher than the synchronization time.
        /// de-DE - Für Leitungsreaktionen mit Eingangsobjekten mit invertiertem IUG-Signal ist die interne Signalverarbeitung im Sicherheitsmodul zu berücksichtigen. In diesen Fällen kann die Leitungsreaktionsverzögerung höher als die Synchronisierungszeit sein.
        /// cs-CZ - U spojových reakcí s objekty vstupu, které mají obrácený signál HIDE by se mělo zvážit zpracování interního signálu v Safe Logic. V těchto případech může být doba zpoždění spojové reakce vyšší než je doba synchronizace.
        /// </summary>
        public static string cl0FunctionBlockThcPageSynchronizationTimeHint { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageSynchronizationTimeHint); }

        /// <summary>
        /// Gets the resource string for "FunctionBlockThcPageEffectiveSynchronizationTimeDetailed".
        /// Translation:
        /// 
        /// en-US - Effective synchronization time is the time needed to stabilize (re-stabilize) input signals. The effective synchronization time is 1.5 x the longer synchronization time from both pairs of paired inputs.
        /// de-DE - Die effektive Synchronisierungszeit ist die Zeit, die benötigt wird, um Eingangssignale zu stabilisieren (neu zu stabilisieren). Die effektive Synchronisierungszeit beträgt das 1,5fache der größeren Synchronisierungszeit beider Paare von Doppeleingängen.
        /// cs-CZ - Efektivní doba synchronizace je čas potřebný k stabilizaci (opětovné stabilizaci) vstupních signálů. Efektivní doba synchronizace je 1.5 x větší doba synchronizace z páru spárovaných vstupů
        /// </summary>
        public static string cl0FunctionBlockThcPageEffectiveSynchronizationTimeDetailed { get => ResourcePackage.GetString(ResourceIds.cl0FunctionBlockThcPageEffectiveSynchronizationTimeDetailed); }
    }
}
