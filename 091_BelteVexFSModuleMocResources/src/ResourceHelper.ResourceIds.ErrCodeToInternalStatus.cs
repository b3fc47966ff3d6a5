/*
 * Gives fixed string keys as static read-only properties inside the nested static class
 * ResourceIds, which is itself nested in the static partial class ResourceHelper. Each getter
 * returns a string literal spelled exactly like its own property name, so a caller can name a key
 * through a member the compiler checks rather than through a hand-typed literal. There is no
 * field, cache or shared state: every value comes straight from a literal. The keys fall into two
 * name families, one that starts with cf0MocErrCode_ followed by a hexadecimal-looking suffix and
 * one that starts with cl0 followed by a word or phrase.
 */
namespace BelteVex.FSModule.Moc.Resources
{
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// The property's text is the whole contract: the getter returns its own name
            /// unchanged. If the property is renamed, the literal must be changed with it, or
            /// callers get a string that no longer matches the member they wrote. The same text
            /// also comes from nameof(cf0MocErrCode_0x5004), which a test can use to check that
            /// name and value still agree.
            /// </summary>
            public static string cf0MocErrCode_0x5004
            {
                // There is only a getter, so the key cannot be reassigned. Because this is a
                // property and not a const, other assemblies read its value from this one at run
                // time rather than copying it into their own code when they compile. It also means
                // the key cannot appear in a switch case label or an attribute argument, since
                // both need constants.
                get
                {
                    // C# interns string literals, so each call returns the same string instance. A
                    // reference comparison with another use of the same literal in the same
                    // assembly therefore holds as well as an ordinal one. The result is never null
                    // and never empty.
                    return "cf0MocErrCode_0x5004";
                }
            }

            /// <summary>
            /// Follows the same pattern as the property above: a fixed prefix, "0x", four hex-style
            /// characters, and a value equal to the name. The letter F in the suffix is upper-case
            /// in both the name and the value.
            /// </summary>
            public static string cf0MocErrCode_0x5F00
            {
                get
                {
                    return "cf0MocErrCode_0x5F00";
                }
            }

            /// <summary>
            /// The run of suffixes beginning with C1 starts here and continues in ascending order
            /// through C11F. Each one is a separate property with its own literal. Nothing here
            /// builds the text from a number, so a numeric code can only be matched to one of these
            /// keys if the caller formats it with the same "0x" prefix, four digits and upper-case
            /// letters.
            /// </summary>
            public static string cf0MocErrCode_0xC101
            {
                get
                {
                    return "cf0MocErrCode_0xC101";
                }
            }

            public static string cf0MocErrCode_0xC102
            {
                get
                {
                    return "cf0MocErrCode_0xC102";
                }
            }

            public static string cf0MocErrCode_0xC103
            {
                get
                {
                    return "cf0MocErrCode_0xC103";
                }
            }

            public static string cf0MocErrCode_0xC104
            {
                get
                {
                    return "cf0MocErrCode_0xC104";
                }
            }

            public static string cf0MocErrCode_0xC105
            {
                get
                {
                    return "cf0MocErrCode_0xC105";
                }
            }

            public static string cf0MocErrCode_0xC106
            {
                get
                {
                    return "cf0MocErrCode_0xC106";
                }
            }

            public static string cf0MocErrCode_0xC107
            {
                get
                {
                    return "cf0MocErrCode_0xC107";
                }
            }

            public static string cf0MocErrCode_0xC108
            {
                get
                {
                    return "cf0MocErrCode_0xC108";
                }
            }

            public static string cf0MocErrCode_0xC109
            {
                get
                {
                    return "cf0MocErrCode_0xC109";
                }
            }

            /// <summary>
            /// The value keeps the upper-case A exactly as written. Under an ordinal comparison,
            /// "cf0MocErrCode_0xC10A" and a key built as "cf0MocErrCode_0xc10a" are different
            /// strings, so any code that formats a code into this shape must use upper-case
            /// hexadecimal digits to land on this property's text.
            /// </summary>
            public static string cf0MocErrCode_0xC10A
            {
                get
                {
                    // Each getter is a single return with no branching, so it costs no more than
                    // loading the literal. Calling it repeatedly produces no allocation beyond the
                    // one interned string.
                    return "cf0MocErrCode_0xC10A";
                }
            }

            public static string cf0MocErrCode_0xC10B
            {
                get
                {
                    return "cf0MocErrCode_0xC10B";
                }
            }

            public static string cf0MocErrCode_0xC10D
            {
                get
                {
                    return "cf0MocErrCode_0xC10D";
                }
            }

            public static string cf0MocErrCode_0xC10E
            {
                get
                {
                    return "cf0MocErrCode_0xC10E";
                }
            }

            public static string cf0MocErrCode_0xC10F
            {
                get
                {
                    return "cf0MocErrCode_0xC10F";
                }
            }

            /// <summary>
            /// Suffixes here do not follow one another in unbroken steps. Each property exists on
            /// its own, and a caller can only use a key that has a property in this class; there is
            /// no fallback key and no method that accepts an arbitrary code.
            /// </summary>
            public static string cf0MocErrCode_0xC111
            {
                get
                {
                    return "cf0MocErrCode_0xC111";
                }
            }

            public static string cf0MocErrCode_0xC112
            {
                get
                {
                    return "cf0MocErrCode_0xC112";
                }
            }

