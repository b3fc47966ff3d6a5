#pragma warning disable 1591

namespace BelteVex.FSModule.Moc.Resources {
    
    /// <summary>
    ///  Resource helper class
    /// </summary>
    public static partial class ResourceHelper {
        
        /// <summary>
        /// Resource Identifications
        /// </summary>
        public static partial class ResourceIds {
            
            /// <summary>
            /// Back
            /// </summary>
            public static string cb0Back {
                get {
                    return "cb0Back";
                }
            }
            
            /// <summary>
            /// Disable testing
            /// </summary>
            public static string cb0DisableTesting {
                get {
                    return "cb0DisableTesting";
                }
            }
            
            /// <summary>
            /// Load Nessy Application
            /// </summary>
            public static string cb0LoadNessyApplication {
                get {
                    return "cb0LoadNessyApplication";
                }
            }
            
            /// <summary>
            /// Load Nessy Export
            /// </summary>
            public static string cb0LoadNessyExport {
                get {
                    return "cb0LoadNessyExport";
                }
            }
            
            /// <summary>
            /// Set Best
            /// </summary>
            public static string cb0SetBestValue {
                get {
                    return "cb0SetBestValue";
                }
            }
            
            /// <summary>
            /// Use free mode
            /// </summary>
            public static string cb0UseFreeMode {
                get {
                    return "cb0UseFreeMode";
                }
            }
            
            /// <summary>
            /// Overheating of the MOC
            /// </summary>
            public static string cf0_MOC_FE0_0x1 {
                get {
                    return "cf0_MOC_FE0_0x1";
                }
            }
            
            /// <summary>
            /// The configured mute-out-time is too long
            /// </summary>
            public static string cf0_MOC_FE0_0x10 {
                get {
                    return "cf0_MOC_FE0_0x10";
                }
            }
            
            /// <summary>
            /// The power supply is too weak
            /// </summary>
            public static string cf0_MOC_FE0_0x11 {
                get {
                    return "cf0_MOC_FE0_0x11";
                }
            }
            
            public static string cf0_MOC_FE0_0x12 {
                get {
                    return "cf0_MOC_FE0_0x12";
                }
            }
            
            /// <summary>
            /// Probing test could not be performed correctly
            /// </summary>
            public static string cf0_MOC_FE0_0x13 {
                get {
                    return "cf0_MOC_FE0_0x13";
                }
            }
            
            /// <summary>
            /// The mute-out-time is too short in the selected mute-out group
            /// </summary>
            public static string cf0_MOC_FE0_0x14 {
                get {
                    return "cf0_MOC_FE0_0x14";
                }
            }
            
            /// <summary>
            /// Different mute-out-time
            /// </summary>
            public static string cf0_MOC_FE0_0x15 {
                get {
                    return "cf0_MOC_FE0_0x15";
                }
            }
            
            /// <summary>
            /// Invalid safe output status level
            /// </summary>
            public static string cf0_MOC_FE0_0x16 {
                get {
                    return "cf0_MOC_FE0_0x16";
                }
            }
            
            /// <summary>
            /// Invalid mute-out-time
            /// </summary>
            public static string cf0_MOC_FE0_0x17 {
                get {
                    return "cf0_MOC_FE0_0x17";
                }
            }
            
            /// <summary>
            /// It is not defined to which mute-out group the MOC belongs
            /// </summary>
            public static string cf0_MOC_FE0_0x18 {
                get {
                    return "cf0_MOC_FE0_0x18";
                }
            }
            
            /// <summary>
            /// Not implemented
            /// </summary>
            public static string cf0_MOC_FE0_0x19 {
                get {
                    return "cf0_MOC_FE0_0x19";
                }
            }
            
            /// <summary>
            /// The reference operating voltage, mute out time and hardware version of the MOC do not match together
            /// </summary>
            public static string cf0_MOC_FE0_0x1A {
                get {
                    return "cf0_MOC_FE0_0x1A";
                }
            }
            
            /// <summary>
            /// Invalid MOC hardware
            /// </summary>
            public static string cf0_MOC_FE0_0x1B {
                get {
                    return "cf0_MOC_FE0_0x1B";
                }
            }
            
            /// <summary>
            /// The output type does not match the voltage
            /// </summary>
            public static string cf0_MOC_FE0_0x1C {
                get {
                    return "cf0_MOC_FE0_0x1C";
                }
            }
            
            /// <summary>
            /// Invalid mute-out time
            /// </summary>
            public static string cf0_MOC_FE0_0x1D {
                get {
                    return "cf0_MOC_FE0_0x1D";
                }
            }
            
            /// <summary>
            /// Duplicate complementary MOCs
            /// </summary>
            public static string cf0_MOC_FE0_0x1E {
                get {
                    return "cf0_MOC_FE0_0x1E";
                }
            }
            
            /// <summary>
            /// Mute-out group is too large
            /// </summary>
            public static string cf0_MOC_FE0_0x1F {
                get {
                    return "cf0_MOC_FE0_0x1F";
                }
            }
            
            /// <summary>
            /// Severe error in measured value
            /// </summary>
            public static string cf0_MOC_FE0_0x2 {
                get {
                    return "cf0_MOC_FE0_0x2";
                }
            }
            
            /// <summary>
            /// A measured value interpolation was outside the valid interval
            /// </summary>
            public static string cf0_MOC_FE0_0x3 {
                get {
                    return "cf0_MOC_FE0_0x3";
                }
            }
            
            /// <summary>
            /// Maximum number of MOCs reached
            /// </summary>
            public static string cf0_MOC_FE0_0x4 {
                get {
                    return "cf0_MOC_FE0_0x4";
                }
            }
            
            /// <summary>
            /// Maximum number of mute-out-groups reached
            /// </summary>
            public static string cf0_MOC_FE0_0x5 {
                get {
                    return "cf0_MOC_FE0_0x5";
                }
            }
            
            /// <summary>
            /// MOC already used for muting a sensor
            /// </summary>
            public static string cf0_MOC_FE0_0x6 {
                get {
                    return "cf0_MOC_FE0_0x6";
                }
            }
            
            /// <summary>
            /// Sensor data dependency not found
            /// </summary>
            public static string cf0_MOC_FE0_0x64 {
                get {
                    return "cf0_MOC_FE0_0x64";
                }
            }
            
            /// <summary>
            /// Sensor data dependency not consistent
            /// </summary>
            public static string cf0_MOC_FE0_0x65 {
                get {
                    return "cf0_MOC_FE0_0x65";
                }
            }
            
