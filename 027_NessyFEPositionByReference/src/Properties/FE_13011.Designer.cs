namespace NessyFE.PositionByReference.Properties
{
  /// <summary>
  ///   Provides strongly typed access to all resources.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public class FE_13011 : global::lib.ResourceManagement.DelegatingResourcePackage, global::System.IDisposable
  {
    /// <summary>
    ///   Resource package accessing binary resources of this assembly
    /// </summary>
    public BinRP Bin{get; private set;}

    /// <summary>
    /// Creates a new instance of this resource package and provides the package
    /// containing the actual resource data for this resource package.
    /// </summary>
    /// <param name="resourcePackage">
    ///   A resource package containing the actual resource data for this package.
    ///   Must neither be null nor disposed.
    /// </param>
    /// <exception cref="ArgumentNullException">
    ///   resourcePackage is null (Nothing in Visual Basic)
    /// </exception>
    /// <exception cref="ObjectDisposedException">resourcePackage is disposed</exception>
    public FE_13011(global::lib.ResourceManagement.IResourcePackage resourcePackage) : base(resourcePackage)
    {
      Strings = new StringsRP(resourcePackage);
      Bin = new BinRP(resourcePackage);
    }

    /// <inheritdoc/>
    public void Dispose()
    {
      Bin.Dispose();
    }

    public StringsRP Strings { get; private set; }


    /// <summary>
    ///   Provides a resource package for accessing binary resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class BinRP : global::lib.ResourceManagement.CachingResourcePackage
    {
      /// <summary>
      ///   Creates a new instance of this resource package, which is a filtered view
      ///   on resource [lType:Project] using the culture preferences of [lType:ResourceManager]
      ///   from the resource package provided to the constructor.
      /// </summary>
      /// <param name="resourcePackage">
      ///   A resource package containing the actual resource data for this package.
      ///   Must neither be null nor disposed.
      /// </param>
      /// <exception cref="ArgumentNullException">
      ///   resourcePackage is null (Nothing in Visual Basic)
      /// </exception>
      /// <exception cref="ObjectDisposedException">
      ///   resourcePackage is disposed
      /// </exception>

      public BinRP(global::lib.ResourceManagement.IResourcePackage resourcePackage) : base(resourcePackage)
      {
      }

      /// <summary>
      ///   Raises an assertion against application logic, if the given name is not included
      ///   in [lProperty:AllIds].
      /// </summary>
      [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
      public static void AssertValidId(string resourceId)
      {
        global::System.Diagnostics.Debug.Assert
          (global::System.Linq.Enumerable.Any(AllIds, id => id == resourceId), "AllIds must not contain the given resource name");
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Pos_Restore' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Pos_Restore { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Pos_Restore);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Pos_Restore_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Pos_Restore_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Pos_Restore_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Referencing { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Referencing_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small2' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Referencing_Small2 { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small2);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small3' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Referencing_Small3 { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small3);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_ReReferencing' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_ReReferencing { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_ReReferencing);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_ReReferencing_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_ReReferencing_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_ReReferencing_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Restore_With_Shift' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Restore_With_Shift { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Restore_With_Shift);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Restore_With_Shift_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Restore_With_Shift_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Restore_With_Shift_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small_Cut_Vert' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap Diagram_Referencing_Small_Cut_Vert { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small_Cut_Vert);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF_PosByRef_Icon' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF_PosByRef_Icon { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF_PosByRef_Icon);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Reference_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_Reference_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Reference_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_ReReference_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_ReReference_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_ReReference_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Disabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_WrapAround_Disabled_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Disabled_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Enabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_WrapAround_Enabled_Small { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Enabled_Small);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Reference_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_Reference_Large { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Reference_Large);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_ReReference_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_ReReference_Large { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_ReReference_Large);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Disabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_WrapAround_Disabled_Large { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Disabled_Large);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Enabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap NF13011_V1_PositionByReference_WrapAround_Enabled_Large { get { 
          return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Enabled_Large);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Pos_Restore' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Pos_Restore() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Pos_Restore);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Pos_Restore_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Pos_Restore_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Pos_Restore_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Referencing() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Referencing_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small2' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Referencing_Small2() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small2);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small3' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Referencing_Small3() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small3);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_ReReferencing' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_ReReferencing() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_ReReferencing);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_ReReferencing_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_ReReferencing_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_ReReferencing_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Restore_With_Shift' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Restore_With_Shift() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Restore_With_Shift);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Restore_With_Shift_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Restore_With_Shift_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Restore_With_Shift_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'Diagram_Referencing_Small_Cut_Vert' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedDiagram_Referencing_Small_Cut_Vert() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.Diagram_Referencing_Small_Cut_Vert);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF_PosByRef_Icon' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF_PosByRef_Icon() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF_PosByRef_Icon);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Reference_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_Reference_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Reference_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_ReReference_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_ReReference_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_ReReference_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Disabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_WrapAround_Disabled_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Disabled_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Enabled_Small' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_WrapAround_Enabled_Small() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Enabled_Small);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Reference_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_Reference_Large() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Reference_Large);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_ReReference_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_ReReference_Large() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_ReReference_Large);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Disabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_WrapAround_Disabled_Large() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Disabled_Large);
        
      }

      /// <summary>
      ///   Gets a [lType:cRevT:Bitmap] for resource 'NF13011_V1_PositionByReference_WrapAround_Enabled_Large' from
      ///   package 'NessyFE.PositionByReference.Properties.FE_13011'.
      /// </summary>
      public global::System.Drawing.Bitmap UncachedNF13011_V1_PositionByReference_WrapAround_Enabled_Large() { 
          return this.GetObject<global::System.Drawing.Bitmap>(Ids.NF13011_V1_PositionByReference_WrapAround_Enabled_Large);
        
      }

      /// <summary>
      ///   Provides access to all resource ids.
      /// </summary>
      public static global::System.Collections.Generic.IEnumerable<string> AllIds
      {
        get
        {
          yield return Ids.Diagram_Pos_Restore;
          yield return Ids.Diagram_Pos_Restore_Small;
          yield return Ids.Diagram_Referencing;
          yield return Ids.Diagram_Referencing_Small;
          yield return Ids.Diagram_Referencing_Small2;
          yield return Ids.Diagram_Referencing_Small3;
          yield return Ids.Diagram_ReReferencing;
          yield return Ids.Diagram_ReReferencing_Small;
          yield return Ids.Diagram_Restore_With_Shift;
          yield return Ids.Diagram_Restore_With_Shift_Small;
          yield return Ids.Diagram_Referencing_Small_Cut_Vert;
          yield return Ids.NF_PosByRef_Icon;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_Reference_Small;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_ReReference_Small;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small;
          yield return Ids.NF13011_V1_PositionByReference_WrapAround_Disabled_Small;
          yield return Ids.NF13011_V1_PositionByReference_WrapAround_Enabled_Small;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_Reference_Large;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_ReReference_Large;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large;
          yield return Ids.NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large;
          yield return Ids.NF13011_V1_PositionByReference_WrapAround_Disabled_Large;
          yield return Ids.NF13011_V1_PositionByReference_WrapAround_Enabled_Large;
        }
      }

      /// <summary>
      /// Provides string constants for all named resources. Please use [lProperty:AllIds]
      /// for efficient runtime access to the names of resources.
      /// </summary>
      public static class Ids
      {
        /// <summary>
        ///   <see cref="Diagram_Pos_Restore">returns the name for resource 'Diagram_Pos_Restore'</see>
        /// </summary>
        public static string Diagram_Pos_Restore { get { return "Diagram_Pos_Restore"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Pos_Restore_Small">returns the name for resource 'Diagram_Pos_Restore_Small'</see>
        /// </summary>
        public static string Diagram_Pos_Restore_Small { get { return "Diagram_Pos_Restore_Small"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Referencing">returns the name for resource 'Diagram_Referencing'</see>
        /// </summary>
        public static string Diagram_Referencing { get { return "Diagram_Referencing"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Referencing_Small">returns the name for resource 'Diagram_Referencing_Small'</see>
        /// </summary>
        public static string Diagram_Referencing_Small { get { return "Diagram_Referencing_Small"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Referencing_Small2">returns the name for resource 'Diagram_Referencing_Small2'</see>
        /// </summary>
        public static string Diagram_Referencing_Small2 { get { return "Diagram_Referencing_Small2"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Referencing_Small3">returns the name for resource 'Diagram_Referencing_Small3'</see>
        /// </summary>
        public static string Diagram_Referencing_Small3 { get { return "Diagram_Referencing_Small3"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_ReReferencing">returns the name for resource 'Diagram_ReReferencing'</see>
        /// </summary>
        public static string Diagram_ReReferencing { get { return "Diagram_ReReferencing"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_ReReferencing_Small">returns the name for resource 'Diagram_ReReferencing_Small'</see>
        /// </summary>
        public static string Diagram_ReReferencing_Small { get { return "Diagram_ReReferencing_Small"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Restore_With_Shift">returns the name for resource 'Diagram_Restore_With_Shift'</see>
        /// </summary>
        public static string Diagram_Restore_With_Shift { get { return "Diagram_Restore_With_Shift"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Restore_With_Shift_Small">returns the name for resource 'Diagram_Restore_With_Shift_Small'</see>
        /// </summary>
        public static string Diagram_Restore_With_Shift_Small { get { return "Diagram_Restore_With_Shift_Small"; } } 
      
        /// <summary>
        ///   <see cref="Diagram_Referencing_Small_Cut_Vert">returns the name for resource 'Diagram_Referencing_Small_Cut_Vert'</see>
        /// </summary>
        public static string Diagram_Referencing_Small_Cut_Vert { get { return "Diagram_Referencing_Small_Cut_Vert"; } } 
      
        /// <summary>
        ///   <see cref="NF_PosByRef_Icon">returns the name for resource 'NF_PosByRef_Icon'</see>
        /// </summary>
        public static string NF_PosByRef_Icon { get { return "NF_PosByRef_Icon"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_Reference_Small">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_Reference_Small'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_Reference_Small { get { return "NF13011_V1_PositionByReference_Sequence_Reference_Small"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_ReReference_Small">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_ReReference_Small'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_ReReference_Small { get { return "NF13011_V1_PositionByReference_Sequence_ReReference_Small"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small { get { return "NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Small"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small { get { return "NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Small"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_WrapAround_Disabled_Small">returns the name for resource 'NF13011_V1_PositionByReference_WrapAround_Disabled_Small'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_WrapAround_Disabled_Small { get { return "NF13011_V1_PositionByReference_WrapAround_Disabled_Small"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_WrapAround_Enabled_Small">returns the name for resource 'NF13011_V1_PositionByReference_WrapAround_Enabled_Small'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_WrapAround_Enabled_Small { get { return "NF13011_V1_PositionByReference_WrapAround_Enabled_Small"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_Reference_Large">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_Reference_Large'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_Reference_Large { get { return "NF13011_V1_PositionByReference_Sequence_Reference_Large"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_ReReference_Large">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_ReReference_Large'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_ReReference_Large { get { return "NF13011_V1_PositionByReference_Sequence_ReReference_Large"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large { get { return "NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Disabled_Large"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large">returns the name for resource 'NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large { get { return "NF13011_V1_PositionByReference_Sequence_Shift_Compensation_Enabled_Large"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_WrapAround_Disabled_Large">returns the name for resource 'NF13011_V1_PositionByReference_WrapAround_Disabled_Large'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_WrapAround_Disabled_Large { get { return "NF13011_V1_PositionByReference_WrapAround_Disabled_Large"; } } 
      
        /// <summary>
        ///   <see cref="NF13011_V1_PositionByReference_WrapAround_Enabled_Large">returns the name for resource 'NF13011_V1_PositionByReference_WrapAround_Enabled_Large'</see>
        /// </summary>
        public static string NF13011_V1_PositionByReference_WrapAround_Enabled_Large { get { return "NF13011_V1_PositionByReference_WrapAround_Enabled_Large"; } } 
      }
    }


    /// <summary>
    ///   Provides a resource package for accessing string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class StringsRP : global::lib.ResourceManagement.DelegatingResourcePackage
    {
      /// <summary>
      ///   Creates a new instance of this resource package, which is a filtered view
      ///   on resource [lType:Project] using the culture preferences of [lType:ResourceManager]
      ///   from the resource package provided to the constructor.
      /// </summary>
      /// <param name="resourcePackage">
      ///   A resource package containing the actual resource data for this package.
      ///   Must neither be null nor disposed.
      /// </param>
      /// <exception cref="ArgumentNullException">
      ///   resourcePackage is null (Nothing in Visual Basic)
      /// </exception>
      /// <exception cref="ObjectDisposedException">
      ///   resourcePackage is disposed
      /// </exception>

      public StringsRP(global::lib.ResourceManagement.IResourcePackage resourcePackage) : base(resourcePackage)
      {
      }

      /// <summary>
      ///   Raises an assertion against application logic, if the given name is not included
      ///   in [lProperty:AllIds].
      /// </summary>
      [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
      public static void AssertValidId(string resourceId)
      {
        global::System.Diagnostics.Debug.Assert
          (global::System.Linq.Enumerable.Any(AllIds, id => id == resourceId), "AllIds must not contain the given resource name");
      }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsGeneralUnitViewPageTitle'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsGeneralUnitViewPageTitle { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrInput1'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrInput1 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrInput1);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrInput2'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrInput2 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrInput2);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrInput3'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrInput3 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrInput3);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrInput4'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrInput4 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrInput4);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrInput5'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrInput5 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrInput5);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrInput6'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrInput6 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrInput6);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrOutput1'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrOutput1 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrOutput1);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPbrOutput2'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPbrOutput2 { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPbrOutput2);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReference_Report_MotionInShiftCompensation_WrapAroundPeriod'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReference_Report_MotionInShiftCompensation_WrapAroundPeriod { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReference_Report_MotionInShiftCompensation_WrapAroundPeriod);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReference_Report_OthersChapter'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReference_Report_OthersChapter { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReference_Report_OthersChapter);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReference_Report_ReferenceReliability'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReference_Report_ReferenceReliability { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReference_Report_ReferenceReliability);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeInRangeErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeInRangeErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeInRangeErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeZeroErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeZeroErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeZeroErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceFunctionBlockName'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceFunctionBlockName { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceFunctionBlockName);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsNotConfiguredReport'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsNotConfiguredReport { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsNotConfiguredReport);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingReliabilitySubTitle'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingReliabilitySubTitle { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingReliabilitySubTitle);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageReferencingTitle'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageReferencingTitle { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingTitle);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageRestorePositionSubTitleShiftCompensation'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageRestorePositionSubTitleShiftCompensation { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionSubTitleShiftCompensation);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePosMs'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePosMs { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePosMs);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencingEnabled'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencingEnabled { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencingEnabled);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle);
        
      } }

      /// <summary>
      ///   Gets a [lType:cRevT:String] for resource 'cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName'
      ///   from package 'NessyFE.PositionByReference.Properties.FE_13011' and culture '<see cref="System.Threading.Thread.CurrentThread.CurrentUICulture">Thread.CurrentThread.CurrentUICulture</see>'.
      /// </summary>
      public string cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName { get { 
          return GetObject<global::System.String>(Ids.cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName);
        
      } }

      /// <summary>
      ///   Provides access to all resource ids.
      /// </summary>
      public static global::System.Collections.Generic.IEnumerable<string> AllIds
      {
        get
        {
          yield return Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle;
          yield return Ids.cl0NessyFunctionElementsPbrInput1;
          yield return Ids.cl0NessyFunctionElementsPbrInput2;
          yield return Ids.cl0NessyFunctionElementsPbrInput3;
          yield return Ids.cl0NessyFunctionElementsPbrInput4;
          yield return Ids.cl0NessyFunctionElementsPbrInput5;
          yield return Ids.cl0NessyFunctionElementsPbrInput6;
          yield return Ids.cl0NessyFunctionElementsPbrOutput1;
          yield return Ids.cl0NessyFunctionElementsPbrOutput2;
          yield return Ids.cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod;
          yield return Ids.cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC;
          yield return Ids.cl0NessyFunctionElementsPositionByReference_Report_MotionInShiftCompensation_WrapAroundPeriod;
          yield return Ids.cl0NessyFunctionElementsPositionByReference_Report_OthersChapter;
          yield return Ids.cl0NessyFunctionElementsPositionByReference_Report_ReferenceReliability;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeInRangeErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeZeroErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceFunctionBlockName;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsNotConfiguredReport;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingReliabilitySubTitle;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageReferencingTitle;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionSubTitleShiftCompensation;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePosMs;
          yield return Ids.cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencingEnabled;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle;
          yield return Ids.cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName;
        }
      }

      /// <summary>
      /// Provides string constants for many resources. Please use [lProperty:AllIds] or 
      /// [lProperty:StringsRP.AllIds] for efficient runtime access to the names of resources.
      /// </summary>
      public static class Ids
      {
        public static string cl0NessyFunctionElementsGeneralUnitViewPageTitle { 
          get { return "cl0NessyFunctionElementsGeneralUnitViewPageTitle"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrInput1 { 
          get { return "cl0NessyFunctionElementsPbrInput1"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrInput2 { 
          get { return "cl0NessyFunctionElementsPbrInput2"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrInput3 { 
          get { return "cl0NessyFunctionElementsPbrInput3"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrInput4 { 
          get { return "cl0NessyFunctionElementsPbrInput4"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrInput5 { 
          get { return "cl0NessyFunctionElementsPbrInput5"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrInput6 { 
          get { return "cl0NessyFunctionElementsPbrInput6"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrOutput1 { 
          get { return "cl0NessyFunctionElementsPbrOutput1"; } 
        }
      
        public static string cl0NessyFunctionElementsPbrOutput2 { 
          get { return "cl0NessyFunctionElementsPbrOutput2"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod { 
          get { return "cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC { 
          get { return "cl0NessyFunctionElementsPositionByReference_Report_ConfigCompatibilityCRC"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReference_Report_MotionInShiftCompensation_WrapAroundPeriod { 
          get { return "cl0NessyFunctionElementsPositionByReference_Report_MotionInShiftCompensation_WrapAroundPeriod"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReference_Report_OthersChapter { 
          get { return "cl0NessyFunctionElementsPositionByReference_Report_OthersChapter"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReference_Report_ReferenceReliability { 
          get { return "cl0NessyFunctionElementsPositionByReference_Report_ReferenceReliability"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeInRangeErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeInRangeErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeZeroErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetMustBeZeroErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceFunctionBlockName { 
          get { return "cl0NessyFunctionElementsPositionByReferenceFunctionBlockName"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType { 
          get { return "cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsNotReliableReportValue"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputIsReliableReportValue"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefInputReliable"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsNotConfiguredReport { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsNotConfiguredReport"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionsParameterReport"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingReliabilitySubTitle { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingReliabilitySubTitle"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageReferencingTitle { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageReferencingTitle"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageRestorePositionSubTitleShiftCompensation { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageRestorePositionSubTitleShiftCompensation"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle { 
          get { return "cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected { 
          get { return "cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText { 
          get { return "cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText { 
          get { return "cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText { 
          get { return "cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePosMs { 
          get { return "cl0NessyFunctionElementsPositionByReferencePosMs"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo { 
          get { return "cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance { 
          get { return "cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencingEnabled { 
          get { return "cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencingEnabled"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle { 
          get { return "cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle"; } 
        }
      
        public static string cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName { 
          get { return "cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName"; } 
        }
      }
    }
  }
}