            public static string cf0MocErrCode_0xC113
            {
                get
                {
                    return "cf0MocErrCode_0xC113";
                }
            }

            public static string cf0MocErrCode_0xC114
            {
                get
                {
                    return "cf0MocErrCode_0xC114";
                }
            }

            public static string cf0MocErrCode_0xC115
            {
                get
                {
                    return "cf0MocErrCode_0xC115";
                }
            }

            public static string cf0MocErrCode_0xC116
            {
                get
                {
                    return "cf0MocErrCode_0xC116";
                }
            }

            public static string cf0MocErrCode_0xC117
            {
                get
                {
                    return "cf0MocErrCode_0xC117";
                }
            }

            public static string cf0MocErrCode_0xC118
            {
                get
                {
                    return "cf0MocErrCode_0xC118";
                }
            }

            public static string cf0MocErrCode_0xC119
            {
                get
                {
                    return "cf0MocErrCode_0xC119";
                }
            }

            public static string cf0MocErrCode_0xC11A
            {
                get
                {
                    return "cf0MocErrCode_0xC11A";
                }
            }

            public static string cf0MocErrCode_0xC11B
            {
                get
                {
                    return "cf0MocErrCode_0xC11B";
                }
            }

            public static string cf0MocErrCode_0xC11C
            {
                get
                {
                    return "cf0MocErrCode_0xC11C";
                }
            }

            public static string cf0MocErrCode_0xC11D
            {
                get
                {
                    return "cf0MocErrCode_0xC11D";
                }
            }

            public static string cf0MocErrCode_0xC11E
            {
                get
                {
                    return "cf0MocErrCode_0xC11E";
                }
            }

            public static string cf0MocErrCode_0xC11F
            {
                get
                {
                    return "cf0MocErrCode_0xC11F";
                }
            }

            /// <summary>
            /// The C2 run of suffixes begins here and continues to C20A in ascending order. It uses
            /// the same prefix and formatting as the C1 run, and its value again equals its name.
            /// </summary>
            public static string cf0MocErrCode_0xC201
            {
                get
                {
                    return "cf0MocErrCode_0xC201";
                }
            }

            public static string cf0MocErrCode_0xC203
            {
                get
                {
                    return "cf0MocErrCode_0xC203";
                }
            }

            public static string cf0MocErrCode_0xC204
            {
                get
                {
                    return "cf0MocErrCode_0xC204";
                }
            }

            public static string cf0MocErrCode_0xC205
            {
                get
                {
                    return "cf0MocErrCode_0xC205";
                }
            }

            public static string cf0MocErrCode_0xC206
            {
                get
                {
                    return "cf0MocErrCode_0xC206";
                }
            }

            public static string cf0MocErrCode_0xC207
            {
                get
                {
                    return "cf0MocErrCode_0xC207";
                }
            }

            public static string cf0MocErrCode_0xC208
            {
                get
                {
                    return "cf0MocErrCode_0xC208";
                }
            }

            public static string cf0MocErrCode_0xC209
            {
                get
                {
                    return "cf0MocErrCode_0xC209";
                }
            }

            public static string cf0MocErrCode_0xC20A
            {
                get
                {
                    return "cf0MocErrCode_0xC20A";
                }
            }

            /// <summary>
            /// A short C3 run starts here, covering four consecutive suffixes from C301 to C304.
            /// Each is an independent literal.
            /// </summary>
            public static string cf0MocErrCode_0xC301
            {
                get
                {
                    return "cf0MocErrCode_0xC301";
                }
            }

            public static string cf0MocErrCode_0xC302
            {
                get
                {
                    return "cf0MocErrCode_0xC302";
                }
            }

            public static string cf0MocErrCode_0xC303
            {
                get
                {
                    return "cf0MocErrCode_0xC303";
                }
            }

            public static string cf0MocErrCode_0xC304
            {
                get
                {
                    return "cf0MocErrCode_0xC304";
                }
            }

            /// <summary>
            /// A C4 run of four consecutive suffixes, C401 to C404. The ordering in source has no
            /// effect on behaviour, because each property is looked up by name at compile time.
            /// </summary>
            public static string cf0MocErrCode_0xC401
            {
                get
                {
                    return "cf0MocErrCode_0xC401";
                }
            }

            public static string cf0MocErrCode_0xC402
            {
                get
                {
                    return "cf0MocErrCode_0xC402";
                }
            }

            public static string cf0MocErrCode_0xC403
            {
                get
                {
                    return "cf0MocErrCode_0xC403";
                }
            }

            public static string cf0MocErrCode_0xC404
            {
                get
                {
                    return "cf0MocErrCode_0xC404";
                }
            }

            /// <summary>
            /// The C5 run is the longest group of error-code keys. It rises from C501 to C529,
            /// passing through letter suffixes such as C50A to C50F and C51A to C51F. All letters
            /// are upper-case in both the property names and the returned values.
            /// </summary>
            public static string cf0MocErrCode_0xC501
            {
                get
                {
                    return "cf0MocErrCode_0xC501";
                }
            }

            public static string cf0MocErrCode_0xC502
            {
                get
                {
                    return "cf0MocErrCode_0xC502";
                }
            }

            public static string cf0MocErrCode_0xC503
            {
                get
                {
                    return "cf0MocErrCode_0xC503";
                }
            }