            /// <summary>
            /// The configured output voltage cannot be set in this hardware configuration
            /// </summary>
            public static string cf0_MOC_FE0_0x66 {
                get {
                    return "cf0_MOC_FE0_0x66";
                }
            }
            
            /// <summary>
            /// The number of warning zone high rise alarms has been exceeded
            /// </summary>
            public static string cf0_MOC_FE0_0x67 {
                get {
                    return "cf0_MOC_FE0_0x67";
                }
            }
            
            /// <summary>
            /// The number of warning zone fall alarms has been exceeded
            /// </summary>
            public static string cf0_MOC_FE0_0x68 {
                get {
                    return "cf0_MOC_FE0_0x68";
                }
            }
            
            /// <summary>
            /// Instructions not valid
            /// </summary>
            public static string cf0_MOC_FE0_0x69 {
                get {
                    return "cf0_MOC_FE0_0x69";
                }
            }
            
            /// <summary>
            /// Instructions not complete
            /// </summary>
            public static string cf0_MOC_FE0_0x6A {
                get {
                    return "cf0_MOC_FE0_0x6A";
                }
            }
            
            /// <summary>
            /// Instructions not compatible
            /// </summary>
            public static string cf0_MOC_FE0_0x6B {
                get {
                    return "cf0_MOC_FE0_0x6B";
                }
            }
            
            /// <summary>
            /// Inconsistent object: MOC linked to logic device type
            /// </summary>
            public static string cf0_MOC_FE0_0x6C {
                get {
                    return "cf0_MOC_FE0_0x6C";
                }
            }
            
            /// <summary>
            /// Switching the measurement sensor is not permitted
            /// </summary>
            public static string cf0_MOC_FE0_0x6E {
                get {
                    return "cf0_MOC_FE0_0x6E";
                }
            }
            
            /// <summary>
            /// The selected MOC type cannot be set
            /// </summary>
            public static string cf0_MOC_FE0_0x6F {
                get {
                    return "cf0_MOC_FE0_0x6F";
                }
            }
            
            /// <summary>
            /// Selected warning zone type not possible
            /// </summary>
            public static string cf0_MOC_FE0_0x7 {
                get {
                    return "cf0_MOC_FE0_0x7";
                }
            }
            
            /// <summary>
            /// Selected wiring is invalid or incompatible with the selected MOC type
            /// </summary>
            public static string cf0_MOC_FE0_0x70 {
                get {
                    return "cf0_MOC_FE0_0x70";
                }
            }
            
            /// <summary>
            /// This type of MOC cannot be tested due the hardware version
            /// </summary>
            public static string cf0_MOC_FE0_0x71 {
                get {
                    return "cf0_MOC_FE0_0x71";
                }
            }
            
            public static string cf0_MOC_FE0_0x72 {
                get {
                    return "cf0_MOC_FE0_0x72";
                }
            }
            
            public static string cf0_MOC_FE0_0x73 {
                get {
                    return "cf0_MOC_FE0_0x73";
                }
            }
            
            /// <summary>
            /// No probing tests possible using sinusoidal measurement values
            /// </summary>
            public static string cf0_MOC_FE0_0x74 {
                get {
                    return "cf0_MOC_FE0_0x74";
                }
            }
            
            public static string cf0_MOC_FE0_0x75 {
                get {
                    return "cf0_MOC_FE0_0x75";
                }
            }
            
            public static string cf0_MOC_FE0_0x76 {
                get {
                    return "cf0_MOC_FE0_0x76";
                }
            }
            
            public static string cf0_MOC_FE0_0x77 {
                get {
                    return "cf0_MOC_FE0_0x77";
                }
            }
            
            public static string cf0_MOC_FE0_0x78 {
                get {
                    return "cf0_MOC_FE0_0x78";
                }
            }
            
            public static string cf0_MOC_FE0_0x79 {
                get {
                    return "cf0_MOC_FE0_0x79";
                }
            }
            
            public static string cf0_MOC_FE0_0x7A {
                get {
                    return "cf0_MOC_FE0_0x7A";
                }
            }
            
            public static string cf0_MOC_FE0_0x7B {
                get {
                    return "cf0_MOC_FE0_0x7B";
                }
            }
            
            public static string cf0_MOC_FE0_0x7C {
                get {
                    return "cf0_MOC_FE0_0x7C";
                }
            }
            
            public static string cf0_MOC_FE0_0x7D {
                get {
                    return "cf0_MOC_FE0_0x7D";
                }
            }
            
            /// <summary>
            /// Tested and faulty
            /// </summary>
            public static string cf0_MOC_FE0_0x8 {
                get {
                    return "cf0_MOC_FE0_0x8";
                }
            }
            
            /// <summary>
            /// Receiver side did not respond (anymore) to successful test
            /// </summary>
            public static string cf0_MOC_FE0_0x9 {
                get {
                    return "cf0_MOC_FE0_0x9";
                }
            }
            
            /// <summary>
            /// Selected MOC cannot be tested
            /// </summary>
            public static string cf0_MOC_FE0_0xA {
                get {
                    return "cf0_MOC_FE0_0xA";
                }
            }
            
            /// <summary>
            /// One or more elements are faulty or disabled
            /// </summary>
            public static string cf0_MOC_FE0_0xB {
                get {
                    return "cf0_MOC_FE0_0xB";
                }
            }
            
            /// <summary>
            /// Test not possible, the rising edge occured too late
            /// </summary>
            public static string cf0_MOC_FE0_0xC {
                get {
                    return "cf0_MOC_FE0_0xC";
                }
            }
            
            /// <summary>
            /// Test performed does not correspond to the selected test
            /// </summary>
            public static string cf0_MOC_FE0_0xD {
                get {
                    return "cf0_MOC_FE0_0xD";
                }
            }
            
            /// <summary>
            /// Plausibility check failed
            /// </summary>
            public static string cf0_MOC_FE0_0xE {
                get {
                    return "cf0_MOC_FE0_0xE";
                }
            }
            
            /// <summary>
            /// Switching period of the monitor case invalid
            /// </summary>
            public static string cf0_MOC_FE0_0xF {
                get {
                    return "cf0_MOC_FE0_0xF";
                }
            }
            
            /// <summary>
            /// Safe output: Wrong wiring, short-circuit or external power supply
            /// </summary>
            public static string cf0_MOC_FE03017_0x1 {
                get {
                    return "cf0_MOC_FE03017_0x1";
                }
            }
            
