/*
 * Converts the logic editor's content to and from an XML LogicConfiguration string. The content is
 * function blocks, function block groups, process image bits, jump addresses, connection lines,
 * rough paper notes, pages and a shadow list of pre and post FEs. GetConfigString writes a full,
 * cut/copy or custom-block snapshot at zoom 1. CreateConfiguration rebuilds one of four things
 * from a string: a full load that clears the editor first, a partial import that renumbers what it
 * adds, a preview item list, or a custom-block item list. Verification compares the built blocks
 * with a second POB string. Change events from the injected list providers and the page manager
 * are forwarded as LogicEditorChangedProviderChanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL.RoughPaper;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.LogicEditor.Interfaces;
using FSInterfaces.V1.Module.Head;
using Norvatec.Nessy.Misc.Utils;
using FSInterfaces.V1.PlausibilityCheck;
using Dorreren.AppEditor.LogicEditor.XmlEntities;
using ProcessImageBit = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ProcessImageBit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    using ConnectionLine = global::Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine;
    /// <summary>
    /// Holds only injected providers and the page manager references. Each save and load path reads
    /// or rebuilds the lists held by those providers, so every public method depends on the work
    /// item still being alive.
    /// </summary>
    public class LogicEditorConfigurationProvider : ILogicEditorConfigurationProvider, ILogicEditorImportExportConfig
    {
        /// <summary>
        /// Service container for every provider fetched on demand (zoom, grid, FE, undo and page
        /// services) and for the event topics fired after a load. It is set to null when the work
        /// item is disposed.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        private IFunctionBlockListProvider _functionListProvider;

        /// <summary>
        /// Global process image, as opposed to the bits placed on pages. Loading looks bits up here
        /// by id, and it receives placeholder information bits for ids it does not know.
        /// </summary>
        private IProcessImageProvider _processImageProvider;

        /// <summary>
        /// These four lists, plus the rough paper provider, are what GetConfigString reads and what
        /// CreateConfiguration clears and refills. Their change events are forwarded as
        /// LogicEditorChangedProviderChanged.
        /// </summary>
        private IConfiguredFunctionBlockListProvider _configuredFbListProvider;
        private IConfiguredProcessImageBitListProvider _configuredIbListProvider;
        private IConfiguredFloatingJumpAddressListProvider _configuredJumpAddressListProvider;
        private IConnectionLineListProvider _configuredClListProvider;
        /// <summary>
        /// The only provider field that is readonly and is not cleared on disposal. ValidateImport
        /// reads the POB limit and the supported-block check from it.
        /// </summary>
        private readonly ILogicEditorParameterProvider _logicEditorParameterProvider;
        private IRoughPaperProvider _roughPaperProvider;

        /// <summary>
        /// Null until InitPageManager sets it. GetConfigString and CreateConfiguration also fetch
        /// it lazily from the work item services. Only InitPageManager subscribes to its page-list
        /// event, so a manager obtained lazily does not raise the change event through this class.
        /// </summary>
        private IPageManager _pageManager;
        /// <summary>
        /// Set only by SetPageManagerGui. While it is null, loads create no pages,
        /// InitializeLogicEditorForCreateConfig deletes none, and ValidateImport skips the
        /// page-count check.
        /// </summary>
        private IPageManagerGui _pageManagerGui;

        /// <summary>
        /// Supplies the cached images for placeholder process image bits and for group input and
        /// output elements. It is disposed together with the work item.
        /// </summary>
        private ImageResourceHelper _imageResourceHelper;

        /// <summary>
        /// Raised without arguments when any configured list or the page list changes, when the
        /// global AfterConfigurationChanged topic fires, or when OnLogicEditorConfigurationChanged
        /// is called.
        /// </summary>
        public event LogicEditorChangedProviderChangedHandler LogicEditorChangedProviderChanged;

        /// <summary>
        /// The object builder picks this constructor. It subscribes to the work item's Disposed
        /// event and to the change events of the four configured-list providers. The page manager
        /// is not injected; it arrives later through InitPageManager or a lazy lookup.
        /// </summary>
        [InjectionConstructor]
        public LogicEditorConfigurationProvider(LogicEditorWorkItem workItem,
                                                IConfiguredFunctionBlockListProvider configuredFbListProvider,
                                                IConfiguredProcessImageBitListProvider configuredIbListProvider,
                                                IConfiguredFloatingJumpAddressListProvider configuredJumpAddressListProvider,
                                                IRoughPaperProvider roughPaperProvider,
                                                IConnectionLineListProvider configuredClListProvider,
                                                IFunctionBlockListProvider functionListProvider,
                                                IProcessImageProvider processImageProvider,
                                                ILogicEditorParameterProvider logicEditorParameterProvider)
        {
            _workItem = workItem;
            // Ties cleanup to the work item's lifetime. Without this subscription the providers
            // would keep this object alive through their event handlers.
            _workItem.Disposed += _workItem_Disposed;

            _imageResourceHelper = new ImageResourceHelper();

            _functionListProvider = functionListProvider;
            _processImageProvider = processImageProvider;
            _logicEditorParameterProvider = logicEditorParameterProvider;
            _configuredJumpAddressListProvider = configuredJumpAddressListProvider;
            _configuredFbListProvider = configuredFbListProvider;
            _configuredFbListProvider.ConfiguredFunctionBlockListChanged += _configuredFbListProvider_ConfiguredFunctionBlockListChanged;
            _configuredIbListProvider = configuredIbListProvider;
            _configuredIbListProvider.ConfiguredImageBitListChanged += _configuredIbListProvider_ConfiguredImageBitListChanged;
            _configuredJumpAddressListProvider.ConfiguredFloatingJumpAddressListChanged += _configuredJumpAddressListProvider_ConfiguredFloatingJumpAddressListChanged;
            _configuredClListProvider = configuredClListProvider;
            _configuredClListProvider.ConfiguredConnectionLineListChanged += _configuredClListProvider_ConfiguredConnectionLineListChanged;
            _roughPaperProvider = roughPaperProvider;
            _pageManager = null;
            _pageManagerGui = null;
        }

        /// <summary>
        /// Undoes each subscription made in the constructor and in InitPageManager, and removes
        /// this object's registration under the handler name from the AfterConfigurationChanged
        /// topic. It disposes the image helper and then drops every reference except the readonly
        /// parameter provider, so any later call dereferences a null field.
        /// </summary>
        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _workItem.EventTopics[GlobalEvents.AfterConfigurationChanged].RemovePublication(this, "AfterConfigurationChangedHandler");
            _configuredFbListProvider.ConfiguredFunctionBlockListChanged -= _configuredFbListProvider_ConfiguredFunctionBlockListChanged;
            _configuredIbListProvider.ConfiguredImageBitListChanged -= _configuredIbListProvider_ConfiguredImageBitListChanged;
            _configuredClListProvider.ConfiguredConnectionLineListChanged -= _configuredClListProvider_ConfiguredConnectionLineListChanged;
            _configuredJumpAddressListProvider.ConfiguredFloatingJumpAddressListChanged -= _configuredJumpAddressListProvider_ConfiguredFloatingJumpAddressListChanged;
            // InitPageManager may never have been called. The lazily fetched manager was never
            // subscribed, so there is nothing to detach from it.
            if (_pageManager != null)
            {
                _pageManager.ConfiguredPageListChangedHandler -= _pageManager_ConfiguredPageListChangedHandler;
            }
            _workItem.Disposed -= _workItem_Disposed;
            _imageResourceHelper.Dispose();
            _imageResourceHelper = null;

            _functionListProvider = null;
            _processImageProvider = null;
            _configuredJumpAddressListProvider = null;
            _configuredFbListProvider = null;
            _configuredIbListProvider = null;
            _configuredClListProvider = null;

            _pageManager = null;
            _pageManagerGui = null;
            _roughPaperProvider = null;
            _workItem = null;
        }

        /// <summary>
        /// Each of the five list-changed handlers only relays its event as
        /// LogicEditorChangedProviderChanged. Listeners therefore cannot tell which list changed.
        /// </summary>
        private void _configuredJumpAddressListProvider_ConfiguredFloatingJumpAddressListChanged()
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        private void _configuredClListProvider_ConfiguredConnectionLineListChanged()
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        private void _configuredIbListProvider_ConfiguredImageBitListChanged()
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        private void _configuredFbListProvider_ConfiguredFunctionBlockListChanged()
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        private void _pageManager_ConfiguredPageListChangedHandler()
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        /// <summary>
        /// Runs at the end of a full load against the verify configuration. It pairs POB entry i
        /// with the configured block at index i. It fails on a null configuration, on a count
        /// mismatch, or on a null entry or block. It also fails when an input or output entry has a
        /// Source or Offset other than 0; in that case the lines on that point are deleted first
        /// and the method returns at once. Example: POB[2].Ins[1].Source = 5 deletes the lines on
        /// input 1 of block 2 and returns false.
        /// </summary>
        private bool CheckInOutConnections(LogicConfiguration pobVerifyConfigXml)
        {
            try
            {
                if (pobVerifyConfigXml == null)
                {
                    return false;
                }
                // A missing POB array is valid only while the editor holds no native function
                // blocks.
                if (pobVerifyConfigXml.POB == null)
                {
                    if (_configuredFbListProvider.NativeFunctionBlockCount > 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                // Compares the 64-bit length of the array with the native block count, so group
                // blocks must not appear in the POB array.
                if (pobVerifyConfigXml.POB.LongLength != _configuredFbListProvider.NativeFunctionBlockCount)
                {
                    return false;
                }
                for (int i = 0; i < pobVerifyConfigXml.POB.Length; i++)
                {
                    ProgramOrganizationBlockType progOrgVerifyConfigXml = pobVerifyConfigXml.POB[i];

                    // Pairing is by position. The XML order and the provider's index order must
                    // agree for the comparison to mean anything.
                    IFunctionBlock functionBlock = _configuredFbListProvider.GetFunctionBlock(i);

                    if (functionBlock == null || progOrgVerifyConfigXml == null)
                    {
                        return false;
                    }

                    if (progOrgVerifyConfigXml.Ins != null)
                    {
                        for (int j = 0; j < progOrgVerifyConfigXml.Ins.Length; j++)
                        {
                            int intSource = 0;
                            int intOffset = 0;
                            if (intOffset < 0)
                            {
                                intOffset = 0;
                            }
                            if (intSource < 0)
                            {
                                intSource = 0;
                            }

                            // Only the first differing input is handled, because the method
                            // returns after deleting that point's lines.
                            if (intSource != progOrgVerifyConfigXml.Ins[j].Source
                                || intOffset != progOrgVerifyConfigXml.Ins[j].Offset)
                            {
                                IConnectionPoint inputPoint = functionBlock.GetInputPoint(j);
                                // A missing input point skips the deletion but still makes the
                                // check fail.
                                if (inputPoint != null)
                                {
                                    _configuredClListProvider.DeleteLinesConnectedWithPoint(inputPoint);
                                }
                                return false;
                            }
                        }
                    }
                    if (progOrgVerifyConfigXml.Outs != null)
                    {
                        for (int j = 0; j < progOrgVerifyConfigXml.Outs.Length; j++)
                        {
                            int intSource = 0;
                            int intOffset = 0;
                            if (intOffset < 0)
                            {
                                intOffset = 0;
                            }
                            if (intSource < 0)
                            {
                                intSource = 0;
                            }

                            if (intSource != progOrgVerifyConfigXml.Outs[j].Source
                                || intOffset != progOrgVerifyConfigXml.Outs[j].Offset)
                            {
                                IConnectionPoint outputPoint = functionBlock.GetOutputPoint(j);

                                _configuredClListProvider.DeleteLinesConnectedWithPoint(outputPoint);

                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike VerifyPobConfiguration, this traces the exception and then rethrows it,
                // so CreateConfiguration's own catch decides what happens next.
                Trace.WriteLine(ex.Message);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Checks a POB string against the current blocks without changing anything. For each
        /// index, the block's Number must equal PobID, its ConfiguredFunctionBlockID must equal
        /// FunID, and every input and output entry must have Source and Offset of 0. Example: the
        /// block at index 3 with Number 3 and id 17 passes only if POB[3] has PobID 3 and FunID 17.
        /// </summary>
        public bool VerifyPobConfiguration(string pobConfigString)
        {
            LogicConfiguration pobVerifyConfigXml = new LogicConfiguration();

            XmlSerializer xmlVerifySer = new XmlSerializer(typeof(LogicConfiguration));
            StringReader reader = new StringReader(pobConfigString);
            // Parsing runs before the try block, so malformed XML reaches the caller as an
            // exception instead of a false result.
            pobVerifyConfigXml = (LogicConfiguration)xmlVerifySer.Deserialize(reader);
            try
            {
                // A null result or a missing POB array counts as valid only when FunctionBlockList
                // is empty. This tests the whole list, whereas the length check below uses the
                // native count.
                if (pobVerifyConfigXml == null)
                {
                    if (_configuredFbListProvider.FunctionBlockList.Count > 0)
                    {
                        return false;
                    }
                    return true;
                }
                if (pobVerifyConfigXml.POB == null)
                {
                    if (_configuredFbListProvider.FunctionBlockList.Count > 0)
                    {
                        return false;
                    }
                    return true;
                }
                // The counts must match exactly. Both an extra and a missing POB fail before any
                // entry is compared.
                if (pobVerifyConfigXml.POB.LongLength != _configuredFbListProvider.NativeFunctionBlockCount)
                {
                    return false;
                }
                for (int i = 0; i < pobVerifyConfigXml.POB.Length; i++)
                {
                    ProgramOrganizationBlockType progOrgVerifyConfigXml = pobVerifyConfigXml.POB[i];
                    IFunctionBlock functionBlock = _configuredFbListProvider.GetFunctionBlock(i);
                    if (functionBlock.Number != progOrgVerifyConfigXml.PobID)
                    {
                        return false;
                    }
                    if (functionBlock.ConfiguredFunctionBlockID != progOrgVerifyConfigXml.FunID)
                    {
                        return false;
                    }
                    if (progOrgVerifyConfigXml.Ins != null)
                    {
                        for (int j = 0; j < progOrgVerifyConfigXml.Ins.Length; j++)
                        {
                            int intSource = 0;
                            int intOffset = 0;
                            if (intOffset < 0)
                            {
                                intOffset = 0;
                            }
                            if (intSource < 0)
                            {
                                intSource = 0;
                            }

                            if (intSource != progOrgVerifyConfigXml.Ins[j].Source)
                            {
                                return false;
                            }

                            if (intOffset != progOrgVerifyConfigXml.Ins[j].Offset)
                            {
                                return false;
                            }
                        }
                    }
                    if (progOrgVerifyConfigXml.Outs != null)
                    {
                        for (int j = 0; j < progOrgVerifyConfigXml.Outs.Length; j++)
                        {
                            int intSource = 0;
                            int intOffset = 0;
                            if (intOffset < 0)
                            {
                                intOffset = 0;
                            }
                            if (intSource < 0)
                            {
                                intSource = 0;
                            }

                            if (intSource != progOrgVerifyConfigXml.Outs[j].Source)
                            {
                                return false;
                            }

                            if (intOffset != progOrgVerifyConfigXml.Outs[j].Offset)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Here failures inside the comparison, such as a null block at some index, are
                // traced and turn into false rather than propagating.
                Trace.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows a modal error box with the localized invalid-logic title. CreateConfiguration uses
        /// it for POB count mismatches and for its final failure report.
        /// </summary>
        private void ShowVerifyError(string message)
        {
            MessageBox.Show(message, ResourceHelper.cl0AppGenLeLogicIsInvalidPleaseCheckTheLogicTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Lets other code raise the change event directly, for changes these providers do not
        /// report.
        /// </summary>
        public void OnLogicEditorConfigurationChanged()
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        /// <summary>
        /// The event broker calls this on the AfterConfigurationChanged topic. The string payload
        /// is ignored; only the change notification is passed on.
        /// </summary>
        [EventSubscription(GlobalEvents.AfterConfigurationChanged)]
        public void AfterConfigurationChangedHandler(object sender, DataEventArgs<string> e)
        {
            LogicEditorChangedProviderChanged?.Invoke();
        }

        /// <summary>
        /// Without this call no pages are created or deleted during loads, and ValidateImport skips
        /// its page-count limit.
        /// </summary>
        public void SetPageManagerGui(IPageManagerGui pageManagerGui)
        {
            _pageManagerGui = pageManagerGui;
        }

        /// <summary>
        /// Call this once. A second call adds another subscription, and disposal then unsubscribes
        /// only from the manager held at that time.
        /// </summary>
        public void InitPageManager(IPageManager pageManager)
        {
            _pageManager = pageManager;
            _pageManager.ConfiguredPageListChangedHandler += _pageManager_ConfiguredPageListChangedHandler;
        }

        #region ILogicEditorConfigurationProvider Members

        /// <summary>
        /// A null option makes GetConfigString write the full snapshot: all blocks, bits, jump
        /// addresses, lines, notes, pages and the FE shadow list.
        /// </summary>
        public void GetConfiguration(ref string configString)
        {
            configString = GetConfigString(null);
        }

        /// <summary>
        /// The info object restricts the output to the elements on the page of the group whose GUID
        /// it carries, and relabels that group with the custom block's name, GUID and icon.
        /// </summary>
        public string GetCustomFunctionBlockConfig(CustomFunctionBlockInfo customFbInfo)
        {
            return (GetConfigString(customFbInfo));
        }

        /// <summary>
        /// Builds items with the custom-block flag set. In this mode blocks, groups and notes go
        /// into the returned list, process image bits and jump addresses are inserted into the live
        /// providers, and connection lines become CustomPageConnectionLineDescription entries. If
        /// either string fails to parse, the list comes back empty.
        /// </summary>
        public IList<object> GetCustomFunctionBlockItemListFromConfig(string configString)
        {
            IList<object> itemList = new List<object>();
            try
            {
                CreateConfiguration(configString, configString, itemList, true);
            }
            catch (Exception)
            {
                throw;
            }
            return itemList;
        }

        /// <summary>
        /// Writes the elements of the given page whose Selected flag is true, leaving out groups
        /// and process bits. Any exception during writing is swallowed and yields an empty string.
        /// </summary>
        public string GetMarkedItemsFromPageNumber(int pageNumber)
        {
            try
            {
                return GetConfigString(new CutCopyOption(pageNumber, true));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Preview mode: every built element, including lines created by the provider, goes into
        /// the item list, and lines resolve their ends inside that list. Only IDrawCommon items are
        /// returned. A string that fails to parse gives an empty result instead of an exception.
        /// </summary>
        public IList<IDrawCommon> GetDrawableItems(string configString)
        {
            IList<object> itemList = new List<object>();
            IList<IDrawCommon> drawItemList = new List<IDrawCommon>();
            CreateConfiguration(configString, configString, itemList, false, null, false);

            foreach (object item in itemList)
            {
                if (item is IDrawCommon)
                {
                    drawItemList.Add(item as IDrawCommon);
                }
            }

            return drawItemList;
        }

        /// <summary>
        /// Order matters. First the pre and post FEs are recreated from the shadow list, each fed
        /// from the shared binary stream. Then the optional handler runs, and the full logic is
        /// rebuilt, which clears the editor. Finally the bytes left after the saved stream position
        /// go to the config stream provider.
        /// </summary>
        public void SetConfiguration(string configString, string pobConfigString, byte[] dorrerenStream, ConnectIdMappingCollection connectIdMappingCollection, EventHandler eventHandler)
        {
            FunctionElementShadowListType feShadowList = XmlFactory.GetFeShadowList(configString);

            IExternalFEProvider feProvider = _workItem.Services.Get<IExternalFEProvider>();
            IFunctionElementFactoryProvider feFactoryProvider = _workItem.Services.Get<IFunctionElementFactoryProvider>();
            IDorrerenConfigStreamProvider dorrerenConfigStreamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();

            // All offsets in the shadow list are counted from byte 2 of the stream. Example: a pre
            // list offset of 10 starts reading at byte 12, and a post list offset of 40 starts at
            // byte 42.
            MemoryStream ms = new MemoryStream(dorrerenStream);
            ms.Position = 2;

            // Without an FE provider or a shadow list, no FEs are recreated and the trailing bytes
            // handed on at the end start at byte 2.
            if (feProvider != null && feShadowList != null)
            {
                if (feShadowList.PreFeList != null)
                {
                    ms.Position += (long)feShadowList.PreListDorrerenStreamStartOffset;

                    foreach (var fe in feShadowList.PreFeList)
                    {
                        // The FE is created by id and by major and minor version only. Entries for
                        // which no object comes back are skipped.
                        object myPreFe = feProvider.CreatePreFE(fe.id, (byte)fe.Version.Major, (byte)fe.Version.Minor);

                        IFEBase myPreFeCopy = myPreFe as IFEBase;
                        
                        if (myPreFe != null)
                        {
                            IFunctionElementRI functionElement = (IFunctionElementRI)feFactoryProvider.CreateFunctionBlockDescription(myPreFe);
                            // Every FE in the list is fed from the same stream, in list order,
                            // starting where the previous one left it.
                            functionElement.SetFunctionElementStream(ms);

                            if (fe.uiStream != null)
                            {
                                Stream uiStream = new MemoryStream(fe.uiStream);
                                uiStream.Position = 0;
                                functionElement.SetFunctionElementUIStream(myPreFe, uiStream);
                            }

                            // The generated id is restored only when the XML marked it as
                            // specified and the created object is an IFEBase. Otherwise the object
                            // keeps its own value.
                            if (fe.GeneratedIdSpecified && myPreFeCopy != null)
                            {
                                myPreFeCopy.GeneratedId = fe.GeneratedId;
                            }
                        }
                    }
                }

                // Saved after the pre list. It is restored after the post list, so the bytes
                // passed on at the end start here rather than after the post list.
                long position = ms.Position;

                if (feShadowList.PostFeList != null)
                {
                    // Absolute positioning, unlike the relative step for the pre list, so the post
                    // list does not depend on how far the pre list read.
                    ms.Position = (long)feShadowList.PostListDorrerenStreamStartOffset + 2;

                    foreach (var fe in feShadowList.PostFeList)
                    {
                        object myPostFe = feProvider.CreatePostFE(fe.id, (byte)fe.Version.Major, (byte)fe.Version.Minor);

                        IFEBase myPostFeCopy = myPostFe as IFEBase;
                        
                        if (myPostFe != null)
                        {
                            IFunctionElementRI functionElement = (IFunctionElementRI)feFactoryProvider.CreateFunctionBlockDescription(myPostFe);
                            functionElement.SetFunctionElementStream(ms);

                            if (fe.uiStream != null)
                            {
                                Stream uiStream = new MemoryStream(fe.uiStream);
                                uiStream.Position = 0;
                                functionElement.SetFunctionElementUIStream(myPostFe, uiStream);
                            }

                            if (fe.GeneratedIdSpecified && myPostFeCopy != null)
                            {
                                myPostFeCopy.GeneratedId = fe.GeneratedId;
                            }
                        }
                    }
                }

                ms.Position = position;
            }

            // Fired after the FEs exist but before any block or line is built.
            if (eventHandler != null)
            {
                EventHelper.Fire(eventHandler, this, EventArgs.Empty);
            }

            // A null item list together with partialImport false means a full load. The editor is
            // cleared, and the stored page and POB numbers are kept as they are.
            CreateConfiguration(configString, pobConfigString, null, false, connectIdMappingCollection, false);

            // Everything from the restored position to the end of the stream is copied and handed
            // over in one piece.
            byte[] dorrerenConfigStream = new byte[ms.Length - ms.Position];
            ms.Read(dorrerenConfigStream, 0, dorrerenConfigStream.Length);
            dorrerenConfigStreamProvider.LoadFromDorrerenConfigStream(dorrerenConfigStream);
        }

        /// <summary>
        /// Parses twice: first the LogicEditorExport wrapper, then its LogicEditorData string as a
        /// LogicConfiguration. Each failed limit adds an Error result with an empty report, so an
        /// empty collection means the import may go ahead. Parse errors are not caught.
        /// </summary>
        public PlausibilityResultCollection ValidateImport(string configuration)
        {
            PlausibilityResultCollection resultCollection = new PlausibilityResultCollection();

            LogicEditorExport logicEditorExport = new LogicEditorExport();
            XmlSerializer ser = new XmlSerializer(typeof(LogicEditorExport));
            StringReader reader = new StringReader(configuration);
            logicEditorExport = (LogicEditorExport)ser.Deserialize(reader);

            LogicConfiguration configBase = new LogicConfiguration();
            XmlSerializer xmlSer = new XmlSerializer(typeof(LogicConfiguration));
            StringReader configReader = new StringReader(logicEditorExport.LogicEditorData);
            configBase = (LogicConfiguration)xmlSer.Deserialize(configReader);

            if (_pageManagerGui != null && configBase.PageInfo.Description != null)
            {
                // Only pages without a group GUID count toward the limit. Example: with 5
                // deletable pages, 3 plain pages and 1 group page against a maximum of 8, the sum
                // is 5 + 3 = 8, which passes; 4 plain pages would give 9 and fail.
                int numberOfPagesWithoutWorkspace = 0;
                foreach (PageDescriptionType pageDescription in configBase.PageInfo.Description)
                {
                    if (string.IsNullOrEmpty(pageDescription.GfbGUID))
                    {
                        numberOfPagesWithoutWorkspace++;
                    }
                }

                if (_pageManagerGui.GetDeleteablePageCount() + numberOfPagesWithoutWorkspace > EditorAreaSettings.MaxPageNumber)
                {
                    PlausibilityResult resultTooManyPages = new PlausibilityResult();
                    resultTooManyPages.State = PlausibilityState.Error;
                    resultTooManyPages.ReportXml = String.Empty;
                    resultCollection.Add(resultTooManyPages);
                }
            }

            if (configBase.POB != null && _configuredFbListProvider != null)
            {
                // Example: 90 native blocks plus 15 imported POBs against a maximum of 100 gives
                // 105, so an error is added.
                if (_configuredFbListProvider.NativeFunctionBlockCount + configBase.POB.Length > _logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber)
                {
                    PlausibilityResult resultTooManyPobs = new PlausibilityResult();
                    resultTooManyPobs.State = PlausibilityState.Error;
                    resultTooManyPobs.ReportXml = String.Empty;
                    resultCollection.Add(resultTooManyPobs);
                }

                // Each imported POB becomes a supported-block entry with range 0 to uint.MaxValue.
                // The parameter provider then checks the whole list at once.
                List<SupportedFunctionBlock> supportedFunctionBlocksWithImports = new List<SupportedFunctionBlock>();

                foreach (ProgramOrganizationBlockType programOrganizationBlockType in configBase.POB)
                {
                    supportedFunctionBlocksWithImports.Add(new SupportedFunctionBlock((int)programOrganizationBlockType.FunID, programOrganizationBlockType.ExtFunID,
                        // A revision of major.minor only saves its build as -1, which a Version does not take.
                        programOrganizationBlockType.Version.Build < 0 ? new Version(programOrganizationBlockType.Version.Major, programOrganizationBlockType.Version.Minor) :
                        new Version(programOrganizationBlockType.Version.Major, programOrganizationBlockType.Version.Minor, programOrganizationBlockType.Version.Build),
                        0, uint.MaxValue, null));
                }

                // A single result is added for the whole list, however many POBs are unsupported.
                if (!_logicEditorParameterProvider.LogicEditorParamter.IsAllFunctionBlockSupportedInList(supportedFunctionBlocksWithImports))
                {
                    PlausibilityResult resultInvalidImports = new PlausibilityResult();
                    resultInvalidImports.State = PlausibilityState.Error;
                    resultInvalidImports.ReportXml = String.Empty;
                    resultCollection.Add(resultInvalidImports);
                }
            }

            return resultCollection;
        }

        /// <summary>
        /// Wraps the full snapshot together with the custom blocks it uses. ImportLogic and
        /// ValidateImport read this same wrapper format.
        /// </summary>
        public string ExportLogic()
        {
            ICustomFunctionBlockListProvider customFbListProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();

            LogicEditorExport export = new LogicEditorExport();
            export.LogicEditorData = GetConfigString(null);
            export.CustomFunctionBlocks = customFbListProvider.SaveCustomFunctionBlocksUsedInConfig();

            XmlSerializer ser = new XmlSerializer(typeof(LogicEditorExport));
            StringWriter writer = new StringWriter();
            ser.Serialize(writer, export);
            return writer.ToString();
        }

        /// <summary>
        /// Loads the custom block definitions before the logic is built, then runs a partial import
        /// that clears nothing. It passes the same string as both configuration and verify string.
        /// Pages get new numbers, group pages get new GUIDs, POBs get new numbers and bits get new
        /// instances. The method returns true whenever no exception escapes.
        /// </summary>
        public bool ImportLogic(string configuration, ConnectIdMappingCollection subElementIdMappings)
        {
            LogicEditorExport export = new LogicEditorExport();
            XmlSerializer ser = new XmlSerializer(typeof(LogicEditorExport));
            StringReader reader = new StringReader(configuration);
            export = (LogicEditorExport)ser.Deserialize(reader);
            if (!String.IsNullOrEmpty(export.CustomFunctionBlocks))
            {
                ICustomFunctionBlockListProvider customFbListProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();

                customFbListProvider.LoadCustomFunctionBlocksFromProjectFile(export.CustomFunctionBlocks);
            }
            CreateConfiguration(export.LogicEditorData, export.LogicEditorData, null, false, subElementIdMappings, true);
            return true;
        }

        #endregion ILogicEditorConfigurationProvider Members

        #region Support

        /// <summary>
        /// The option's type picks the mode. Null writes everything. A CutCopyOption writes one
        /// page's non-group items whose Selected flag matches and leaves out bits and pages. A
        /// CustomFunctionBlockInfo writes one group page plus that group, without bits, jump
        /// addresses or pages. Positions come from clones scaled to 1, so the output does not
        /// depend on the current zoom.
        /// </summary>
        private string GetConfigString(object option)
        {
            CustomFunctionBlockInfo customFbInfo = option as CustomFunctionBlockInfo;
            CutCopyOption cutCopyOption = option as CutCopyOption;

            // The converter is created and run before any list is read.
            var fastShutOffConverter = _workItem.CreateNew<FastShutOffConfigurationConverter>();
            fastShutOffConverter.ProcessFsoData();

            if (_pageManager == null)
            {
                _pageManager = _workItem.Services.Get<IPageManager>();
            }

            // Stays -1 except in custom-block mode. There it is the page that belongs to the
            // group's workspace, and blocks, lines and notes are filtered against it.
            int encapsulatedGfbPageNumber = -1;
            if (customFbInfo != null)
            {
                encapsulatedGfbPageNumber = _pageManager.GetPageNumberFromWorkspace(customFbInfo.FunctionBlockGUID);
            }

            IZoomProvider zoomProvider = null;
            IGridProvider gridProvider = null;
            // The live zoom and grid are cloned so that setting the zoom factor to 1 leaves the
            // editor's view alone. Without a grid service both stay null and the clones below get
            // a null grid provider.
            if (_workItem.Services.Contains<IGridProvider>())
            {
                zoomProvider = (IZoomProvider)_workItem.Services.Get<IZoomProvider>().Clone();
                gridProvider = (IGridProvider)_workItem.Services.Get<IGridProvider>().Clone();
                gridProvider.ZoomProvider = zoomProvider;
                zoomProvider.ZoomFactor = 1;
                gridProvider.ZoomProvider = zoomProvider;
            }

            LogicConfiguration logicConfig = new LogicConfiguration();

            IExternalFEProvider feProvider = _workItem.Services.Get<IExternalFEProvider>();
            IFunctionElementFactoryProvider feFactoryProvider = _workItem.Services.Get<IFunctionElementFactoryProvider>();
            IDorrerenConfigStreamProvider dorrerenConfigStreamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();

            // The shadow list is written only when both FE services exist. Its two offsets come
            // from the config stream provider and are what SetConfiguration later adds to byte 2.
            if (feProvider != null && feFactoryProvider != null)
            {
                FunctionElementShadowListType feShadowList = new FunctionElementShadowListType();

                List<FunctionElementShadowListElementType> preList = new List<FunctionElementShadowListElementType>();
                List<FunctionElementShadowListElementType> postList = new List<FunctionElementShadowListElementType>();

                feShadowList.PreListDorrerenStreamStartOffset = (ulong)dorrerenConfigStreamProvider.PreFeListOffset;
                feShadowList.PostListDorrerenStreamStartOffset = (ulong)dorrerenConfigStreamProvider.PostFeListOffset;

                // Each pre FE records its id, its full version, a copy of its UI stream and, for
                // IFEBase objects, its generated id.
                foreach (var preFe in feProvider.PreFEs)
                {
                    IFunctionBlockDescription fbDescription = feFactoryProvider.CreateFunctionBlockDescription(preFe);
                    FunctionElementShadowListElementType shadowListElementType = new FunctionElementShadowListElementType();
                    shadowListElementType.id = fbDescription.FunctionBlockInfo.SFB_ID;
                    shadowListElementType.Version = new FunctionElementVersionType
                    {
                        Major = fbDescription.FunctionBlockInfo.Revision.Major,
                        Minor = fbDescription.FunctionBlockInfo.Revision.Minor,
                        Build = fbDescription.FunctionBlockInfo.Revision.Build
                    };

                    Stream uiStream = ((IFunctionElementRI)fbDescription).GetFunctionElementUIStream(preFe);
                    // The stream is rewound before copying so that all of it is stored, whatever
                    // position an earlier reader left.
                    uiStream.Position = 0;
                    byte[] byteArray = new byte[uiStream.Length];
                    uiStream.Read(byteArray, 0, byteArray.Length);
                    shadowListElementType.uiStream = byteArray;
                    IFEBase myPreFe = preFe as IFEBase;
                    
                    if (myPreFe != null)
                    {
                        shadowListElementType.GeneratedIdSpecified = true;
                        shadowListElementType.GeneratedId = myPreFe.GeneratedId;
                    }
                    
                    preList.Add(shadowListElementType);
                }

                foreach (var postFe in feProvider.PostFEs)
                {
                    IFunctionBlockDescription fbDescription = feFactoryProvider.CreateFunctionBlockDescription(postFe);
                    FunctionElementShadowListElementType shadowListElementType = new FunctionElementShadowListElementType();
                    shadowListElementType.id = fbDescription.FunctionBlockInfo.SFB_ID;
                    shadowListElementType.Version = new FunctionElementVersionType
                    {
                        Major = fbDescription.FunctionBlockInfo.Revision.Major,
                        Minor = fbDescription.FunctionBlockInfo.Revision.Minor,
                        Build = fbDescription.FunctionBlockInfo.Revision.Build
                    };

                    Stream uiStream = ((IFunctionElementRI)fbDescription).GetFunctionElementUIStream(postFe);
                    uiStream.Position = 0;
                    byte[] byteArray = new byte[uiStream.Length];
                    uiStream.Read(byteArray, 0, byteArray.Length);
                    shadowListElementType.uiStream = byteArray;
                    IFEBase myPostFe = postFe as IFEBase;
                    
                    if (myPostFe != null)
                    {
                        shadowListElementType.GeneratedIdSpecified = true;
                        shadowListElementType.GeneratedId = myPostFe.GeneratedId;
                    }
                    
                    postList.Add(shadowListElementType);
                }

                feShadowList.PreFeList = preList.ToArray();
                feShadowList.PostFeList = postList.ToArray();
                logicConfig.FeShadowList = feShadowList;
            }

            List<ProgramOrganizationBlockType> pobList = new List<ProgramOrganizationBlockType>();
            List<CustomProgramOrganizationBlockType> customPobList = new List<CustomProgramOrganizationBlockType>();
            // Filtering example for cut/copy with page 2 and OnlyMarkedElements true: a selected
            // block on page 2 is kept, while an unselected one or one on page 3 is skipped. Groups
            // are always skipped in cut/copy. In custom-block mode, blocks on the group page are
            // kept, plus the group whose GUID matches.
            for (int idx = 0; idx < _configuredFbListProvider.FunctionBlockList.Count; idx++)
            {
                IFunctionBlock fb = _configuredFbListProvider.FunctionBlockList[idx];
                IFunctionBlockGroup fbGroup = fb as IFunctionBlockGroup;

                if (cutCopyOption != null &&
                    ((fbGroup != null) || (cutCopyOption.PageNumber != fb.PageNumber) || (cutCopyOption.OnlyMarkedElements != fb.Selected)))
                {
                    continue;
                }

                if (customFbInfo != null && encapsulatedGfbPageNumber != fb.PageNumber && (fbGroup == null || fbGroup.FunctionBlockGroupGUID != customFbInfo.FunctionBlockGUID))
                {
                    continue;
                }

                // The clone carries the zoom-independent position. Numbers, comments and point
                // states are still read from the original block.
                IFunctionBlock functionBlock = (IFunctionBlock)fb.Clone();
                functionBlock.GridProvider = gridProvider;
                functionBlock.SetScaleFactor(1);
                List<InputAddressType> inputAddresses = new List<InputAddressType>();
                List<OutputAddressType> outputAddresses = new List<OutputAddressType>();
                if (fbGroup == null)
                {
                    // One entry is written per input, holding its user comment and whether it is
                    // activated. A load restores the entries by index.
                    for (int i = 0; i < fb.InputListNumberCount; i++)
                    {
                        IInOutParamter connectionPoint = fb.GetInputPoint(i) as IInOutParamter;
                        InputAddressType inputAddress = new InputAddressType();
                        inputAddress.UserText = fb.GetInputAddressUserComment(i);
                        inputAddress.Active = connectionPoint.Activated;
                        inputAddresses.Add(inputAddress);
                    }
                    for (int i = 0; i < fb.OutputListNumberCount; i++)
                    {
                        IInOutParamter connectionPoint = fb.GetOutputPoint(i) as IInOutParamter;
                        OutputAddressType outputAddress = new OutputAddressType
                        {
                            UserText = fb.GetOutputAddressUserComment(i),
                            Active = connectionPoint.Activated
                        };
                        // The test pattern link is written only when it has a value, and its
                        // Specified flag tells the reader it was present.
                        if (connectionPoint != null)
                        {
                            if (connectionPoint.TestPatternLinkId != null)
                            {
                                outputAddress.TestPatternLinkIdSpecified = true;
                                outputAddress.TestPatternLinkId = connectionPoint.TestPatternLinkId.Value;
                            }
                        }
                        outputAddresses.Add(outputAddress);
                    }

                    ProgramOrganizationBlockType pob = new ProgramOrganizationBlockType();
                    // In a full load, CreateConfiguration uses this number as the index into the
                    // verify POB array.
                    pob.PobID = (uint)fb.Number;
                    pob.XPos = (uint)functionBlock.Position.X;
                    pob.YPos = (uint)functionBlock.Position.Y;
                    pob.Page = (uint)fb.PageNumber;
                    pob.FunID = fb.ConfiguredFunctionBlockID;
                    pob.ExtFunID = fb.ConfiguredFunctionBlockSubID;
                    // A fixed number is optional and is marked with its Specified flag.
                    if (fb.FixedNumber != null)
                    {
                        pob.FixedNumberSpecified = true;
                        pob.FixedNumber = (Int32)fb.FixedNumber;
                    }
                    pob.Version = new FunctionElementVersionType
                    {
                        Major = fb.Description.FunctionBlockInfo.Revision.Major,
                        Minor = fb.Description.FunctionBlockInfo.Revision.Minor,
                        Build = fb.Description.FunctionBlockInfo.Revision.Build,
                    };
                    IFunctionElementRI functionElement = functionBlock.Description as IFunctionElementRI;

                    // UI and lock-flag streams are always saved. The FE's config stream is saved
                    // only in custom-block and cut/copy strings; full snapshots leave ConfigStream
                    // empty.
                    Stream uiStream = functionElement.GetFunctionElementUIStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                    uiStream.Position = 0;
                    byte[] byteArray = new byte[uiStream.Length];
                    uiStream.Read(byteArray, 0, byteArray.Length);
                    pob.UiStream = byteArray;

                    Stream lockFlagsStream = functionElement.GetFunctionElementParamLockStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                    lockFlagsStream.Position = 0;
                    byte[] lockFlagsArray = new byte[lockFlagsStream.Length];
                    lockFlagsStream.Read(lockFlagsArray, 0, lockFlagsArray.Length);
                    pob.LockFlagsStream = lockFlagsArray;

                    if (customFbInfo != null || cutCopyOption != null)
                    {
                        Stream feStream = functionElement.GetFunctionElementStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                        feStream.Position = 0;
                        byte[] feConfigArray = new byte[feStream.Length];
                        feStream.Read(feConfigArray, 0, feConfigArray.Length);
                        pob.ConfigStream = feConfigArray;
                    }

                    pob.UserText = fb.UserComment;
                    IFEBase myFe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                    
                    if (myFe != null)
                    {
                        pob.GeneratedIdSpecified = true;
                        pob.GeneratedId = myFe.GeneratedId;
                    }
                    
                    pob.Ins = inputAddresses.ToArray();
                    pob.Outs = outputAddresses.ToArray();
                    pobList.Add(pob);
                }
                else
                {
                    List<CustomPobInputOutputType> customPobInputsList = new List<CustomPobInputOutputType>();
                    List<CustomPobInputOutputType> customPobOutputsList = new List<CustomPobInputOutputType>();
                    CustomProgramOrganizationBlockType customPob = new CustomProgramOrganizationBlockType();
                    // In a full snapshot the group keeps its own GUIDs, name, icon index and
                    // password. In custom-block mode both GUIDs take the custom block's GUID, and
                    // a custom icon is stored as image bytes with the default item index.
                    if (customFbInfo == null)
                    {
                        customPob.GfbGUID = fbGroup.FunctionBlockGroupGUID;
                        if (!String.IsNullOrEmpty(fbGroup.CustomFunctionBlockGUID))
                        {
                            customPob.CfbGUID = fbGroup.CustomFunctionBlockGUID;
                        }
                        customPob.Name = fb.Description.FunctionBlockInfo.Name;
                        customPob.ItemIndex = fbGroup.IconIndex;
                        customPob.CfbPassKey = fbGroup.CustomFunctionBlockPassword;
                    }
                    else
                    {
                        customPob.Name = customFbInfo.FunctionBlockName;
                        customPob.CfbGUID = customFbInfo.CustomFunctionBlockGUID;
                        customPob.GfbGUID = customFbInfo.CustomFunctionBlockGUID;
                        customPob.CfbPassKey = customFbInfo.CustomFunctionBlockPassword;
                        if (customFbInfo.CustomIcon != null)
                        {
                            customPob.Image = CommonFunctions.ConvertImageToByteArray(customFbInfo.CustomIcon);
                            customPob.ItemIndex = EditorAreaSettings.DefaultItemIndex;
                        }
                        else
                        {
                            customPob.ItemIndex = customFbInfo.IconIndex;
                        }
                    }

                    // Group inputs and outputs are not cloned. Their scale is set to 1 only while
                    // their position is read, then set back to the live zoom factor, or to 1.0
                    // when there is no zoom service.
                    float origZoomFactor = 1.0f;
                    IZoomProvider zoomFactor = _workItem.Services.Get<IZoomProvider>();
                    if (zoomFactor != null)
                    {
                        origZoomFactor = zoomFactor.ZoomFactor;
                    }

                    foreach (IConfiguredFunctionBlockGroupInOut inputElement in fbGroup.InOutManager.InputList)
                    {
                        CustomPobInputOutputType customPobInput = new CustomPobInputOutputType();
                        IDrawCommon drawCommonInputElement = inputElement;
                        if (drawCommonInputElement != null)
                        {
                            ((IScaling)drawCommonInputElement).SetScaleFactor(1);
                            customPobInput.Xpos = drawCommonInputElement.Position.X;
                            customPobInput.YPos = drawCommonInputElement.Position.Y;
                            ((IScaling)drawCommonInputElement).SetScaleFactor(origZoomFactor);
                            customPobInput.Page = drawCommonInputElement.PageNumber;
                            customPobInput.Offset = (uint)inputElement.InOutDescription.Offset;
                            customPobInput.TagName = inputElement.InOutDescription.TagName;
                            customPobInputsList.Add(customPobInput);
                        }
                    }

                    foreach (IConfiguredFunctionBlockGroupInOut outputElement in fbGroup.InOutManager.OutputList)
                    {
                        CustomPobInputOutputType customPobOutput = new CustomPobInputOutputType();
                        IDrawCommon drawCommonOutputElement = outputElement;
                        if (drawCommonOutputElement != null)
                        {
                            ((IScaling)drawCommonOutputElement).SetScaleFactor(1);
                            customPobOutput.Xpos = drawCommonOutputElement.Position.X;
                            customPobOutput.YPos = drawCommonOutputElement.Position.Y;
                            ((IScaling)drawCommonOutputElement).SetScaleFactor(origZoomFactor);
                            customPobOutput.Page = drawCommonOutputElement.PageNumber;
                            customPobOutput.Offset = (uint)outputElement.InOutDescription.Offset;
                            customPobOutput.TagName = outputElement.InOutDescription.TagName;
                            customPobOutputsList.Add(customPobOutput);
                        }
                    }

                    customPob.Ins = customPobInputsList.ToArray();
                    customPob.Outs = customPobOutputsList.ToArray();

                    // Group streams may be null, and then the matching XML field is simply left
                    // out.
                    Stream uiStreamNetFile = fbGroup.GetFunctionElementUIStream(fb.FunctionBlockConfiguration.FunctionElementRI);
                    if (uiStreamNetFile != null)
                    {
                        uiStreamNetFile.Position = 0;
                        byte[] netFileByteArray = new byte[uiStreamNetFile.Length];
                        uiStreamNetFile.Read(netFileByteArray, 0, netFileByteArray.Length);
                        customPob.UiStream = netFileByteArray;
                    }

                    Stream lockFlagsStream = fbGroup.GetFunctionElementParamLockStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI);
                    if (lockFlagsStream != null)
                    {
                        lockFlagsStream.Position = 0;
                        byte[] lockFlagsArray = new byte[lockFlagsStream.Length];
                        lockFlagsStream.Read(lockFlagsArray, 0, lockFlagsArray.Length);
                        customPob.LockFlagsStream = lockFlagsArray;
                    }

                    if (customFbInfo != null || cutCopyOption != null)
                    {
                        Stream dllStreamNetFile = fbGroup.GetFunctionElementStream(fb.FunctionBlockConfiguration.FunctionElementRI);
                        if (dllStreamNetFile != null)
                        {
                            dllStreamNetFile.Position = 0;
                            byte[] dllNetFileByteArray = new byte[dllStreamNetFile.Length];
                            dllStreamNetFile.Read(dllNetFileByteArray, 0, dllNetFileByteArray.Length);
                            customPob.ConfigStream = dllNetFileByteArray;
                        }

                    }

                    // The group's position is taken from the zoom-1 clone and its page from the
                    // original.
                    customPob.XPos = (uint)functionBlock.Position.X;
                    customPob.YPos = (uint)functionBlock.Position.Y;
                    customPob.Page = (uint)fb.PageNumber;
                    customPobList.Add(customPob);
                }
            }

            List<ProcessAddressType> processAddressList = new List<ProcessAddressType>();
            // Process bits are written only in full snapshots. Each records its bit id, instance
            // id, zoom-1 position, page and direction.
            if (customFbInfo == null && cutCopyOption == null)
            {
                foreach (IConfiguredImageBit configuredIB in _configuredIbListProvider.ProcessImageBitList)
                {
                    ProcessAddressType processAddress = new ProcessAddressType();
                    IConfiguredImageBit configuredImageBit = (IConfiguredImageBit)configuredIB.Clone();
                    configuredImageBit.GridProvider = gridProvider;
                    configuredImageBit.SetScaleFactor(1);
                    processAddress.ID = (uint)configuredIB.ImageBit.Id;
                    processAddress.InstID = (uint)configuredIB.InstanceID;
                    processAddress.XPos = (uint)configuredImageBit.Position.X;
                    processAddress.YPos = (uint)configuredImageBit.Position.Y;
                    // Only the input classification is saved as IsIn = true. Every other
                    // classification is reloaded as an output.
                    if ((uint)configuredIB.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        processAddress.IsIn = true;
                    }
                    else
                    {
                        processAddress.IsIn = false;
                    }
                    processAddress.Page = (uint)configuredIB.PageNumber;
                    processAddressList.Add(processAddress);
                }
            }

            List<JumpAddressExType> jumpAddressList = new List<JumpAddressExType>();
            // Only source jump addresses are walked, and their destinations are nested under them.
            // In cut/copy mode sources and destinations are filtered separately, so a copied
            // source can lose destinations that lie on other pages.
            if (customFbInfo == null)
            {
                foreach (IFloatingJumpAddress floatingJA in _configuredJumpAddressListProvider.FloatingJumpAddressList)
                {
                    if (floatingJA.IsSource)
                    {
                        if (cutCopyOption != null && (cutCopyOption.PageNumber != floatingJA.PageNumber) || cutCopyOption != null && cutCopyOption.OnlyMarkedElements != floatingJA.Selected)
                        {
                            continue;
                        }
                        JumpAddressExType jumpAddress = new JumpAddressExType();
                        IFloatingJumpAddress floatingJumpAddress = (IFloatingJumpAddress)floatingJA.Clone();
                        floatingJumpAddress.GridProvider = gridProvider;
                        floatingJumpAddress.SetScaleFactor(1);
                        jumpAddress.Label = floatingJumpAddress.TagName;
                        jumpAddress.XOutPos = floatingJumpAddress.Position.X;
                        jumpAddress.YOutPos = floatingJumpAddress.Position.Y;
                        jumpAddress.Page = floatingJumpAddress.PageNumber;
                        List<JumpAddressExDestType> destAddressList = new List<JumpAddressExDestType>();
                        for (int i = 0; i < floatingJA.DestinationJumpAddress.Count; i++)
                        {
                            if (cutCopyOption != null && (cutCopyOption.PageNumber != floatingJA.DestinationJumpAddress[i].PageNumber) || cutCopyOption != null && cutCopyOption.OnlyMarkedElements != floatingJA.DestinationJumpAddress[i].Selected)
                            {
                                continue;
                            }
                            JumpAddressExDestType destAddress = new JumpAddressExDestType();
                            IFloatingJumpAddress floatingDestJumpAddress = (IFloatingJumpAddress)floatingJA.DestinationJumpAddress[i].Clone();
                            floatingDestJumpAddress.GridProvider = gridProvider;
                            floatingDestJumpAddress.SetScaleFactor(1);
                            destAddress.XInPos = floatingDestJumpAddress.Position.X;
                            destAddress.YInPos = floatingDestJumpAddress.Position.Y;
                            destAddress.Page = floatingDestJumpAddress.PageNumber;
                            destAddressList.Add(destAddress);
                        }
                        // The order of the destination array matters. Lines starting at a
                        // destination store the destination's index here as their InstanceID.
                        jumpAddress.DestAddress = destAddressList.ToArray();
                        jumpAddressList.Add(jumpAddress);
                    }
                }
            }

            List<ConnectionLineType> connectionLineList = new List<ConnectionLineType>();
            // Lines are walked from last to first, so the XML holds them in reverse list order. A
            // line's start point is written as Out and its end point as In.
            for (int i = _configuredClListProvider.ConnectionLineList.Count - 1; i >= 0; i--)
            {
                ConnectionLine connectionLine = _configuredClListProvider.ConnectionLineList[i];
                if (cutCopyOption != null && (cutCopyOption.PageNumber != connectionLine.PageNumber) || cutCopyOption != null && cutCopyOption.OnlyMarkedElements != connectionLine.Selected)
                {
                    continue;
                }
                if (customFbInfo != null && encapsulatedGfbPageNumber != connectionLine.PageNumber)
                {
                    continue;
                }
                ConnectionLineType connectionLineType = new ConnectionLineType();

                ConnectionPointType inPoint = new ConnectionPointType();
                ConnectionPointType outPoint = new ConnectionPointType();

                // The output index is found by scanning every output. The last matching index
                // wins, and the position stays 0 when nothing matches.
                if (connectionLine.GetStartPoint().GetParent() is IFunctionBlockGroup)
                {
                    FunctionBlockGroupConnectionType fbGroupConnection = new FunctionBlockGroupConnectionType();
                    fbGroupConnection.FunctionBlockGroupID = ((IFunctionBlockGroup)connectionLine.GetStartPoint().GetParent()).FunctionBlockGroupGUID;
                    for (int j = 0; j < (((IFunctionBlock)connectionLine.GetStartPoint().GetParent()).OutputNumberCount); j++)
                    {
                        if (((IFunctionBlock)connectionLine.GetStartPoint().GetParent()).GetOutputPoint(j) == connectionLine.GetStartPoint())
                        {
                            fbGroupConnection.Position = (uint)j;
                        }
                    }
                    outPoint.Item = fbGroupConnection;
                }
                else if (connectionLine.GetStartPoint().GetParent() is IFunctionBlock)
                {
                    FunctionBlockConnectionType fbConnection = new FunctionBlockConnectionType();
                    fbConnection.FunctionBlockID = (uint)((IFunctionBlock)connectionLine.GetStartPoint().GetParent()).Number;
                    for (int j = 0; j < (((IFunctionBlock)connectionLine.GetStartPoint().GetParent()).OutputNumberCount); j++)
                    {
                        if (((IFunctionBlock)connectionLine.GetStartPoint().GetParent()).GetOutputPoint(j) == connectionLine.GetStartPoint())
                        {
                            fbConnection.Position = (uint)j;
                        }
                    }

                    // An output at FaultPresentPosition is checked separately, and a match
                    // overrides the result of the loop.
                    if (((IFunctionBlock)connectionLine.GetStartPoint().GetParent()).GetOutputPoint(EditorAreaSettings.FaultPresentPosition) == connectionLine.GetStartPoint())
                    {
                        fbConnection.Position = (uint)EditorAreaSettings.FaultPresentPosition;
                    }

                    outPoint.Item = fbConnection;
                }
                else if (connectionLine.GetStartPoint().GetParent() is IConfiguredImageBit)
                {
                    // The concrete ConnectionPointTypePBit is what the loader tests for when it
                    // reads the line back.
                    ProcessImageBitConnectionType processImageBitConnection = new ConnectionPointTypePBit();
                    processImageBitConnection.BitID = (uint)((IConfiguredImageBit)connectionLine.GetStartPoint().GetParent()).ImageBit.Id;
                    processImageBitConnection.InstanceID = (uint)((IConfiguredImageBit)connectionLine.GetStartPoint().GetParent()).InstanceID;
                    outPoint.Item = processImageBitConnection;
                }
                else if (connectionLine.GetStartPoint().GetParent() is IFloatingJumpAddress)
                {
                    // A start on a destination jump address is stored by tag name plus an index.
                    // The index is that of the jumpAddressList destination with the same page and
                    // X/Y. Example: a destination on page 1 at (40,80) that matches DestAddress[2]
                    // gives InstanceID 2. With no match the Out item stays null and the line is
                    // dropped.
                    JumpAddressEXConnectionType jumpAddressConnection = new JumpAddressEXConnectionType();
                    jumpAddressConnection.Tagname = ((IFloatingJumpAddress)connectionLine.GetStartPoint().GetParent()).TagName;
                    IFloatingJumpAddress parent = null;
                    for (int destIndex = 0; destIndex < ((IFloatingJumpAddress)connectionLine.GetStartPoint().GetParent()).SourceJumpAddress.DestinationJumpAddress.Count; destIndex++)
                    {
                        if (((IFloatingJumpAddress)connectionLine.GetStartPoint().GetParent()).SourceJumpAddress.DestinationJumpAddress[destIndex] == connectionLine.GetStartPoint().GetParent())
                        {
                            parent = connectionLine.GetStartPoint().GetParent() as IFloatingJumpAddress;
                        }
                    }
                    if (parent != null)
                    {
                        for (int listIndex = 0; listIndex < jumpAddressList.Count; listIndex++)
                        {
                            JumpAddressExType jumpAddress = jumpAddressList[listIndex];
                            if (jumpAddress.DestAddress != null)
                            {
                                for (int j = 0; j < jumpAddress.DestAddress.Length; j++)
                                {
                                    if (jumpAddress.DestAddress[j].Page == parent.PageNumber)
                                    {
                                        if (jumpAddress.DestAddress[j].XInPos == parent.Position.X)
                                        {
                                            if (jumpAddress.DestAddress[j].YInPos == parent.Position.Y)
                                            {
                                                jumpAddressConnection.InstanceID = (uint)j;
                                                outPoint.Item = jumpAddressConnection;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            if (outPoint.Item != null)
                            {
                                break;
                            }
                        }
                    }
                }
                else if (connectionLine.GetStartPoint().GetParent() is IConfiguredFunctionBlockGroupInOut)
                {
                    // Ends on a group's internal input or output are identified by group GUID,
                    // offset and classification.
                    IConfiguredFunctionBlockGroupInOut iInOutsPara = connectionLine.GetStartPoint().GetParent() as IConfiguredFunctionBlockGroupInOut;
                    FunctionBlockGroupInternalConnectionType connectionPoint = new FunctionBlockGroupInternalConnectionType
                    {
                        FunctionBlockGroupID = iInOutsPara.InOutDescription.GroupedFunctionBlock.FunctionBlockGroupGUID,
                        Offset = (uint)iInOutsPara.InOutDescription.Offset,
                        Classification = iInOutsPara.InOutDescription.Classification
                    };
                    outPoint.Item = connectionPoint;
                }

                // End points mirror the start points, except that there is no fault-present case.
                // A jump address end is stored by tag name alone, and the loader resolves it to
                // the source with that tag.
                if (connectionLine.GetEndPoint().GetParent() is IFunctionBlockGroup)
                {
                    FunctionBlockGroupConnectionType fbGroupConnection = new FunctionBlockGroupConnectionType();
                    fbGroupConnection.FunctionBlockGroupID = ((IFunctionBlockGroup)connectionLine.GetEndPoint().GetParent()).FunctionBlockGroupGUID;
                    for (int j = 0; j < ((IFunctionBlock)connectionLine.GetEndPoint().GetParent()).InputNumberCount; j++)
                    {
                        if (((IFunctionBlock)connectionLine.GetEndPoint().GetParent()).GetInputPoint(j) == connectionLine.GetEndPoint())
                        {
                            fbGroupConnection.Position = (uint)j;
                        }
                    }
                    inPoint.Item = fbGroupConnection;
                }
                else if (connectionLine.GetEndPoint().GetParent() is IFunctionBlock)
                {
                    FunctionBlockConnectionType fbConnection = new FunctionBlockConnectionType();
                    fbConnection.FunctionBlockID = (uint)((IFunctionBlock)connectionLine.GetEndPoint().GetParent()).Number;
                    for (int j = 0; j < ((IFunctionBlock)connectionLine.GetEndPoint().GetParent()).InputNumberCount; j++)
                    {
                        if (((IFunctionBlock)connectionLine.GetEndPoint().GetParent()).GetInputPoint(j) == connectionLine.GetEndPoint())
                        {
                            fbConnection.Position = (uint)j;
                        }
                    }
                    inPoint.Item = fbConnection;
                }
                else if (connectionLine.GetEndPoint().GetParent() is IConfiguredImageBit)
                {
                    ProcessImageBitConnectionType processImageBitConnection = new ConnectionPointTypePBit();
                    processImageBitConnection.BitID = (uint)((IConfiguredImageBit)connectionLine.GetEndPoint().GetParent()).ImageBit.Id;
                    processImageBitConnection.InstanceID = (uint)((IConfiguredImageBit)connectionLine.GetEndPoint().GetParent()).InstanceID;
                    inPoint.Item = processImageBitConnection;
                }
                else if (connectionLine.GetEndPoint().GetParent() is IFloatingJumpAddress)
                {
                    JumpAddressConnectionType jumpAddressConnection = new JumpAddressConnectionType();
                    jumpAddressConnection.Tagname = ((IFloatingJumpAddress)connectionLine.GetEndPoint().GetParent()).TagName;
                    inPoint.Item = jumpAddressConnection;
                }
                else if (connectionLine.GetEndPoint().GetParent() is IConfiguredFunctionBlockGroupInOut)
                {
                    IConfiguredFunctionBlockGroupInOut iInOutsPara = connectionLine.GetEndPoint().GetParent() as IConfiguredFunctionBlockGroupInOut;
                    FunctionBlockGroupInternalConnectionType connectionPoint = new FunctionBlockGroupInternalConnectionType
                    {
                        FunctionBlockGroupID = iInOutsPara.InOutDescription.GroupedFunctionBlock.FunctionBlockGroupGUID,
                        Offset = (uint)iInOutsPara.InOutDescription.Offset,
                        Classification = iInOutsPara.InOutDescription.Classification
                    };
                    inPoint.Item = connectionPoint;
                }

                // A line is written only when both ends could be described. Lines to unrecognised
                // parents, or to unmatched jump destinations, are dropped without notice.
                if (inPoint.Item != null && outPoint.Item != null)
                {
                    connectionLineType.Page = (uint)connectionLine._pageNumber;
                    connectionLineType.In = inPoint;
                    connectionLineType.Out = outPoint;
                    connectionLineList.Add(connectionLineType);
                }
            }

            List<RoughPaperType> roughPaperList = new List<RoughPaperType>();
            // Notes are cloned at zoom 1 and store page, position, bounding width and height, and
            // text. They use the same page and selection filters as blocks.
            foreach (IRoughPaper roughPaper in _roughPaperProvider.RoughPaperList)
            {
                if (cutCopyOption != null && (cutCopyOption.PageNumber != roughPaper.PageNumber) || cutCopyOption != null && cutCopyOption.OnlyMarkedElements != roughPaper.Selected)
                {
                    continue;
                }
                if (customFbInfo != null && encapsulatedGfbPageNumber != roughPaper.PageNumber)
                {
                    continue;
                }

                IRoughPaper copyRoughPaper = (IRoughPaper)roughPaper.Clone();
                copyRoughPaper.GridProvider = gridProvider;
                copyRoughPaper.SetScaleFactor(1);
                IDrawCommon roughPaperDrawCommon = copyRoughPaper;
                RoughPaperType roughPaperType = new RoughPaperType();
                roughPaperType.Page = roughPaperDrawCommon.PageNumber;
                roughPaperType.XPos = roughPaperDrawCommon.Position.X;
                roughPaperType.YPos = roughPaperDrawCommon.Position.Y;
                roughPaperType.Width = roughPaperDrawCommon.BoundingRectangle.Width;
                roughPaperType.Height = roughPaperDrawCommon.BoundingRectangle.Height;
                roughPaperType.Text = roughPaper.Text;
                roughPaperList.Add(roughPaperType);
            }

            PageInfoType pageInfoType = new PageInfoType();
            List<PageDescriptionType> pageDescriptionList = new List<PageDescriptionType>();
            // Pages are written only in full snapshots. Tab positions are saved before order
            // numbers are read. Pages in the group view or displayed custom block modes carry
            // their workspace as GfbGUID, which the loader uses to restore the mode and
            // ValidateImport uses to leave them out of its count.
            if (customFbInfo == null && cutCopyOption == null)
            {
                if (_pageManager != null)
                {
                    _pageManagerGui.SaveTabPositions();
                    foreach (string workspace in _pageManager.WorkSpaceList)
                    {
                        PageDescriptionType pageDescriptionType = new PageDescriptionType();
                        pageDescriptionType.Number = _pageManager.GetPageNumberFromWorkspace(workspace);
                        pageDescriptionType.Text = _pageManager.GetPageNameFromWorkspace(workspace);
                        IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(workspace);
                        pageDescriptionType.OrderNum = editorPageParameter.PageOrderNumber;
                        if (editorPageParameter.AccessUserId.HasValue)
                        {
                            pageDescriptionType.AccessLevel = new AccessLevelType { Id = editorPageParameter.AccessUserId.Value};
                        }
                        if (editorPageParameter.PageMode == LogicEditorPageType.DorrerenFunctionBlockView || editorPageParameter.PageMode == LogicEditorPageType.DisplayedCFB)
                        {
                            pageDescriptionType.GfbGUID = workspace;
                        }

                        pageDescriptionList.Add(pageDescriptionType);
                    }
                }
            }
            // Description is always an array, empty outside full snapshots. Loaders therefore see
            // PageInfo.Description as non-null for strings written here.
            pageInfoType.Description = pageDescriptionList.ToArray();
            logicConfig.PageInfo = pageInfoType;

            logicConfig.POB = pobList.ToArray();
            logicConfig.CustomPOB = customPobList.ToArray();
            logicConfig.ProcessBit = processAddressList.ToArray();
            logicConfig.JumpAdressEx = jumpAddressList.ToArray();
            logicConfig.ConnectionLines = connectionLineList.ToArray();
            logicConfig.RoughPaper = roughPaperList.ToArray();

            XmlSerializer ser = new XmlSerializer(typeof(LogicConfiguration));
            StringWriter writer = new StringWriter();
            ser.Serialize(writer, logicConfig);
            return writer.ToString();
        }

        /// <summary>
        /// A process image bit of a loaded line: preview lists search the bits they collected; all other modes use the
        /// live bit list.
        /// </summary>
        private IConfiguredImageBit GetImageBit(IList<object> itemList, bool itemListCustomFunctionBlock, int bitId, int instanceId)
        {
            return itemList != null && !itemListCustomFunctionBlock
                ? itemList.OfType<IConfiguredImageBit>().FirstOrDefault(bit => bit.ImageBit.Id == bitId && bit.InstanceID == instanceId)
                : _configuredIbListProvider.GetProcessImageBit(bitId, instanceId);
        }

        /// <summary>
        /// Keeps the old call form: no id mappings, and not a partial import.
        /// </summary>
        private void CreateConfiguration(string configString, string pobConfigString, IList<object> customFunctionBlockItemList, bool itemListCustomFunctionBlock)
        {
            CreateConfiguration(configString, pobConfigString, customFunctionBlockItemList, itemListCustomFunctionBlock, null, false);
        }

        /// <summary>
        /// Used only for full loads. It deletes all pages and the undo history and empties all five
        /// lists, so that the stored numbers can be reused unchanged.
        /// </summary>
        private void InitializeLogicEditorForCreateConfig()
        {
            if (_pageManagerGui != null)
            {
                _pageManagerGui.DeleteAllPages();
            }

            if (_workItem.Services.Contains<IUndoRedoProvider>())
            {
                _workItem.Services.Get<IUndoRedoProvider>().ClearUndoRedoBuffer();
            }

            _configuredFbListProvider.FunctionBlockList.Clear();
            _configuredIbListProvider.ProcessImageBitList.Clear();
            _configuredClListProvider.ConnectionLineList.Clear();
            _roughPaperProvider.RoughPaperList.Clear();
            _configuredJumpAddressListProvider.FloatingJumpAddressList.Clear();
        }

        /// <summary>
        /// Modes: a null itemList without partialImport is a full load; a null itemList with
        /// partialImport adds to the editor and renumbers; a non-null itemList with the flag false
        /// is a preview; the flag true is the custom-block mode described at
        /// GetCustomFunctionBlockItemListFromConfig. configString supplies everything that is
        /// built. In editor loads, pobConfigString supplies the verify entry for each POB, located
        /// by PobID.
        /// </summary>
        private void CreateConfiguration(string configString, string pobConfigString, IList<object> itemList, bool itemListCustomFunctionBlock, ConnectIdMappingCollection subElementIdMappings, bool partialImport)
        {
            // Set by every verify mismatch or missing description. At the end it triggers the
            // invalid-logic box and the ScidRelevantParameterChanged event for editor loads, and
            // it decides whether a caught exception is shown or rethrown.
            bool exceptionDuringCreate = false;
            try
            {
                // Page numbers are mapped whenever pages are created. The POB, jump address, image
                // bit and group GUID and name maps only change what is built during partial
                // imports.
                IDictionary<int, int> mappedPageNumbers = new Dictionary<int, int>();
                IDictionary<int, int> mappedPobIds = new Dictionary<int, int>();
                IDictionary<string, string> mappedJumpAddresses = new Dictionary<string, string>();
                IDictionary<ImageBitStruct, ImageBitStruct> mappedImageBits = new Dictionary<ImageBitStruct, ImageBitStruct>();
                IDictionary<string, string> mappedCfbGuid = new Dictionary<string, string>();
                IDictionary<string, string> mappedCfbName = new Dictionary<string, string>();

                IGridProvider gridProvider = null;
                IFeMessageDispatcherProvider feMessageDispatcher = _workItem.Services.Get<IFeMessageDispatcherProvider>();
                // FE messages and both Scid generators stay muted while items are inserted, and
                // are unmuted after the connection lines.
                feMessageDispatcher.MuteMessageDispatcher = true;
                _configuredFbListProvider.MuteScidEventGenerator = true;
                _configuredClListProvider.MuteScidEventGenerator = true;
                if (itemList == null && !partialImport)
                {
                    InitializeLogicEditorForCreateConfig();
                }

                if (_workItem.Services.Contains<IZoomProvider>())
                {
                    // Editor loads and custom-block lists reset the live zoom to 1, because stored
                    // positions are at zoom 1. Previews leave the zoom unchanged.
                    if (itemList == null || itemList != null && itemListCustomFunctionBlock)
                    {
                        _workItem.Services.Get<IZoomProvider>().ZoomFactor = 1;
                    }
                }

                if (_pageManager == null)
                {
                    _pageManager = _workItem.Services.Get<IPageManager>();
                }

                if (_workItem.Services.Contains<IGridProvider>())
                {
                    gridProvider = _workItem.Services.Get<IGridProvider>();
                }

                ILogicEditorRestrictionProvider restrictionProvider = _workItem.Services.Get<IPlausibilityCheck>() as ILogicEditorRestrictionProvider;
                
                LogicConfiguration logicConfig = new LogicConfiguration();
                LogicConfiguration logicVerifyConfig = new LogicConfiguration();

                // Both strings are parsed before anything is built. If either one fails to parse,
                // the mutes are lifted; a load into the editor passes the parse error on to the
                // caller, and a preview returns without items.
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(LogicConfiguration));
                    StringReader reader = new StringReader(configString);
                    logicConfig = (LogicConfiguration)ser.Deserialize(reader);

                    XmlSerializer serVerify = new XmlSerializer(typeof(LogicConfiguration));
                    StringReader readerVerify = new StringReader(pobConfigString);
                    logicVerifyConfig = (LogicConfiguration)serVerify.Deserialize(readerVerify);
                }
                catch
                {
                    _configuredFbListProvider.MuteScidEventGenerator = false;
                    _configuredClListProvider.MuteScidEventGenerator = false;
                    feMessageDispatcher.MuteMessageDispatcher = false;
                    if (itemList == null)
                    {
                        throw;
                    }
                    return;
                }

                // Undo recording is switched off before the first page or item is created and
                // switched on again after the post-load refresh.
                if (_workItem.Services.Contains<IUndoRedoProvider>())
                {
                    _workItem.Services.Get<IUndoRedoProvider>().UndoRedoProviderActive = false;
                }

                // Full loads keep each page's number, order and access level. Partial imports pass
                // -1, and the number read back after CreateNewPage is what gets mapped. Example:
                // stored page 3 created as page 7 gives mappedPageNumbers[3] = 7. A repeated page
                // number makes Dictionary.Add throw.
                if (_pageManagerGui != null && logicConfig.PageInfo.Description != null)
                {
                    for (int i = 0; i < logicConfig.PageInfo.Description.Length; i++)
                    {
                        IEditorPageParameter editorPageParameter = new EditorPageParameter();
                        editorPageParameter.PageName = logicConfig.PageInfo.Description[i].Text;
                        if (!partialImport)
                        {
                            editorPageParameter.PageNumber = logicConfig.PageInfo.Description[i].Number;
                            editorPageParameter.PageOrderNumber = logicConfig.PageInfo.Description[i].OrderNum;

                            var accessLevel = logicConfig.PageInfo.Description[i].AccessLevel;
                            if (accessLevel != null)
                            {
                                editorPageParameter.AccessUserId = accessLevel.Id;
                            }
                        }
                        else
                        {
                            editorPageParameter.PageNumber = -1;
                            editorPageParameter.PageOrderNumber = -1;
                        }
                        editorPageParameter.SaveInUndoRedo = false;
                        editorPageParameter.WorkspaceName = "";
                        if (!String.IsNullOrEmpty(logicConfig.PageInfo.Description[i].GfbGUID))
                        {
                            // A group page gets the group view mode and keeps its GUID as
                            // workspace name. In a partial import it gets a fresh GUID, and the
                            // old-to-new pair goes into mappedCfbGuid so that groups and lines can
                            // be re-pointed.
                            editorPageParameter.PageMode = LogicEditorPageType.DorrerenFunctionBlockView;
                            editorPageParameter.WorkspaceName = logicConfig.PageInfo.Description[i].GfbGUID;
                            if (partialImport)
                            {
                                editorPageParameter.WorkspaceName = Guid.NewGuid().ToString();
                                mappedCfbGuid.Add(logicConfig.PageInfo.Description[i].GfbGUID, editorPageParameter.WorkspaceName);
                            }
                        }
                        _pageManagerGui.CreateNewPage(editorPageParameter);
                        if (partialImport)
                        {
                            // Maps the stored page text to the name used for the new page. Two
                            // pages with the same text in one partial import make Add throw.
                            mappedCfbName.Add(logicConfig.PageInfo.Description[i].Text, editorPageParameter.PageName);
                        }
                        mappedPageNumbers.Add(logicConfig.PageInfo.Description[i].Number, editorPageParameter.PageNumber);
                    }
                }

                // Literal shown to the user when the two POB arrays differ in length or only one
                // of them exists.
                string strVerifyFb = "GUI function block count not corrosponding configured function block count.";
                // A length mismatch is reported but does not stop the build. Each POB is still
                // created, paired with its verify entry in editor loads, or with itself in item
                // lists.
                if (logicConfig.POB != null && logicVerifyConfig.POB != null)
                {
                    if (logicConfig.POB.Length != logicVerifyConfig.POB.Length)
                    {
                        ShowVerifyError(strVerifyFb);
                        exceptionDuringCreate = true;
                    }

                    foreach (ProgramOrganizationBlockType pob in logicConfig.POB)
                    {
                        ProgramOrganizationBlockType verifyPob;
                        if (itemList == null)
                        {
                            // Example: a verify array of 4 entries and PobID 4 is out of range.
                            // That POB is skipped and the load is flagged.
                            if (pob.PobID >= logicVerifyConfig.POB.Length)
                            {
                                exceptionDuringCreate = true;
                                continue;
                            }
                            verifyPob = logicVerifyConfig.POB[pob.PobID];
                        }
                        else
                        {
                            verifyPob = pob;
                        }
                        if (verifyPob.FunID != pob.FunID)
                        {
                            exceptionDuringCreate = true;
                        }

                        // The description is found by the verify FunID, the stored ExtFunID and
                        // major.minor only; the build number is ignored. A missing description
                        // shows a message with the id, skips the POB and flags the load.
                        IFunctionBlockDescription functionBlockDescription = _functionListProvider.GetFunctionBlockDescription((int)verifyPob.FunID, pob.ExtFunID, new Version(pob.Version.Major, pob.Version.Minor));
                        if (functionBlockDescription == null)
                        {
                            MessageBox.Show(Resources.ResourceHelper.cl0AppGenLeEditorAreaCouldNotFindPobWithID + verifyPob.FunID);
                            exceptionDuringCreate = true;
                            continue;
                        }

                        IFunctionBlock functionBlock = FunctionBlockFactory.CreateFunctionBlock(_workItem, functionBlockDescription);

                        IDrawCommon drawCommon = functionBlock;
                        drawCommon.GridProvider = gridProvider;
                        // In a partial import the page comes from mappedPageNumbers, and
                        // TryGetValue gives 0 for an unmapped page. Other modes keep the stored
                        // page.
                        drawCommon.Position = new Point((int)pob.XPos, (int)pob.YPos);

                        int newPageNumber;
                        mappedPageNumbers.TryGetValue((int)pob.Page, out newPageNumber);
                        if (partialImport)
                        {
                            drawCommon.PageNumber = newPageNumber;
                        }
                        else
                        {
                            drawCommon.PageNumber = (int)pob.Page;
                        }

                        IFunctionBlockInOutParamter point = functionBlock.FunctionBlockInOutputs;
                        // All points start out deactivated. Only the XML entries, matched by
                        // index, switch points back on and restore comments and test pattern
                        // links.
                        for (int i = 0; i < point.Inputs.Count; i++)
                        {
                            (point.Inputs[i]).Activated = false;
                        }
                        for (int i = 0; i < point.Outputs.Count; i++)
                        {
                            (point.Outputs[i]).Activated = false;
                        }
                        if (pob.Ins != null)
                        {
                            for (int i = 0; i < pob.Ins.GetLength(0); i++)
                            {
                                InOutParamter tPoint = point.Inputs[i];
                                tPoint.Activated = pob.Ins[i].Active;
                                tPoint.UserComment = pob.Ins[i].UserText;
                            }
                        }
                        if (pob.Outs != null)
                        {
                            for (int i = 0; i < pob.Outs.GetLength(0); i++)
                            {
                                InOutParamter tPoint = point.Outputs[i];
                                tPoint.Activated = pob.Outs[i].Active;
                                tPoint.UserComment = pob.Outs[i].UserText;
                                tPoint.TestPatternLinkId = pob.Outs[i].TestPatternLinkIdSpecified ? pob.Outs[i].TestPatternLinkId : null;

                            }
                        }

                        // The bounds checks on the block's FE are switched off whenever the
                        // plausibility service reports that restriction checks are disabled.
                        if (restrictionProvider.RestrictionChecksDisabled)
                        {
                            (functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase).DisableBoundsChecks();
                        }

                        IFunctionElementUiController uiController = _workItem.Services.Get<IFunctionElementUiController>();

                        // The stored UI stream is applied unless debug mode is on and a UI
                        // controller reports FEs without UI.
                        if (pob.UiStream != null && (uiController == null || uiController.FunctionElementWithUI || !EditorAreaSettings.UseDebugMode))
                        {
                            IFunctionElementRI functionElement = functionBlock.Description as IFunctionElementRI;
                            Stream uiNetStream = new MemoryStream(pob.UiStream);
                            uiNetStream.Position = 0;
                            functionElement.SetFunctionElementUIStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI, uiNetStream);
                        }

                        // Only custom-block and cut/copy strings carry a config stream. Blocks
                        // from full snapshots keep the settings of their freshly created FE.
                        if (pob.ConfigStream != null)
                        {
                            IFunctionElementRI functionElement = functionBlock.Description as IFunctionElementRI;
                            Stream dllStream = new MemoryStream(pob.ConfigStream);
                            dllStream.Position = 0;
                            functionElement.SetFunctionElementFromStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI, dllStream, functionBlock);
                        }

                        if (pob.LockFlagsStream != null)
                        {
                            IFunctionElementRI functionElement = functionBlock.Description as IFunctionElementRI;
                            Stream lockFlagsStream = new MemoryStream(pob.LockFlagsStream);
                            lockFlagsStream.Position = 0;
                            functionElement.SetFunctionElementParamLockStream(functionBlock.FunctionBlockConfiguration.FunctionElementRI, lockFlagsStream);
                        }

                        (functionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase).GeneratedId = pob.GeneratedIdSpecified ? pob.GeneratedId : 0;

                        // The generated id was set just above, and is 0 when the XML did not
                        // specify one. The ids and visual style are set after the stored
                        // configuration is applied.
                        functionBlock.UserComment = pob.UserText;
                        functionBlock.SaveTempConfiguration(point);
                        functionBlock.ConfiguredFunctionBlockID = (UInt16)verifyPob.FunID;
                        functionBlock.ConfiguredFunctionBlockSubID = pob.ExtFunID;
                        functionBlock.UpdateFunctionBlockVisualStyle();
                        if (pob.FixedNumberSpecified)
                        {
                            functionBlock.FixedNumber = pob.FixedNumber;
                        }
                        // In editor loads the verify entry was picked by PobID, so this compares
                        // the entry found with the one asked for. In item lists verifyPob is the
                        // POB itself and this never fires.
                        if (verifyPob.PobID != pob.PobID)
                        {
                            exceptionDuringCreate = true;
                        }

                        // -1 lets InsertFunctionBlock assign a free number in a partial import. A
                        // full load keeps the stored number.
                        if (partialImport)
                        {
                            functionBlock.Number = -1;
                        }
                        else
                        {
                            functionBlock.Number = (int)verifyPob.PobID;
                        }

                        if (itemList == null)
                        {
                            // The number returned by the insert is recorded against the stored
                            // PobID. Partial imports use this map to re-point connection lines to
                            // the new numbers.
                            mappedPobIds.Add((int)verifyPob.PobID, _configuredFbListProvider.InsertFunctionBlock(functionBlock, false, false));
                        }
                        else
                        {
                            itemList.Add(functionBlock);
                        }
                    }
                }
                else if (logicVerifyConfig.POB != null || logicConfig.POB != null)
                {
                    exceptionDuringCreate = true;
                    ShowVerifyError(strVerifyFb);
                }

                if (logicConfig.CustomPOB != null)
                {
                    // Groups come from GetCustomPobs with mapped GUIDs and names. In editor loads
                    // the page of each group's workspace is switched to the group view, or to the
                    // displayed custom block mode when a custom block GUID is set; such a page is
                    // hidden if the group has a password.
                    foreach (IFunctionBlockGroup fbGroup in GetCustomPobs(logicConfig.CustomPOB, mappedPageNumbers, mappedCfbGuid, mappedCfbName))
                    {
                        if (itemList == null)
                        {
                            if (_pageManager != null)
                            {
                                IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(fbGroup.FunctionBlockGroupGUID);
                                if (editorPageParameter != null)
                                {
                                    if (String.IsNullOrEmpty(fbGroup.CustomFunctionBlockGUID))
                                    {
                                        editorPageParameter.PageMode = LogicEditorPageType.DorrerenFunctionBlockView;
                                    }
                                    else
                                    {
                                        IPageManagerGui pageManagerGui = _workItem.Services.Get<IPageManagerGui>();
                                        if (pageManagerGui != null && !String.IsNullOrEmpty(fbGroup.CustomFunctionBlockPassword))
                                        {
                                            pageManagerGui.HideFragmentPage(fbGroup.FunctionBlockGroupGUID);
                                        }
                                        editorPageParameter.PageMode = LogicEditorPageType.DisplayedCFB;
                                    }
                                }
                            }
                            int newPageNumber;
                            mappedPageNumbers.TryGetValue(fbGroup.PageNumber, out newPageNumber);
                            // GetCustomPobs has already set the stored page. Only a partial import
                            // replaces it with the mapped one, which is 0 when the page was not
                            // mapped.
                            if (partialImport)
                            {
                                fbGroup.PageNumber = newPageNumber;
                            }
                            else
                            {
                                fbGroup.PageNumber = fbGroup.PageNumber;
                            }

                            _configuredFbListProvider.InsertFunctionBlock(fbGroup, false, false);
                        }
                        else
                        {
                            itemList.Add(fbGroup);
                        }
                    }
                }

                // Passed to each new configured bit and jump address.
                bool validateDisabledConnections = WorkItemHelper.ShouldValidateDisabledConnections(_workItem);

                if (logicConfig.ProcessBit != null)
                {
                    foreach (ProcessAddressType processAddress in logicConfig.ProcessBit)
                    {
                        IProcessImageBit processImageBit = new ProcessImageBit();
                        if (processAddress.IsIn)
                        {
                            processImageBit.Classification = EditorAreaSettings.CLASSIFICATION_INPUT;
                        }
                        else
                        {
                            processImageBit.Classification = EditorAreaSettings.CLASSIFICATION_OUTPUT;
                        }
                        // Only the bit id is remapped through the connect-id mappings, with the id
                        // itself as the second argument. The instance is handled after the bit is
                        // built.
                        int processId = (int)processAddress.ID;
                        if (subElementIdMappings != null)
                        {
                            processId = subElementIdMappings.GetNewConnectId((int)processAddress.ID, processId);
                        }

                        IProcessImageBit possibleInfoImageBit = _processImageProvider.GetProcessImageBit(processId);

                        // Only output bits are subject to this skip. Input bits are always placed
                        // again, even when the same id is already in use.
                        if (processImageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT &&
                            (_configuredIbListProvider.IsImageBitInstanceInList(processId) ||
                               (possibleInfoImageBit != null && possibleInfoImageBit.UsedByOtherLogicEditor)))

                        {
                            // do not create output bit when output bit is already contained in list 
                            // (could be cretaed when dropping a function block to the surface).
                            continue;
                        }

                        // For an id unknown to the process image, five source types get a
                        // placeholder information bit. The bit is marked invalid, shows a question
                        // mark and is inserted into the process image. Any other source type is
                        // skipped: silently in partial imports, and with a message box naming the
                        // id otherwise.
                        if (possibleInfoImageBit == null)
                        {
                            byte sourceType = (byte)PIBitIdHelper.ExtractSourceType(processId);
                            if (sourceType == 8 ||
                                sourceType == 9 ||
                                sourceType == 10 ||
                                sourceType == 11 ||
                                sourceType == 29)
                            {
                                processImageBit.Id = processId;
                                // The offset is taken from processId by masking and shifting, and
                                // source type 29 then replaces it with a different mask. The
                                // result feeds only the tag name and the Offset field.
                                processImageBit.Offset = processId & 32505856;
                                processImageBit.Offset = processImageBit.Offset >> 20;
                                int bitOffset = processId & 100663296;
                                bitOffset = bitOffset >> 25;
                                bitOffset = (bitOffset - 1) * 32;
                                processImageBit.Offset += bitOffset;
                                if (sourceType == 8)
                                {
                                    processImageBit.TagName = "EFI: 1 Offset: " + processImageBit.Offset;
                                    processImageBit.SourceType = 8;
                                }
                                if (sourceType == 9)
                                {
                                    processImageBit.TagName = "EFI: 1 Offset: " + processImageBit.Offset;
                                    processImageBit.SourceType = 9;
                                }
                                if (sourceType == 10)
                                {
                                    processImageBit.TagName = "EFI: 2 Offset: " + processImageBit.Offset;
                                    processImageBit.SourceType = 10;
                                }
                                if (sourceType == 11)
                                {
                                    processImageBit.TagName = "EFI: 2 Offset: " + processImageBit.Offset;
                                    processImageBit.SourceType = 11;
                                }
                                if (sourceType == 29)
                                {
                                    processImageBit.Offset = processId & 134217727;
                                    processImageBit.TagName = "FlexiLink Offset: " + processImageBit.Offset;
                                    processImageBit.SourceType = 29;
                                }
                                processImageBit.Tooltip = ResourceHelper.cl0AppGenLeEditorProcessImageBitNotAvailableInProcessImageHint;
                                processImageBit.Image = _imageResourceHelper.CachedGlobalQuestionmark;
                                processImageBit.InformationBit = true;
                                processImageBit.IsValid = false;
                                processImageBit.Parent = null;
                                _processImageProvider.InsertProcessImageBit(processImageBit);
                                possibleInfoImageBit = processImageBit;
                            }
                            else
                            {
                                if (partialImport)
                                {
                                    continue;
                                }

                                MessageBox.Show(ResourceHelper.cl0AppGenLeEditorAreaCouldNotFindImageBitWithID + processId);
                                continue;
                            }
                        }

                        IConfiguredImageBit configuredImageBit = new ConfiguredImageBit(possibleInfoImageBit,
                                                                                        validateDisabledConnections);

                        // A partial import gives the bit a new instance and records the stored
                        // (id, instance) pair against the new one for the line pass. Other modes
                        // reuse the stored instance and also register it on the image bit.
                        if (partialImport)
                        {
                            ImageBitStruct oldImageBit = new ImageBitStruct();
                            ImageBitStruct newImageBit = new ImageBitStruct();

                            configuredImageBit.InstanceID = configuredImageBit.ImageBit.CreateNewInstanceID();
                            oldImageBit.ImageBitID = (int)processAddress.ID;
                            oldImageBit.ImageBitInstance = (int)processAddress.InstID;
                            newImageBit.ImageBitID = configuredImageBit.ImageBit.Id;
                            newImageBit.ImageBitInstance = configuredImageBit.InstanceID;
                            mappedImageBits.Add(oldImageBit, newImageBit);
                        }
                        else
                        {
                            configuredImageBit.InstanceID = (int)processAddress.InstID;
                            configuredImageBit.ImageBit.SetInstanceID((int)processAddress.InstID);
                        }

                        IDrawCommon drawCommon = configuredImageBit;
                        drawCommon.GridProvider = gridProvider;
                        drawCommon.Position = new Point((int)processAddress.XPos, (int)processAddress.YPos);

                        int newPageNumber;
                        mappedPageNumbers.TryGetValue((int)processAddress.Page, out newPageNumber);

                        if (partialImport)
                        {
                            drawCommon.PageNumber = newPageNumber;
                        }
                        else
                        {
                            drawCommon.PageNumber = (int)processAddress.Page;
                        }

                        // Previews collect the bit. Otherwise it is inserted unless that id and
                        // instance already exist; a duplicate is not added and a warning naming
                        // its page is shown. Custom-block lists also take this insert path.
                        if (itemList != null && !itemListCustomFunctionBlock)
                        {
                            itemList.Add(configuredImageBit);
                        }
                        else if (_configuredIbListProvider.GetProcessImageBit(configuredImageBit.ImageBit.Id,
                            configuredImageBit.InstanceID) == null)
                        {
                            _configuredIbListProvider.InsertImageBit(configuredImageBit, false, true);
                        }
                        else
                        {
                            string nameOfPage = _pageManager.GetPageNameFromWorkspace(_pageManager.GetWorkspaceFromPageNumber(drawCommon.PageNumber));
                            MessageBox.Show(
                                "Could not insert Input " + configuredImageBit.ImageBit.TagName +
                                " on page " + nameOfPage,
                                "Error while adding Input/Output",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                    }
                }

                if (logicConfig.JumpAdressEx != null)
                {
                    // Jump address messages are held back during the build. FireMessages releases
                    // them only in the post-load refresh of editor loads.
                    _configuredJumpAddressListProvider.MuteMessages = true;

                    foreach (JumpAddressExType jumpAddress in logicConfig.JumpAdressEx)
                    {
                        // Every label is mapped to a free name, but only partial imports use the
                        // mapped name. Two sources with the same label make Add throw.
                        mappedJumpAddresses.Add(jumpAddress.Label, _configuredJumpAddressListProvider.GetFreeJumpAddressName(jumpAddress.Label));

                        IFloatingJumpAddress floatsrc;
                        string newTagName = string.Empty;
                        mappedJumpAddresses.TryGetValue(jumpAddress.Label, out newTagName);
                        if (partialImport)
                        {
                            floatsrc = new FloatingJumpAddress(newTagName, validateDisabledConnections);
                        }
                        else
                        {
                            floatsrc = new FloatingJumpAddress(jumpAddress.Label, validateDisabledConnections);
                        }
                        floatsrc.IsSource = true;
                        floatsrc.GridProvider = gridProvider;
                        floatsrc.Position = new Point(jumpAddress.XOutPos, jumpAddress.YOutPos);

                        int newPageNumber;
                        mappedPageNumbers.TryGetValue(jumpAddress.Page, out newPageNumber);

                        if (partialImport)
                        {
                            floatsrc.PageNumber = newPageNumber;
                        }
                        else
                        {
                            floatsrc.PageNumber = jumpAddress.Page;
                        }

                        // Destinations are created in stored order and linked both ways to their
                        // source, so index i here matches the InstanceID that GetConfigString
                        // wrote for lines starting at destination i.
                        if (jumpAddress.DestAddress != null)
                        {
                            for (int i = 0; i < jumpAddress.DestAddress.Length; i++)
                            {
                                IFloatingJumpAddress floatdest;
                                if (partialImport)
                                {
                                    floatdest = new FloatingJumpAddress(newTagName, validateDisabledConnections);
                                }
                                else
                                {
                                    floatdest = new FloatingJumpAddress(jumpAddress.Label, validateDisabledConnections);
                                }
                                floatdest.IsSource = false;
                                floatdest.GridProvider = gridProvider;
                                floatdest.Position = new Point(jumpAddress.DestAddress[i].XInPos, jumpAddress.DestAddress[i].YInPos);

                                int newDestPageNumber;
                                mappedPageNumbers.TryGetValue(jumpAddress.DestAddress[i].Page, out newDestPageNumber);
                                if (partialImport)
                                {
                                    floatdest.PageNumber = newDestPageNumber;
                                }
                                else
                                {
                                    floatdest.PageNumber = jumpAddress.DestAddress[i].Page;
                                }

                                floatdest.SourceJumpAddress = floatsrc;
                                floatsrc.DestinationJumpAddress.Add(floatdest);

                                if (itemList != null && !itemListCustomFunctionBlock)
                                {
                                    itemList.Add(floatdest);
                                }
                                else
                                {
                                    _configuredJumpAddressListProvider.InsertJumpAddress(floatdest, false, true);
                                }
                            }
                        }
                        if (itemList != null && !itemListCustomFunctionBlock)
                        {
                            itemList.Add(floatsrc);
                        }
                        else
                        {
                            _configuredJumpAddressListProvider.InsertJumpAddress(floatsrc, false, true);
                        }
                    }

                    _configuredJumpAddressListProvider.MuteMessages = false;
                }
                // Notes get their size as a rectangle at (0,0), then their position and page. They
                // are inserted without undo recording in editor loads.
                if (logicConfig.RoughPaper != null)
                {
                    foreach (RoughPaperType roughPaperType in logicConfig.RoughPaper)
                    {
                        IRoughPaper roughPaper = RoughPaperFactory.CreateRoughPaper(_workItem);
                        IDrawCommon drawCommonPaper = roughPaper;

                        roughPaper.Text = roughPaperType.Text;
                        drawCommonPaper.BoundingRectangle = new Rectangle(0, 0, roughPaperType.Width, roughPaperType.Height);
                        drawCommonPaper.Position = new Point(roughPaperType.XPos, roughPaperType.YPos);

                        int newPageNumber;
                        mappedPageNumbers.TryGetValue(roughPaperType.Page, out newPageNumber);

                        if (partialImport)
                        {
                            drawCommonPaper.PageNumber = newPageNumber;
                        }
                        else
                        {
                            drawCommonPaper.PageNumber = roughPaperType.Page;
                        }

                        if (itemList == null)
                        {
                            _roughPaperProvider.InsertRoughPaper(roughPaper, false);
                        }
                        else
                        {
                            itemList.Add(roughPaper);
                        }
                    }
                }

                // The In item resolves to the line's end point and the Out item to its start
                // point, matching how GetConfigString wrote them. Editor loads look ends up in the
                // live providers. Previews search the item list. Custom-block lists record the
                // stored references in a CustomPageConnectionLineDescription instead.
                if (logicConfig.ConnectionLines != null)
                {
                    foreach (ConnectionLineType connectionLine in logicConfig.ConnectionLines)
                    {
                        ICustomPageConnectionLineDescription customClDescription = new CustomPageConnectionLineDescription();
                        IConnectionPoint startPoint = null;
                        IConnectionPoint endPoint = null;


                        if (connectionLine.In.Item is FunctionBlockConnectionType)
                        {
                            FunctionBlockConnectionType inFbConnection = (FunctionBlockConnectionType)connectionLine.In.Item;
                            int newPobId;
                            // A partial import re-points the line through mappedPobIds; an
                            // unmapped id gives 0.
                            if (partialImport)
                            {
                                mappedPobIds.TryGetValue((int)inFbConnection.FunctionBlockID, out newPobId);
                            }
                            else
                            {
                                newPobId = (int)inFbConnection.FunctionBlockID;
                            }
                            if (itemList == null)
                            {
                                IFunctionBlock functionBlock = _configuredFbListProvider.GetFunctionBlock(newPobId);
                                if (functionBlock != null)
                                {
                                    endPoint = functionBlock.GetInputPoint((int)inFbConnection.Position);
                                }
                            }
                            else if (!itemListCustomFunctionBlock && itemList != null)
                            {
                                IFunctionBlock functionBlock = null;
                                foreach (object item in itemList)
                                {
                                    if (item is IFunctionBlock && ((IFunctionBlock)item).Number == newPobId)
                                    {
                                        functionBlock = item as IFunctionBlock;
                                        break;
                                    }
                                }
                                if (functionBlock != null)
                                {
                                    endPoint = functionBlock.GetInputPoint((int)inFbConnection.Position);
                                }
                            }
                            else
                            {
                                // In custom-block lists the block end is recorded by number and
                                // input position. The true argument marks the input side, which is
                                // stored as the description's StartPoint.
                                CustomPageConnectionLinePointFunctionBlock customClPointFb =
                                    new CustomPageConnectionLinePointFunctionBlock(newPobId, (int)inFbConnection.Position, true);
                                customClDescription.StartPoint = customClPointFb;
                            }

                        }
                        else if (connectionLine.In.Item is ConnectionPointTypePBit)
                        {
                            int newBitId = (int)((ConnectionPointTypePBit)connectionLine.In.Item).BitID;
                            int newInstanceId = (int)((ConnectionPointTypePBit)connectionLine.In.Item).InstanceID;
                            // With mappings present, a mappedImageBits entry for the stored (id,
                            // instance) replaces both values, and it wins over the connect-id
                            // mapping. That map only has entries after a partial import.
                            if (subElementIdMappings != null)
                            {
                                newBitId = subElementIdMappings.GetNewConnectId(newBitId, newBitId);
                                foreach (KeyValuePair<ImageBitStruct, ImageBitStruct> match in mappedImageBits)
                                {
                                    if (match.Key.ImageBitID == (int)((ConnectionPointTypePBit)connectionLine.In.Item).BitID &&
                                        match.Key.ImageBitInstance == (int)((ConnectionPointTypePBit)connectionLine.In.Item).InstanceID)
                                    {
                                        newBitId = match.Value.ImageBitID;
                                        newInstanceId = match.Value.ImageBitInstance;
                                    }
                                }
                            }
                            IConfiguredImageBit configuredImageBit = GetImageBit(itemList, itemListCustomFunctionBlock, newBitId, newInstanceId);
                            if (configuredImageBit != null)
                            {
                                endPoint = configuredImageBit.GetConnectionPoint();
                            }
                        }
                        else if (connectionLine.In.Item is JumpAddressConnectionType)
                        {
                            JumpAddressConnectionType jumpAddressConnection = connectionLine.In.Item as JumpAddressConnectionType;
                            string newTagName = string.Empty;
                            if (partialImport)
                            {
                                mappedJumpAddresses.TryGetValue(jumpAddressConnection.Tagname, out newTagName);
                            }
                            else
                            {
                                newTagName = jumpAddressConnection.Tagname;
                            }

                            IFloatingJumpAddress jumpAddress = null;

                            // A jump address end attaches to the source that carries the tag. In
                            // previews that source is searched for in the item list, otherwise it
                            // is looked up in the provider with the source flag set.
                            if (!itemListCustomFunctionBlock && itemList != null)
                            {
                                foreach (object item in itemList)
                                {
                                    if (item is IFloatingJumpAddress && ((IFloatingJumpAddress)item).IsSource && ((IFloatingJumpAddress)item).TagName == newTagName)
                                    {
                                        jumpAddress = item as IFloatingJumpAddress;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                jumpAddress = _configuredJumpAddressListProvider.GetJumpAddress(newTagName, true);
                            }
                            if (jumpAddress != null)
                            {
                                endPoint = jumpAddress.GetConnectionPoint();
                            }
                        }
                        else if (connectionLine.In.Item is FunctionBlockGroupConnectionType)
                        {
                            string fbGroupID = ((FunctionBlockGroupConnectionType)connectionLine.In.Item).FunctionBlockGroupID;
                            if (partialImport)
                            {
                                string newGuid;
                                if (mappedCfbGuid.TryGetValue(fbGroupID, out newGuid))
                                {
                                    fbGroupID = newGuid;
                                }
                            }
                            // Group ends are resolved in the live provider in every mode. The GUID
                            // is replaced only when a partial import created a new group page for
                            // it.
                            IFunctionBlockGroup functionBlock = _configuredFbListProvider.GetGroupedFunctionBlock(fbGroupID);
                            if (functionBlock != null)
                            {
                                endPoint = functionBlock.GetInputPoint((int)((FunctionBlockGroupConnectionType)connectionLine.In.Item).Position);
                            }
                        }
                        else if (connectionLine.In.Item is FunctionBlockGroupInternalConnectionType)
                        {
                            FunctionBlockGroupInternalConnectionType inFBGroupInternalConnection = (FunctionBlockGroupInternalConnectionType)connectionLine.In.Item;
                            if (itemList == null)
                            {
                                string fbGroupID = inFBGroupInternalConnection.FunctionBlockGroupID;
                                if (partialImport)
                                {
                                    string newGuid;
                                    if (mappedCfbGuid.TryGetValue(fbGroupID, out newGuid))
                                    {
                                        fbGroupID = newGuid;
                                    }
                                }
                                IFunctionBlockGroup fbGroup = _configuredFbListProvider.GetGroupedFunctionBlock(fbGroupID);
                                if (fbGroup != null)
                                {
                                    IConfiguredFunctionBlockGroupInOut fbGroupInOut = fbGroup.InOutManager.GetInputOutputBit(inFBGroupInternalConnection.Classification,
                                                                                                                         (int)inFBGroupInternalConnection.Offset);
                                    if (fbGroupInOut != null)
                                    {
                                        endPoint = fbGroupInOut.ConnectionPoint;
                                    }
                                }
                            }
                            else
                            {
                                // Custom-block lists record the internal input or output by the
                                // stored GUID, offset, instance and classification, without
                                // mapping.
                                CustomPageConnectionLinePointInputOutput customClInputOutput = new CustomPageConnectionLinePointInputOutput(inFBGroupInternalConnection.FunctionBlockGroupID,
                                                                        (int)inFBGroupInternalConnection.Offset, (int)inFBGroupInternalConnection.InstanceID, inFBGroupInternalConnection.Classification);
                                customClDescription.StartPoint = customClInputOutput;
                            }
                        }

                        if (connectionLine.Out.Item is FunctionBlockConnectionType)
                        {
                            FunctionBlockConnectionType outFbConnection = (FunctionBlockConnectionType)connectionLine.Out.Item;
                            int newPobId;
                            if (partialImport)
                            {
                                mappedPobIds.TryGetValue((int)outFbConnection.FunctionBlockID, out newPobId);
                            }
                            else
                            {
                                newPobId = (int)outFbConnection.FunctionBlockID;
                            }
                            if (itemList == null)
                            {
                                IFunctionBlock functionBlock = _configuredFbListProvider.GetFunctionBlock(newPobId);
                                if (functionBlock != null)
                                {
                                    startPoint = functionBlock.GetOutputPoint((int)outFbConnection.Position);
                                }
                            }
                            else if (!itemListCustomFunctionBlock && itemList != null)
                            {
                                IFunctionBlock functionBlock = null;
                                foreach (object item in itemList)
                                {
                                    if (item is IFunctionBlock && ((IFunctionBlock)item).Number == newPobId)
                                    {
                                        functionBlock = item as IFunctionBlock;
                                        break;
                                    }
                                }
                                if (functionBlock != null)
                                {
                                    startPoint = functionBlock.GetOutputPoint((int)outFbConnection.Position);
                                }
                            }
                            else
                            {
                                CustomPageConnectionLinePointFunctionBlock customClPointFb =
                                    new CustomPageConnectionLinePointFunctionBlock(newPobId, (int)outFbConnection.Position, false);
                                customClDescription.EndPoint = customClPointFb;
                            }

                        }
                        else if (connectionLine.Out.Item is ConnectionPointTypePBit)
                        {
                            int newBitId = (int)((ConnectionPointTypePBit)connectionLine.Out.Item).BitID;
                            int newInstanceId = (int)((ConnectionPointTypePBit)connectionLine.Out.Item).InstanceID;
                            if (subElementIdMappings != null)
                            {
                                newBitId = subElementIdMappings.GetNewConnectId(newBitId, newBitId);
                                foreach (KeyValuePair<ImageBitStruct, ImageBitStruct> match in mappedImageBits)
                                {
                                    if (match.Key.ImageBitID == (int)((ConnectionPointTypePBit)connectionLine.Out.Item).BitID &&
                                        match.Key.ImageBitInstance == (int)((ConnectionPointTypePBit)connectionLine.Out.Item).InstanceID)
                                    {
                                        newBitId = match.Value.ImageBitID;
                                        newInstanceId = match.Value.ImageBitInstance;
                                    }
                                }
                            }
                            IConfiguredImageBit configuredImageBit = GetImageBit(itemList, itemListCustomFunctionBlock, newBitId, newInstanceId);
                            if (configuredImageBit != null)
                            {
                                startPoint = configuredImageBit.GetConnectionPoint();
                            }
                        }
                        else if (connectionLine.Out.Item is JumpAddressConnectionType)
                        {
                            JumpAddressConnectionType jumpAddressConnection = connectionLine.Out.Item as JumpAddressConnectionType;
                            string newTagName = string.Empty;
                            if (partialImport)
                            {
                                mappedJumpAddresses.TryGetValue(jumpAddressConnection.Tagname, out newTagName);
                            }
                            else
                            {
                                newTagName = jumpAddressConnection.Tagname;
                            }

                            // Out items of this plain type are looked up only in the live
                            // provider, with the source flag false. Previews therefore cannot
                            // attach them to items in the list.
                            IFloatingJumpAddress jumpAddress = _configuredJumpAddressListProvider.GetJumpAddress(newTagName, false);
                            if (jumpAddress != null)
                            {
                                startPoint = jumpAddress.GetConnectionPoint();
                            }
                        }
                        else if (connectionLine.Out.Item is JumpAddressEXConnectionType)
                        {
                            // A start on a jump destination picks the destination at the stored
                            // InstanceID. Example: InstanceID 2 selects DestinationJumpAddress[2]
                            // of the matching source. An index beyond the list leaves the start
                            // unresolved.
                            JumpAddressEXConnectionType jumpAddressConnection = connectionLine.Out.Item as JumpAddressEXConnectionType;
                            string newTagName = string.Empty;
                            if (partialImport)
                            {
                                mappedJumpAddresses.TryGetValue(jumpAddressConnection.Tagname, out newTagName);
                            }
                            else
                            {
                                newTagName = jumpAddressConnection.Tagname;
                            }
                            IFloatingJumpAddress jumpAddress = null;
                            IFloatingJumpAddress subJumpAddress = null;

                            if (!itemListCustomFunctionBlock && itemList != null)
                            {
                                foreach (object item in itemList)
                                {
                                    if (item is IFloatingJumpAddress && ((IFloatingJumpAddress)item).TagName == newTagName)
                                    {
                                        for (int i = 0; i < ((IFloatingJumpAddress)item).DestinationJumpAddress.Count; i++)
                                        {
                                            if (i == jumpAddressConnection.InstanceID)
                                            {
                                                subJumpAddress = ((IFloatingJumpAddress)item).DestinationJumpAddress[i];
                                                break;
                                            }
                                        }
                                        if (subJumpAddress != null)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                jumpAddress = _configuredJumpAddressListProvider.GetJumpAddress(newTagName, true);
                                if (jumpAddress != null)
                                {
                                    for (int i = 0; i < jumpAddress.DestinationJumpAddress.Count; i++)
                                    {
                                        if (i == jumpAddressConnection.InstanceID)
                                        {
                                            subJumpAddress = jumpAddress.DestinationJumpAddress[i];
                                            break;
                                        }
                                    }
                                }
                            }
                            if (subJumpAddress != null)
                            {
                                startPoint = subJumpAddress.GetConnectionPoint();
                            }
                        }
                        else if (connectionLine.Out.Item is FunctionBlockGroupConnectionType)
                        {
                            string fbGroupID = ((FunctionBlockGroupConnectionType)connectionLine.Out.Item).FunctionBlockGroupID;
                            if (partialImport)
                            {
                                if(mappedCfbGuid.TryGetValue(fbGroupID, out string newGuid))
                                {
                                    fbGroupID = newGuid;
                                }
                            }
                            IFunctionBlockGroup functionBlock = _configuredFbListProvider.GetGroupedFunctionBlock(fbGroupID);
                            if (functionBlock != null)
                            {
                                startPoint = functionBlock.GetOutputPoint((int)((FunctionBlockGroupConnectionType)connectionLine.Out.Item).Position);
                            }
                        }
                        else if (connectionLine.Out.Item is FunctionBlockGroupInternalConnectionType)
                        {
                            FunctionBlockGroupInternalConnectionType outFBGroupInternalConnection = (FunctionBlockGroupInternalConnectionType)connectionLine.Out.Item;
                            if (itemList == null)
                            {
                                string fbGroupID = outFBGroupInternalConnection.FunctionBlockGroupID;
                                if (partialImport)
                                {
                                    if (mappedCfbGuid.TryGetValue(fbGroupID, out string newGuid))
                                    {
                                        fbGroupID = newGuid;
                                    }
                                }
                                IFunctionBlockGroup fbGroup = _configuredFbListProvider.GetGroupedFunctionBlock(fbGroupID);
                                if (fbGroup != null)
                                {
                                    IConfiguredFunctionBlockGroupInOut fbGroupInOut = fbGroup.InOutManager.GetInputOutputBit(outFBGroupInternalConnection.Classification,
                                                                                                                         (int)outFBGroupInternalConnection.Offset);
                                    if (fbGroupInOut != null)
                                    {
                                        startPoint = fbGroupInOut.ConnectionPoint;
                                    }
                                }
                            }
                            else
                            {
                                CustomPageConnectionLinePointInputOutput customClInputOutput = new CustomPageConnectionLinePointInputOutput(outFBGroupInternalConnection.FunctionBlockGroupID,
                                                                        (int)outFBGroupInternalConnection.Offset, (int)outFBGroupInternalConnection.InstanceID, outFBGroupInternalConnection.Classification);
                                customClDescription.EndPoint = customClInputOutput;
                            }
                        }

                        // In custom-block lists a description is added for every line, whichever
                        // ends were recognised.
                        if (customClDescription != null && itemListCustomFunctionBlock && itemList != null)
                        {
                            itemList.Add(customClDescription);
                        }
                        // A line is built only when both ends resolved and their parents lie on
                        // the same page. Editor loads insert it; previews add the provider-created
                        // line to the list; custom-block lists add nothing here.
                        if (startPoint != null && endPoint != null && ((IDrawCommon)startPoint.GetParent()).PageNumber == ((IDrawCommon)endPoint.GetParent()).PageNumber)
                        {
                            if (itemList == null)
                            {
                                _configuredClListProvider.InsertConnectionLine(startPoint, endPoint, false, false);
                            }
                            else if (!itemListCustomFunctionBlock)
                            {
                                itemList.Add(_configuredClListProvider.CreateLine(startPoint, endPoint));
                            }
                        }
                    }
                }

                _configuredFbListProvider.MuteScidEventGenerator = false;
                _configuredClListProvider.MuteScidEventGenerator = false;
                feMessageDispatcher.MuteMessageDispatcher = false;
                // The refresh runs only for editor loads. It recalculates lines, redraws pages and
                // the in/out summary, updates FE UI parameters, releases the held jump address
                // messages and refreshes bit usage. After that a full load runs
                // CheckInOutConnections on the verify configuration.
                if (itemList == null)
                {
                    _configuredClListProvider.RecalcLines();
                    if (_pageManager != null)
                    {
                        _pageManager.RedrawPages();
                    }

                    _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                    feMessageDispatcher.UpdateAllFeUiParameter();
                    _configuredJumpAddressListProvider.FireMessages();
                    _processImageProvider.UpdateUsageStateOfImageBit(null);

                    if (logicVerifyConfig != null && !partialImport && !CheckInOutConnections(logicVerifyConfig))
                    {
                        exceptionDuringCreate = true;
                    }
                }

                if (_workItem.Services.Contains<IUndoRedoProvider>())
                {
                    _workItem.Services.Get<IUndoRedoProvider>().UndoRedoProviderActive = true;
                }

            }
            catch (Exception ex)
            {
                // An exception is shown in a message box only when a verify problem was already
                // flagged during an editor load. In every other case it is rethrown to the caller.
                if (exceptionDuringCreate && itemList == null)
                {
                    MessageBox.Show("Error while Loading Configuration: " + ex.Message);
                    exceptionDuringCreate = true;
                }
                else
                {
                    throw;
                }
            }
            // In editor loads any flagged problem fires ScidRelevantParameterChanged and shows the
            // invalid-logic box, whether or not an exception occurred.
            if (exceptionDuringCreate && itemList == null)
            {
                _workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                ShowVerifyError(ResourceHelper.cl0AppGenLeLogicIsInvalidPleaseCheckTheLogic);
            }
        }

        /// <summary>
        /// Builds one group per stored entry, in order. Each group's GUID and name are first
        /// replaced through the maps when entries exist; only partial imports fill them. The method
        /// then restores position, raw page, icon, password, the three streams and the group's
        /// inputs and outputs.
        /// </summary>
        private IEnumerable<IFunctionBlockGroup> GetCustomPobs(
          IEnumerable<CustomProgramOrganizationBlockType> CustomPobList, IDictionary<int, int> mappedPageNumbers, IDictionary<string, string> mappedCfbGuid, IDictionary<string, string> mappedCfbName)
        {
            IList<IFunctionBlockGroup> fbGroupList = new List<IFunctionBlockGroup>();

            foreach (CustomProgramOrganizationBlockType customPob in CustomPobList)
            {
                string customPobName = customPob.Name;
                string gfbGuid = customPob.GfbGUID;
                if (mappedCfbGuid != null && mappedCfbName != null)
                {
                    string newName;
                    string newGuid;
                    if (mappedCfbGuid.TryGetValue(gfbGuid, out newGuid))
                    {
                        gfbGuid = newGuid;
                    }
                    if (mappedCfbName.TryGetValue(customPobName, out newName))
                    {
                        customPobName = newName;
                    }
                }
                IFunctionBlockGroup fbGroup = FunctionBlockFactory.CreateFunctionBlockGroup(_workItem, FunctionBlockGroupFactory.CreateFunctionBlockGroupDescription(customPobName), gfbGuid);
                fbGroup.Position = new Point((int)customPob.XPos, (int)customPob.YPos);
                fbGroup.PageNumber = (int)customPob.Page;

                fbGroup.IconIndex = customPob.ItemIndex;
                if (customPob.CfbPassKey != null)
                {
                    fbGroup.CustomFunctionBlockPassword = customPob.CfbPassKey;
                }

                // A custom block icon comes from the stored image bytes. Failing that, it is
                // fetched by GUID from the custom block provider, and if neither gives an image
                // the group keeps its default icon.
                if (customPob.CfbGUID != null)
                {
                    fbGroup.CustomFunctionBlockGUID = customPob.CfbGUID;
                    if (customPob.Image != null)
                    {
                        fbGroup.Description.FunctionBlockInfo.Icon = CommonFunctions.ConvertByteStreamToImage(customPob.Image);

                    }
                    else
                    {
                        ICustomFunctionBlockListProvider customFunctionBlockListProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();
                        if (customFunctionBlockListProvider != null)
                        {
                            Image customIconImage = customFunctionBlockListProvider.GetCustomFunctionBlockIcon(fbGroup.CustomFunctionBlockGUID);
                            if (customIconImage != null)
                            {
                                fbGroup.Description.FunctionBlockInfo.Icon = customIconImage;
                            }
                        }
                    }
                }

                if (customPob.UiStream != null)
                {
                    Stream netStream = new MemoryStream(customPob.UiStream);
                    netStream.Position = 0;
                    fbGroup.SetFunctionElementUIStream(fbGroup.FunctionBlockConfiguration.FunctionElementRI, netStream);
                }

                // The config stream is set after the UI stream and before the lock flags, the same
                // order used for plain blocks.
                if (customPob.ConfigStream != null)
                {
                    Stream netStream = new MemoryStream(customPob.ConfigStream);
                    netStream.Position = 0;
                    fbGroup.SetFunctionElementFromStream(fbGroup.FunctionBlockConfiguration.FunctionElementRI, netStream, fbGroup);
                }

                if (customPob.LockFlagsStream != null)
                {
                    Stream netStream = new MemoryStream(customPob.LockFlagsStream);
                    netStream.Position = 0;
                    fbGroup.SetFunctionElementParamLockStream(fbGroup.FunctionBlockConfiguration.FunctionElementRI, netStream);
                }

                if (customPob.Ins != null)
                {
                    foreach (CustomPobInputOutputType customPobInputElement in customPob.Ins)
                    {
                        // Each input is created with its stored offset and tag and the cached
                        // group input image. The factory's result is used only when it is not
                        // null.
                        FunctionBlockGroupInOut inElement = new FunctionBlockGroupInOut(EditorAreaSettings.CLASSIFICATION_INPUT, fbGroup)
                        {
                            Offset = (int)customPobInputElement.Offset,
                            TagName = customPobInputElement.TagName,
                            Image = _imageResourceHelper.CachedLogicEditorGroupFunctionBlockInput
                        };
                        IConfiguredFunctionBlockGroupInOut configuredInputElement = FunctionBlockFactory.CreateFunctionBlockGroupInOut(inElement);

                        if (configuredInputElement != null)
                        {
                            configuredInputElement.Position = new Point(customPobInputElement.Xpos, customPobInputElement.YPos);
                            configuredInputElement.PageNumber = customPobInputElement.Page;

                            int newPageNumber;

                            // Inputs and outputs take their mapped page whenever the map has their
                            // stored page. This applies in every mode, unlike the group's own
                            // page, which only partial imports remap.
                            if (mappedPageNumbers != null)
                            {
                                if (mappedPageNumbers.TryGetValue(customPobInputElement.Page, out newPageNumber))
                                {
                                    configuredInputElement.PageNumber = newPageNumber;
                                }
                            }
                            // The Scid generator is muted only around each single insert.
                            fbGroup.InOutManager.MuteScidEventGenerator = true;
                            fbGroup.InOutManager.InsertInOutBit(configuredInputElement);
                            fbGroup.InOutManager.MuteScidEventGenerator = false;
                        }
                    }
                }

                if (customPob.Outs != null)
                {
                    foreach (CustomPobInputOutputType customPobOutputElement in customPob.Outs)
                    {
                        IConfiguredFunctionBlockGroupInOut configuredOutputElement = FunctionBlockFactory.CreateFunctionBlockGroupInOut(new FunctionBlockGroupInOut (EditorAreaSettings.CLASSIFICATION_OUTPUT, fbGroup)
                        { Offset = (int)customPobOutputElement.Offset, TagName = customPobOutputElement.TagName, Image = _imageResourceHelper.CachedLogicEditorGroupFunctionBlockOutput });

                        if (configuredOutputElement != null)
                        {
                            configuredOutputElement.Position = new Point(customPobOutputElement.Xpos, customPobOutputElement.YPos);
                            configuredOutputElement.PageNumber = customPobOutputElement.Page;

                            int newPageNumber;

                            if (mappedPageNumbers != null)
                            {
                                if (mappedPageNumbers.TryGetValue(customPobOutputElement.Page, out newPageNumber))
                                {
                                    configuredOutputElement.PageNumber = newPageNumber;
                                }
                            }
                            fbGroup.InOutManager.MuteScidEventGenerator = true;
                            fbGroup.InOutManager.InsertInOutBit(configuredOutputElement);
                            fbGroup.InOutManager.MuteScidEventGenerator = false;
                        }
                    }
                }

                fbGroupList.Add(fbGroup);
                
            }
            return fbGroupList;
        }

        #endregion Support

        /// <summary>
        /// Key and value type of the image bit map built during partial imports. As a struct it
        /// compares equal field by field, so two structs with the same id and instance find the
        /// same entry.
        /// </summary>
        private struct ImageBitStruct
        {
            public int ImageBitID;
            public int ImageBitInstance;
        }
    }
}