            public static string cf0MocErrCode_0xC504
            {
                get
                {
                    return "cf0MocErrCode_0xC504";
                }
            }

            public static string cf0MocErrCode_0xC505
            {
                get
                {
                    return "cf0MocErrCode_0xC505";
                }
            }

            public static string cf0MocErrCode_0xC506
            {
                get
                {
                    return "cf0MocErrCode_0xC506";
                }
            }

            public static string cf0MocErrCode_0xC507
            {
                get
                {
                    return "cf0MocErrCode_0xC507";
                }
            }

            public static string cf0MocErrCode_0xC508
            {
                get
                {
                    return "cf0MocErrCode_0xC508";
                }
            }

            public static string cf0MocErrCode_0xC509
            {
                get
                {
                    return "cf0MocErrCode_0xC509";
                }
            }

            /// <summary>
            /// The first letter suffix of the C5 run. Like C10A above, the text has an upper-case
            /// A, which matters for any comparison that is case-sensitive.
            /// </summary>
            public static string cf0MocErrCode_0xC50A
            {
                get
                {
                    return "cf0MocErrCode_0xC50A";
                }
            }

            public static string cf0MocErrCode_0xC50B
            {
                get
                {
                    return "cf0MocErrCode_0xC50B";
                }
            }

            public static string cf0MocErrCode_0xC50C
            {
                get
                {
                    return "cf0MocErrCode_0xC50C";
                }
            }

            public static string cf0MocErrCode_0xC50D
            {
                get
                {
                    return "cf0MocErrCode_0xC50D";
                }
            }

            public static string cf0MocErrCode_0xC50E
            {
                get
                {
                    return "cf0MocErrCode_0xC50E";
                }
            }

            public static string cf0MocErrCode_0xC50F
            {
                get
                {
                    return "cf0MocErrCode_0xC50F";
                }
            }

            public static string cf0MocErrCode_0xC510
            {
                get
                {
                    return "cf0MocErrCode_0xC510";
                }
            }

            public static string cf0MocErrCode_0xC511
            {
                get
                {
                    return "cf0MocErrCode_0xC511";
                }
            }

            public static string cf0MocErrCode_0xC512
            {
                get
                {
                    return "cf0MocErrCode_0xC512";
                }
            }

            public static string cf0MocErrCode_0xC513
            {
                get
                {
                    return "cf0MocErrCode_0xC513";
                }
            }

            public static string cf0MocErrCode_0xC514
            {
                get
                {
                    return "cf0MocErrCode_0xC514";
                }
            }

            public static string cf0MocErrCode_0xC515
            {
                get
                {
                    return "cf0MocErrCode_0xC515";
                }
            }

            public static string cf0MocErrCode_0xC516
            {
                get
                {
                    return "cf0MocErrCode_0xC516";
                }
            }

            public static string cf0MocErrCode_0xC517
            {
                get
                {
                    return "cf0MocErrCode_0xC517";
                }
            }

            public static string cf0MocErrCode_0xC518
            {
                get
                {
                    return "cf0MocErrCode_0xC518";
                }
            }

            public static string cf0MocErrCode_0xC519
            {
                get
                {
                    return "cf0MocErrCode_0xC519";
                }
            }

            public static string cf0MocErrCode_0xC51A
            {
                get
                {
                    return "cf0MocErrCode_0xC51A";
                }
            }

            public static string cf0MocErrCode_0xC51B
            {
                get
                {
                    return "cf0MocErrCode_0xC51B";
                }
            }

            public static string cf0MocErrCode_0xC51C
            {
                get
                {
                    return "cf0MocErrCode_0xC51C";
                }
            }

            public static string cf0MocErrCode_0xC51D
            {
                get
                {
                    return "cf0MocErrCode_0xC51D";
                }
            }

            public static string cf0MocErrCode_0xC51E
            {
                get
                {
                    return "cf0MocErrCode_0xC51E";
                }
            }

            public static string cf0MocErrCode_0xC51F
            {
                get
                {
                    return "cf0MocErrCode_0xC51F";
                }
            }

            public static string cf0MocErrCode_0xC520
            {
                get
                {
                    return "cf0MocErrCode_0xC520";
                }
            }

            public static string cf0MocErrCode_0xC521
            {
                get
                {
                    return "cf0MocErrCode_0xC521";
                }
            }

            public static string cf0MocErrCode_0xC522
            {
                get
                {
                    return "cf0MocErrCode_0xC522";
                }
            }

            public static string cf0MocErrCode_0xC523
            {
                get
                {
                    return "cf0MocErrCode_0xC523";
                }
            }

            public static string cf0MocErrCode_0xC524
            {
                get
                {
                    return "cf0MocErrCode_0xC524";
                }
            }

            public static string cf0MocErrCode_0xC525
            {
                get
                {
                    return "cf0MocErrCode_0xC525";
                }
            }

            public static string cf0MocErrCode_0xC526
            {
                get
                {
                    return "cf0MocErrCode_0xC526";
                }
            }

            public static string cf0MocErrCode_0xC527
            {
                get
                {
                    return "cf0MocErrCode_0xC527";
                }
            }

            public static string cf0MocErrCode_0xC528
            {
                get
                {
                    return "cf0MocErrCode_0xC528";
                }
            }

            public static string cf0MocErrCode_0xC529
            {
                get
                {
                    return "cf0MocErrCode_0xC529";
                }
            }

