using System;
using System.Collections.Generic;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;

namespace NessyFE.And
{
  /// <summary>
  /// $And FE.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class NfandFE : FEBase
  {

    protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
    {
      if (feVersionInStream < new FEVersion(1, 0, 4))
      {
        reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
      }
      else
      {
        base.ReadUIConfigFromCore(reader, feVersionInStream);
      }
    }


    /// <summary>
    /// $And FE.
    /// </summary>
    public NfandFE() : base(Info)
    {
      Description = "Logical element: AND-Gate. Each input can be configured either as used normally or inverted. At least one input is mandatory, which can be any desired, and all others are optional.";
      Init();
    }

    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn1Input In1
    {
      get { return (NessyFE.And.Inputs.NfandIn1Input) Inputs.ByName("In1"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn2Input In2
    {
      get { return (NessyFE.And.Inputs.NfandIn2Input) Inputs.ByName("In2"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn3Input In3
    {
      get { return (NessyFE.And.Inputs.NfandIn3Input) Inputs.ByName("In3"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn4Input In4
    {
      get { return (NessyFE.And.Inputs.NfandIn4Input) Inputs.ByName("In4"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn5Input In5
    {
      get { return (NessyFE.And.Inputs.NfandIn5Input) Inputs.ByName("In5"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn6Input In6
    {
      get { return (NessyFE.And.Inputs.NfandIn6Input) Inputs.ByName("In6"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn7Input In7
    {
      get { return (NessyFE.And.Inputs.NfandIn7Input) Inputs.ByName("In7"); }
    }
    /// <summary>
    /// Gets the typed accessor of the corresponding input <see cref="Nessy.FE.Interfaces.IFEInput">input</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Inputs.NfandIn8Input In8
    {
      get { return (NessyFE.And.Inputs.NfandIn8Input) Inputs.ByName("In8"); }
    }
    

    /// <summary>
    /// Gets the typed accessor of the corresponding output <see cref="Nessy.FE.Interfaces.IFEOutput">output</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Outputs.NfandOutOutput Out
    {
      get { return (NessyFE.And.Outputs.NfandOutOutput) Outputs.ByName("Out"); }
    }

    /// <summary>
    /// Gets the typed accessor of the corresponding parameter <see cref="Nessy.FE.Interfaces.IFEParameter">parameter</see> object behind the base collection.
    /// </summary>
    public NessyFE.And.Parameters.NfandInputParam Input
    {
      get { return (NessyFE.And.Parameters.NfandInputParam) Parameters.ByName("Input"); }
    }

    protected override IEnumerable<IFEInput> GetInputs()
    {
      yield return new NessyFE.And.Inputs.NfandIn1Input ();
      yield return new NessyFE.And.Inputs.NfandIn2Input ();
      yield return new NessyFE.And.Inputs.NfandIn3Input ();
      yield return new NessyFE.And.Inputs.NfandIn4Input ();
      yield return new NessyFE.And.Inputs.NfandIn5Input ();
      yield return new NessyFE.And.Inputs.NfandIn6Input ();
      yield return new NessyFE.And.Inputs.NfandIn7Input ();
      yield return new NessyFE.And.Inputs.NfandIn8Input ();
    }

    protected override IEnumerable<IFEOutput> GetOutputs()
    {
      yield return new NessyFE.And.Outputs.NfandOutOutput ();
    }

    protected override IEnumerable<IFEParameter> GetParameters()
    {
      yield return new NessyFE.And.Parameters.NfandInputParam ();
    }

    protected override IEnumerable<IFEUIParameter> GetUIParameters()
    {
      return new List<IFEUIParameter>();
    }    

    protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
    {
      yield return new FEFunctionIdProtectionArea();
      yield return new FERevisionProtectionArea();
      yield return new FEInputProtectionArea(In1);
      yield return new FEInputProtectionArea(In2);
      yield return new FEInputProtectionArea(In3);
      yield return new FEInputProtectionArea(In4);
      yield return new FEInputProtectionArea(In5);
      yield return new FEInputProtectionArea(In6);
      yield return new FEInputProtectionArea(In7);
      yield return new FEInputProtectionArea(In8);
      yield return new FEParamProtectionArea("Input", Input, () => Input);
    }

    protected override IFEDiagspace GetDiagspace()
    {
      return null;
    }

    public static readonly FEInfo Info = new FEInfo("And", 2, new FEVersion(1, 3, 0), true, false);
  }

  /// <summary>
  /// $And module.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class AndModule : Microsoft.Practices.CompositeUI.ModuleInit
  {
    private readonly Microsoft.Practices.CompositeUI.WorkItem _workItem;

    /// <summary>
    /// Announces the AND element to the logic editor host: its description goes out on the new-function-block
    /// topic.
    /// </summary>
    [Microsoft.Practices.ObjectBuilder.InjectionConstructor]
    public AndModule([Microsoft.Practices.CompositeUI.ServiceDependency] Microsoft.Practices.CompositeUI.WorkItem parentWorkItem)
    {
      _workItem = parentWorkItem;
      _workItem.Disposed += WorkItem_Disposed;

      try
      {
        var args = new Microsoft.Practices.CompositeUI.Utility.DataEventArgs<Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockDescription>(new FunctionBlockDescription(new NfandFE()));
        _workItem.EventTopics[Dorreren.AppEditor.LogicEditor.Common.LogicEditor.GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
      }
      catch (System.IO.FileNotFoundException ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.Message);
        throw;
      }
    }

    private void WorkItem_Disposed(object sender, EventArgs e)
    {
      _workItem.Disposed -= WorkItem_Disposed;
    }
  }
}
