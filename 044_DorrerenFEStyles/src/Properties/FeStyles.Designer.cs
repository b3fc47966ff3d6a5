using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using lib.ResourceManagement;
using System.Diagnostics.Contracts;
namespace Dorreren.FE.Styles.Properties
{
   [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
   [DebuggerNonUserCode]
   public class FeStyles : DelegatingResourcePackage, IDisposable
   {
      public FeStyles(IResourcePackage resourcePackage) : base(resourcePackage)
      {
         Strings = new StringsRP(resourcePackage);
         Bin = new BinRP(resourcePackage);
      }

      public void Dispose()
      {
         Bin.Dispose();
      }

      public StringsRP Strings { get; private set; }
      public BinRP Bin { get; private set; }
      [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
      [DebuggerNonUserCode]
      public class StringsRP : DelegatingResourcePackage
      {
         public StringsRP(IResourcePackage resourcePackage) : base(resourcePackage)
         {
         }

         [Conditional("DEBUG")]
         public static void AssertValidId(string resourceId)
         {
            bool valid = AllIds.Any(id => id == resourceId);
            System.Diagnostics.Debug.Assert(valid, "The resource id '" + resourceId + "' is invalid.");
         }

         public static class Ids
         {
            public static string cl0FunctionElementStylesTest
            {
               get { return "cl0FunctionElementStylesTest"; }
            }
         }

         public string cl0FunctionElementStylesTest
         {
            get
            {
               return GetObject<string>(Ids.cl0FunctionElementStylesTest);
            }
         }

         public static IEnumerable<string> AllIds
         {
            get
            {
               yield return Ids.cl0FunctionElementStylesTest;
            }
         }
      }

      [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
      [DebuggerNonUserCode]
      public class BinRP : CachingResourcePackage
      {
         public BinRP(IResourcePackage resourcePackage) : base(resourcePackage)
         {
         }

         [Conditional("DEBUG")]
         public static void AssertValidId(string resourceId)
         {
            bool valid = AllIds.Any(id => id == resourceId);
            System.Diagnostics.Debug.Assert(valid, "The resource id '" + resourceId + "' is invalid.");
         }

         public static IEnumerable<string> AllIds
         {
            get
            {
               yield break;
            }
         }
      }
   }
}