            /// <summary>
            /// A C6 run of three consecutive suffixes, C601 to C603, with the same naming and value
            /// rules as the other error-code keys.
            /// </summary>
            public static string cf0MocErrCode_0xC601
            {
                get
                {
                    return "cf0MocErrCode_0xC601";
                }
            }

            public static string cf0MocErrCode_0xC602
            {
                get
                {
                    return "cf0MocErrCode_0xC602";
                }
            }

            public static string cf0MocErrCode_0xC603
            {
                get
                {
                    return "cf0MocErrCode_0xC603";
                }
            }

            /// <summary>
            /// The C9 run starts here and climbs to C922, with letter suffixes C90A to C90C and
            /// C91A to C91C, and C91F along the way. Its spacing is uneven, so the properties
            /// cannot be generated by counting upward from one value.
            /// </summary>
            public static string cf0MocErrCode_0xC901
            {
                get
                {
                    return "cf0MocErrCode_0xC901";
                }
            }

            public static string cf0MocErrCode_0xC909
            {
                get
                {
                    return "cf0MocErrCode_0xC909";
                }
            }

            public static string cf0MocErrCode_0xC90A
            {
                get
                {
                    return "cf0MocErrCode_0xC90A";
                }
            }

            public static string cf0MocErrCode_0xC90B
            {
                get
                {
                    return "cf0MocErrCode_0xC90B";
                }
            }

            public static string cf0MocErrCode_0xC90C
            {
                get
                {
                    return "cf0MocErrCode_0xC90C";
                }
            }

            public static string cf0MocErrCode_0xC912
            {
                get
                {
                    return "cf0MocErrCode_0xC912";
                }
            }

            public static string cf0MocErrCode_0xC913
            {
                get
                {
                    return "cf0MocErrCode_0xC913";
                }
            }

            public static string cf0MocErrCode_0xC914
            {
                get
                {
                    return "cf0MocErrCode_0xC914";
                }
            }

            public static string cf0MocErrCode_0xC916
            {
                get
                {
                    return "cf0MocErrCode_0xC916";
                }
            }

            public static string cf0MocErrCode_0xC917
            {
                get
                {
                    return "cf0MocErrCode_0xC917";
                }
            }

            public static string cf0MocErrCode_0xC918
            {
                get
                {
                    return "cf0MocErrCode_0xC918";
                }
            }

            public static string cf0MocErrCode_0xC919
            {
                get
                {
                    return "cf0MocErrCode_0xC919";
                }
            }

            public static string cf0MocErrCode_0xC91A
            {
                get
                {
                    return "cf0MocErrCode_0xC91A";
                }
            }

            public static string cf0MocErrCode_0xC91B
            {
                get
                {
                    return "cf0MocErrCode_0xC91B";
                }
            }

            public static string cf0MocErrCode_0xC91C
            {
                get
                {
                    return "cf0MocErrCode_0xC91C";
                }
            }

            public static string cf0MocErrCode_0xC91F
            {
                get
                {
                    return "cf0MocErrCode_0xC91F";
                }
            }

            public static string cf0MocErrCode_0xC920
            {
                get
                {
                    return "cf0MocErrCode_0xC920";
                }
            }

            public static string cf0MocErrCode_0xC921
            {
                get
                {
                    return "cf0MocErrCode_0xC921";
                }
            }

            public static string cf0MocErrCode_0xC922
            {
                get
                {
                    return "cf0MocErrCode_0xC922";
                }
            }

            /// <summary>
            /// The CA run starts here. It ranges widely, with two-character tails from 01 up to 7A,
            /// and each tail is taken exactly as written, including upper-case letters such as 2B,
            /// 2E, 2F, 3A and 7A.
            /// </summary>
            public static string cf0MocErrCode_0xCA01
            {
                get
                {
                    return "cf0MocErrCode_0xCA01";
                }
            }

            public static string cf0MocErrCode_0xCA02
            {
                get
                {
                    return "cf0MocErrCode_0xCA02";
                }
            }

            public static string cf0MocErrCode_0xCA0E
            {
                get
                {
                    return "cf0MocErrCode_0xCA0E";
                }
            }

            public static string cf0MocErrCode_0xCA0F
            {
                get
                {
                    return "cf0MocErrCode_0xCA0F";
                }
            }

            public static string cf0MocErrCode_0xCA10
            {
                get
                {
                    return "cf0MocErrCode_0xCA10";
                }
            }

            public static string cf0MocErrCode_0xCA2B
            {
                get
                {
                    return "cf0MocErrCode_0xCA2B";
                }
            }

            public static string cf0MocErrCode_0xCA2E
            {
                get
                {
                    return "cf0MocErrCode_0xCA2E";
                }
            }

            public static string cf0MocErrCode_0xCA2F
            {
                get
                {
                    return "cf0MocErrCode_0xCA2F";
                }
            }

            public static string cf0MocErrCode_0xCA30
            {
                get
                {
                    return "cf0MocErrCode_0xCA30";
                }
            }

            public static string cf0MocErrCode_0xCA31
            {
                get
                {
                    return "cf0MocErrCode_0xCA31";
                }
            }

            public static string cf0MocErrCode_0xCA39
            {
                get
                {
                    return "cf0MocErrCode_0xCA39";
                }
            }

            public static string cf0MocErrCode_0xCA3A
            {
                get
                {
                    return "cf0MocErrCode_0xCA3A";
                }
            }

