using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.Common.CauseEffect
{
  /// <summary>
  /// Builds a matrix showing which process image inputs affect which outputs, by tracing back from
  /// each output through the function blocks.
  /// </summary>
  public class CauseEffectProvider: ICauseEffectProvider
  {
    private readonly LogicEditorWorkItem _workItem;

    [InjectionConstructor]
    public CauseEffectProvider([ServiceDependency]LogicEditorWorkItem workItem)
    {
      _workItem = workItem;
    }

    /// <summary>
    /// Returns semicolon-separated text. The header row is empty first cell, then output tag names.
    /// Each following row is an input tag and one cell per output, holding X where the input
    /// reaches that output.
    /// </summary>
    public string GetCauseEffectMatrix()
    {
      var configuredProcessImageBitListProvider =
          _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();

      // Key = output, Value = all inputs in execution order
      IDictionary<IProcessImageBit, List<IProcessImageBit>> dictionaryInOut =
          new Dictionary<IProcessImageBit, List<IProcessImageBit>>();

      // List of all outputs
      List<IProcessImageBit> listOutputs = new List<IProcessImageBit>();
      List<IProcessImageBit> listInputs = new List<IProcessImageBit>();

      // The leading semicolon leaves the corner cell empty above the input column.
      string result = ";";


      // Outputs appear in provider list order, and that order fixes the column order.
      foreach (IConfiguredImageBit bit in configuredProcessImageBitListProvider.ProcessImageBitList)
      {
        if (bit.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
        {
          var inputList = new List<IProcessImageBit>();
          GetInputList(bit.GetConnectionPoint(), inputList, new List<IFunctionBlock>());

          // Add throws if the same image bit appears twice as an output.
          dictionaryInOut.Add(bit.ImageBit, inputList);
          listOutputs.Add(bit.ImageBit);

          result += bit.ImageBit.TagName + ";";
        }
      }

      // Find used Inputs to a set of used Outputs.
      foreach (var pair in dictionaryInOut)
      {
        foreach (var imageBit in pair.Value)
        {
          // Inputs are deduplicated in first-seen order across outputs, giving the row order.
          // Contains makes this quadratic in the number of inputs.
          if (!listInputs.Contains(imageBit))
          {
            listInputs.Add(imageBit);
          }
        }
      }

      StringBuilder stb = new StringBuilder();
      stb.AppendLine(result);

      // List all Inputs
      foreach (var nextInput in listInputs)
      {
        string line = nextInput.TagName + ";";
        
        foreach (var nextOutput in listOutputs)
        {
          // Check if Input has an Effect on output.
          if (HasInputEffectOnOutput(dictionaryInOut, nextInput, nextOutput))
          {
            line += "X;";
          }
          else
          {
            line += ";";
          }
        }

        stb.AppendLine(line);
      }
      

      return stb.ToString();
    }

    /// <summary>
    /// Same matrix as GetCauseEffectMatrix, as objects. Row 0 is the "LineDescription" label and
    /// then the output bits. Other rows are the input bit and then one bool per output.
    /// </summary>
    public IList<IList<object>> GetCauseEffectMatrixTable()
    {
      // Datasource is a list of lines, and every line is a list of cells.
      IList<IList<object>> datasource = new List<IList<object>>();

      // Prepare table.
      var configuredProcessImageBitListProvider =
          _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();

      // Key = output, Value = all inputs in execution order
      IDictionary<IProcessImageBit, List<IProcessImageBit>> dictionaryInOut =
          new Dictionary<IProcessImageBit, List<IProcessImageBit>>();

      // List of all outputs
      List<IProcessImageBit> listOutputs = new List<IProcessImageBit>();
      List<IProcessImageBit> listInputs = new List<IProcessImageBit>();

      // First header line.
      IList<object> setXY = new List<object>();
      setXY.Add("LineDescription");

      // Build headline and dictionary with output as key and all lines.
      foreach (IConfiguredImageBit bit in configuredProcessImageBitListProvider.ProcessImageBitList)
      {
        if (bit.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
        {
          var inputList = new List<IProcessImageBit>();
          GetInputList(bit.GetConnectionPoint(), inputList, new List<IFunctionBlock>());

          dictionaryInOut.Add(bit.ImageBit, inputList);
          listOutputs.Add(bit.ImageBit);

          // Add Outputs to first head column.
          setXY.Add(bit.ImageBit);
        }
      }
      datasource.Add(setXY);

      // Find used Inputs to a set of used Outputs.
      foreach (var pair in dictionaryInOut)
      {
        foreach (var imageBit in pair.Value)
        {
          if (!listInputs.Contains(imageBit))
          {
            listInputs.Add(imageBit);
          }
        }
      }

      // List all Inputs
      foreach (var nextInput in listInputs)
      {
        // Add IPs to the left row.
        IList<object> lineXList = new List<object>();
        lineXList.Add(nextInput);
        int outputNumberInputList = 1;

        foreach (var nextOutput in listOutputs)
        {
          // Check if Input has an Effect on output.
          if (HasInputEffectOnOutput(dictionaryInOut, nextInput, nextOutput))
          {
            lineXList.Add(true);
          }
          else
          {
            lineXList.Add(false);
          }
          outputNumberInputList++;
        }
        datasource.Add(lineXList);
      }

      return datasource;
    }

    /// <summary>
    /// False when the output has no entry, as well as when the input is not in its list.
    /// </summary>
    private bool HasInputEffectOnOutput(IDictionary<IProcessImageBit, List<IProcessImageBit>> inOutMatrix, IProcessImageBit input, IProcessImageBit output)
    {
      List<IProcessImageBit> result;

      // If Matrix contains output. Means that output has an input.
      if (inOutMatrix.TryGetValue(output, out result))
      {
        if (result.Contains(input))
        {
          return true;
        }
      }

      return false;
    }



    /// <summary>
    /// Depth-first walk from a connection point back through function block inputs, collecting the
    /// reachable input bits.
    /// </summary>
    private void GetInputList(IConnectionPoint point, List<IProcessImageBit> inputList, List<IFunctionBlock> functionBlockList)
    {
      var functionBlock = point.GetTargetData(LogicEditorTypes.RoutingInfoType.FunctionBlockListCauseEffectMatrix) as IFunctionBlock;
      var imageBit = point.GetTargetData(LogicEditorTypes.RoutingInfoType.InputInExecutionOrder) as IConfiguredImageBit;

      // If block has already been checked, do not check again.
      if (functionBlockList.Contains(functionBlock))
      {
        return;
      }

      // A point leads either to a function block, whose inputs are followed, or directly to an
      // image bit, which is collected.
      if (functionBlock != null)
      {
        functionBlockList.Add(functionBlock);

        for (int i = 0; i < functionBlock.InputListNumberCount; i++)
        {
          var nextPoint = functionBlock.GetInputPoint(i);
          if (nextPoint != null)
          {
            GetInputList(nextPoint, inputList, functionBlockList);
          }
        }
      }
      else
      {
        // Skips duplicates so each input is listed once per output.
        if (imageBit != null && !inputList.Contains(imageBit.ImageBit))
        {
          inputList.Add(imageBit.ImageBit);
        }

      }

    }
  }
}
