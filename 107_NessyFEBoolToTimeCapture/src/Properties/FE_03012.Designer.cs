namespace NessyFE.BoolToTimeCapture.Properties
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;

    using lib.ResourceManagement;

    #endregion Using Directives

    /// <summary>
    /// A strongly-typed resource class.
    /// </summary>
    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", @"1.0.0.0")]
    [DebuggerNonUserCode]
    public class FE_03012 :
        DelegatingResourcePackage, IDisposable
    {
        #region Constructors

        public FE_03012(IResourcePackage resourcePackage) : base(resourcePackage)
        {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }

        #endregion Constructors

        #region Public Properties

        public BinRP Bin { get; private set; }

        public StringsRP Strings { get; private set; }

        #endregion Public Properties

        #region Methods

        public void Dispose()
        {
            Bin.Dispose();
        }

        #endregion Methods

        #region Classes

        /// <summary>
        /// A strongly-typed resource class, for looking up localized strings, etc.
        /// </summary>
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", @"1.0.0.0")]
        [DebuggerNonUserCode]
        public class StringsRP :
            DelegatingResourcePackage
        {
            #region Constructors

            public StringsRP(IResourcePackage resourcePackage) : base(resourcePackage)
            {
            }

            #endregion Constructors

            #region Public Properties

            public string cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName => GetObject<string>(Ids.cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName);

            #endregion Public Properties

            #region Methods

            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId));
            }

            #endregion Methods

            #region Enumerations

            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName;
                }
            }

            public static class Ids
            {
                #region Public Properties

                public static string cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName => "cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName";

                #endregion Public Properties
            }
            #endregion Enumerations
        }

        /// <summary>
        /// A strongly-typed resource class, for looking up images, icons, etc.
        /// </summary>
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", @"1.0.0.0")]
        [DebuggerNonUserCode]
        public class BinRP :
            CachingResourcePackage
        {
            #region Constructors

            public BinRP(IResourcePackage resourcePackage) : base(resourcePackage)
            {
            }

            #endregion Constructors

            #region Public Properties

            public Bitmap B2TimeCaptureFeIcon => GetCachedObject<Bitmap>(Ids.B2TimeCaptureFeIcon);

            #endregion Public Properties

            #region Methods

            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId));
            }

            public Bitmap UncachedB2TimeCaptureFeIcon() => GetObject<Bitmap>(Ids.B2TimeCaptureFeIcon);

            #endregion Methods

            #region Enumerations

            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.B2TimeCaptureFeIcon;
                }
            }

            public static class Ids
            {
                #region Public Properties

                public static string B2TimeCaptureFeIcon => "B2TimeCaptureFeIcon";

                #endregion Public Properties
            }
            #endregion Enumerations
        }
        #endregion Classes
    }
}