            public static string cf0MocErrCode_0xCA50
            {
                get
                {
                    return "cf0MocErrCode_0xCA50";
                }
            }

            public static string cf0MocErrCode_0xCA52
            {
                get
                {
                    return "cf0MocErrCode_0xCA52";
                }
            }

            public static string cf0MocErrCode_0xCA53
            {
                get
                {
                    return "cf0MocErrCode_0xCA53";
                }
            }

            public static string cf0MocErrCode_0xCA54
            {
                get
                {
                    return "cf0MocErrCode_0xCA54";
                }
            }

            public static string cf0MocErrCode_0xCA55
            {
                get
                {
                    return "cf0MocErrCode_0xCA55";
                }
            }

            public static string cf0MocErrCode_0xCA7A
            {
                get
                {
                    return "cf0MocErrCode_0xCA7A";
                }
            }

            /// <summary>
            /// A single key in the CC group. Like every getter here, it returns its own name and
            /// has no side effects.
            /// </summary>
            public static string cf0MocErrCode_0xCC01
            {
                get
                {
                    return "cf0MocErrCode_0xCC01";
                }
            }

            /// <summary>
            /// The CD run begins with eight consecutive suffixes, CD01 to CD08, and then jumps to
            /// CD64, CD65 and CD66 further down. Each entry is still a standalone literal.
            /// </summary>
            public static string cf0MocErrCode_0xCD01
            {
                get
                {
                    return "cf0MocErrCode_0xCD01";
                }
            }

            public static string cf0MocErrCode_0xCD02
            {
                get
                {
                    return "cf0MocErrCode_0xCD02";
                }
            }

            public static string cf0MocErrCode_0xCD03
            {
                get
                {
                    return "cf0MocErrCode_0xCD03";
                }
            }

            public static string cf0MocErrCode_0xCD04
            {
                get
                {
                    return "cf0MocErrCode_0xCD04";
                }
            }

            public static string cf0MocErrCode_0xCD05
            {
                get
                {
                    return "cf0MocErrCode_0xCD05";
                }
            }

            public static string cf0MocErrCode_0xCD06
            {
                get
                {
                    return "cf0MocErrCode_0xCD06";
                }
            }

            public static string cf0MocErrCode_0xCD07
            {
                get
                {
                    return "cf0MocErrCode_0xCD07";
                }
            }

            public static string cf0MocErrCode_0xCD08
            {
                get
                {
                    return "cf0MocErrCode_0xCD08";
                }
            }

            /// <summary>
            /// First of the three keys whose suffix ends in the 60s range of the CD group. The jump
            /// from CD08 to CD64 is only a naming fact; nothing in this class relates the two.
            /// </summary>
            public static string cf0MocErrCode_0xCD64
            {
                get
                {
                    return "cf0MocErrCode_0xCD64";
                }
            }

            public static string cf0MocErrCode_0xCD65
            {
                get
                {
                    return "cf0MocErrCode_0xCD65";
                }
            }

            public static string cf0MocErrCode_0xCD66
            {
                get
                {
                    return "cf0MocErrCode_0xCD66";
                }
            }

            /// <summary>
            /// The CE and CF groups each hold a single key at this point, CE01 and CF05, and follow
            /// the same rule that value equals name.
            /// </summary>
            public static string cf0MocErrCode_0xCE01
            {
                get
                {
                    return "cf0MocErrCode_0xCE01";
                }
            }

            public static string cf0MocErrCode_0xCF05
            {
                get
                {
                    return "cf0MocErrCode_0xCF05";
                }
            }

            /// <summary>
            /// The last error-code run, D001 to D005, appears next. After it the file switches to
            /// the cl0 name family.
            /// </summary>
            public static string cf0MocErrCode_0xD001
            {
                get
                {
                    return "cf0MocErrCode_0xD001";
                }
            }

            public static string cf0MocErrCode_0xD002
            {
                get
                {
                    return "cf0MocErrCode_0xD002";
                }
            }

            public static string cf0MocErrCode_0xD003
            {
                get
                {
                    return "cf0MocErrCode_0xD003";
                }
            }

            /// <summary>
            /// The last key with the cf0MocErrCode_ prefix. The properties that follow use a
            /// different prefix but the same one-literal getter shape.
            /// </summary>
            public static string cf0MocErrCode_0xD005
            {
                get
                {
                    return "cf0MocErrCode_0xD005";
                }
            }

            /// <summary>
            /// The cl0 family starts here. The suffix is a word or phrase rather than a hex code,
            /// but the rule is the same: the getter returns the property's own name character for
            /// character, including its case.
            /// </summary>
            public static string cl0AgvMode
            {
                get
                {
                    return "cl0AgvMode";
                }
            }

            /// <summary>
            /// A one-word key. It is a separate identifier that is not combined with any other key
            /// in this class, so a caller that joins phrases does the joining itself.
            /// </summary>
            public static string cl0And
            {
                get
                {
                    return "cl0And";
                }
            }

            /// <summary>
            /// AppGeneratorPage and the AppGenItem key below share the prefix "cl0AppGen". Any code
            /// that matches keys by prefix rather than by full text would pick up both.
            /// </summary>
            public static string cl0AppGeneratorPage
            {
                get
                {
                    return "cl0AppGeneratorPage";
                }
            }

