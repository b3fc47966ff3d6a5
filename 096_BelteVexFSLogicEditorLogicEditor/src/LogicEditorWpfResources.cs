using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using lib.ResourceManagement;

namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
  [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
  [DebuggerNonUserCode]
  public class LogicEditorWpfResources : DelegatingResourcePackage, IDisposable
  {
    public LogicEditorWpfResources(IResourcePackage resourcePackage) : base(resourcePackage)
    {
       Strings = new StringsRP(resourcePackage);
       Bin = new BinRP(resourcePackage);
    
    }
    
    public void Dispose()
    {
      Bin.Dispose();
    }
      
    /// <summary>Access all resources of type string</summary>
    public StringsRP Strings { get; private set; } 
    /// <summary>Access all resources of type byte[]</summary>
    public BinRP Bin { get; private set; } 
    /// <summary>Access all resources of type string</summary>
    [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")][DebuggerNonUserCode]
    public class StringsRP : DelegatingResourcePackage
    {
      public StringsRP(IResourcePackage resourcePackage) : base(resourcePackage)
      {
      }

      /// <summary>
      /// Test that a Programmer (compile time) has used defined IDs
      /// </summary>
      /// <param name="resourceId"></param>
      [Conditional("DEBUG")]
      public static void AssertValidId(string resourceId)
      {
        System.Diagnostics.Debug.Assert( AllIds.Any( id => id == resourceId), String.Format("Unknown resource id '{0}'. Valid ids are {1}", resourceId, String.Join(", ", AllIds.ToArray())));
      }
      
      ///<summary>...</summary>cl0CancelButton
      public string cl0CancelButton
      {
        get { return GetObject<string>(Ids.cl0CancelButton); }
      }
      ///<summary>Add</summary>cl0DefinePublicParameter_Add
      public string cl0DefinePublicParameter_Add
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_Add); }
      }
      ///<summary>Delete</summary>cl0DefinePublicParameter_Delete
      public string cl0DefinePublicParameter_Delete
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_Delete); }
      }
      ///<summary>Edit Name</summary>cl0DefinePublicParameter_EditName
      public string cl0DefinePublicParameter_EditName
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_EditName); }
      }
      ///<summary>Function Block:</summary>cl0DefinePublicParameter_FunctionBlock
      public string cl0DefinePublicParameter_FunctionBlock
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_FunctionBlock); }
      }
      ///<summary>Instance Number:</summary>cl0DefinePublicParameter_InstanceNumber
      public string cl0DefinePublicParameter_InstanceNumber
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_InstanceNumber); }
      }
      ///<summary>Mask:</summary>cl0DefinePublicParameter_Mask
      public string cl0DefinePublicParameter_Mask
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_Mask); }
      }
      ///<summary>Max:</summary>cl0DefinePublicParameter_Max
      public string cl0DefinePublicParameter_Max
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_Max); }
      }
      ///<summary>Min:</summary>cl0DefinePublicParameter_Min
      public string cl0DefinePublicParameter_Min
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_Min); }
      }
      ///<summary>Down</summary>cl0DefinePublicParameter_MoveDown
      public string cl0DefinePublicParameter_MoveDown
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_MoveDown); }
      }
      ///<summary>Up</summary>cl0DefinePublicParameter_MoveUp
      public string cl0DefinePublicParameter_MoveUp
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_MoveUp); }
      }
      ///<summary>Index:</summary>cl0DefinePublicParameter_OriginalName
      public string cl0DefinePublicParameter_OriginalName
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_OriginalName); }
      }
      ///<summary>Shift:</summary>cl0DefinePublicParameter_Shift
      public string cl0DefinePublicParameter_Shift
      {
        get { return GetObject<string>(Ids.cl0DefinePublicParameter_Shift); }
      }
      ///<summary>Formatted Value:</summary>cl0EditPublicParameter_FormattedValue
      public string cl0EditPublicParameter_FormattedValue
      {
        get { return GetObject<string>(Ids.cl0EditPublicParameter_FormattedValue); }
      }
      ///<summary>Name:</summary>cl0EditPublicParameter_Name
      public string cl0EditPublicParameter_Name
      {
        get { return GetObject<string>(Ids.cl0EditPublicParameter_Name); }
      }
      ///<summary>Parameter ID:</summary>cl0EditPublicParameter_ParameterID
      public string cl0EditPublicParameter_ParameterID
      {
        get { return GetObject<string>(Ids.cl0EditPublicParameter_ParameterID); }
      }
      ///<summary>Raw Value</summary>cl0EditPublicParameter_RawValue
      public string cl0EditPublicParameter_RawValue
      {
        get { return GetObject<string>(Ids.cl0EditPublicParameter_RawValue); }
      }
      ///<summary>Value:</summary>cl0EditPublicParameter_Value
      public string cl0EditPublicParameter_Value
      {
        get { return GetObject<string>(Ids.cl0EditPublicParameter_Value); }
      }
      ///<summary>OK</summary>cl0OkButton
      public string cl0OkButton
      {
        get { return GetObject<string>(Ids.cl0OkButton); }
      }
    
      /// <summary>The initial list of resource ids</summary>
      public static IEnumerable<string> AllIds
      {
          get
          {
              yield return Ids.cl0CancelButton;              yield return Ids.cl0DefinePublicParameter_Add;              yield return Ids.cl0DefinePublicParameter_Delete;              yield return Ids.cl0DefinePublicParameter_EditName;              yield return Ids.cl0DefinePublicParameter_FunctionBlock;              yield return Ids.cl0DefinePublicParameter_InstanceNumber;              yield return Ids.cl0DefinePublicParameter_Mask;              yield return Ids.cl0DefinePublicParameter_Max;              yield return Ids.cl0DefinePublicParameter_Min;              yield return Ids.cl0DefinePublicParameter_MoveDown;              yield return Ids.cl0DefinePublicParameter_MoveUp;              yield return Ids.cl0DefinePublicParameter_OriginalName;              yield return Ids.cl0DefinePublicParameter_Shift;              yield return Ids.cl0EditPublicParameter_FormattedValue;              yield return Ids.cl0EditPublicParameter_Name;              yield return Ids.cl0EditPublicParameter_ParameterID;              yield return Ids.cl0EditPublicParameter_RawValue;              yield return Ids.cl0EditPublicParameter_Value;              yield return Ids.cl0OkButton;            }
      }
      public static class Ids
      {
        public static string cl0CancelButton{ get { return "cl0CancelButton"; } }
        public static string cl0DefinePublicParameter_Add{ get { return "cl0DefinePublicParameter_Add"; } }
        public static string cl0DefinePublicParameter_Delete{ get { return "cl0DefinePublicParameter_Delete"; } }
        public static string cl0DefinePublicParameter_EditName{ get { return "cl0DefinePublicParameter_EditName"; } }
        public static string cl0DefinePublicParameter_FunctionBlock{ get { return "cl0DefinePublicParameter_FunctionBlock"; } }
        public static string cl0DefinePublicParameter_InstanceNumber{ get { return "cl0DefinePublicParameter_InstanceNumber"; } }
        public static string cl0DefinePublicParameter_Mask{ get { return "cl0DefinePublicParameter_Mask"; } }
        public static string cl0DefinePublicParameter_Max{ get { return "cl0DefinePublicParameter_Max"; } }
        public static string cl0DefinePublicParameter_Min{ get { return "cl0DefinePublicParameter_Min"; } }
        public static string cl0DefinePublicParameter_MoveDown{ get { return "cl0DefinePublicParameter_MoveDown"; } }
        public static string cl0DefinePublicParameter_MoveUp{ get { return "cl0DefinePublicParameter_MoveUp"; } }
        public static string cl0DefinePublicParameter_OriginalName{ get { return "cl0DefinePublicParameter_OriginalName"; } }
        public static string cl0DefinePublicParameter_Shift{ get { return "cl0DefinePublicParameter_Shift"; } }
        public static string cl0EditPublicParameter_FormattedValue{ get { return "cl0EditPublicParameter_FormattedValue"; } }
        public static string cl0EditPublicParameter_Name{ get { return "cl0EditPublicParameter_Name"; } }
        public static string cl0EditPublicParameter_ParameterID{ get { return "cl0EditPublicParameter_ParameterID"; } }
        public static string cl0EditPublicParameter_RawValue{ get { return "cl0EditPublicParameter_RawValue"; } }
        public static string cl0EditPublicParameter_Value{ get { return "cl0EditPublicParameter_Value"; } }
        public static string cl0OkButton{ get { return "cl0OkButton"; } }
      }
    }/// <summary>Access all resources of type byte[]</summary>
    [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")][DebuggerNonUserCode]
    public class BinRP : CachingResourcePackage
    {
      public BinRP(IResourcePackage resourcePackage) : base(resourcePackage)
      {
      }

      /// <summary>
      /// Test that a Programmer (compile time) has used defined IDs
      /// </summary>
      /// <param name="resourceId"></param>
      [Conditional("DEBUG")]
      public static void AssertValidId(string resourceId)
      {
        System.Diagnostics.Debug.Assert( AllIds.Any( id => id == resourceId), String.Format("Unknown resource id '{0}'. Valid ids are {1}", resourceId, String.Join(", ", AllIds.ToArray())));
      }
      
    
      /// <summary>The initial list of resource ids</summary>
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