            /// <summary>
            /// Safe output: Fault

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE85019_0x102 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x100 {
                get {
                    return "cf0_MOC_FE03017_0x100";
                }
            }
            
            /// <summary>
            /// Safe output: System Fault

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE54018_0x62 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x101 {
                get {
                    return "cf0_MOC_FE03017_0x101";
                }
            }
            
            /// <summary>
            /// Safe output: Internal Error of the receiving device

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE54018_0x63 or cf0_MOC_FE85021_0x400 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x102 {
                get {
                    return "cf0_MOC_FE03017_0x102";
                }
            }
            
            /// <summary>
            /// Safe receiver: Configuration Fault

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE85020_0x300 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x103 {
                get {
                    return "cf0_MOC_FE03017_0x103";
                }
            }
            
            /// <summary>
            /// Safe receiver: Configuration Fault : Safe receiver has no valid OSSD configuration

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Fault code 0x104 doesn't exist anymore.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x104 {
                get {
                    return "cf0_MOC_FE03017_0x104";
                }
            }
            
            /// <summary>
            /// Safe receiver: Configuration Fault : Configured OSSD Voltage of inputs not supported

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE13005_0x6E instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x105 {
                get {
                    return "cf0_MOC_FE03017_0x105";
                }
            }
            
            /// <summary>
            /// Safe receiver: Configuration Fault : Selected Monitor Case per Muting Instance not supported

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Fault code 0x106 doesn't exist anymore.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x106 {
                get {
                    return "cf0_MOC_FE03017_0x106";
                }
            }
            