            public static string cl0AppGenItem
            {
                get
                {
                    return "cl0AppGenItem";
                }
            }

            public static string cl0Application
            {
                get
                {
                    return "cl0Application";
                }
            }

            public static string cl0ApplicationMode
            {
                get
                {
                    return "cl0ApplicationMode";
                }
            }

            public static string cl0BestGap
            {
                get
                {
                    return "cl0BestGap";
                }
            }

            public static string cl0BestPeriod
            {
                get
                {
                    return "cl0BestPeriod";
                }
            }

            /// <summary>
            /// The colour-word keys are each plain literals. The combined names further down,
            /// BrownGreen and GrayPink, are their own keys and are not built from the single-colour
            /// ones at run time.
            /// </summary>
            public static string cl0Black
            {
                get
                {
                    return "cl0Black";
                }
            }

            public static string cl0Blue
            {
                get
                {
                    return "cl0Blue";
                }
            }

            /// <summary>
            /// The BomInfo keys come in sets of six. Each of the seven stems
            /// (DualEncoderConnectorBox, ExtenderCable_10m, ExtenderCable_2m,
            /// MotorFeedbackSplitterbox, PrimaryCable_10m, PrimaryCable_2m,
            /// PrimaryCableWithFlyingLeads) carries the same six tails in the same order:
            /// Description, ExtendedName, InternalItemNumber, Manufacturer, PartNumber and Title. A
            /// new stem added here would follow that same six-tail shape.
            /// </summary>
            public static string cl0BomInfo_DualEncoderConnectorBox_Description
            {
                get
                {
                    return "cl0BomInfo_DualEncoderConnectorBox_Description";
                }
            }

