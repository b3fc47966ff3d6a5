/*
 * Serializes the configured logic into byte streams and loads data back into it, using services
 * taken from WorkItem. The sequence stream starts with an element count, followed by the pre
 * elements, then the native non-group function blocks, then the post elements; the diagnosis,
 * output and load methods walk the elements in that same order. SetDorrerenDiagnosisStream also
 * copies linked output values into inputs by index in DorrerenBaseFEList, so that list must keep
 * the stream order. Each property rebuilds its data on every access, so repeated reads re-run the
 * provider calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.FE.Data;
using Dorreren.LogicEditor.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
   internal class DorrerenConfigStreamProvider : IDorrerenConfigStreamProvider
   {
      private LogicEditorWorkItem _workItem;
      [ServiceDependency]
      public LogicEditorWorkItem WorkItem 
      {
         get { return _workItem; }
         set { _workItem = value; }
      }

      /// <summary>
      /// Prefixes the sequence bytes with their length in two bytes, low byte first, then renders
      /// all bytes as hex pairs joined by underscores. Example: 300 sequence bytes (0x012C) give
      /// "2C_01_..." followed by the sequence. Only the low 16 bits of the length are kept.
      /// </summary>
      public string SimulationStreamAsHexString
      {
         get
         {
            var streamAsHexString = string.Empty;
            // Read into a local because each access to DorrerenSequenceStream builds a new stream
            // and re-runs the execution order.
            var dorrerenSequenceStream = DorrerenSequenceStream;
            if (dorrerenSequenceStream != null)
            {
               var streamData = new byte[dorrerenSequenceStream.Length + 2];
               streamData[0] = (byte) dorrerenSequenceStream.Length;
               streamData[1] = (byte) (dorrerenSequenceStream.Length >> 8);
              
               dorrerenSequenceStream.Read(streamData, 2, (int) dorrerenSequenceStream.Length);
               streamAsHexString = BitConverter.ToString(streamData);
               streamAsHexString = streamAsHexString.Replace("-", "_");
            }
            return streamAsHexString;
         }
      }
      /// <summary>
      /// Same hex encoding as SimulationStreamAsHexString but without the length prefix.
      /// </summary>
      public string StreamAsHexString
      {
         get
         {
            var streamAsHexString = string.Empty;
            var dorrerenSequenceStream = DorrerenSequenceStream;
            if (dorrerenSequenceStream != null)
            {
               var streamData = new byte[dorrerenSequenceStream.Length];
               dorrerenSequenceStream.Read(streamData, 0, (int)dorrerenSequenceStream.Length);
               streamAsHexString = BitConverter.ToString(streamData);
               streamAsHexString = streamAsHexString.Replace("-", "_");
            }
            return streamAsHexString;
         }
      }
      
      /// <summary>
      /// Each read returns a new stream positioned at 0, with the execution order applied first.
      /// </summary>
      public Stream DorrerenSequenceStream
      {
         get { return CreateDorrerenSequenceStream(true); }
      }

      /// <summary>
      /// The count covers native, pre and post elements, even though function block groups add no
      /// bytes. performExecutionOrder is false when only the size is needed.
      /// </summary>
      private Stream CreateDorrerenSequenceStream(bool performExecutionOrder)
      {
         if (WorkItem == null)
            throw new ArgumentNullException("WorkItem in DorrerenConfigStreamProvider is null!");

         var functionBlockProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
         var processImageProvider = WorkItem.Services.Get<IProcessImageProvider>();
         var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
         var feFactory = WorkItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
        
         // The provider is reordered only when it implements IExecutionOrder; otherwise the list
         // is serialized in its current order.
         if (performExecutionOrder && functionBlockProvider is IExecutionOrder)
            ((IExecutionOrder) functionBlockProvider).PerformExecutionOrder();

         // Process image outputs are refreshed before any element is serialized.
         processImageProvider.UpdatePiOutputs();

         var stream = new MemoryStream();
         var dorrerenFECount = functionBlockProvider.NativeFunctionBlockCount + externalFEProvider.PreFEs.Count() + externalFEProvider.PostFEs.Count();

         if (stream.Length == 0)
         {
            feFactory.AddUInt16ToStream(stream, (int)dorrerenFECount);
         }

         var preStream = PreFunctionElementByteArray;
         var dorrerenStream = DorrerenFunctionElementByteArray;
         var postStream = PostFunctionElementByteArray;

         stream.Write(preStream, 0, preStream.Length);
         stream.Write(dorrerenStream, 0, dorrerenStream.Length);
         stream.Write(postStream, 0, postStream.Length);
         
         // Rewound so callers can read from the start without seeking.
         stream.Position = 0;
         return stream;
      }

      /// <summary>
      /// Returns 0 when there is no WorkItem. Builds the stream without reordering and disposes it
      /// after taking its length.
      /// </summary>
      public long DorrerenSequenceStreamSize
      {
         get
         {
            if (WorkItem == null)
               return 0;

            using(var sequenceStream = CreateDorrerenSequenceStream(false))
               return sequenceStream.Length;
         }
      }
      /// <summary>
      /// Excludes the count header and the native blocks; MemoryUsageProvider subtracts this to
      /// isolate the native part.
      /// </summary>
      public long DorrerenPreAndPostSequenceStreamSize
      {
         get
         {
            return  PreFunctionElementByteArray.Length + PostFunctionElementByteArray.Length;
         }
      }

      /// <summary>
      /// Lists the elements in stream order: pre elements, the RI object of each non-group block,
      /// then post elements. SetDorrerenDiagnosisStream resolves input links by index into this
      /// list, so the order must match the diagnosis stream.
      /// </summary>
      public List<object> DorrerenBaseFEList
      {
         get
         {
            var result = new List<object>();            
            var functionBlockProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
            WorkItem.Services.Get<IProcessImageProvider>().UpdatePiOutputs();

            result.AddRange(externalFEProvider.PreFEs);
            result.AddRange(functionBlockProvider.FunctionBlockList.Where(functionBlock => functionBlock as IFunctionBlockGroup == null)
                                                 .Select(functionBlock => functionBlock.FunctionBlockConfiguration.FunctionElementRI));
            result.AddRange(externalFEProvider.PostFEs);

            return result;
         }
      }

      /// <summary>
      /// Returns an empty array, never null, when no stream is produced.
      /// </summary>
      public byte[] DorrerenSequenceByteArray
      {
         get
         {
              var sequenceByteArray = new byte[0];

              var dorrerenSequenceStream = DorrerenSequenceStream;
              if (dorrerenSequenceStream != null)
              {
                sequenceByteArray = new byte[dorrerenSequenceStream.Length];
                dorrerenSequenceStream.Read(sequenceByteArray, 0, (int)dorrerenSequenceStream.Length);
              }
              return sequenceByteArray;
         }
      }

      /// <summary>
      /// Reads every non-group block in turn from one shared stream, starting at offset 0, so each
      /// block consumes its bytes where the previous one stopped. No count header is skipped and
      /// pre and post elements are not read. Null input or a missing provider returns without
      /// changes.
      /// </summary>
      public void LoadFromDorrerenConfigStream(byte[] dorrerenConfigStream)
      {
         if (dorrerenConfigStream == null)
            return;

         var stream = new MemoryStream(dorrerenConfigStream);
         var functionBlockProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
         if (functionBlockProvider == null)
            return;
         
         // ToList takes a snapshot, so changes to the block list during loading do not affect this
         // loop.
         foreach (var functionBlock in functionBlockProvider.FunctionBlockList.ToList())
         {
            if (functionBlock as IFunctionBlockGroup == null)
            {
               // A description that is not an RI fails on the cast; a null description gets the
               // explicit exception below.
               var fe = (IFunctionElementRI)functionBlock.Description;
               if (fe == null)
               {
                  throw new ArgumentNullException("Function block not containing an RI");
               }
               fe.SetFunctionElementFromStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI, stream, functionBlock);  
            }         
         }  
      }

      /// <summary>
      /// Concatenates the output data of pre, native non-group and post elements in stream order.
      /// Returns null when the WorkItem or either provider is missing.
      /// </summary>
      public byte[] GetDorrerenDiagnosisStream(Alignment alignment)
      {
         if (WorkItem == null)
            return null;

         var functionBlockProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
         var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
         if (functionBlockProvider == null || externalFEProvider == null)
         {
            return null;
         }
         var completeStream = new MemoryStream();
         foreach (var fe in externalFEProvider.PreFEs)
         {
            WriteOutputData(fe, alignment, completeStream);
         }
         foreach (var functionBlock in functionBlockProvider.FunctionBlockList)
         {
            if (functionBlock as IFunctionBlockGroup == null)
            {
               WriteOutputData(functionBlock.FunctionBlockConfiguration.FunctionElementRI, alignment, completeStream);
            }
         }

         foreach (var fe in externalFEProvider.PostFEs)
         {
            WriteOutputData(fe, alignment, completeStream);
         }
         return completeStream.ToArray();
      }

      /// <summary>
      /// Elements whose output data is null add nothing. The data is rewound before copying so the
      /// whole element stream is appended.
      /// </summary>
      private void WriteOutputData(object fe, Alignment alignment, Stream completeStream)
      {
         var fbRi = WorkItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
         var functionElementDataStream = fbRi.GetOutputData(fe, alignment);
         if (functionElementDataStream != null)
            {
            functionElementDataStream.Position = 0;
            var data = new byte[functionElementDataStream.Length];
               functionElementDataStream.Read(data, 0, data.Length);
            completeStream.Write(data, 0, data.Length);
         }
      }

      /// <summary>
      /// Reads workspace data for pre, native and post elements in sequence from the shared stream,
      /// so the byte order must match GetDorrerenDiagnosisStream. Native blocks that can report
      /// errors get their online error flag refreshed. Linked outputs are then copied into inputs,
      /// and the online view is updated if that service is registered.
      /// </summary>
      public void SetDorrerenDiagnosisStream(Alignment alignment, Stream stream)
      {
         if (WorkItem == null)
            return;

         var functionBlockProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
         var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
         var fbRi = WorkItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
         if (functionBlockProvider == null || externalFEProvider == null)
            return;

         foreach (var fe in externalFEProvider.PreFEs)
         {
            fbRi.SetDiagnosisWorkspaceData(fe, alignment, stream);
         }
         foreach (var functionBlock in functionBlockProvider.FunctionBlockList)
         {
            if (functionBlock as IFunctionBlockGroup == null)
            {
               ((IFunctionElementRI)functionBlock.Description).SetDiagnosisWorkspaceData(
                  functionBlock.FunctionBlockConfiguration.FunctionElementRI, alignment, stream);

               // Only descriptions that implement IFunctionElementOnlineMonitor set
               // IsFeOnlineError; the flag on other blocks is left as it was.
               var supportsOnlineMonitor = functionBlock.Description as IFunctionElementOnlineMonitor;
               if (supportsOnlineMonitor != null)
               {
                  functionBlock.IsFeOnlineError =
                     supportsOnlineMonitor.IsFeInErrorState(functionBlock.FunctionBlockConfiguration.FunctionElementRI
                                                               as FE.Interfaces.IFEBase);
               }

            }
         }
         foreach (var fe in externalFEProvider.PostFEs)
         {
            fbRi.SetDiagnosisWorkspaceData(fe, alignment, stream);
         }


         // Copies each source element's current output value into the inputs linked to it. Each
         // pass recomputes DorrerenBaseFEList, which also refreshes process image outputs.
         for (var currentFeIndex = 0; currentFeIndex < DorrerenBaseFEList.Count; currentFeIndex++ )
         {
           var currentFE = DorrerenBaseFEList[currentFeIndex] as FE.Interfaces.IFEBase;
           if (currentFE == null)
              continue;

            foreach (FE.Interfaces.IFEInput input in currentFE.Inputs)
            {
               // Inputs with no source link keep the value read from the stream.
               if (input.SourceFunctionElementOffset.IsUnassigned)
                  continue;
               
               // Source numbers are relative to the current element. Example: an element at index
               // 3 with source number 2 reads from the element at index 5.
               var sourceFEIndex = input.SourceFunctionElementNumber + currentFeIndex;
               var sourceFEOffset = (byte)input.SourceFunctionElementOffset;

               var sourceFE = DorrerenBaseFEList[sourceFEIndex] as FE.Interfaces.IFEBase;
               if (sourceFE == null)
                  throw new Exception(" source fe is null");

               // Values are copied only when the output and input type ids match; mismatched links
               // are skipped without an error.
               if (sourceFE.Outputs[sourceFEOffset].TypeId == input.TypeId)
               {
                  using( MemoryStream memStream = new MemoryStream())
                  {
                     // The output is written and read back in the same compacted alignment so the
                     // input receives an exact byte copy.
                     var writer = new NessyStreamWriter(Alignment.NessyCompacted, memStream);
                     sourceFE.Outputs[sourceFEOffset].WriteTo(writer);

                     memStream.Position = 0;
                     var reader = new NessyStreamReader(Alignment.NessyCompacted, memStream);
                     input.ReadFrom(reader);
                  }
               }
            }
         }

         // Checked first so that running without an online view service does not fail.
         if (_workItem.Services.Contains<IOnlineDataViewProvider>())
         {
            _workItem.Services.Get<IOnlineDataViewProvider>().UpdateOnlineView();
         }
      }

      /// <summary>
      /// Same traversal order as SetDorrerenDiagnosisStream, but only element data is set. Input
      /// links and error flags are not updated.
      /// </summary>
      public void SetDorrerenOutputDiagnosisStream(Alignment alignment, Stream stream)
      {
         if (WorkItem == null)
            return;

         // External elements are read through a factory RI, and native blocks through their own
         // description.
         var functionBlockProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
         var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
         var fbRi = WorkItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
         if (functionBlockProvider == null || externalFEProvider == null)
            return;

         foreach (var fe in externalFEProvider.PreFEs)
         {
            fbRi.SetDiagnosisData(fe, alignment, stream);
         }
         foreach (var functionBlock in functionBlockProvider.FunctionBlockList)
         {
            if (functionBlock as IFunctionBlockGroup == null)
            {
               ((IFunctionElementRI)functionBlock.Description).SetDiagnosisData(
                  functionBlock.FunctionBlockConfiguration.FunctionElementRI, alignment, stream);
            }
         }
         
         foreach (var fe in externalFEProvider.PostFEs)
         {
            fbRi.SetDiagnosisData(fe, alignment, stream);
         }
     
         if (_workItem.Services.Contains<IOnlineDataViewProvider>())
         {
            _workItem.Services.Get<IOnlineDataViewProvider>().UpdateOnlineView();
         }
      }

      /// <summary>
      /// Subtracts the supported execution times of all pre and post elements from the logic engine
      /// time slot. Example: a slot of 1000 with pre and post times of 200 and 150 leaves 650. The
      /// result can be negative.
      /// </summary>
      public long GetAllowedFunctionElementExecutionTime()
      {
         var externalFeProvider = WorkItem.Services.Get<IExternalFEProvider>();
         var parameterProvider = WorkItem.Services.Get<ILogicEditorParameterProvider>();

         long sumOfExecutionTimes = 0;
         foreach (object fe in externalFeProvider.PreFEs.Concat(externalFeProvider.PostFEs))
         {
            IFunctionBlockDescription fbd = externalFeProvider.GetFBDescription(fe) as IFunctionBlockDescription;
            SupportedFunctionBlock sFb = parameterProvider.LogicEditorParamter.GetSupportedFunctionBlock(fbd);
            sumOfExecutionTimes += sFb.ExecutionTime;
         }

         return parameterProvider.LogicEditorParamter.TimeSlotForLogicEngine - sumOfExecutionTimes;
      }


      /// <summary>
      /// Returns 0 for any configuration and throws only when WorkItem is null.
      /// </summary>
      public int ExpectedProcessDataLength 
      {
         get 
         {
            if (WorkItem == null)
               throw new ArgumentNullException("WorkItem in DorrerenConfigStreamProvider is null!");


            foreach (var functionBlock in  WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList)
            {
               if (functionBlock.Description as IFunctionElementRI == null)
                  new ArgumentNullException("Function block not containing an RI");               
            }
            return 0;
         }
      }

      /// <summary>
      /// Returns 0 for any configuration and throws only when WorkItem is null.
      /// </summary>
      public int ExceptedDiagnosisLength 
      { 
         get
         {
            if (WorkItem == null)
               throw new ArgumentNullException("WorkItem in DorrerenConfigStreamProvider is null!");


            foreach (var functionBlock in WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList)
            {
               if (functionBlock.Description as IFunctionElementRI == null)
                  new ArgumentNullException("Function block not containing an RI");
            }


            return 0;
         
         } 
      }

      /// <summary>
      /// Offsets are measured in the pre, native and post data without the two-byte count header.
      /// </summary>
      public long PreFeListOffset
      {
         get { return 0; }
      }

      /// <summary>
      /// Post elements follow the pre and native data.
      /// </summary>
      public long PostFeListOffset
      {
         get { return PreFunctionElementByteArray.Length + DorrerenFunctionElementByteArray.Length; }
      }

      /// <summary>
      /// Concatenates the element streams of the non-group blocks in list order. Throws when a
      /// block's description is not an RI.
      /// </summary>
      public byte[] DorrerenFunctionElementByteArray
      {
         get
         {
            var configuredFunctionBlockListProvider = WorkItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            var stream = new MemoryStream();
            foreach (var functionBlock in configuredFunctionBlockListProvider.FunctionBlockList)
            {
               if (functionBlock as IFunctionBlockGroup == null)
               {
                  var feRi = functionBlock.Description as IFunctionElementRI;
                  if (feRi == null)
                  {
                     throw new ArgumentNullException("Function block not containing an RI");
                  }
                  var functionStream = feRi.GetFunctionElementStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                  // Rewound because the element stream may be returned positioned at its end.
                  functionStream.Position = 0;
                  var functionBlockByteArray = new byte[functionStream.Length];
                  functionStream.Read(functionBlockByteArray, 0, (int)functionStream.Length);
                  stream.Write(functionBlockByteArray, 0, functionBlockByteArray.Length);
               }

            }

            stream.Position = 0;
            var returnValue = new byte[stream.Length];
            stream.Read(returnValue, 0, (int)stream.Length);

            return returnValue;
         }
      }

      /// <summary>
      /// ToList creates every post element stream before any of them is copied.
      /// </summary>
      public byte[] PostFunctionElementByteArray
      {
         get
         {
            var stream = new MemoryStream();
            var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
            var feRi = WorkItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
            var functionStreamList = externalFEProvider.PostFEs.Select(feRi.GetFunctionElementStream).ToList();
            foreach (var functionStream in functionStreamList)
            {
               functionStream.Position = 0;
               var functionBlockByteArray = new byte[functionStream.Length];
               functionStream.Read(functionBlockByteArray, 0, (int)functionStream.Length);
               stream.Write(functionBlockByteArray, 0, functionBlockByteArray.Length);
            }

            stream.Position = 0;
            var returnValue = new byte[stream.Length];
            stream.Read(returnValue, 0, (int)stream.Length);

            return returnValue;
         }
      }

      /// <summary>
      /// Built the same way as PostFunctionElementByteArray, but from the pre elements.
      /// </summary>
      public byte[] PreFunctionElementByteArray
      {
         get
         {
            var stream = new MemoryStream();
            var externalFEProvider = WorkItem.Services.Get<IExternalFEProvider>();
            var feRi = WorkItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
            var functionStreamList = externalFEProvider.PreFEs.Select(feRi.GetFunctionElementStream).ToList();
            foreach (var functionStream in functionStreamList)
            {
               functionStream.Position = 0;
               var functionBlockByteArray = new byte[functionStream.Length];
               functionStream.Read(functionBlockByteArray, 0, (int)functionStream.Length);
               stream.Write(functionBlockByteArray, 0, functionBlockByteArray.Length);
            }

            stream.Position = 0;
            var returnValue = new byte[stream.Length];
            stream.Read(returnValue, 0, (int)stream.Length);

            return returnValue;
         }
      }
   }

}
