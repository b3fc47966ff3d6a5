namespace BelteVex.FSStation.Station.Resources
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text;
    
    
    /// <summary>
    /// Resource Helper class to access resources in strong type manner.
    /// 
    /// Access resources by 
    /// - Using the public properties. Instance for those properties are optained from hashed resource ID property.
    /// - Using the GetString function together with the hashed resource ID. This wraps call to FSResourcePackage.getString.
    /// </summary>
    public static partial class ResourceHelper
    {
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormat_ModuleTagNameAndClampAndElementTagNameExample 
        ///in English (en-GB):
        ///Example: Project1:M1.0.I_Main1.F1.EStopDual1
        ///Beispiel: Project1:M1.0.I_Main1.F1.EStopDual1
        /// </summary>
        public static string cl0TagNameFormat_ModuleTagNameAndClampAndElementTagNameExample
        {
            // The property name must stay identical to the ResourceIds member it reads; renaming
            // only one side breaks the pairing that keeps the text matched to its key.
            get
            {
                // Each read calls GetString again and nothing is cached here, so a caller always
                // sees whatever text the package returns at that moment, for example after the
                // display language changes.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleTagNameAndClampAndElementTagNameExample);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormat_ModuleTagNameAndClampExample 
        ///in English (en-GB):
        ///Example: Project1:M1.0
        ///Beispiel: Project1:M1.0
        /// </summary>
        public static string cl0TagNameFormat_ModuleTagNameAndClampExample
        {
            get
            {
                // This example shows only the first two parts of a tag, "Project1:M1.0", which is
                // the same prefix as the full example with ".I_Main1.F1.EStopDual1" cut off.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormat_ModuleTagNameAndClampExample);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatExplanation 
        ///in English (en-GB):
        ///Explanation
        ///Erläuterung
        /// </summary>
        public static string cl0TagNameFormatExplanation
        {
            get
            {
                // This is a heading label, with no content of its own beyond the translated word.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatExplanation);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatHint 
        ///in English (en-GB):
        ///Only the first three individual parts are configurable.
        ///Only interlock elements, reset elements and I/O-elements use the 4th part of the tag building for generating the tag name.
        ///
        ///Nur die ersten drei Einzelteile sind konfigurierbar.
        ///Nur Interlock-, Reset- und I/O-Elemente verwenden den 4. Teil des Tag-Aufbaus, um den Tag-Namen zu generieren.
        /// </summary>
        public static string cl0TagNameFormatHint
        {
            get
            {
                // The hint limits configuration to the first three parts of a tag, so any screen
                // that shows it should only offer those parts as editable.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatHint);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_ChannelCount 
        ///in English (en-GB):
        ///Channel (only relevant for two-channel FPLC elements): e.g. A, A.1, A.2
        ///Channel (nur relevant für zwei-kanalige FPLC-Elemente): z.B. A, A.1, A.2
        /// </summary>
        public static string cl0TagNameFormatPart_ChannelCount
        {
            get
            {
                // The channel suffix applies only to two-channel elements, so a single-channel
                // element's tag carries no "A" or "A.1" part.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_ChannelCount);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_Clamp 
        ///in English (en-GB):
        ///Sub-module, e.g. FPLC_R01 or FPLC_Q02 (can be configured via sub-module tag name for each sub-module in project settings)
        ///Teilmodul, z.B. FPLC_R01 oder FPLC_Q02 (konfigurierbar über Teilmodul-Tag-Namen für jedes Teilmodul in den Projekteinstellungen)
        /// </summary>
        public static string cl0TagNameFormatPart_Clamp
        {
            get
            {
                // The sub-module part is named per sub-module in the project settings, not per
                // element.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_Clamp);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_ElementTagName 
        ///in English (en-GB):
        ///Element tag name, e.g. EStopDual1 (can be configured for FPLC-Element instances)
        ///Elementname, z.B. EStopDual1 (konfigurierbar für FPLC-Element-Instanzen)
        /// </summary>
        public static string cl0TagNameFormatPart_ElementTagName
        {
            get
            {
                // The element tag name is the last part of the full example, "EStopDual1" in
                // "Project1:M1.0.I_Main1.F1.EStopDual1".
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_ElementTagName);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_ElementTitle 
        ///in English (en-GB):
        ///Element title
        ///Elementtitel
        /// </summary>
        public static string cl0TagNameFormatPart_ElementTitle
        {
            get
            {
                // The title parts, such as this one and the module title, are display labels and
                // have no example text of their own.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_ElementTitle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_ModuleAddress 
        ///in English (en-GB):
        ///Module address, e.g. M1.0 (can be configured for modules when creating or editing a module)
        ///Modul-Adresse, z.B. M1.0 (konfigurierbar für Module beim Erstellen oder Bearbeiten eines Moduls)
        /// </summary>
        public static string cl0TagNameFormatPart_ModuleAddress
        {
            get
            {
                // The module address is the part after the colon, "M1.0" in "Project1:M1.0".
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_ModuleAddress);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_ModuleTagName 
        ///in English (en-GB):
        ///Module tag name, e.g I_Main1 (can be configured for project and module instances)
        ///Modulname, z.B. I_Main1 (konfigurierbar für Projekt und Modul-Instanzen)
        /// </summary>
        public static string cl0TagNameFormatPart_ModuleTagName
        {
            get
            {
                // The module tag name sits after the module address, "I_Main1" in the full
                // example.
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_ModuleTagName);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TagNameFormatPart_ModuleTitle 
        ///in English (en-GB):
        ///Module title
        ///Modultitel
        /// </summary>
        public static string cl0TagNameFormatPart_ModuleTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TagNameFormatPart_ModuleTitle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleAFM60SPro 
        ///in English (en-GB):
        ///Incremental Encoder (AFM60S-Pro)
        ///Inkrementeller Encoder (AFM60S-Pro)
        /// </summary>
        public static string cl0TitleAFM60SPro
        {
            get
            {
                // From here on the properties return device and element titles, read the same way
                // as the tag-format texts above.
                return ResourcePackage.GetString(ResourceIds.cl0TitleAFM60SPro);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleAFS_AFM60SProSSIListener 
        ///in English (en-GB):
        ///Absolute Encoder  (AFM60 / AFS60 SSI slave)
        ///Absolutwertgeber mit SSI (AFM60 / AFS60 Slave)
        /// </summary>
        public static string cl0TitleAFS_AFM60SProSSIListener
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleAFS_AFM60SProSSIListener);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleAFS_AFM60SProSSIMaster 
        ///in English (en-GB):
        ///Absolute Master-mode encoder (AFM60, AFS60)
        ///Absolutencoder im Master-Modus (AFM60, AFS60)
        /// </summary>
        public static string cl0TitleAFS_AFM60SProSSIMaster
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleAFS_AFM60SProSSIMaster);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleAnalogEncoderDual 
        ///in English (en-GB):
        ///Analog Encoder dual input (AFx60 Sin/Cos)
        ///Dualer Analogeingang Encoder (AFx60 Sin/Cos)
        /// </summary>
        public static string cl0TitleAnalogEncoderDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleAnalogEncoderDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleAnalogEncoderDualChained 
        ///in English (en-GB):
        ///Analog Encoder chained dual input (AFx60 Sin/Cos)
        ///Dualer, verketteter Analogeingang Encoder (AFx60 Sin/Cos)
        /// </summary>
        public static string cl0TitleAnalogEncoderDualChained
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleAnalogEncoderDualChained);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleAnalogEncoderSingle 
        ///in English (en-GB):
        ///Analog Encoder single input (EN100 Sin/Cos)
        ///Single Analogeingang Encoder (EN100 Sin/Cos)
        /// </summary>
        public static string cl0TitleAnalogEncoderSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleAnalogEncoderSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleBasicEncoderV2Demo 
        ///in English (en-GB):
        ///Basic Encoder Demo (one-byte process data)
        ///Basic Encoder Demo (ein Byte Prozessinformation)
        /// </summary>
        public static string cl0TitleBasicEncoderV2Demo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleBasicEncoderV2Demo);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleC2000 
        ///in English (en-GB):
        ///Curtain Sensor C2000
        ///Safety Function (must not be altered)
        ///Lichtschranke C2000
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleC2000
        {
            get
            {
                // Titles marked "must not be altered" carry a second line in the same resource, so
                // the returned string can span several lines.
                return ResourcePackage.GetString(ResourceIds.cl0TitleC2000);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleC4000 
        ///in English (en-GB):
        ///Curtain Sensor C4000
        ///Safety Function (must not be altered)
        ///Lichtschranke C4000
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleC4000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleC4000);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleCompatibilityMode 
        ///in English (en-GB):
        ///Compatibility Mode
        ///Safety Function (must not be altered)
        ///Kompatibilitätsmodus
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleCompatibilityMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleCompatibilityMode);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDeTec2_Core 
        ///in English (en-GB):
        ///DeTec2 Core
        ///Safety Function (must not be altered)
        ///DeTec2 Core
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDeTec2_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDeTec2_Core);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDeTec4_S14 
        ///in English (en-GB):
        ///DeTec4 Core S14
        ///Safety Function (must not be altered)
        ///DeTec4 Core S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDeTec4_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDeTec4_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDeTec4 
        ///in English (en-GB):
        ///DeTec4 Core
        ///Safety Function (must not be altered)
        ///DeTec4 Core
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDeTec4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDeTec4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDeTem2_Core 
        ///in English (en-GB):
        ///Deltem2 Core
        ///Safety Function (must not be altered)
        ///Deltem2 Core
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDeTem2_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDeTem2_Core);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDeTem4_Core 
        ///in English (en-GB):
        ///Deltem3 Core
        ///Safety Function (must not be altered)
        ///Deltem3 Core
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDeTem4_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDeTem4_Core);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDfs60Pro 
        ///in English (en-GB):
        ///Incremental Encoder (DFS60 Pro)
        ///Inkrementeller Encodereingang (DFS60 Pro)
        /// </summary>
        public static string cl0TitleDfs60Pro
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDfs60Pro);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDfs60ProV2 
        ///in English (en-GB):
        ///Incremental Encoder (DFS60, DFV60 SSI/HTL)
        ///Inkrementeller Encodereingang (DFS60, DFV60 SSI/HTL)
        /// </summary>
        public static string cl0TitleDfs60ProV2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDfs60ProV2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDualChannelInputComplementary 
        ///in English (en-GB):
        ///Input Pair Complementary
        ///Safety Function (must not be altered)
        ///Eingangspaar Komplementär
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDualChannelInputComplementary
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDualChannelInputComplementary);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDualChannelInputEquivalent 
        ///in English (en-GB):
        ///Input Pair Equivalent
        ///Safety Function (must not be altered)
        ///Eingangspaar Äquivalent
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDualChannelInputEquivalent
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDualChannelInputEquivalent);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDualChannelInputShortCircuit 
        ///in English (en-GB):
        ///Input Pair Short-Circuit
        ///Safety Function (must not be altered)
        ///Eingangspaar Kurzschluss
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDualChannelInputShortCircuit
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDualChannelInputShortCircuit);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleDualChannelOutputEquivalent 
        ///in English (en-GB):
        ///Output Pair Equivalent
        ///Safety Function (must not be altered)
        ///Ausgangspaar Äquivalent
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleDualChannelOutputEquivalent
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleDualChannelOutputEquivalent);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleEdm 
        ///in English (en-GB):
        ///EDM External Device Monitoring
        ///Safety Function (must not be altered)
        ///EDM Überwachung von externen Relaiskontakten
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleEdm
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleEdm);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleES11 
        ///in English (en-GB):
        ///Emergency Stop ES11
        ///Safety Function (must not be altered)
        ///Not-Aus ES11
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleES11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleES11);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleEStopDual_S14 
        ///in English (en-GB):
        ///Emergency Stop Dual S14
        ///Safety Function (must not be altered)
        ///Not-Aus Dual S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleEStopDual_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleEStopDual_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleEStopDual 
        ///in English (en-GB):
        ///Emergency Stop with two channels
        ///Safety Function (must not be altered)
        ///Not-Aus mit zwei Kanälen
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleEStopDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleEStopDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleEStopSingle_S14 
        ///in English (en-GB):
        ///Emergency Stop Single S14
        ///Safety Function (must not be altered)
        ///Not-Aus Single S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleEStopSingle_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleEStopSingle_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleEStopSingle 
        ///in English (en-GB):
        ///Emergency Stop with one channel
        ///Safety Function (must not be altered)
        ///Not-Aus mit einem Kanal
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleEStopSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleEStopSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFastIncrementalRS422_V2 
        ///in English (en-GB):
        ///Incremental high-precision RS422/TTL
        ///Inkrementell hochauflösend RS422/TTL
        /// </summary>
        public static string cl0TitleFastIncrementalRS422_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFastIncrementalRS422_V2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFastIncrementalRS422 
        ///in English (en-GB):
        ///Incremental high-precision RS422
        ///Inkrementell hochauflösend RS422
        /// </summary>
        public static string cl0TitleFastIncrementalRS422
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFastIncrementalRS422);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLine 
        ///in English (en-GB):
        ///FlexiLine Control
        ///Safety Function (must not be altered)
        ///FlexiLine Steuerung
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLine
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLine);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopDataInput 
        ///in English (en-GB):
        ///FlexiLooper input with data
        ///Safety Function (must not be altered)
        ///FlexiLooper Eingang mit Daten
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopDataInput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopDataInput);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement 
        ///in English (en-GB):
        ///FlexiLooper Element
        ///Safety Function (must not be altered)
        ///FlexiLooper Element
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement1_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 1 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 1 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement1_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement1_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement1 
        ///in English (en-GB):
        ///FlexiLooper Element 1
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 1
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement2_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 2 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 2 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement2_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement2_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement2 
        ///in English (en-GB):
        ///FlexiLooper Element 2
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 2
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement3_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 3 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 3 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement3_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement3_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement3 
        ///in English (en-GB):
        ///FlexiLooper Element 3
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 3
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement3);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement4_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 4 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 4 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement4_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement4_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement4 
        ///in English (en-GB):
        ///FlexiLooper Element 4
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 4
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement5_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 5 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 5 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement5_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement5_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement5 
        ///in English (en-GB):
        ///FlexiLooper Element 5
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 5
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement5);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement6_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 6 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 6 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement6_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement6_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement6 
        ///in English (en-GB):
        ///FlexiLooper Element 6
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 6
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement6);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement7_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 7 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 7 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement7_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement7_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement7 
        ///in English (en-GB):
        ///FlexiLooper Element 7
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 7
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement7);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement8_S14 
        ///in English (en-GB):
        ///FlexiLooper Element 8 S14
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 8 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement8_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement8_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopElement8 
        ///in English (en-GB):
        ///FlexiLooper Element 8
        ///Safety Function (must not be altered)
        ///FlexiLooper Element 8
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopElement8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopElement8);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFlexiLoopSafetyInput 
        ///in English (en-GB):
        ///FlexiLooper input with safety
        ///Safety Function (must not be altered)
        ///FlexiLooper Eingang mit Sicherheit
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleFlexiLoopSafetyInput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFlexiLoopSafetyInput);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleFXCPU1 
        ///in English (en-GB):
        ///FX-CPU-1
        /// </summary>
        public static string cl0TitleFXCPU1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleFXCPU1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsLamp 
        ///in English (en-GB):
        ///Graphics Lamp
        ///Safety Function (must not be altered)
        ///Grafik Lampe
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsLamp
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsLamp);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsMotorDual 
        ///in English (en-GB):
        ///Graphics Two-Channel Motor
        ///Safety Function (must not be altered)
        ///Grafik Zweikanaliger Motor
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsMotorDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsMotorDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsMotorSingle 
        ///in English (en-GB):
        ///Graphics Single-Channel Motor
        ///Safety Function (must not be altered)
        ///Grafik Einkanaliger Motor
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsMotorSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsMotorSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsRobotDual 
        ///in English (en-GB):
        ///Graphics Two-Channel Robot
        ///Safety Function (must not be altered)
        ///Grafik Zweikanaliger Roboter
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsRobotDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsRobotDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsRobotSingle 
        ///in English (en-GB):
        ///Graphics Single-Channel Robot
        ///Safety Function (must not be altered)
        ///Grafik Einkanaliger Roboter
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsRobotSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsRobotSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsWormGearDual 
        ///in English (en-GB):
        ///Graphics Two-Channel Worm Gear-Motor
        ///Safety Function (must not be altered)
        ///Grafik Zweikanaliger Zahrradmotor
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsWormGearDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsWormGearDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleGraphicsWormGearSingle 
        ///in English (en-GB):
        ///Graphics Single-Channel Worm Gear-Motor
        ///Safety Function (must not be altered)
        ///Grafik Einkanaliger Zahnradmotor
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleGraphicsWormGearSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleGraphicsWormGearSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleHoldToRunSwitch 
        ///in English (en-GB):
        ///Hold-to-Run Switch
        ///Safety Function (must not be altered)
        ///Hold-to-Run Schalter
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleHoldToRunSwitch
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleHoldToRunSwitch);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleHoldToRunSwitch2pos 
        ///in English (en-GB):
        ///Hold-to-Run Switch 2 positions
        ///Safety Function (must not be altered)
        ///Hold-to-Run Schalter 2 Stufen
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleHoldToRunSwitch2pos
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleHoldToRunSwitch2pos);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleHoldToRunSwitch3pos 
        ///in English (en-GB):
        ///Hold-to-Run Switch 3 positions
        ///Safety Function (must not be altered)
        ///Hold-to-Run Schalter 3 Stufen
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleHoldToRunSwitch3pos
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleHoldToRunSwitch3pos);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleHoldToRunSwitch3posEnable 
        ///in English (en-GB):
        ///Hold-to-Run Switch 3 positions enabling
        ///Safety Function (must not be altered)
        ///Hold-to-Run Schalter 3 Stufen Enabling
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleHoldToRunSwitch3posEnable
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleHoldToRunSwitch3posEnable);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleHoldToRunSwitch3posEStop 
        ///in English (en-GB):
        ///Hold-to-Run Switch 3 positions E-Stop
        ///Safety Function (must not be altered)
        ///Hold-to-Run Schalter 3 Stufen Not-Aus
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleHoldToRunSwitch3posEStop
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleHoldToRunSwitch3posEStop);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleI10Lock_SubElement1 
        ///in English (en-GB):
        ///Operator Interface I10 Lock (Sub-Element 1)
        ///Operator Interface I10 Lock (Teil-Element 1)
        /// </summary>
        public static string cl0TitleI10Lock_SubElement1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleI10Lock_SubElement1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleI10Lock_SubElement2 
        ///in English (en-GB):
        ///Operator Interface I10 Lock (Sub-Element 2)
        ///Operator Interface I10 Lock (Teil-Element 2)
        /// </summary>
        public static string cl0TitleI10Lock_SubElement2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleI10Lock_SubElement2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleI10Lock 
        ///in English (en-GB):
        ///Operator Interface I10 Lock
        ///Safety Function (must not be altered)
        ///Operator Interface I10 Lock
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleI10Lock
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleI10Lock);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleI12sI16s 
        ///in English (en-GB):
        ///I12s/I16s Operator Interface Emergency Stop and Enable Switch
        ///Safety Function (must not be altered)
        ///I12s/I16s Operator Interface Notaus und Zustimmschalter
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleI12sI16s
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleI12sI16s);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleI150RP 
        ///in English (en-GB):
        ///Operator Interface I150 RP Request Panel
        ///Safety Function (must not be altered)
        ///Operator Interface I150 RP Request Panel
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleI150RP
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleI150RP);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIME2S_IQB2S 
        ///in English (en-GB):
        ///IME2S / IQB2S
        ///Safety Function (must not be altered)
        ///IME2S / IQB2S
        /// </summary>
        public static string cl0TitleIME2S_IQB2S
        {
            // Unlike most safety titles, this text ends without a German safety line, so callers
            // must not assume every safety title has the same number of lines.
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIME2S_IQB2S);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIN3000 
        ///in English (en-GB):
        ///IN3xxx Operator Interface
        ///Safety Function (must not be altered)
        ///IN3xxx Operator Interface
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleIN3000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIN3000);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIN4000Ossd 
        ///in English (en-GB):
        ///IN4xxx OSSD
        ///Safety Function (must not be altered)
        ///IN4xxx OSSD
        /// </summary>
        public static string cl0TitleIN4000Ossd
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIN4000Ossd);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIN4000Tested 
        ///in English (en-GB):
        ///IN4xxx Tested
        ///Safety Function (must not be altered)
        ///IN4xxx Tested
        /// </summary>
        public static string cl0TitleIN4000Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIN4000Tested);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlus12V_MTL 
        ///in English (en-GB):
        ///Incremental Push-Pull 12V MTL
        ///Inkrementell Push-Pull 12V MTL
        /// </summary>
        public static string cl0TitleIncrementalPlus12V_MTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlus12V_MTL);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlus24V_HTL_V2 
        ///in English (en-GB):
        ///Incremental Push-Pull 24V HTL
        ///Inkrementell Push-Pull 24V HTL
        /// </summary>
        public static string cl0TitleIncrementalPlus24V_HTL_V2
        {
            get
            {
                // The _V2 property reads a key of its own even though its English text matches the
                // property without the suffix; the two stay apart because the key, not the text,
                // selects the resource.
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlus24V_HTL_V2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlus24V_HTL 
        ///in English (en-GB):
        ///Incremental Push-Pull 24V HTL
        ///Inkrementell Push-Pull 24V HTL
        /// </summary>
        public static string cl0TitleIncrementalPlus24V_HTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlus24V_HTL);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlus5V_TTL_V2 
        ///in English (en-GB):
        ///Incremental Push-Pull 5V TTL
        ///Inkrementell Push-Pull 5V TTL
        /// </summary>
        public static string cl0TitleIncrementalPlus5V_TTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlus5V_TTL_V2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlus5V_TTL 
        ///in English (en-GB):
        ///Incremental Push-Pull 5V TTL
        ///Inkrementell Push-Pull 5V TTL
        /// </summary>
        public static string cl0TitleIncrementalPlus5V_TTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlus5V_TTL);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlusMinus12V_MTL 
        ///in English (en-GB):
        ///Incremental Push-Pull 12V MTL redundant
        ///Inkrementell Push-Pull 12V MTL redundant
        /// </summary>
        public static string cl0TitleIncrementalPlusMinus12V_MTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlusMinus12V_MTL);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlusMinus24V_HTL_V2 
        ///in English (en-GB):
        ///Incremental Push-Pull 24V HTL redundant
        ///Inkrementell Push-Pull 24V HTL redundant
        /// </summary>
        public static string cl0TitleIncrementalPlusMinus24V_HTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlusMinus24V_HTL_V2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlusMinus24V_HTL 
        ///in English (en-GB):
        ///Incremental Push-Pull 24V HTL redundant
        ///Inkrementell Push-Pull 24V HTL redundant
        /// </summary>
        public static string cl0TitleIncrementalPlusMinus24V_HTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlusMinus24V_HTL);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlusMinus5V_TTL_V2 
        ///in English (en-GB):
        ///Incremental Push-Pull 5V TTL redundant
        ///Inkrementell Push-Pull 5V TTL redundant
        /// </summary>
        public static string cl0TitleIncrementalPlusMinus5V_TTL_V2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlusMinus5V_TTL_V2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleIncrementalPlusMinus5V_TTL 
        ///in English (en-GB):
        ///Incremental Push-Pull 5V TTL redundant
        ///Inkrementell Push-Pull 5V TTL redundant
        /// </summary>
        public static string cl0TitleIncrementalPlusMinus5V_TTL
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleIncrementalPlusMinus5V_TTL);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockDual 
        ///in English (en-GB):
        ///Interlock Dual with two channels
        ///Safety Function (must not be altered)
        ///Zuhaltung Dual zweikanalig
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleInterlockDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockInput 
        ///in English (en-GB):
        ///Interlock Input (1oo2foK)
        ///Safety Function (must not be altered)
        ///Zuhaltung Eingang (1oo2foK)
        /// </summary>
        public static string cl0TitleInterlockInput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockInput);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockMLP1_Input 
        ///in English (en-GB):
        ///Interlock MLP1 Input 
        ///Sensor feed-back (must not be altered/deleted!)
        ///Safety function blocking the control mode request
        ///to 'Automatic' at runtime (must not be altered/deleted!)
        ///
        ///Zuhaltung MLP1 Eingang
        ///Sensor Feedback (darf nicht verändert / gelöscht werden!)
        ///Sicherheitsfunktion Blockierung der Anfrage des
        ///Steuerungsmodus auf 'Automatisch' während der Ausführung (darf nicht verändert / gelöscht werden!)
        /// </summary>
        public static string cl0TitleInterlockMLP1_Input
        {
            get
            {
                // This text holds several lines and a blank line between the English and German
                // parts, so a single-line label may cut it short.
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockMLP1_Input);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockMLP1_Output 
        ///in English (en-GB):
        ///Interlock MLP1 Output 
        ///Safety function (must not be altered/deleted!)
        ///
        ///Zuhaltung MLP1 Ausgang
        ///Sicherheitsfunktion (darf nicht verändert / gelöscht werden!)
        /// </summary>
        public static string cl0TitleInterlockMLP1_Output
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockMLP1_Output);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockMLP1 
        ///in English (en-GB):
        ///Interlock Single with one channel
        ///Safety Function (must not be altered)
        ///Zuhaltung Single einkanalig
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleInterlockMLP1
        {
            get
            {
                // This property reads its own key; its shown text matches the single-channel
                // interlock title, yet a change to one resource does not carry over to the other.
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockMLP1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockOutput 
        ///in English (en-GB):
        ///Interlock Output (1oo2foK)
        ///Safety Function (must not be altered)
        ///Zuhaltung Ausgang (1oo2foK)
        /// </summary>
        public static string cl0TitleInterlockOutput
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockOutput);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleInterlockSingle 
        ///in English (en-GB):
        ///Interlock Single with one channel
        ///Safety Function (must not be altered)
        ///Zuhaltung Single einkanalig
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleInterlockSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleInterlockSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL2 
        ///in English (en-GB):
        ///Light Curtain L2
        ///Safety Function (must not be altered)
        ///Lichtschranke L2
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL20 
        ///in English (en-GB):
        ///Light Curtain L20
        ///Safety Function (must not be altered)
        ///Lichtschranke L20
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL20
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL20);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL21_S14 
        ///in English (en-GB):
        ///Light Curtain L21 S14
        ///Safety Function (must not be altered)
        ///Lichtschranke L21 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL21_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL21_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL21 
        ///in English (en-GB):
        ///Light Curtain L21
        ///Safety Function (must not be altered)
        ///Lichtschranke L21
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL21
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL21);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL25 
        ///in English (en-GB):
        ///Light Curtain L25
        ///Safety Function (must not be altered)
        ///Lichtschranke L25
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL25
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL25);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL4_S14 
        ///in English (en-GB):
        ///Light Curtain L4 S14
        ///Safety Function (must not be altered)
        ///Lichtschranke L4 S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL4_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL4_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL4 
        ///in English (en-GB):
        ///Light Curtain L4
        ///Safety Function (must not be altered)
        ///Lichtschranke L4
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleL40 
        ///in English (en-GB):
        ///Light Curtain L40
        ///Safety Function (must not be altered)
        ///Lichtschranke L40
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleL40
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleL40);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleM2000 
        ///in English (en-GB):
        ///Microscan Core 2 Device
        ///Safety Function (must not be altered)
        ///Microscan Core 2 Gerät
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleM2000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleM2000);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleM4000 
        ///in English (en-GB):
        ///Microscan3 Core Device
        ///Safety Function (must not be altered)
        ///Microscan3 Core Gerät
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleM4000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleM4000);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMac4 
        ///in English (en-GB):
        ///MAC4
        ///Safety Function (must not be altered)
        ///MAC4
        /// </summary>
        public static string cl0TitleMac4
        {
            get
            {
                // The shown text has no German safety line, like the other short titles for MAC4
                // and the IN4xxx entries.
                return ResourcePackage.GetString(ResourceIds.cl0TitleMac4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMicroScan3_Core 
        ///in English (en-GB):
        ///MICROSCAN3 Core
        ///Safety Function (must not be altered)
        ///MICROSCAN3 Core
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleMicroScan3_Core
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleMicroScan3_Core);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMiniTwin 
        ///in English (en-GB):
        ///Miniature Sensor
        ///Safety Function (must not be altered)
        ///Miniatursensor
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleMiniTwin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleMiniTwin);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of2 
        ///in English (en-GB):
        ///Mode Switch 1 of 2
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 2
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of2Tested 
        ///in English (en-GB):
        ///Mode Switch 1 of 2 Tested
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 2 Tested
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of2Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of2Tested);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of3 
        ///in English (en-GB):
        ///Mode Switch 1 of 3
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 3
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of3);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of3Tested 
        ///in English (en-GB):
        ///Mode Switch 1 of 3 Tested
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 3 Tested
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of3Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of3Tested);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of4 
        ///in English (en-GB):
        ///Mode Switch 1 of 4
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 4
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of4Tested 
        ///in English (en-GB):
        ///Mode Switch 1 of 4 Tested
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 4 Tested
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of4Tested
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of4Tested);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of5 
        ///in English (en-GB):
        ///Mode Switch 1 of 5
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 5
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of5);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of6 
        ///in English (en-GB):
        ///Mode Switch 1 of 6
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 6
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of6);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of7 
        ///in English (en-GB):
        ///Mode Switch 1 of 7
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 7
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of7);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitch1of8 
        ///in English (en-GB):
        ///Mode Switch 1 of 8
        ///Safety Function (must not be altered)
        ///Modenschalter 1 aus 8
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitch1of8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitch1of8);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode1 
        ///in English (en-GB):
        ///Mode Switch Mode 1
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 1
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode2 
        ///in English (en-GB):
        ///Mode Switch Mode 2
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 2
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode3 
        ///in English (en-GB):
        ///Mode Switch Mode 3
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 3
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode3);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode4 
        ///in English (en-GB):
        ///Mode Switch Mode 4
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 4
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode5 
        ///in English (en-GB):
        ///Mode Switch Mode 5
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 5
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode5);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode6 
        ///in English (en-GB):
        ///Mode Switch Mode 6
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 6
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode6);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode7 
        ///in English (en-GB):
        ///Mode Switch Mode 7
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 7
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode7);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleModeSwitchMode8 
        ///in English (en-GB):
        ///Mode Switch Mode 8
        ///Safety Function (must not be altered)
        ///Betriebsartenschalter Modus 8
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleModeSwitchMode8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleModeSwitchMode8);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMutingSensor1 
        ///in English (en-GB):
        ///Muting Sensor 1
        ///Safety Function (must not be altered)
        ///Ausblendsensor 1
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleMutingSensor1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleMutingSensor1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMutingSensor2 
        ///in English (en-GB):
        ///Muting Sensor 2
        ///Safety Function (must not be altered)
        ///Ausblendsensor 2
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleMutingSensor2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleMutingSensor2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMutingSensor3 
        ///in English (en-GB):
        ///Muting Sensor 3
        ///Safety Function (must not be altered)
        ///Ausblendsensor 3
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleMutingSensor3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleMutingSensor3);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleMutingSensor4 
        ///in English (en-GB):
        ///Muting Sensor 4
        ///Safety Function (must not be altered)
        ///Ausblendsensor 4
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleMutingSensor4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleMutingSensor4);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleNanoScan3 
        ///in English (en-GB):
        ///Nano Scan Safety Laser Scanner
        ///Safety Function (must not be altered)
        ///NanoScan Laser-Sicherheitsscanner
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleNanoScan3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleNanoScan3);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleOutputBipolar 
        ///in English (en-GB):
        ///Output AOPDDR / Single Channel ESPE
        ///Safety Function (must not be altered)
        ///Ausgang AOPDDR / AES einkanalig
        /// </summary>
        public static string cl0TitleOutputBipolar
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleOutputBipolar);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicSF2B 
        ///in English (en-GB):
        ///Panasonic SF2-B
        ///Safety Function (must not be altered)
        ///Panasonic SF2-B
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicSF2B
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicSF2B);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicSF2C_SubElem1 
        ///in English (en-GB):
        ///Panasonic SF2-C (Sub-Element 1)
        ///Safety Function (must not be altered)
        ///Panasonic SF2-C (Teil-Element 1)
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicSF2C_SubElem1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicSF2C_SubElem1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicSF2C 
        ///in English (en-GB):
        ///Panasonic SF2-C
        ///Safety Function (must not be altered)
        ///Panasonic SF2-C
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicSF2C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicSF2C);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicSF4B_C 
        ///in English (en-GB):
        ///Panasonic SF4B-C/H/F
        ///Safety Function (must not be altered)
        ///Panasonic SF4B-C/H/F
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicSF4B_C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicSF4B_C);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicSF4C 
        ///in English (en-GB):
        ///Panasonic SF4C
        ///Safety Function (must not be altered)
        ///Panasonic SF4C
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicSF4C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicSF4C);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicSF4D 
        ///in English (en-GB):
        ///Panasonic SF4D-H/F
        ///Safety Function (must not be altered)
        ///Panasonic SF4D-H/F
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicSF4D
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicSF4D);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePanasonicST4_C 
        ///in English (en-GB):
        ///Panasonic ST4-CH/FH
        ///Safety Function (must not be altered)
        ///Panasonic ST4-CH/FH
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitlePanasonicST4_C
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePanasonicST4_C);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePpi_HTL24V_1Output 
        ///in English (en-GB):
        ///PPI HTL 24V single zero pulse signal
        ///PPI HTL 24V einfach Null Puls Signal
        /// </summary>
        public static string cl0TitlePpi_HTL24V_1Output
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePpi_HTL24V_1Output);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitlePpi_HTL24V_2Outputs 
        ///in English (en-GB):
        ///PPI HTL 24V double zero pulse signals
        ///PPI HTL 24V zweifach Null Puls Signale
        /// </summary>
        public static string cl0TitlePpi_HTL24V_2Outputs
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitlePpi_HTL24V_2Outputs);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleProjectSettings 
        ///in English (en-GB):
        ///Project Settings
        ///Project Settings
        /// </summary>
        public static string cl0TitleProjectSettings
        {
            get
            {
                // This title reads the same in both shown languages, so an unchanged string after
                // a language switch is expected here.
                return ResourcePackage.GetString(ResourceIds.cl0TitleProjectSettings);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleRE12RE27_S14 
        ///in English (en-GB):
        ///Safety Relay A1L S14
        ///Safety Function (must not be altered)
        ///Sicherheitsrelais A1L S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleRE12RE27_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleRE12RE27_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleRE12RE27 
        ///in English (en-GB):
        ///Safety Relay A1L
        ///Safety Function (must not be altered)
        ///Sicherheitsrelais A1L
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleRE12RE27
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleRE12RE27);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleRE21RE31RE41_S14 
        ///in English (en-GB):
        ///Safety Relay G1 family S14
        ///Safety Function (must not be altered)
        ///G1-Familie S14
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleRE21RE31RE41_S14
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleRE21RE31RE41_S14);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleRE21RE31RE41 
        ///in English (en-GB):
        ///Safety Relay G1 family
        ///Safety Function (must not be altered)
        ///G1-Familie
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleRE21RE31RE41
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleRE21RE31RE41);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleRE300 
        ///in English (en-GB):
        ///Safety Relay F3 RE300
        ///Safety Function (must not be altered)
        ///Sicherheitsrelais F3 RE300
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleRE300
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleRE300);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleReset 
        ///in English (en-GB):
        ///Reset
        ///Safety Function (must not be altered)
        ///Quittierung
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleReset
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleReset);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleResetEdm 
        ///in English (en-GB):
        ///Reset with EDM
        ///Safety Function (must not be altered)
        ///Quittierung mit EDM
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleResetEdm
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleResetEdm);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleResetER12 
        ///in English (en-GB):
        ///Reset Push Button Single with VR Pilot Light
        ///Safety Function (must not be altered)
        ///Reset Push Button Single mit Pilot Light
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleResetER12
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleResetER12);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleResetES11_SubElem1 
        ///in English (en-GB):
        ///Reset Emergency Stop (Sub-Element 1)
        ///Safety Function (must not be altered)
        ///Reset Not-Aus (Teil-Element 1)
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleResetES11_SubElem1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleResetES11_SubElem1);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleResetES11_SubElem2 
        ///in English (en-GB):
        ///Reset Emergency Stop (Sub-Element 2)
        ///Safety Function (must not be altered)
        ///Reset Not-Aus (Teil-Element 2)
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleResetES11_SubElem2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleResetES11_SubElem2);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleResetES11 
        ///in English (en-GB):
        ///Reset Emergency Stop
        ///Safety Function (must not be altered)
        ///Reset Not-Aus
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleResetES11
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleResetES11);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleS300 
        ///in English (en-GB):
        ///S300 Safety Laser Scanner
        ///Safety Function (must not be altered)
        ///S300 Laser-Sicherheitsscanner
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleS300
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleS300);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleS3000 
        ///in English (en-GB):
        ///S3000 Safety Laser Scanner and S3000 Remote Switch
        ///Safety Function (must not be altered)
        ///S3000 Laser-Sicherheitsscanner und S3000 Remote Switch
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleS3000
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleS3000);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleS3000ColdStore 
        ///in English (en-GB):
        ///S3000 Safety Laser Scanner ColdStore Mode
        ///Safety Function (must not be altered)
        ///S3000 Laser-Sicherheitsscanner ColdStore Modus
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleS3000ColdStore
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleS3000ColdStore);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleS3000Expert 
        ///in English (en-GB):
        ///S3000 Safety Laser Scanner Expert
        ///Safety Function (must not be altered)
        ///S3000 Laser-Sicherheitsscanner Expert
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleS3000Expert
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleS3000Expert);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleS300Mini 
        ///in English (en-GB):
        ///S300 Mini Safety Laser Scanner
        ///Safety Function (must not be altered)
        ///S300 Mini Laser-Sicherheitsscanner
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleS300Mini
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleS300Mini);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleSafetyMat 
        ///in English (en-GB):
        ///Safety Mat
        ///Safety Function (must not be altered)
        ///Sensormatte
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleSafetyMat
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleSafetyMat);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleSafetyMatMulti 
        ///in English (en-GB):
        ///Safety Mat Multi
        ///Safety Function (must not be altered)
        ///Sensormatte Multi
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleSafetyMatMulti
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleSafetyMatMulti);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleSafetySwitchDual 
        ///in English (en-GB):
        ///Safety Switch Dual with two channels
        ///Safety Function (must not be altered)
        ///Sicherheitsschalter Dual zweikanalig
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleSafetySwitchDual
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleSafetySwitchDual);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleSafetySwitchSingle 
        ///in English (en-GB):
        ///Safety Switch Single with one channel
        ///Safety Function (must not be altered)
        ///Sicherheitsschalter Single einkanalig
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleSafetySwitchSingle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0TitleSafetySwitchSingle);
            }
        }
        
        /// <summary>
        ///The hashed resource id for cl0TitleSensorMuting1 
        ///in English (en-GB):
        ///Sensor Muting 1
        ///Safety Function (must not be altered)
        ///Ausblendsensor 1
        ///Sicherheitsfunktion (darf nicht verändert werden)
        /// </summary>
        public static string cl0TitleSensorMuting1
        {
            get
            {
                // The shown German text is the same as for the muting sensor 1 title, but each
                // property reads its own key.
                return ResourcePackage.GetString(ResourceIds.cl0TitleSensorMuting1);
            }
        }
    }
}