            /// <summary>
            /// Each BomInfo value is the complete key text, with stem and tail joined by
            /// underscores. Nothing in this class splits the text or assembles it from parts, so
            /// the full literal has to match exactly.
            /// </summary>
            public static string cl0BomInfo_DualEncoderConnectorBox_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_DualEncoderConnectorBox_ExtendedName";
                }
            }

            public static string cl0BomInfo_DualEncoderConnectorBox_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_DualEncoderConnectorBox_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_DualEncoderConnectorBox_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_DualEncoderConnectorBox_Manufacturer";
                }
            }

            public static string cl0BomInfo_DualEncoderConnectorBox_PartNumber
            {
                get
                {
                    return "cl0BomInfo_DualEncoderConnectorBox_PartNumber";
                }
            }

            public static string cl0BomInfo_DualEncoderConnectorBox_Title
            {
                get
                {
                    return "cl0BomInfo_DualEncoderConnectorBox_Title";
                }
            }

            /// <summary>
            /// The "10m" and "2m" segments are only characters in the identifier. No code here
            /// reads them as lengths or numbers.
            /// </summary>
            public static string cl0BomInfo_ExtenderCable_10m_Description
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_10m_Description";
                }
            }

            public static string cl0BomInfo_ExtenderCable_10m_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_10m_ExtendedName";
                }
            }

            public static string cl0BomInfo_ExtenderCable_10m_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_10m_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_ExtenderCable_10m_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_10m_Manufacturer";
                }
            }

            public static string cl0BomInfo_ExtenderCable_10m_PartNumber
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_10m_PartNumber";
                }
            }

            public static string cl0BomInfo_ExtenderCable_10m_Title
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_10m_Title";
                }
            }

            /// <summary>
            /// Same six tails as the 10m stem above. The two stems differ only in the "2m" segment,
            /// so a comparison that drops digits or units would treat the two sets as the same.
            /// </summary>
            public static string cl0BomInfo_ExtenderCable_2m_Description
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_2m_Description";
                }
            }

            public static string cl0BomInfo_ExtenderCable_2m_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_2m_ExtendedName";
                }
            }

            public static string cl0BomInfo_ExtenderCable_2m_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_2m_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_ExtenderCable_2m_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_2m_Manufacturer";
                }
            }

            public static string cl0BomInfo_ExtenderCable_2m_PartNumber
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_2m_PartNumber";
                }
            }

            public static string cl0BomInfo_ExtenderCable_2m_Title
            {
                get
                {
                    return "cl0BomInfo_ExtenderCable_2m_Title";
                }
            }

            /// <summary>
            /// "Splitterbox" has a lower-case b here, while the stem above has "ConnectorBox" with
            /// an upper-case B. The returned value keeps each spelling exactly, and a
            /// case-sensitive caller must match it.
            /// </summary>
            public static string cl0BomInfo_MotorFeedbackSplitterbox_Description
            {
                get
                {
                    return "cl0BomInfo_MotorFeedbackSplitterbox_Description";
                }
            }

            public static string cl0BomInfo_MotorFeedbackSplitterbox_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_MotorFeedbackSplitterbox_ExtendedName";
                }
            }

            public static string cl0BomInfo_MotorFeedbackSplitterbox_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_MotorFeedbackSplitterbox_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_MotorFeedbackSplitterbox_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_MotorFeedbackSplitterbox_Manufacturer";
                }
            }

            public static string cl0BomInfo_MotorFeedbackSplitterbox_PartNumber
            {
                get
                {
                    return "cl0BomInfo_MotorFeedbackSplitterbox_PartNumber";
                }
            }

            public static string cl0BomInfo_MotorFeedbackSplitterbox_Title
            {
                get
                {
                    return "cl0BomInfo_MotorFeedbackSplitterbox_Title";
                }
            }

            public static string cl0BomInfo_PrimaryCable_10m_Description
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_10m_Description";
                }
            }

            public static string cl0BomInfo_PrimaryCable_10m_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_10m_ExtendedName";
                }
            }

            public static string cl0BomInfo_PrimaryCable_10m_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_10m_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_PrimaryCable_10m_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_10m_Manufacturer";
                }
            }

            public static string cl0BomInfo_PrimaryCable_10m_PartNumber
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_10m_PartNumber";
                }
            }

            public static string cl0BomInfo_PrimaryCable_10m_Title
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_10m_Title";
                }
            }

            public static string cl0BomInfo_PrimaryCable_2m_Description
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_2m_Description";
                }
            }

            public static string cl0BomInfo_PrimaryCable_2m_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_2m_ExtendedName";
                }
            }

            public static string cl0BomInfo_PrimaryCable_2m_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_2m_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_PrimaryCable_2m_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_2m_Manufacturer";
                }
            }

            public static string cl0BomInfo_PrimaryCable_2m_PartNumber
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_2m_PartNumber";
                }
            }

            public static string cl0BomInfo_PrimaryCable_2m_Title
            {
                get
                {
                    return "cl0BomInfo_PrimaryCable_2m_Title";
                }
            }

            /// <summary>
            /// The longest stem. Its name contains no length segment, and its six tails match the
            /// other stems' tails.
            /// </summary>
            public static string cl0BomInfo_PrimaryCableWithFlyingLeads_Description
            {
                get
                {
                    return "cl0BomInfo_PrimaryCableWithFlyingLeads_Description";
                }
            }

            public static string cl0BomInfo_PrimaryCableWithFlyingLeads_ExtendedName
            {
                get
                {
                    return "cl0BomInfo_PrimaryCableWithFlyingLeads_ExtendedName";
                }
            }

            public static string cl0BomInfo_PrimaryCableWithFlyingLeads_InternalItemNumber
            {
                get
                {
                    return "cl0BomInfo_PrimaryCableWithFlyingLeads_InternalItemNumber";
                }
            }

            public static string cl0BomInfo_PrimaryCableWithFlyingLeads_Manufacturer
            {
                get
                {
                    return "cl0BomInfo_PrimaryCableWithFlyingLeads_Manufacturer";
                }
            }

            public static string cl0BomInfo_PrimaryCableWithFlyingLeads_PartNumber
            {
                get
                {
                    return "cl0BomInfo_PrimaryCableWithFlyingLeads_PartNumber";
                }
            }

            public static string cl0BomInfo_PrimaryCableWithFlyingLeads_Title
            {
                get
                {
                    return "cl0BomInfo_PrimaryCableWithFlyingLeads_Title";
                }
            }

            /// <summary>
            /// Two colour words follow back to back: Brown and BrownGreen. They are separate keys,
            /// and the second is not derived from the first.
            /// </summary>
            public static string cl0Brown
            {
                get
                {
                    return "cl0Brown";
                }
            }

            public static string cl0BrownGreen
            {
                get
                {
                    return "cl0BrownGreen";
                }
            }

            public static string cl0CancelButton
            {
                get
                {
                    return "cl0CancelButton";
                }
            }

            /// <summary>
            /// ConfigValidStatusOff and the On key after it are two independent strings. Choosing
            /// between them depends entirely on the caller; nothing here maps a boolean to one or
            /// the other.
            /// </summary>
            public static string cl0ConfigValidStatusOff
            {
                get
                {
                    return "cl0ConfigValidStatusOff";
                }
            }

            public static string cl0ConfigValidStatusOn
            {
                get
                {
                    return "cl0ConfigValidStatusOn";
                }
            }

            /// <summary>
            /// A long phrase key, returned verbatim. Its length and wording have no effect on how
            /// it is returned.
            /// </summary>
            public static string cl0ConfirmElementOperationThatChangesLogic
            {
                get
                {
                    return "cl0ConfirmElementOperationThatChangesLogic";
                }
            }

            /// <summary>
            /// The word "Nessy" appears in this and several later keys, including the export and
            /// import error keys and the file and image extension filter keys. It is kept verbatim
            /// in every value.
            /// </summary>
            public static string cl0ConfirmNessyConfigChange
            {
                get
                {
                    return "cl0ConfirmNessyConfigChange";
                }
            }

            public static string cl0ConnectedElements
            {
                get
                {
                    return "cl0ConnectedElements";
                }
            }

            public static string cl0ConnectedOutputElementsIncompatible
            {
                get
                {
                    return "cl0ConnectedOutputElementsIncompatible";
                }
            }

            /// <summary>
            /// A short key whose value is exactly "cl0Ctrl". No expansion happens anywhere in this
            /// class.
            /// </summary>
            public static string cl0Ctrl
            {
                get
                {
                    return "cl0Ctrl";
                }
            }

            public static string cl0CurrentGap
            {
                get
                {
                    return "cl0CurrentGap";
                }
            }

            public static string cl0CurrentPeriod
            {
                get
                {
                    return "cl0CurrentPeriod";
                }
            }

            public static string cl0DataRecorderInput
            {
                get
                {
                    return "cl0DataRecorderInput";
                }
            }

            public static string cl0DataRecorderOutput
            {
                get
                {
                    return "cl0DataRecorderOutput";
                }
            }

            public static string cl0Description
            {
                get
                {
                    return "cl0Description";
                }
            }

            public static string cl0DiagnosticsConfigPageTitle
            {
                get
                {
                    return "cl0DiagnosticsConfigPageTitle";
                }
            }

            /// <summary>
            /// DisableAllSwitchableTestOutputs and EnableAllSwitchableTestOutputs, a few entries
            /// down, are distinct keys. Both follow the name-equals-value rule.
            /// </summary>
            public static string cl0DisableAllSwitchableTestOutputs
            {
                get
                {
                    return "cl0DisableAllSwitchableTestOutputs";
                }
            }

            public static string cl0DrivePlc
            {
                get
                {
                    return "cl0DrivePlc";
                }
            }

            public static string cl0ElementNotTested
            {
                get
                {
                    return "cl0ElementNotTested";
                }
            }

            public static string cl0EnableAllSwitchableTestOutputs
            {
                get
                {
                    return "cl0EnableAllSwitchableTestOutputs";
                }
            }

            public static string cl0EncoderPIGroupTitle
            {
                get
                {
                    return "cl0EncoderPIGroupTitle";
                }
            }

            /// <summary>
            /// cl0Error and the cl0ErrorCaption key below are different strings that share a
            /// prefix. An exact comparison keeps them apart, but a prefix or contains check on
            /// "cl0Error" would match both.
            /// </summary>
            public static string cl0Error
            {
                get
                {
                    return "cl0Error";
                }
            }

            public static string cl0ErrorCaption
            {
                get
                {
                    return "cl0ErrorCaption";
                }
            }

            public static string cl0ErrorDuringNessyConfigExport
            {
                get
                {
                    return "cl0ErrorDuringNessyConfigExport";
                }
            }

            public static string cl0ErrorDuringNessyConfigImport
            {
                get
                {
                    return "cl0ErrorDuringNessyConfigImport";
                }
            }

            /// <summary>
            /// The underscore in ExportDialog_LoadImageFailed is part of the key, just as in
            /// ImportDialog_LoadConfigFileFailed further down. These are single identifiers, not
            /// stem and tail pairs like the BomInfo keys.
            /// </summary>
            public static string cl0ExportDialog_LoadImageFailed
            {
                get
                {
                    return "cl0ExportDialog_LoadImageFailed";
                }
            }

            public static string cl0ExportPleaseChooseTitle
            {
                get
                {
                    return "cl0ExportPleaseChooseTitle";
                }
            }

            /// <summary>
            /// ExternalStatusOff and ExternalStatusOn form another Off/On pair of independent keys.
            /// As with ConfigValidStatus, the choice between them is made outside this class.
            /// </summary>
            public static string cl0ExternalStatusOff
            {
                get
                {
                    return "cl0ExternalStatusOff";
                }
            }

            public static string cl0ExternalStatusOn
            {
                get
                {
                    return "cl0ExternalStatusOn";
                }
            }

            /// <summary>
            /// The text contains "Module" twice, as it does in the property name. Like every key,
            /// it is returned exactly as declared.
            /// </summary>
            public static string cl0FSModuleMocModuleReportName
            {
                get
                {
                    return "cl0FSModuleMocModuleReportName";
                }
            }

            public static string cl0GenericDataSourcePIGroupTitle
            {
                get
                {
                    return "cl0GenericDataSourcePIGroupTitle";
                }
            }

            public static string cl0Gray
            {
                get
                {
                    return "cl0Gray";
                }
            }

            /// <summary>
            /// GrayPink is a key of its own, not a join of cl0Gray and a pink key.
            /// </summary>
            public static string cl0GrayPink
            {
                get
                {
                    return "cl0GrayPink";
                }
            }

            public static string cl0Green
            {
                get
                {
                    return "cl0Green";
                }
            }

            public static string cl0ImportDialog_LoadConfigFileFailed
            {
                get
                {
                    return "cl0ImportDialog_LoadConfigFileFailed";
                }
            }

            /// <summary>
            /// The value is the key's name, not a filter pattern. This file holds no extensions or
            /// wildcard text, and the image-filter key below works the same way.
            /// </summary>
            public static string cl0ImportExportNessyConfigFileExtensionFilter
            {
                get
                {
                    return "cl0ImportExportNessyConfigFileExtensionFilter";
                }
            }

            public static string cl0ImportExportNessyConfigImageExtensionFilter
            {
                get
                {
                    return "cl0ImportExportNessyConfigImageExtensionFilter";
                }
            }

            /// <summary>
            /// The key is spelled "IsntReachable" with no apostrophe, and the value keeps that
            /// spelling. The output-side key below uses the same wording.
            /// </summary>
            public static string cl0InstructionsForLocalInputThatIsntReachable
            {
                get
                {
                    return "cl0InstructionsForLocalInputThatIsntReachable";
                }
            }

            public static string cl0InstructionsForLocalOutputThatIsntReachable
            {
                get
                {
                    return "cl0InstructionsForLocalOutputThatIsntReachable";
                }
            }

            /// <summary>
            /// The last property in this part of ResourceIds. It follows the same rule: a read-only
            /// static getter that returns its own name and never returns null.
            /// </summary>
            public static string cl0InternalStatusOff
            {
                get
                {
                    return "cl0InternalStatusOff";
                }
            }
        }
    }
}