            /// <summary>
            /// Safe receiver: Configuration Fault : Monitor Case relation must be symmetrical

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Fault code 0x107 doesn't exist anymore.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x107 {
                get {
                    return "cf0_MOC_FE03017_0x107";
                }
            }
            
            /// <summary>
            /// Safe receiver: Can't load Application Module

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE85020_0x300 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x108 {
                get {
                    return "cf0_MOC_FE03017_0x108";
                }
            }
            
            /// <summary>
            /// Safe receiver: Bad configuration

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Fault code 0x109 doesn't exist anymore.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x109 {
                get {
                    return "cf0_MOC_FE03017_0x109";
                }
            }
            
            /// <summary>
            /// Safe output: Error within the sending device

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE54018_0x61 or cf0_MOC_FE85021_0x200 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE03017_0x2 {
                get {
                    return "cf0_MOC_FE03017_0x2";
                }
            }
            
            /// <summary>
            /// Safe output: External short circuit on the Systempin
            /// </summary>
            public static string cf0_MOC_FE03017_0x3 {
                get {
                    return "cf0_MOC_FE03017_0x3";
                }
            }
            
            /// <summary>
            /// No fault
            /// </summary>
            public static string cf0_MOC_FE10_0x1 {
                get {
                    return "cf0_MOC_FE10_0x1";
                }
            }
            
            /// <summary>
            /// Tested and ok
            /// </summary>
            public static string cf0_MOC_FE10_0x2 {
                get {
                    return "cf0_MOC_FE10_0x2";
                }
            }
            
            /// <summary>
            /// Test successful and disabled MOC correctly
            /// </summary>
            public static string cf0_MOC_FE10_0x3 {
                get {
                    return "cf0_MOC_FE10_0x3";
                }
            }
            
            /// <summary>
            /// MOC output active
            /// </summary>
            public static string cf0_MOC_FE10_0x4 {
                get {
                    return "cf0_MOC_FE10_0x4";
                }
            }
            
            /// <summary>
            /// MOC output inactive
            /// </summary>
            public static string cf0_MOC_FE10_0x5 {
                get {
                    return "cf0_MOC_FE10_0x5";
                }
            }
            
            /// <summary>
            /// MOC output muted
            /// </summary>
            public static string cf0_MOC_FE10_0x6 {
                get {
                    return "cf0_MOC_FE10_0x6";
                }
            }
            
            public static string cf0_MOC_FE10_0x64 {
                get {
                    return "cf0_MOC_FE10_0x64";
                }
            }
            
            public static string cf0_MOC_FE10_0x65 {
                get {
                    return "cf0_MOC_FE10_0x65";
                }
            }
            
            public static string cf0_MOC_FE10_0x66 {
                get {
                    return "cf0_MOC_FE10_0x66";
                }
            }
            
            /// <summary>
            /// No probing test required at this time
            /// </summary>
            public static string cf0_MOC_FE10_0xA {
                get {
                    return "cf0_MOC_FE10_0xA";
                }
            }
            
            /// <summary>
            /// MOC is first in mute-out-group and signal amplitude too low for test
            /// </summary>
            public static string cf0_MOC_FE13002_0x64 {
                get {
                    return "cf0_MOC_FE13002_0x64";
                }
            }
            
            public static string cf0_MOC_FE13003_0x64 {
                get {
                    return "cf0_MOC_FE13003_0x64";
                }
            }
            
            /// <summary>
            /// MOC not tested, S0 not low
            /// </summary>
            public static string cf0_MOC_FE13004_0x1 {
                get {
                    return "cf0_MOC_FE13004_0x1";
                }
            }
            
            /// <summary>
            /// No monitor case in use
            /// </summary>
            public static string cf0_MOC_FE13004_0x3 {
                get {
                    return "cf0_MOC_FE13004_0x3";
                }
            }
            
            /// <summary>
            /// No muting instance configured for any of the moc receivers
            /// </summary>
            public static string cf0_MOC_FE13004_0x4 {
                get {
                    return "cf0_MOC_FE13004_0x4";
                }
            }
            
            /// <summary>
            /// Testing the monitor cases to correctly detect the moc receivers
            /// </summary>
            public static string cf0_MOC_FE13004_0x5 {
                get {
                    return "cf0_MOC_FE13004_0x5";
                }
            }
            
            /// <summary>
            /// Disabling the application on failing probing test
            /// </summary>
            public static string cf0_MOC_FE13004_0x6 {
                get {
                    return "cf0_MOC_FE13004_0x6";
                }
            }
            
            /// <summary>
            /// Mute-out time: Not a fault, just cycle time
            /// </summary>
            public static string cf0_MOC_FE13004_0x64 {
                get {
                    return "cf0_MOC_FE13004_0x64";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too long initial switch-off phase in the safe position or too small diagnostic time (DYNMAX-to-MUT-OUT time)
            /// </summary>
            public static string cf0_MOC_FE13004_0x65 {
                get {
                    return "cf0_MOC_FE13004_0x65";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too long muting switch-off phase
            /// </summary>
            public static string cf0_MOC_FE13004_0x66 {
                get {
                    return "cf0_MOC_FE13004_0x66";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too long switch-off phase of the Yellow Internal Supply Voltage
            /// </summary>
            public static string cf0_MOC_FE13004_0x67 {
                get {
                    return "cf0_MOC_FE13004_0x67";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too long switch-off phase of the White Internal Supply Voltage
            /// </summary>
            public static string cf0_MOC_FE13004_0x68 {
                get {
                    return "cf0_MOC_FE13004_0x68";
                }
            }
            
            /// <summary>
            /// Mute-out time: Error, External (power supply) cannot be overruled
            /// </summary>
            public static string cf0_MOC_FE13004_0x69 {
                get {
                    return "cf0_MOC_FE13004_0x69";
                }
            }
            
            /// <summary>
            /// Mute-out time: Error, Internal time-out has occurred. This prevents sending the data
            /// </summary>
            public static string cf0_MOC_FE13004_0x6A {
                get {
                    return "cf0_MOC_FE13004_0x6A";
                }
            }
            
            /// <summary>
            /// Mute-out time: Error, Measurement parameters are illegal
            /// </summary>
            public static string cf0_MOC_FE13004_0x6B {
                get {
                    return "cf0_MOC_FE13004_0x6B";
                }
            }
            
            /// <summary>
            /// Mute-out time: combined configuration and time error, The maximum number of relevant Controllers has been exceeded
            /// </summary>
            public static string cf0_MOC_FE13004_0x6D {
                get {
                    return "cf0_MOC_FE13004_0x6D";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too small system fault time possible with intrusion of yellow antivalent when the monitor case is activated
            /// </summary>
            public static string cf0_MOC_FE13004_0x6E {
                get {
                    return "cf0_MOC_FE13004_0x6E";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too small system fault time possible when the monitor case is activated
            /// </summary>
            public static string cf0_MOC_FE13004_0x6F {
                get {
                    return "cf0_MOC_FE13004_0x6F";
                }
            }
            
            /// <summary>
            /// No monitor case in use
            /// </summary>
            public static string cf0_MOC_FE13004_0x7 {
                get {
                    return "cf0_MOC_FE13004_0x7";
                }
            }
            
            /// <summary>
            /// Mute-out time: Test, Too long muting delay
            /// </summary>
            public static string cf0_MOC_FE13004_0x70 {
                get {
                    return "cf0_MOC_FE13004_0x70";
                }
            }
            
            /// <summary>
            /// Mute-out time: External power supply, Too low peak negative, Yellow
            /// </summary>
            public static string cf0_MOC_FE13004_0x71 {
                get {
                    return "cf0_MOC_FE13004_0x71";
                }
            }
            
            /// <summary>
            /// Mute-out time: External power supply, Too low peak negative, White
            /// </summary>
            public static string cf0_MOC_FE13004_0x72 {
                get {
                    return "cf0_MOC_FE13004_0x72";
                }
            }
            
            /// <summary>
            /// Mute-out time: External power supply, Too low peak negative, Double measurement
            /// </summary>
            public static string cf0_MOC_FE13004_0x73 {
                get {
                    return "cf0_MOC_FE13004_0x73";
                }
            }
            
            /// <summary>
            /// Mute-out time: External power supply, Too low mean slope, Yellow
            /// </summary>
            public static string cf0_MOC_FE13004_0x74 {
                get {
                    return "cf0_MOC_FE13004_0x74";
                }
            }
            
            /// <summary>
            /// Mute-out time: External power supply, Too low mean slope, White
            /// </summary>
            public static string cf0_MOC_FE13004_0x75 {
                get {
                    return "cf0_MOC_FE13004_0x75";
                }
            }
            
            /// <summary>
            /// Mute-out time: External power supply, Too low mean slope, Double measurement
            /// </summary>
            public static string cf0_MOC_FE13004_0x76 {
                get {
                    return "cf0_MOC_FE13004_0x76";
                }
            }
            
            /// <summary>
            /// Mute-out time: External, Non-cyclical power supply cycle time
            /// </summary>
            public static string cf0_MOC_FE13004_0x77 {
                get {
                    return "cf0_MOC_FE13004_0x77";
                }
            }
            
            /// <summary>
            /// Mute-out time: External, Power supply cycle time is not in range
            /// </summary>
            public static string cf0_MOC_FE13004_0x78 {
                get {
                    return "cf0_MOC_FE13004_0x78";
                }
            }
            
            /// <summary>
            /// Mute-out time: External, Too long a delay in the power supply cycle
            /// </summary>
            public static string cf0_MOC_FE13004_0x79 {
                get {
                    return "cf0_MOC_FE13004_0x79";
                }
            }
            
            /// <summary>
            /// Test, MOC switch-off gap too small
            /// </summary>
            public static string cf0_MOC_FE13004_0x8 {
                get {
                    return "cf0_MOC_FE13004_0x8";
                }
            }
            
            /// <summary>
            /// Test, Zone was certainly already switched off before the test
            /// </summary>
            public static string cf0_MOC_FE13004_0x9 {
                get {
                    return "cf0_MOC_FE13004_0x9";
                }
            }
            
            /// <summary>
            /// Test, Test rejected due to too low slope (rising slope)
            /// </summary>
            public static string cf0_MOC_FE13004_0xA {
                get {
                    return "cf0_MOC_FE13004_0xA";
                }
            }
            
            /// <summary>
            /// Test, Rising edge too late
            /// </summary>
            public static string cf0_MOC_FE13004_0xB {
                get {
                    return "cf0_MOC_FE13004_0xB";
                }
            }
            
            /// <summary>
            /// Test, Test rejected due to too low level
            /// </summary>
            public static string cf0_MOC_FE13004_0xC {
                get {
                    return "cf0_MOC_FE13004_0xC";
                }
            }
            
            public static string cf0_MOC_FE13004_0xD {
                get {
                    return "cf0_MOC_FE13004_0xD";
                }
            }
            
            /// <summary>
            /// No MOC faults
            /// </summary>
            public static string cf0_MOC_FE13005_0x1 {
                get {
                    return "cf0_MOC_FE13005_0x1";
                }
            }
            
            /// <summary>
            /// Mute-out time: The muting time for the configured warning zone exceeded is exceeded

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE13005_0x92 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE13005_0x10 {
                get {
                    return "cf0_MOC_FE13005_0x10";
                }
            }
            
            /// <summary>
            /// Supply Voltage: The voltage supplied by the MOC is outside the specified limits
            /// </summary>
            public static string cf0_MOC_FE13005_0x11 {
                get {
                    return "cf0_MOC_FE13005_0x11";
                }
            }
            
            /// <summary>
            /// Object detection: The object type cannot be determined due to too small transition times
            /// </summary>
            public static string cf0_MOC_FE13005_0x12 {
                get {
                    return "cf0_MOC_FE13005_0x12";
                }
            }
            
            /// <summary>
            /// Integration time: The pulse duration of the input signal exceeds the expected integration time
            /// </summary>
            public static string cf0_MOC_FE13005_0x13 {
                get {
                    return "cf0_MOC_FE13005_0x13";
                }
            }
            
            /// <summary>
            /// Wrong warning zone type: The signal's transition time do not match the expected ones.
            /// </summary>
            public static string cf0_MOC_FE13005_0x14 {
                get {
                    return "cf0_MOC_FE13005_0x14";
                }
            }
            
            /// <summary>
            /// Overheating of MOC: The MOC's SyteVo assembly outside the specified temperature range
            /// </summary>
            public static string cf0_MOC_FE13005_0x15 {
                get {
                    return "cf0_MOC_FE13005_0x15";
                }
            }
            
            /// <summary>
            /// Probing test didn't reach the expected duration: MOC's internal test generator insufficient

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE13005_0x6F instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE13005_0x16 {
                get {
                    return "cf0_MOC_FE13005_0x16";
                }
            }
            
            /// <summary>
            /// No valid fault
            /// </summary>
            public static string cf0_MOC_FE13005_0x17 {
                get {
                    return "cf0_MOC_FE13005_0x17";
                }
            }
            
            /// <summary>
            /// Demand from configuration: A demand from the monitor's configuration is/was active
            /// </summary>
            public static string cf0_MOC_FE13005_0x2 {
                get {
                    return "cf0_MOC_FE13005_0x2";
                }
            }
            
            /// <summary>
            /// Probing test not done: The probing test did not/has not reached the disable output state in time
            /// </summary>
            public static string cf0_MOC_FE13005_0x3 {
                get {
                    return "cf0_MOC_FE13005_0x3";
                }
            }
            
            /// <summary>
            /// Safe output is forced on: Power supply and OSSD voltage check mismatch
            /// </summary>
            public static string cf0_MOC_FE13005_0x4 {
                get {
                    return "cf0_MOC_FE13005_0x4";
                }
            }
            
            /// <summary>
            /// Activity requested: An object has been detected by the configured warning zone or a muting request is active
            /// </summary>
            public static string cf0_MOC_FE13005_0x5 {
                get {
                    return "cf0_MOC_FE13005_0x5";
                }
            }
            
            /// <summary>
            /// Probing test has failed: Probing test failed as the switch-off gap is outside the specified tolerance or
            /// the response time is exceeded

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE13005_0x80 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE13005_0x6 {
                get {
                    return "cf0_MOC_FE13005_0x6";
                }
            }
            
            /// <summary>
            /// No fast poll a to MOC send: A send to the MOC via A to was requested but the MOC is not polled
            /// </summary>
            public static string cf0_MOC_FE13005_0x64 {
                get {
                    return "cf0_MOC_FE13005_0x64";
                }
            }
            
            /// <summary>
            /// MOC not addressed: A request to a specific MOC receiver has taken place but the receiver is not addressable
            /// </summary>
            public static string cf0_MOC_FE13005_0x65 {
                get {
                    return "cf0_MOC_FE13005_0x65";
                }
            }
            
            /// <summary>
            /// Probing test is active on the monitor: The monitor is conducting a probing test which overlaps with fieldbus request
            /// </summary>
            public static string cf0_MOC_FE13005_0x66 {
                get {
                    return "cf0_MOC_FE13005_0x66";
                }
            }
            
            /// <summary>
            /// The probing test could not be performed using valid test pulses: No probing tests possible using sinusoidal measurement values
            /// </summary>
            public static string cf0_MOC_FE13005_0x67 {
                get {
                    return "cf0_MOC_FE13005_0x67";
                }
            }
            
            /// <summary>
            /// Communication error: The data transmission between the amplifier and the monitor is faulty
            /// </summary>
            public static string cf0_MOC_FE13005_0x68 {
                get {
                    return "cf0_MOC_FE13005_0x68";
                }
            }
            
            /// <summary>
            /// Sensor configuration not consistent: Simultaneously active sensors must belong to the same time interval
            /// </summary>
            public static string cf0_MOC_FE13005_0x69 {
                get {
                    return "cf0_MOC_FE13005_0x69";
                }
            }
            
            /// <summary>
            /// Warning level not consistent: Sensors in the same MOC must have identical warning zones
            /// </summary>
            public static string cf0_MOC_FE13005_0x6A {
                get {
                    return "cf0_MOC_FE13005_0x6A";
                }
            }
            
            /// <summary>
            /// Overheating of the MOC: The MOC's SyteVo assembly is too hot
            /// </summary>
            public static string cf0_MOC_FE13005_0x6B {
                get {
                    return "cf0_MOC_FE13005_0x6B";
                }
            }
            
            /// <summary>
            /// Segment invalid: A sensor which was added to a segment is invalid
            /// </summary>
            public static string cf0_MOC_FE13005_0x6C {
                get {
                    return "cf0_MOC_FE13005_0x6C";
                }
            }
            
            /// <summary>
            /// Detection configuration not consistent: Sensors in the same MOC must belong to the same side and the same direction
            /// </summary>
            public static string cf0_MOC_FE13005_0x6D {
                get {
                    return "cf0_MOC_FE13005_0x6D";
                }
            }
            
            /// <summary>
            /// Test out of limits: The probing test exceeded its limits but for an unknown reason

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE13005_0x81 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE13005_0x6E {
                get {
                    return "cf0_MOC_FE13005_0x6E";
                }
            }
            
            /// <summary>
            /// Test timeout: Safety relevant timeout in the SyteVo assembly
            /// </summary>
            public static string cf0_MOC_FE13005_0x6F {
                get {
                    return "cf0_MOC_FE13005_0x6F";
                }
            }
            
            /// <summary>
            /// Test identification faulty: The probing test did not/has not run correctly, or executing the self-test took too long

            ///
            /// !!! OBSOLETE !!!
            ///
            /// Use new fault code cf0_MOC_FE13005_0x82 instead.
            ///
            /// </summary>
            public static string cf0_MOC_FE13005_0x7 {
                get {
                    return "cf0_MOC_FE13005_0x7";
                }
            }
            
            /// <summary>
            /// General error detected when executing the probing test: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x70 {
                get {
                    return "cf0_MOC_FE13005_0x70";
                }
            }
            
            /// <summary>
            /// Too low supply voltage: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x71 {
                get {
                    return "cf0_MOC_FE13005_0x71";
                }
            }
            
            /// <summary>
            /// No peak positive detected: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x72 {
                get {
                    return "cf0_MOC_FE13005_0x72";
                }
            }
            
            /// <summary>
            /// No peak negative detected: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x73 {
                get {
                    return "cf0_MOC_FE13005_0x73";
                }
            }
            
            /// <summary>
            /// No mean slopes detected
            /// </summary>
            public static string cf0_MOC_FE13005_0x74 {
                get {
                    return "cf0_MOC_FE13005_0x74";
                }
            }
            
            /// <summary>
            /// Timeout between rising and falling edge: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x75 {
                get {
                    return "cf0_MOC_FE13005_0x75";
                }
            }
            
            /// <summary>
            /// Timeout between both mean slopes: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x76 {
                get {
                    return "cf0_MOC_FE13005_0x76";
                }
            }
            
            /// <summary>
            /// Timeout in the switch-off/-on phase of the Safe output: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x77 {
                get {
                    return "cf0_MOC_FE13005_0x77";
                }
            }
            
            /// <summary>
            /// Too low peak negative (white level): The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x78 {
                get {
                    return "cf0_MOC_FE13005_0x78";
                }
            }
            
            /// <summary>
            /// Too low mean slope (white level): The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x79 {
                get {
                    return "cf0_MOC_FE13005_0x79";
                }
            }
            
            /// <summary>
            /// Timeout internal supply voltage: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x7A {
                get {
                    return "cf0_MOC_FE13005_0x7A";
                }
            }
            
            /// <summary>
            /// DYNMAX above test threshold: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x7B {
                get {
                    return "cf0_MOC_FE13005_0x7B";
                }
            }
            
            /// <summary>
            /// DYNTYP exceeds threshold: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x7C {
                get {
                    return "cf0_MOC_FE13005_0x7C";
                }
            }
            
            /// <summary>
            /// Timeout in switch-on phase before the self-test starts: The probing test did not/has not run correctly, or executing the self-test took too long
            /// </summary>
            public static string cf0_MOC_FE13005_0x7D {
                get {
                    return "cf0_MOC_FE13005_0x7D";
                }
            }
            
            /// <summary>
            /// Undefined error intrinsic probe: The intrinsic self-test found an undefined fault
            /// </summary>
            public static string cf0_MOC_FE13005_0x7E {
                get {
                    return "cf0_MOC_FE13005_0x7E";
                }
            }
            
            /// <summary>
            /// The configured output type does not match the measurement value resolution: The pulse duration to small compared to the measurement value resolution
            /// </summary>
            public static string cf0_MOC_FE13005_0x7F {
                get {
                    return "cf0_MOC_FE13005_0x7F";
                }
            }
            
            /// <summary>
            /// Limits exceeded for default test type: It was not possible to guarentee the limits during the test
            /// </summary>
            public static string cf0_MOC_FE13005_0x8 {
                get {
                    return "cf0_MOC_FE13005_0x8";
                }
            }
            
            /// <summary>
            /// Plausibility test DYNMAX to DYNTYP failed: The probing test did not/has not run correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x80 {
                get {
                    return "cf0_MOC_FE13005_0x80";
                }
            }
            
            /// <summary>
            /// DYNMAX exceeds object sensitivity: The probing test did not/has not run correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x81 {
                get {
                    return "cf0_MOC_FE13005_0x81";
                }
            }
            
            /// <summary>
            /// Configured pulse length is bigger than 32768us: The probing test did not/has not run correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x82 {
                get {
                    return "cf0_MOC_FE13005_0x82";
                }
            }
            
            /// <summary>
            /// Alarm MOC: An error has been detected in the monitor case
            /// </summary>
            public static string cf0_MOC_FE13005_0x83 {
                get {
                    return "cf0_MOC_FE13005_0x83";
                }
            }
            
            /// <summary>
            /// Test length below limits: The probing test did not/has not run correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x84 {
                get {
                    return "cf0_MOC_FE13005_0x84";
                }
            }
            
            /// <summary>
            /// SmartConnect error test pulse generator: The probing test did not/has not run correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x85 {
                get {
                    return "cf0_MOC_FE13005_0x85";
                }
            }
            
            /// <summary>
            /// Monitor case not configured or configuration not yet finished: The monitoring is not configured correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x86 {
                get {
                    return "cf0_MOC_FE13005_0x86";
                }
            }
            
            /// <summary>
            /// Enclosure cannot be opened: The monitoring is not configured correctly
            /// </summary>
            public static string cf0_MOC_FE13005_0x87 {
                get {
                    return "cf0_MOC_FE13005_0x87";
                }
            }
            
            /// <summary>
            /// Warning level not consistent: Sensors in the same MOC must have identical warning zones
            /// </summary>
            public static string cf0_MOC_FE13005_0x88 {
                get {
                    return "cf0_MOC_FE13005_0x88";
                }
            }
            
            /// <summary>
            /// Demultiplex error: The MOC receiver demultiplex error could not be resolved
            /// </summary>
            public static string cf0_MOC_FE13005_0x89 {
                get {
                    return "cf0_MOC_FE13005_0x89";
                }
            }
            
            /// <summary>
            /// External supply voltage (internal detection): The power supply for the MOC is above the permissible values on the internal connections
            /// </summary>
            public static string cf0_MOC_FE13005_0x9 {
                get {
                    return "cf0_MOC_FE13005_0x9";
                }
            }
            
            /// <summary>
            /// Fault in MOC sensor setup: A sensor does not correspond to the actual setup
            /// </summary>
            public static string cf0_MOC_FE13005_0x90 {
                get {
                    return "cf0_MOC_FE13005_0x90";
                }
            }
            
            /// <summary>
            /// EFI communication faulty: The communication struture is incomplete and an in-out communication is not possible
            /// </summary>
            public static string cf0_MOC_FE13005_0x91 {
                get {
                    return "cf0_MOC_FE13005_0x91";
                }
            }
            
            /// <summary>
            /// Invalid muting time: The muting time is invalid
            /// </summary>
            public static string cf0_MOC_FE13005_0x92 {
                get {
                    return "cf0_MOC_FE13005_0x92";
                }
            }
            
            /// <summary>
            /// The voltage supplied by the MOC is outside the specified limits
            /// </summary>
            public static string cf0_MOC_FE13005_0xA {
                get {
                    return "cf0_MOC_FE13005_0xA";
                }
            }
            
            /// <summary>
            /// The MOC's SyteVo module (or assembly) is outside the permissible temperature range.
            /// </summary>
            public static string cf0_MOC_FE13005_0xB {
                get {
                    return "cf0_MOC_FE13005_0xB";
                }
            }
            
            /// <summary>
            /// A sensor which was added to a segment is invalid
            /// </summary>
            public static string cf0_MOC_FE13005_0xC {
                get {
                    return "cf0_MOC_FE13005_0xC";
                }
            }
            
            /// <summary>
            /// Detection configuration not consistent: Sensors in the same MOC must belong to the same side and the same direction
            /// </summary>
            public static string cf0_MOC_FE13005_0xD {
                get {
                    return "cf0_MOC_FE13005_0xD";
                }
            }
            
            /// <summary>
            /// Safety-relevant timeout in the SyteVo module of the MOC
            /// </summary>
            public static string cf0_MOC_FE13005_0xE {
                get {
                    return "cf0_MOC_FE13005_0xE";
                }
            }
            
            /// <summary>
            /// The probing test did not produce a valid switch-off
            /// </summary>
            public static string cf0_MOC_FE13005_0xF {
                get {
                    return "cf0_MOC_FE13005_0xF";
                }
            }
            
            /// <summary>
            /// Monitor case not enabled
            /// </summary>
            public static string cf0_MOC_FE13006_0x1 {
                get {
                    return "cf0_MOC_FE13006_0x1";
                }
            }
            
            /// <summary>
            /// Derivative measurement smaller than quantisation
            /// </summary>
            public static string cf0_MOC_FE13006_0x12 {
                get {
                    return "cf0_MOC_FE13006_0x12";
                }
            }
            
            /// <summary>
            /// Probing test pulse not yet received by some of the receivers
            /// </summary>
            public static string cf0_MOC_FE13006_0x2 {
                get {
                    return "cf0_MOC_FE13006_0x2";
                }
            }
            
            /// <summary>
            /// Monitor case not active
            /// </summary>
            public static string cf0_MOC_FE13006_0x64 {
                get {
                    return "cf0_MOC_FE13006_0x64";
                }
            }
            
            /// <summary>
            /// No MOC faults
            /// </summary>
            public static string cf0_MOC_FE13011_0x1 {
                get {
                    return "cf0_MOC_FE13011_0x1";
                }
            }
            
            public static string cf0_MOC_FE13011_0x2 {
                get {
                    return "cf0_MOC_FE13011_0x2";
                }
            }
            
            public static string cf0_MOC_FE13011_0x3 {
                get {
                    return "cf0_MOC_FE13011_0x3";
                }
            }
            
            public static string cf0_MOC_FE13011_0x4 {
                get {
                    return "cf0_MOC_FE13011_0x4";
                }
            }
            
            public static string cf0_MOC_FE13011_0x5 {
                get {
                    return "cf0_MOC_FE13011_0x5";
                }
            }
            
            public static string cf0_MOC_FE13011_0x6A {
                get {
                    return "cf0_MOC_FE13011_0x6A";
                }
            }
            
            public static string cf0_MOC_FE13011_0x6B {
                get {
                    return "cf0_MOC_FE13011_0x6B";
                }
            }
            
            public static string cf0_MOC_FE13011_0x6C {
                get {
                    return "cf0_MOC_FE13011_0x6C";
                }
            }
            
            public static string cf0_MOC_FE13011_0x6D {
                get {
                    return "cf0_MOC_FE13011_0x6D";
                }
            }
            
            public static string cf0_MOC_FE13011_0x6E {
                get {
                    return "cf0_MOC_FE13011_0x6E";
                }
            }
            
            public static string cf0_MOC_FE13011_0x6F {
                get {
                    return "cf0_MOC_FE13011_0x6F";
                }
            }
            
            public static string cf0_MOC_FE13011_0x70 {
                get {
                    return "cf0_MOC_FE13011_0x70";
                }
            }
            
            public static string cf0_MOC_FE13011_0x71 {
                get {
                    return "cf0_MOC_FE13011_0x71";
                }
            }
            
            public static string cf0_MOC_FE13011_0x72 {
                get {
                    return "cf0_MOC_FE13011_0x72";
                }
            }
            
            public static string cf0_MOC_FE13011_0x73 {
                get {
                    return "cf0_MOC_FE13011_0x73";
                }
            }
            
            public static string cf0_MOC_FE13011_0x74 {
                get {
                    return "cf0_MOC_FE13011_0x74";
                }
            }
            
            public static string cf0_MOC_FE13011_0x75 {
                get {
                    return "cf0_MOC_FE13011_0x75";
                }
            }
            
            public static string cf0_MOC_FE13011_0x76 {
                get {
                    return "cf0_MOC_FE13011_0x76";
                }
            }
            
            public static string cf0_MOC_FE13011_0x77 {
                get {
                    return "cf0_MOC_FE13011_0x77";
                }
            }
            
            public static string cf0_MOC_FE13011_0x79 {
                get {
                    return "cf0_MOC_FE13011_0x79";
                }
            }
            
            public static string cf0_MOC_FE13011_0x7B {
                get {
                    return "cf0_MOC_FE13011_0x7B";
                }
            }
            
            /// <summary>
            /// Test out of limits
            /// </summary>
            public static string cf0_MOC_FE13011_0x7F {
                get {
                    return "cf0_MOC_FE13011_0x7F";
                }
            }
            
            /// <summary>
            /// Outside gap is too small
            /// </summary>
            public static string cf0_MOC_FE13011_0x80 {
                get {
                    return "cf0_MOC_FE13011_0x80";
                }
            }
            
            /// <summary>
            /// Inside gap is too small
            /// </summary>
            public static string cf0_MOC_FE13011_0x81 {
                get {
                    return "cf0_MOC_FE13011_0x81";
                }
            }
            
            /// <summary>
            /// Both gaps are too small
            /// </summary>
            public static string cf0_MOC_FE13011_0x82 {
                get {
                    return "cf0_MOC_FE13011_0x82";
                }
            }
            
            /// <summary>
            /// Derivative measurement smaller than quantisation
            /// </summary>
            public static string cf0_MOC_FE13011_0x83 {
                get {
                    return "cf0_MOC_FE13011_0x83";
                }
            }
            
            /// <summary>
            /// No reasonable result from probing test
            /// </summary>
            public static string cf0_MOC_FE13011_0x84 {
                get {
                    return "cf0_MOC_FE13011_0x84";
                }
            }
            
            /// <summary>
            /// Unknown error in the probing test
            /// </summary>
            public static string cf0_MOC_FE13011_0x85 {
                get {
                    return "cf0_MOC_FE13011_0x85";
                }
            }
            
            /// <summary>
            /// Test timeout
            /// </summary>
            public static string cf0_MOC_FE13011_0x86 {
                get {
                    return "cf0_MOC_FE13011_0x86";
                }
            }
            
            /// <summary>
            /// MOC sensors setup incorrect
            /// </summary>
            public static string cf0_MOC_FE13011_0x87 {
                get {
                    return "cf0_MOC_FE13011_0x87";
                }
            }
            
            /// <summary>
            /// Lost position of testing pulse (pulse deviation during the test too big)
            /// </summary>
            public static string cf0_MOC_FE13011_0x88 {
                get {
                    return "cf0_MOC_FE13011_0x88";
                }
            }
            
            /// <summary>
            /// The voltage supplied by the MOC is outside the specified limits
            /// </summary>
            public static string cf0_MOC_FE13011_0x89 {
                get {
                    return "cf0_MOC_FE13011_0x89";
                }
            }
            
            /// <summary>
            /// The MOC's SyteVo module (or assembly) is outside the permissible temperature range.
            /// </summary>
            public static string cf0_MOC_FE13011_0x8A {
                get {
                    return "cf0_MOC_FE13011_0x8A";
                }
            }
            
            /// <summary>
            /// Master-Compact Connection: EFI Connect failed and could not be resolved
            /// </summary>
            public static string cf0_MOC_FE18_0x1 {
                get {
                    return "cf0_MOC_FE18_0x1";
                }
            }
            
            /// <summary>
            /// Master-Compact Connection: EFI Connect failed but could be resolved automatically
            /// </summary>
            public static string cf0_MOC_FE18_0x2 {
                get {
                    return "cf0_MOC_FE18_0x2";
                }
            }
            
            /// <summary>
            /// Too many MOC ids present
            /// </summary>
            public static string cf0_MOC_FE2_0x64 {
                get {
                    return "cf0_MOC_FE2_0x64";
                }
            }
            
            /// <summary>
            /// Mute-out-period of receiver too short
            /// </summary>
            public static string cf0_MOC_FE2_0x65 {
                get {
                    return "cf0_MOC_FE2_0x65";
                }
            }
            
            /// <summary>
            /// MOC no longer being transmitted
            /// </summary>
            public static string cf0_MOC_FE3_0x64 {
                get {
                    return "cf0_MOC_FE3_0x64";
                }
            }
            
            /// <summary>
            /// Mute-out period of the transmitter too long
            /// </summary>
            public static string cf0_MOC_FE3_0x65 {
                get {
                    return "cf0_MOC_FE3_0x65";
                }
            }
            
            /// <summary>
            /// No MOC fault
            /// </summary>
            public static string cf0_MOC_FE3000_0x1 {
                get {
                    return "cf0_MOC_FE3000_0x1";
                }
            }
            
            /// <summary>
            /// MOC faulty during test
            /// </summary>
            public static string cf0_MOC_FE3000_0x2 {
                get {
                    return "cf0_MOC_FE3000_0x2";
                }
            }
            
            /// <summary>
            /// No probing test in progress
            /// </summary>
            public static string cf0_MOC_FE3000_0x3 {
                get {
                    return "cf0_MOC_FE3000_0x3";
                }
            }
            
            /// <summary>
            /// Intrusion in detection zone of a monitor case
            /// </summary>
            public static string cf0_MOC_FE3000_0x64 {
                get {
                    return "cf0_MOC_FE3000_0x64";
                }
            }
            
            /// <summary>
            /// Gap between detection zone and monitor case
            /// </summary>
            public static string cf0_MOC_FE3000_0x65 {
                get {
                    return "cf0_MOC_FE3000_0x65";
                }
            }
            
            /// <summary>
            /// Probing test pulse is not fed through to the receiver
            /// </summary>
            public static string cf0_MOC_FE3000_0x66 {
                get {
                    return "cf0_MOC_FE3000_0x66";
                }
            }
            
            /// <summary>
            /// MOC probing test pulse transmitted too long
            /// </summary>
            public static string cf0_MOC_FE3000_0x67 {
                get {
                    return "cf0_MOC_FE3000_0x67";
                }
            }
            
            /// <summary>
            /// Monitor case deactivates
            /// </summary>
            public static string cf0_MOC_FE3000_0x68 {
                get {
                    return "cf0_MOC_FE3000_0x68";
                }
            }
            
            /// <summary>
            /// Monitor case activates
            /// </summary>
            public static string cf0_MOC_FE3000_0x69 {
                get {
                    return "cf0_MOC_FE3000_0x69";
                }
            }
            
            /// <summary>
            /// Internal error in SyteVo assembly of the MOC receiver
            /// </summary>
            public static string cf0_MOC_FE3000_0x6A {
                get {
                    return "cf0_MOC_FE3000_0x6A";
                }
            }
            
            /// <summary>
            /// Safety-relevant timeout in the SyteVo assembly of the MOC receiver
            /// </summary>
            public static string cf0_MOC_FE3000_0x6C {
                get {
                    return "cf0_MOC_FE3000_0x6C";
                }
            }
            
            /// <summary>
            /// Internal error (supply voltage) in the SyteVo assembly of the MOC receiver
            /// </summary>
            public static string cf0_MOC_FE3000_0x6D {
                get {
                    return "cf0_MOC_FE3000_0x6D";
                }
            }
            
            /// <summary>
            /// Internal error (RAM) in the SyteVo assembly of the MOC receiver
            /// </summary>
            public static string cf0_MOC_FE3000_0x6E {
                get {
                    return "cf0_MOC_FE3000_0x6E";
                }
            }
            
            /// <summary>
            /// Internal error in setting up MOC test generator in the SyteVo assembly
            /// </summary>
            public static string cf0_MOC_FE3000_0x6F {
                get {
                    return "cf0_MOC_FE3000_0x6F";
                }
            }
            
            /// <summary>
            /// Internal error during the MOC test in the SyteVo assembly
            /// </summary>
            public static string cf0_MOC_FE3000_0x70 {
                get {
                    return "cf0_MOC_FE3000_0x70";
                }
            }
        }
    }
}
