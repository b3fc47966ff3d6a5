/*
 * Mirrors an external process image, made of groups of bits, into the editor's own module and bit
 * lists and keeps those lists current when the image reports changes. LoadProcessImage stores the
 * image and its event source, subscribes to Changed, and runs ReLoadProcessImageListFromLogicPi
 * either on a new thread or through the IUiSyncronizer service. PiEventsChanged sets the reload
 * flag and starts a reload only when no background thread is running. The reload loop repeats
 * while that flag is set, reuses existing bit objects by Id, and fires ProcessImageChanged when it
 * ends. Lookup, rename and usage methods read the shared bit list, UpdatePiOutputs writes output
 * routing back into external function elements, and disposal of the work item clears and nulls all
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FSInterfaces.V1.PI;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.PO;
using Dorreren.FE.Interfaces;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.LogicEditor.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using IProcessImageBit = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.IProcessImageBit;
using ProcessImageBit = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ProcessImageBit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ProcessImage
{
    /// <summary>
    /// Its work item and parameter provider arrive through the CompositeUI ServiceDependency
    /// properties, and most methods reach other services through the work item.
    /// </summary>
    public class ProcessImageProvider : IProcessImageProvider
    {
        /// <summary>
        /// Set only by LoadProcessImage when it starts a background reload and reset to null when
        /// the reload loop ends; PiEventsChanged and LoadProcessImage use it to avoid starting a
        /// second, parallel reload.
        /// </summary>
        Thread _reloadThread;
        LogicEditorWorkItem _workItem;
        /// <summary>
        /// Reload request flag. The loop clears it at the start of each pass, so a Changed event
        /// that arrives mid-pass sets it again and causes one more full pass.
        /// </summary>
        bool _shouldReloadImageList = false;
        /// <summary>
        /// The same list instance is returned by ProcessImageBitList; a reload clears and refills
        /// it rather than replacing it, so holders of the reference see the new contents.
        /// </summary>
        private IList<IProcessImageBit> _processImageBitList = new List<IProcessImageBit>();
        /// <summary>
        /// One module per process image group, rebuilt on every reload pass.
        /// </summary>
        private IList<IProcessImageModule> _processImageModuleList = new List<IProcessImageModule>();
        IProcessImage _ilogicProcessImage;
        IProcessImageEvents _piEvents;
        private ILogicEditorParameterProvider _logicEditorParamter;

        [ServiceDependency]
        public ILogicEditorParameterProvider LogicEditorParamter
        {
            get { return _logicEditorParamter; }
            set { _logicEditorParamter = value; }
        }

        [ServiceDependency]
        public LogicEditorWorkItem WorkItem
        {
            get
            {
                return _workItem;
            }

            set
            {
                // Subscribing here ties teardown of this provider to the lifetime of the injected
                // work item.
                _workItem = value;
                _workItem.Disposed += WorkItemDisposed;
            }
        }

        /// <summary>
        /// Clears both lists before nulling them, so any caller still holding the list reference
        /// sees it empty; after this, members that use the lists or the work item find null
        /// references.
        /// </summary>
        void WorkItemDisposed(object sender, EventArgs e)
        {
            if (_processImageBitList != null)
            {
                _processImageBitList.Clear();
            }
            if (_processImageModuleList != null)
            {
                _processImageModuleList.Clear();
            }

            // Unsubscribed before _workItem is nulled below, which is the last point at which the
            // reference is still available.
            _workItem.Disposed -= WorkItemDisposed;

            if (_piEvents!=null)
            {
                _piEvents.Changed -= PiEventsChanged;
            }
            _piEvents = null;
            _ilogicProcessImage = null;
            _processImageBitList = null;
            _processImageModuleList = null;
            _logicEditorParamter = null;
            _reloadThread = null;
            _workItem = null;
        }

        public event ProcessImageChangedEventHandler ProcessImageChanged;

        private void ReLoadProcessImageListFromLogicPi()
        {
            while (_shouldReloadImageList)
            {
                // Only the first group that IsXTModuleGroup accepts is expanded; every later
                // matching group stays collapsed because this flag is then false.
                bool foundSelectedGroup = true;
                _shouldReloadImageList = false;
                // Stays true for the whole loop and is reset only after the loop exits.
                IsListLocked = true;

                IList<Int32> imageBitIds = new List<Int32>();

                // Modules are cleared and rebuilt in place, whereas bits are collected in templist
                // first, so a FileNotFoundException mid-pass leaves the previous bit list intact
                // but the module list partly rebuilt.
                _processImageModuleList.Clear();

                List<IProcessImageBit> templist = new List<IProcessImageBit>();

                if (_ilogicProcessImage == null)
                {
                    // Leaving the loop here still unlocks the list, clears the thread reference
                    // and fires ProcessImageChanged below.
                    break;
                }

                try
                { 
                    foreach (IProcessImageGroup group in _ilogicProcessImage.Groups)
                    {
                        IProcessImageModule processImageModule = new ProcessImageModule();
                        // Only modules that implement ITreeFunctions get an expansion state.
                        var treeFunctions = processImageModule as ITreeFunctions;
                        if (treeFunctions != null)
                        {
                            treeFunctions.Expanded = false;

                            if (foundSelectedGroup)
                            {
                                if (ProcessImageView.IsXTModuleGroup(group))
                                {
                                    treeFunctions.Expanded = true;
                                    foundSelectedGroup = false;
                                }
                                
                            }
                        }

                        _processImageModuleList.Add(processImageModule);
                        // A group without a container gets address -1.
                        processImageModule.Address = group.Container == null ? -1 : group.Container.ModuleAddress;
                        processImageModule.Image = group.Image.CreateImageClone();
                        processImageModule.ModuleName = group.Title;
                        processImageModule.Parent = null;
                        processImageModule.Tooltip = group.Tooltip;
                        foreach (FSInterfaces.V1.PI.IProcessImageBit imageBit in ProcessImageView.GetBits(group))
                        {
                            // Looks the Id up in the list from the previous pass, so an existing
                            // bit object is reused and overwritten, keeping its identity for
                            // anyone referencing it; properties not set below keep their old
                            // values.
                            IProcessImageBit processImageBit = GetProcessImageBit(imageBit.Id);
                            
                            if (processImageBit == null)
                            {
                                processImageBit = new ProcessImageBit();
                            }
                            processImageBit.Id = imageBit.Id;
                            imageBitIds.Add(imageBit.Id);
                            
                            // HideInLogic drives both usability and validity in the same way.
                            processImageBit.IsUsable = !imageBit.HideInLogic;
                            processImageBit.IsValid = !imageBit.HideInLogic;
                            processImageBit.TagName = imageBit.TagName;
                            processImageBit.Tooltip = imageBit.Tooltip;
                            processImageBit.EditablePiBit = imageBit as IEditablePIBit;
                            processImageBit.Tag = imageBit;

                            BitLocation location = imageBit.Location;
                            processImageBit.Classification = location.IsInput ? ProcessImageBit.ClassificationInput : ProcessImageBit.ClassificationOutput;

                            processImageBit.Image = imageBit.Image.CreateImageClone();

                            var editableBit = imageBit as IEditablePIBit;

                            // Defaults to the tag name; editable bits use UserTagName when it is
                            // non-empty, otherwise FixedName, so UserTagName "" with FixedName
                            // "A1" gives "A1".
                            processImageBit.FixedTagName = imageBit.TagName;
                            if (editableBit != null)
                            {
                                processImageBit.FixedTagName = String.IsNullOrEmpty(editableBit.UserTagName) ? editableBit.FixedName : editableBit.UserTagName;
                            }

                            IPIBitWithSubElement subElementBit = imageBit as IPIBitWithSubElement;

                            processImageBit.IsFastShutOffBit = subElementBit != null && subElementBit.SupportsFastShutOff;

                            // This location-based value is replaced below by RelativeFEAddress,
                            // because any bit that is not an IAppGeneratorPIBit throws instead of
                            // continuing.
                            processImageBit.SourceType = (int)location.SourceType;

                            IAppGeneratorPIBit logicEditorBit = imageBit as IAppGeneratorPIBit;
                            if (logicEditorBit != null)
                            {
                                processImageBit.SourceType = logicEditorBit.RelativeFEAddress;
                                processImageBit.Offset = logicEditorBit.IOOffset;
                                processImageBit.TypeId = logicEditorBit.FETypeId;
                                processImageBit.FunctionElement = (IFEBase)logicEditorBit.FE;
                            }
                            else
                            {
                                // This exception is not caught by the FileNotFoundException
                                // handler, so it leaves the method before the list is unlocked,
                                // the thread reference is cleared or ProcessImageChanged fires.
                                throw new Exception("AppGenerator:ProcessImageProvider -> PI entry not supporting IAppGeneratorPIBit interface!");
                            }

                            ISbusLocalInOutPIBit lio = imageBit as ISbusLocalInOutPIBit;

                            // Defaults for bits that are not SBus local in/out bits; a local
                            // in/out bit overwrites them with its own reachability, disabled state
                            // and usage data.
                            processImageBit.IsReachable = true;
                            processImageBit.IsDisabled = false;
                            processImageBit.UsedByOtherLogicEditor = false;

                            if (lio != null)
                            {
                                processImageBit.IsReachable = lio.IsReachable;
                                processImageBit.IsDisabled = lio.IsDisabled;
                                processImageBit.DisabledReason = lio.DisabledReason;
                                processImageBit.UsedByOtherLogicEditor = lio.UsageInfo.IsUsedByAnotherModule;
                                processImageBit.UsageText = lio.UsageInfo.UsageText;
                            }

                            // BomInfo is built only for bits with a sub element; a reused bit
                            // without one keeps whatever BomInfo it already had.
                            if (subElementBit != null && subElementBit.SubElement != null)
                            {
                                processImageBit.BomInfo = new BomInfo();
                                var uiInfo = subElementBit.SubElement.UIInfo;
                                processImageBit.BomInfo.Title = uiInfo.Title;
                                processImageBit.BomInfo.SubTitle = uiInfo.Subtitle;
                                var bomInfo = subElementBit.SubElement.BomInfo;
                                processImageBit.BomInfo.Description = bomInfo.Description;
                                processImageBit.BomInfo.ExtendedName = bomInfo.ExtendedName;
                                processImageBit.BomInfo.InternalItemNumber = bomInfo.InternalItemNumber;
                                processImageBit.BomInfo.Manufacturer = bomInfo.Manufacturer;
                                processImageBit.BomInfo.PartNumber = bomInfo.PartNumber;
                                processImageBit.BomInfo.PieceCount = bomInfo.PieceCount;
                            }
                            processImageBit.InformationBit = true;
                            processImageBit.Parent = processImageModule;

                            // Checked after SourceType has been replaced by RelativeFEAddress, so
                            // simulation support depends on the relative FE address being listed
                            // in SupportedSimulationInputIds.
                            processImageBit.SupportSimulationStimulation = _logicEditorParamter.LogicEditorParamter.SupportedSimulationInputIds.Contains(processImageBit.SourceType);

                            // Only bits implementing IPIBit3 get a signal type mapped from their
                            // bit type; any other bit keeps its previous or default SignalType.
                            var bit3 = imageBit as FSInterfaces.V1_6_2.PI.IPIBit3;
                            if (bit3 != null)
                            {
                                switch (bit3.BitType)
                                {
                                    case FSInterfaces.V1_6_2.PI.PIBitType.Standard:
                                        processImageBit.SignalType = Common.Signal.SignalPointTypes.Software;
                                        break;
                                    case FSInterfaces.V1_6_2.PI.PIBitType.Safety:
                                        processImageBit.SignalType = Common.Signal.SignalPointTypes.Hardware;
                                        break;
                                    case FSInterfaces.V1_6_2.PI.PIBitType.Diagnose:
                                        processImageBit.SignalType = Common.Signal.SignalPointTypes.Simulation;
                                        break;
                                    default:
                                        processImageBit.SignalType = Common.Signal.SignalPointTypes.Unknown;
                                        break;
                                }
                                
                            }

                            templist.Add(processImageBit);
                        }
                    }

                    // The shared list is swapped only after every group has been processed
                    // successfully.
                    _processImageBitList.Clear();
                    foreach (IProcessImageBit processImageBit in templist)
                    {
                        _processImageBitList.Add(processImageBit);
                    }
                }
                catch (FileNotFoundException ex)
                {
                    // A missing file ends this pass with only a trace message; the loop runs again
                    // if a change arrived meanwhile.
                    System.Diagnostics.Trace.WriteLine(ex.Message);
                }
            }
            IsListLocked = false;
            _reloadThread = null;
            // Fired on whichever thread ran the reload, either the background thread or the one
            // used by the UI synchronizer.
            EventHelper.UnsafeFire(ProcessImageChanged);
        }

        /// <summary>
        /// Always returns true. Detaches from the previous event source before storing the new
        /// image, so changes from an old image no longer trigger reloads.
        /// </summary>
        public bool LoadProcessImage(IProcessImage iProcessImage, IProcessImageEvents piEvents, bool loadInOwnThread)
        {
            if (_piEvents != null)
            {
                _piEvents.Changed -= PiEventsChanged;
            }

            _shouldReloadImageList = true;
            _ilogicProcessImage = iProcessImage;
            _piEvents = piEvents;

            if (_piEvents != null)
            {
                _piEvents.Changed += PiEventsChanged;
            }


            if (loadInOwnThread)
            {
                // If a background reload is already running, no thread is started; the flag set
                // above makes the running loop do another pass and pick up the new image.
                if (_reloadThread == null)
                {
                    _reloadThread = new Thread(new ThreadStart(ReLoadProcessImageListFromLogicPi));
                    _reloadThread.Start();
                }
            }
            else
            {
                // The non-threaded path hands the reload to the IUiSyncronizer service from the
                // work item.
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(ReLoadProcessImageListFromLogicPi));
            }

            return true;
        }

        /// <summary>
        /// Every PI change triggers a full reload through the UI synchronizer, unless a background
        /// reload is running, which picks up the change through the reload flag.
        /// </summary>
        void PiEventsChanged(object sender, EventArgs e)
        {
            _shouldReloadImageList = true;
            if (_reloadThread == null)
            {
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(ReLoadProcessImageListFromLogicPi));
            }
        }

        /// <summary>
        /// Returns the live shared list, which is null after the work item is disposed.
        /// </summary>
        public IList<IProcessImageBit> ProcessImageBitList
        {
            get { return _processImageBitList; }
        }

        /// <summary>
        /// Adds the bit only if no bit with the same Id exists, and sets simulation support by the
        /// same SourceType rule the reload uses.
        /// </summary>
        public void InsertProcessImageBit(IProcessImageBit imageBit)
        {
            if (GetProcessImageBit(imageBit.Id) == null)
            {
                imageBit.SupportSimulationStimulation = _logicEditorParamter.LogicEditorParamter.SupportedSimulationInputIds.Contains(imageBit.SourceType);
                _processImageBitList.Add(imageBit);
            }
        }

        /// <summary>
        /// Linear search returning the first bit with a matching Id, or null when none exists.
        /// </summary>
        public IProcessImageBit GetProcessImageBit(int bitId)
        {
            return _processImageBitList.FirstOrDefault(t => t.Id == bitId);
        }

        /// <summary>
        /// Rebuilds output routing into external function elements: it first clears the input
        /// sources of every post FE, then sets target information for each configured output bit
        /// whose FE is a pre or post FE, and finally resets every pre or post FE that received no
        /// target.
        /// </summary>
        public void UpdatePiOutputs()
        {
            if (_ilogicProcessImage == null)
            {
                return;
            }

            ProcessImageView piView = new ProcessImageView(_ilogicProcessImage);

            IConfiguredProcessImageBitListProvider piListProvider = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();

            var configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            var functionElementRi = _workItem.Services.Get<IFunctionElementFactoryProvider>().CreateFunctionElementRi();
            var externalFEProvider = _workItem.Services.Get<IExternalFEProvider>();
            // The native function block count is used to convert post FE target numbers in the
            // loop below.
            var nfbCount = configuredFunctionBlockListProvider.NativeFunctionBlockCount;
            var fesWithInputTargetInformation = new HashSet<object>();

            foreach(var adjFE in externalFEProvider.PostFEs.OfType<IFEBase>())
            {
                foreach (var input in adjFE.Inputs)
                    adjFE.ResetSourceOfInput(input);
            }

            foreach (var imageBit in piListProvider.ProcessImageBitList)
            {
                // Only output bits carry routing to external function elements.
                if (imageBit.ImageBit.Classification == ProcessImageBit.ClassificationOutput)
                {
                    var targetInfo = imageBit.GetConnectionPoint().GetTargetData(LogicEditorTypes.RoutingInfoType.Target) as LogicEditorTypes.TargetRoutingInfoClass;

                    IAppGeneratorPIBit imageBitFromPI = piView.FindBitById(imageBit.ImageBit.Id) as IAppGeneratorPIBit;

                    if (imageBitFromPI != null && externalFEProvider != null)
                    {
                        object targetFE = null;

                        if (externalFEProvider.PostFEs.Contains(imageBitFromPI.FE))
                        {
                            targetFE = imageBitFromPI.FE;

                            // Rewrites the shared target info in place; with RelativeFEAddress 5,
                            // nfbCount 10 and TargetPobNumber 8 the result is 5 - (10 - 8) = 3,
                            // cast to short.
                            if (targetInfo != null)
                                targetInfo.TargetPobNumber = (short)(imageBitFromPI.RelativeFEAddress - (nfbCount - targetInfo.TargetPobNumber));
                        }    
                        else if (externalFEProvider.PreFEs.Contains(imageBitFromPI.FE))
                        {
                            targetFE = imageBitFromPI.FE;

                            if (targetInfo != null)
                                targetInfo.TargetPobNumber = (short)((imageBitFromPI.RelativeFEAddress - targetInfo.TargetPobNumber) * -1);
                        }    

                        // Bits whose FE is in neither the pre nor the post list get no target
                        // information.
                        if (targetFE != null)
                        {
                            functionElementRi.SetInputTargetInformation(targetFE, imageBitFromPI.IOOffset, targetInfo);
                            fesWithInputTargetInformation.Add(targetFE);
                        }
                    }
                }
            }

            // FEs that received no target in this pass are reset, so stale routing from an earlier
            // call does not remain.
            foreach (var postFE in externalFEProvider.PostFEs.Where(postFE => !fesWithInputTargetInformation.Contains(postFE)))
                functionElementRi.ResetInputTargetInformation(postFE);

            foreach (var preFE in externalFEProvider.PreFEs.Where(preFE => !fesWithInputTargetInformation.Contains(preFE)))
                functionElementRi.ResetInputTargetInformation(preFE);
        }

        private bool _isListLocked;

        /// <summary>
        /// Set only by the reload loop; true from the first pass until the loop exits.
        /// </summary>
        public bool IsListLocked
        {
            get { return _isListLocked; }
            private set { _isListLocked=value;}
        }

        /// <summary>
        /// returns only true if the process image bit should support renaming
        /// </summary>
        public bool IsBitRenameAllowed(int bitID)
        {
            // Renaming is only considered for bits already in the shared list.
            IProcessImageBit imageBit = GetProcessImageBit(bitID);

            if (imageBit == null)
            {
                return false;
            }

            // Uses Tag, the original process image bit, rather than EditablePiBit; both hold the
            // same object after a reload, but bits added through InsertProcessImageBit may differ.
            IEditablePIBit iEditablePIBit = imageBit.Tag as IEditablePIBit;

            return (iEditablePIBit != null) && iEditablePIBit.IsUserTagNameEditable && (iEditablePIBit.Id != -1);
        }

        /// <summary>
        /// Returns false when renaming is not allowed or the bit is not editable, and true once the
        /// dialog has been shown, whether the user confirms or cancels.
        /// </summary>
        public bool RenameBit(int bitID)
        {
            IProcessImageBit imageBit = GetProcessImageBit(bitID);
            IEditablePIBit iEditablePIBit = imageBit == null ? null : imageBit.EditablePiBit;

            if (!IsBitRenameAllowed(bitID) || iEditablePIBit == null)
            {
                return false;
            }
            // Bits whose runtime type name is FlexiLoopPIBit are never renamed, even when
            // IsBitRenameAllowed returned true.
            if (iEditablePIBit.GetType().Name == "FlexiLoopPIBit")
            {
                return false;
            }

            using (RenamePiBitPO renamePiBitPo = new RenamePiBitPO())
            {
                renamePiBitPo.UserEnteredPiTitle = iEditablePIBit.UserTagName;
                renamePiBitPo.IconImage = iEditablePIBit.Image.CreateImageClone();
                renamePiBitPo.PiTitle = iEditablePIBit.FixedName;

                if (renamePiBitPo.ShowDialog() == DialogResult.OK)
                {
                    // The new name is written only to the process image bit; this method does not
                    // update the editor's own bit object.
                    iEditablePIBit.UserTagName = renamePiBitPo.UserEnteredPiTitle;
                }
            }

            return true;
        }

        /// <summary>
        /// this function updates the usage state of process image (PI) bits.
        /// </summary>
        public void UpdateUsageStateOfImageBit(int? bitId = null)
        {
            IConfiguredProcessImageBitListProvider configuredProcessImageListProvider = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();

            if (_ilogicProcessImage == null || configuredProcessImageListProvider == null)
            {
                return;
            }

            ProcessImageView logicPi = new ProcessImageView(_ilogicProcessImage);

            // Iterates over an array copy, so the loop does not enumerate AllBits while the usage
            // callbacks run.
            foreach (FSInterfaces.V1.PI.IProcessImageBit imageBit in logicPi.AllBits.ToArray())
            {
                ISbusLocalInOutPIBit lio = imageBit as ISbusLocalInOutPIBit;
                if (lio != null)
                {
                    if (bitId != null)
                    {
                        if (!bitId.Value.Equals(lio.Id))
                            continue;
                    }
                    
                    bool isImageBitInTheList = configuredProcessImageListProvider.IsImageBitInstanceInList(imageBit.Id);

                    if (isImageBitInTheList && !lio.UsageInfo.IsUsedByThisModule) 
                    {
                        lio.OnUsedForTheFirstTime();                        //image bit is used for the first time
                    }
                    else if(!isImageBitInTheList && lio.UsageInfo.IsUsedByThisModule)
                    {
                        lio.OnCompletelyUnused();                           //image bit unused any more
                    }
                }
            }
        }

        /// <summary>
        /// Returns the messages of the first app generator bit with this Id found across all
        /// groups, or null when no process image is loaded or no bit matches.
        /// </summary>
        public IList<string> GetCustomErrorMessagesForReport(int bitId)
        {
            if (_ilogicProcessImage == null)
            {
                return null;
            }

            foreach (IProcessImageGroup group in _ilogicProcessImage.Groups)
            {
                foreach (IAppGeneratorPIBit imageBit in 
                    ProcessImageView.GetBits(group).OfType<IAppGeneratorPIBit>().Where(appGenBit => appGenBit.Id.Equals(bitId)))
                {
                    return imageBit.GetCustomErrorMessagesForReport();
                }
            }

            return null;
        }
    }
}
