namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources {
    /// <summary>
    ///  Helper class, to write the resource-IDs efficiently and propably
    /// </summary>
    public static partial class ResourceHelper {
        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text17"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text17 {
            // Nothing is cached in this class. Every read of the property calls GetString again,
            // so a caller that shows the same text many times can keep the returned string itself.
            get {
                // The identifier comes from ResourceIds rather than from a string literal. A
                // misspelled or removed identifier is then a compile error here, not a failed
                // lookup when the help text is shown.
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text17);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text18"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text18 {
            get {
                // ResourceHelper is partial. Every property name must be unique across all parts
                // of the class, and a second definition of the same name in any part is a compile
                // error.
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text18);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text19"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text19 {
            get {
                // The full namespace path makes the reference independent of the using directives
                // in this file. Moving the property to another part of the partial class needs no
                // new using directive.
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text19);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text20"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text20 {
            get {
                // The property has a getter and no setter. Callers cannot replace a text through
                // this class; the package is the only source of the value.
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text20);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text21"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text21 {
            get {
                // Whatever GetString returns for this identifier is passed on unchanged. No
                // trimming, formatting or null check happens in the property.
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text21);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text22"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text22 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text22);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text23"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text23 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text23);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text24"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text24 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text24);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Text25"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Text25 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Text25);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_31_0_Title01"
        /// </summary>
        public static string cl0FunctionBlockHelp_31_0_Title01 {
            // Title01 follows Text25 because names are ordered character by character, and 'e'
            // sorts before 'i'. The same rule puts SubTitle before Table, Table before Text and
            // Text before Title within each block number.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_31_0_Title01);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle01. The
        /// property name and the identifier name are the same, so the accessor shows which entry of
        /// the package it reads. This is the first entry of block 32, and it follows the same name
        /// order as block 31.
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle01 {
            // The lookup runs on each read, like every other getter in this class.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle01);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle02. The name
        /// matches the identifier it reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle02 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle02);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle03"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle03 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle03);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle04"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle04 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle04);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle05"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle05 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle05);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle06"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle06 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle06);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle07"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle07 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle07);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle08. The name
        /// matches the identifier it reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle08 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle08);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle09.
        /// SubTitle10 follows it, and the two-digit numbering keeps 09 ahead of 10 in character
        /// order.
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle09 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle09);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle10"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle10 {
            // With a single digit, SubTitle10 would sort between SubTitle1 and SubTitle2. The
            // leading zero in 01 to 09 keeps this listing in numeric order.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle10);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle11"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle11 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle11);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle12"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle12 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle12);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_SubTitle13"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_SubTitle13 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_SubTitle13);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Table1_R1_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Table1_R1_C1 {
            get {
                // Cell R1_C1 is the top-left cell of Table1, since both row and column numbers
                // start at 1.
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Table1_R1_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Table1_R1_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Table1_R1_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Table1_R1_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Table1_R2_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Table1_R2_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Table1_R2_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Table1_R2_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Table1_R2_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Table1_R2_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Table1_R3_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Table1_R3_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Table1_R3_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Table1_R3_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Table1_R3_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Table1_R3_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text01"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text01 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text02"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text02 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text02);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text03"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text03 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text03);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text04"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text04 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text04);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text05"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text05 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text05);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text06"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text06 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text06);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text07"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text07 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text07);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text08"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text08 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text08);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text09"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text09 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text09);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text10"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text10 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text10);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text11"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text11 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text11);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text12"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text12 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text12);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text13"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text13 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text13);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text14"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text14 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text14);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text15"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text15 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text15);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text16"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text16 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text16);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text17"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text17 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text17);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text18"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text18 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text18);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text19"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text19 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text19);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text20"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text20 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text20);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text21"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text21 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text21);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text22"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text22 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text22);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text23"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text23 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text23);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text24"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text24 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text24);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text25"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text25 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text25);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text26"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text26 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text26);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text27"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text27 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text27);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text28"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text28 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text28);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text29"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text29 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text29);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text30"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text30 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text30);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text31"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text31 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text31);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text32"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text32 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text32);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text33"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text33 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text33);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text34"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text34 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text34);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text35"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text35 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text35);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text36"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text36 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text36);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text37"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text37 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text37);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text38"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text38 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text38);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text39"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text39 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text39);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text40"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text40 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text40);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Text41"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Text41 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Text41);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_32_0_Title01"
        /// </summary>
        public static string cl0FunctionBlockHelp_32_0_Title01 {
            // Title01 follows Text41 for the same reason as in block 31. Text numbers are written
            // with two digits, so Text01 through Text41 sort in numeric order. A third digit would
            // break that.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_32_0_Title01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_SubTitle01"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_SubTitle01 {
            // Block 33 starts here. Its subtitles come before its table, in the same way as in
            // blocks 32 and 34.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_SubTitle01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_SubTitle02"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_SubTitle02 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_SubTitle02);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_SubTitle03"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_SubTitle03 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_SubTitle03);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Table1_R1_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Table1_R1_C1 {
            // Table1 of block 33 has the same three-row, two-cell shape as Table1 of block 32. The
            // identifiers differ only in the block number.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Table1_R1_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Table1_R1_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Table1_R1_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Table1_R1_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Table1_R2_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Table1_R2_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Table1_R2_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Table1_R2_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Table1_R2_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Table1_R2_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Table1_R3_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Table1_R3_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Table1_R3_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Table1_R3_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Table1_R3_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Table1_R3_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Text01"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Text01 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Text01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Text02"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Text02 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Text02);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Text03"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Text03 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Text03);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_33_0_Title01"
        /// </summary>
        public static string cl0FunctionBlockHelp_33_0_Title01 {
            // Block 33 has three subtitles, one table and three texts before its title. The title
            // again comes last because 'i' sorts after 'a' and 'e'.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_33_0_Title01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Footnote01"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Footnote01 {
            // Footnote01 heads block 34 because 'F' sorts before 'S' in SubTitle. It is therefore
            // the first entry of the block even though it reads like trailing text.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Footnote01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle01"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle01 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle01);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle02"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle02 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle02);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle03"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle03 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle03);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle04"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle04 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle04);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle05"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle05 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle05);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle06. The name
        /// matches the identifier it reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle06 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle06);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle07"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle07 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle07);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle08"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle08 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle08);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle09"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle09 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle09);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle10"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle10 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle10);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_SubTitle11"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle11 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle11);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle12. The name
        /// matches the identifier it reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle12 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle12);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle13. The
        /// table cells of block 34 follow it because "Table" sorts after "SubTitle".
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_SubTitle13 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_SubTitle13);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R1_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R1_C1 {
            // Table1 of block 34 has five rows of two cells each. Its rows stay in numeric order
            // because the row and column numbers have one digit.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R1_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R1_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R1_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R1_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R2_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R2_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R2_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R2_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R2_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R2_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R3_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R3_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R3_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R3_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R3_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R3_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R4_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R4_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R4_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R4_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R4_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R4_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R5_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R5_C1 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R5_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table1_R5_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table1_R5_C2 {
            // R5_C2 closes Table1. All Table1 names sort before any Table2 name, since '1' sorts
            // before '2' at the table digit.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table1_R5_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R1_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R1_C1 {
            // Table2 row 1 has only the two cells C1 and C2, while rows 2 and 3 run from C1 to
            // C11. A consumer that builds the table from these properties cannot assume every row
            // has the same number of cells.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R1_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R1_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R1_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R1_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C10"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C10 {
            // C10 and C11 come before C2 because names here are ordered by comparing characters,
            // not numbers. At the column digit, '1' (in "C10") sorts before '2' (in "C2"). So a
            // new cell R2_C12 belongs after C11, not after C9.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C10);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C11"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C11 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C11);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C2 {
            // Column 2 of row 2 comes after C11 only because of that character-wise order. The
            // column number is part of the identifier and is not a sort key, so code that lays out
            // the table must pick cells by name rather than by declaration order.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C3"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C3 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C3);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C4"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C4 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C4);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C5"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C5 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C5);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C6"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C6 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C6);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C7, the
        /// seventh cell of row 2 in Table2. The name matches the identifier it reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C7 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C7);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C8. In
        /// this listing it sits between C7 and C9, after C10 and C11.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C8 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C8);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R2_C9"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R2_C9 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R2_C9);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C1 {
            // Row 3 repeats the row 2 pattern: C1, then C10 and C11, then C2 through C9. The row
            // and column numbers in the name start at 1, not 0.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C10"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C10 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C10);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C11. It
        /// comes right after C10 and before C2, following the character order used for row 2.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C11 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C11);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C3"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C3 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C3);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C4"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C4 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C4);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C5"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C5 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C5);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C6"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C6 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C6);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R3_C7"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C7 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C7);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C8. The
        /// name matches the identifier it reads.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C8 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C8);
            }
        }

        /// <summary>
        /// Returns the text stored under ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C9. It is
        /// the last cell of row 3 in this listing, even though C10 and C11 are higher column
        /// numbers.
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R3_C9 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R3_C9);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R4_C1"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C1 {
            // Row 4 starts with the same C1, C10, C11 order as rows 2 and 3. A cell added to this
            // row must keep the same ordinal position so the listing stays searchable by eye.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C1);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R4_C10"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C10 {
            // The two-digit columns C10 and C11 come right after C1 in every row of Table2.
            // Padding single-digit columns to two digits would change every identifier and its
            // ResourceIds member.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C10);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R4_C11"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C11 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C11);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R4_C2"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C2 {
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C2);
            }
        }

        /// <summary>
        /// Helper property for ID-independent access of the resource "cl0FunctionBlockHelp_34_0_Table2_R4_C3"
        /// </summary>
        public static string cl0FunctionBlockHelp_34_0_Table2_R4_C3 {
            // Row 4 continues with C3 here. Any further cells of this row must keep the order C4
            // through C9, after C2 and C3.
            get {
                return BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourcePackage.GetString(BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources.ResourceHelper.ResourceIds.cl0FunctionBlockHelp_34_0_Table2_R4_C3);
            }
        }
    }
}
