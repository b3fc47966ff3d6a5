/*
 * Represents a group of function blocks in the logic editor as one block. Most of its
 * function-element work is handed to an easy app: reports, streams, UI-parameter checks and the
 * tooltip. That app is fetched from the work item's IEasyAppsProvider service using
 * CustomFunctionBlockGUID, so these methods return empty results or do nothing until that
 * identifier is set. The GUID setter also overwrites FunctionBlockConfiguration.FunctionElementRI
 * with the app's default parameter. The IconIndex setter reads the GUID, so the GUID must be
 * assigned before the icon index; Clone keeps that order. Clone builds a new group and copies
 * connection points and configured group inputs and outputs into the clone's own in/out manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Text;

using FSInterfaces.V1.PlausibilityCheck;

using Microsoft.Practices.CompositeUI;

using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

using Norvatec.Nessy.Misc.Utils;

using Debug = System.Diagnostics.Debug;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup {
    /// <summary>
    /// Funktionsbaustein-Gruppe im Editorbereich.
    /// </summary>
    internal class FunctionBlockGroup : FunctionBlock, IFunctionBlockGroup {
        #region Private Fields

        /// <summary>
        /// Group identifier taken from the constructor's groupID and exposed by
        /// FunctionBlockGroupGUID. Clone passes the same value to the factory, so a clone carries
        /// the same group identifier as its source.
        /// </summary>
        private string _functionBlockGroupGUID;

        private readonly LogicEditorWorkItem _workItem;
        /// <summary>
        /// Created once per instance with this block as owner. Clone and SetScaleFactor walk its
        /// input and output lists.
        /// </summary>
        private readonly IFunctionBlockGroupInOutManager _gfbInOutList;
        /// <summary>
        /// Backing field of IconIndex. The constructor writes it directly, so no service lookup or
        /// icon change happens during construction.
        /// </summary>
        private uint _itemIndex;
        /// <summary>
        /// Identifier of the underlying easy app. It is null until assigned, and every delegating
        /// member looks the app up with it.
        /// </summary>
        private string _customFunctionBlockGuid;

        #endregion

        #region Construction

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="workItem">Ziel-WorkItem</param>
        /// <param name="fbDescription">Description zur Funktionsbaustein-Gruppe</param>
        /// <param name="groupID">Gruppen-ID</param>
        /// <param name="useDefaultParameter">Default-Parameter verwenden</param>
        public FunctionBlockGroup(LogicEditorWorkItem workItem,
                                  IFunctionBlockDescription fbDescription,
                                  string groupID, bool useDefaultParameter)
            : base(workItem, fbDescription, useDefaultParameter) {
            _functionBlockGroupGUID = groupID;
            _workItem = workItem;
            // The manager gets a reference to this block, which is already initialized by the base
            // constructor at this point.
            _gfbInOutList = new FunctionBlockGroupInOutManager(_workItem, this);
            FunctionBlockBackgroundColor = GlobalConfiguration.EditorAreaSettings.FunctionBlockGroupBackgroundColor;
            // The visible comment starts as the group name from the description.
            UserComment = fbDescription.FunctionBlockInfo.Name;
            // Assigns the field rather than IconIndex, so the description's icon stays as the
            // description set it (null for a fresh group description).
            _itemIndex = GlobalConfiguration.EditorAreaSettings.DefaultItemIndex;
            SaveTempConfiguration(null);
        }

        #endregion

        #region IFunctionBlockGroup Members
        /// <summary>
        /// Erstellt eine Kopie des Objektes
        /// </summary>
        /// <returns>Kopierte Instanz</returns>
        public new object Clone() {
            // Positions are recalculated first because the clone receives copies of the connection
            // points with their exact current positions.
            CalcPointPositions();
            // A fresh description with the same name, so assigning the icon on the clone's
            // description below leaves the source's description untouched.
            var fbDescClone = FunctionBlockGroupFactory.CreateFunctionBlockGroupDescription(Description.FunctionBlockInfo.Name);
            var fbClone = FunctionBlockFactory.CreateFunctionBlockGroup(_workItem, fbDescClone, _functionBlockGroupGUID);

            // The base-class members below are only reachable through FunctionBlock. If the
            // factory returned another type, this is null and the next statement throws.
            var groupClone = fbClone as FunctionBlock;

            //Hierfür gibt es kein Interface, deswegen Cast hier
            LastCloned = groupClone;

            #region Output - Copy connection points since we need exact positins of them

            //outputs
            groupClone.OutputPoints.Clear();
            // Replaces the clone's own points with clones of this block's points in the same
            // order, so index i refers to the same point in both blocks.
            for (int i = 0; i < OutputPoints.Count; i++) {
                IConnectionPoint cp = (IConnectionPoint)OutputPoints[i].Clone();
                groupClone.OutputPoints.Add(cp);
            }

            #endregion

            #region Inputs connection points since we need exact positins of them

            //inputs
            groupClone.InputPoints.Clear();
            for (int i = 0; i < InputPoints.Count; i++) {
                IConnectionPoint cp = (IConnectionPoint)InputPoints[i].Clone();
                groupClone.InputPoints.Add(cp);
            }
            #endregion

            // The GUID must come before IconIndex, because the IconIndex setter uses it when the
            // index is 0. Setting it also copies the app's default FunctionElementRI onto the
            // clone; the check further down replaces that value when this block has its own.
            fbClone.CustomFunctionBlockGUID = CustomFunctionBlockGUID;
            fbClone.CustomFunctionBlockPassword = CustomFunctionBlockPassword;
            fbClone.IconIndex = IconIndex;
            // Runs after the IconIndex setter, which may have looked up and replaced the icon. The
            // clone ends up with exactly the source's icon, whatever that lookup returned.
            fbDescClone.FunctionBlockInfo.Icon = this.Description.FunctionBlockInfo.Icon;
            fbClone.PageNumber = PageNumber;
            groupClone.UserComment = this.UserComment;
            groupClone.FunctionBlockIdentifier = this.FunctionBlockIdentifier;
            groupClone.GridPosition = this.GridPosition;
            groupClone.GridProvider = this.GridProvider;
            groupClone.ScaleFactor = this.ScaleFactor;
            groupClone.Position = this.Position;
            groupClone.BoundingRectangle = this.BoundingRectangle;

            // Only a non-null element is cloned, and it must implement ICloneable or the cast
            // throws. When it is null, the clone keeps whatever the GUID setter or its own
            // construction left there.
            if (this.FunctionBlockConfiguration.FunctionElementRI != null)
                    groupClone.FunctionBlockConfiguration.FunctionElementRI = ((ICloneable)this.FunctionBlockConfiguration.FunctionElementRI).Clone();

            // For each configured input, a new descriptor owned by fbClone is built with the
            // copied display and force settings. It is attached to a clone of the configured
            // entry, so the clone's entries point at the clone and not at this block.
            foreach (IConfiguredFunctionBlockGroupInOut groupInOutClone in this.InOutManager.InputList) {
                IFunctionBlockGroupInOut groupInOutClonePerson = new FunctionBlockGroupInOut(groupInOutClone.InOutDescription.Classification, fbClone);
                // If Clone returns an object not implementing IConfiguredFunctionBlockGroupInOut,
                // clonedInOut is null and assigning its description throws.
                IConfiguredFunctionBlockGroupInOut clonedInOut = groupInOutClone.Clone() as IConfiguredFunctionBlockGroupInOut;
                // When the clone's manager is not the concrete FunctionBlockGroupInOutManager, the
                // cloned entry is built but never inserted.
                FunctionBlockGroupInOutManager fbGroupInOutManager = fbClone.InOutManager as FunctionBlockGroupInOutManager;
                groupInOutClonePerson.ForceMode = groupInOutClone.InOutDescription.ForceMode;
                groupInOutClonePerson.ForceState = groupInOutClone.InOutDescription.ForceState;
                groupInOutClonePerson.Image = groupInOutClone.InOutDescription.Image;
                groupInOutClonePerson.Offset = groupInOutClone.InOutDescription.Offset;
                groupInOutClonePerson.SupportSimulationStimulation = groupInOutClone.InOutDescription.SupportSimulationStimulation;
                groupInOutClonePerson.TagName = groupInOutClone.InOutDescription.TagName;
                groupInOutClonePerson.TargetIcon = groupInOutClone.InOutDescription.TargetIcon;
                groupInOutClonePerson.TargetText = groupInOutClone.InOutDescription.TargetText;
                groupInOutClonePerson.Tooltip = groupInOutClone.InOutDescription.Tooltip;
                clonedInOut.InOutDescription = groupInOutClonePerson;

                if (fbGroupInOutManager != null)
                    fbGroupInOutManager.InsertInOutBitImageToList(clonedInOut);
            }

            // Same copy as for inputs, applied to the configured outputs.
            foreach (IConfiguredFunctionBlockGroupInOut groupInOutClone in this.InOutManager.OutputList) {
                IFunctionBlockGroupInOut groupInOutClonePerson = new FunctionBlockGroupInOut(groupInOutClone.InOutDescription.Classification, fbClone);
                IConfiguredFunctionBlockGroupInOut clonedInOut = groupInOutClone.Clone() as IConfiguredFunctionBlockGroupInOut;
                FunctionBlockGroupInOutManager fbGroupInOutManager = fbClone.InOutManager as FunctionBlockGroupInOutManager;
                groupInOutClonePerson.ForceMode = groupInOutClone.InOutDescription.ForceMode;
                groupInOutClonePerson.ForceState = groupInOutClone.InOutDescription.ForceState;
                groupInOutClonePerson.Image = groupInOutClone.InOutDescription.Image;
                groupInOutClonePerson.Offset = groupInOutClone.InOutDescription.Offset;
                groupInOutClonePerson.SupportSimulationStimulation = groupInOutClone.InOutDescription.SupportSimulationStimulation;
                groupInOutClonePerson.TagName = groupInOutClone.InOutDescription.TagName;
                groupInOutClonePerson.TargetIcon = groupInOutClone.InOutDescription.TargetIcon;
                groupInOutClonePerson.TargetText = groupInOutClone.InOutDescription.TargetText;
                groupInOutClonePerson.Tooltip = groupInOutClone.InOutDescription.Tooltip;
                clonedInOut.InOutDescription = groupInOutClonePerson;

                if (fbGroupInOutManager != null)
                    fbGroupInOutManager.InsertInOutBitImageToList(clonedInOut);
            }

            // Returns the same object that was stored in LastCloned.
            return fbClone;
        }

        #region IScaling Members

        /// <summary>
        /// Declared with new rather than override, so only calls bound to this class or an
        /// interface mapped here reach it. A call through a FunctionBlock reference runs only the
        /// base version. It scales every configured group input and output to the same factor
        /// before scaling the block itself.
        /// </summary>
        public new void SetScaleFactor(float scaleFactor)
        {
            //Damit alle in InOutManager.InputList und InOutManager.OutputList enthaltenen
            //Objekte die gleichen Skalierungsfaktoren haben
            foreach (IConfiguredFunctionBlockGroupInOut groupInputOut in InOutManager.InputList)
            {
                // The implicit conversion means each configured entry is an IScaling. The null
                // check only skips null list entries.
                IScaling scalableInOut = groupInputOut;
                if (scalableInOut != null)
                    scalableInOut.SetScaleFactor(scaleFactor);
            }

            foreach (IConfiguredFunctionBlockGroupInOut groupInputOut in InOutManager.OutputList)
            {
                IScaling scalableInOut = groupInputOut;
                if (scalableInOut != null)
                    scalableInOut.SetScaleFactor(scaleFactor);
            }

            // The base block is scaled after its group inputs and outputs.
            base.SetScaleFactor(scaleFactor);
        }
        #endregion

        /// <summary>
        /// Identifikator für die Funktionsbaustein-Gruppe
        /// </summary>
        public string FunctionBlockGroupGUID {
            get {
                return _functionBlockGroupGUID;
            }

            set {
                _functionBlockGroupGUID = value;
            }
        }

        /// <summary>
        /// Identifikator für den darunter liegenden Funktionsbaustein
        /// </summary>
        public string CustomFunctionBlockGUID {
            get {
                return _customFunctionBlockGuid;
            }

            // Setting the identifier has a side effect: if the provider, an app for this GUID and
            // its default parameter all exist, the configuration's FunctionElementRI is replaced
            // by the default's. If any of them is missing, only the identifier changes.
            set {
                _customFunctionBlockGuid = value;
                //Defaultparamter aus dem FunctionBlock setzen
                IEasyAppsProvider selectedEasyApps = _workItem.Services.Get< IEasyAppsProvider>();
                if (selectedEasyApps != null) {
                    IEasyApp currentApp = selectedEasyApps.GetEasyApp(_customFunctionBlockGuid);
                    if (currentApp != null) {
                        var defaultParam = currentApp.DefaultParameter;
                        if (defaultParam != null) {
                            FunctionBlockConfiguration.FunctionElementRI = defaultParam.FunctionElementRI;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plain value that Clone carries over to the copy.
        /// </summary>
        public string CustomFunctionBlockPassword { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether changeable visual items, i.e. the shorttag used to visualize the Group.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if changeable visual items; otherwise, <c>false</c>.
        /// </value>
        public bool ChangeableVisualItems { get; set; }

        /// <summary>
        /// function block group icon index
        /// </summary>
        public uint IconIndex {
            get {
                return _itemIndex;
            }

            set {
                // The index is stored first and kept even when no icon provider is registered. In
                // that case the description's icon is not touched.
                _itemIndex = value;
                ICustomFunctionBlockListProvider customFunctionBlockList = _workItem.Services.Get<ICustomFunctionBlockListProvider>();

                if (customFunctionBlockList != null) {
                    // Index 0 first asks for the icon by custom GUID. For example, IconIndex = 0
                    // with a GUID that has an icon stops there; if the lookup returns null, the
                    // index lookup below runs with 0.
                    if (value == 0) {
                        // read icon from meta file
                        this.Description.FunctionBlockInfo.Icon = customFunctionBlockList.GetCustomFunctionBlockIcon(_customFunctionBlockGuid);
                        if (this.Description.FunctionBlockInfo.Icon != null) {
                            return;
                        }
                    }

                    // A nonzero index, or 0 without a GUID-based icon, selects the icon by index.
                    this.Description.FunctionBlockInfo.Icon = customFunctionBlockList.GetCustomFunctionBlockIcon(_itemIndex);
                }
            }
        }

        public IFunctionBlockGroupInOutManager InOutManager {
            get {
                return _gfbInOutList;
            }
        }

        /// <summary>
        /// Liefert alle Gfb-Ein-Ausgänge des FB, die für eine Gruppierung in Frage kommen
        /// </summary>
        public IList<IFunctionBlockGroupInOut> PossibleInputList {
            // Builds a new list on every read: one entry per input point that implements
            // IInOutParamter. Offset is the point's index, not the list position. For example, if
            // only inputs 0 and 2 qualify, the list has two entries with offsets 0 and 2.
            get {
                var possibleParams = new List<IFunctionBlockGroupInOut>();
                for (var i = 0; i < this.InputListNumberCount; ++i) {
                    var connectionPoint = GetInputPoint(i);
                    var inOutParam = connectionPoint as IInOutParamter;
                    if (connectionPoint != null && inOutParam != null) {
                        var input = new FunctionBlockGroupInOut(GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_INPUT, this)
                                        {
                                            TagName = inOutParam.InOutDescription,
                                            Offset = i,
                                            Tooltip = inOutParam.InOutDescription,
                                            Image = ImageResourceHelper.LogicEditorGroupFunctionBlockInput
                                        };
                        possibleParams.Add(input);
                    }
                }

                return possibleParams;
            }
        }

        /// <summary>
        /// Liefert alle Gfb-Ein-Ausgänge des FB, die für eine Gruppierung in Frage kommen
        /// </summary>
        public IList<IFunctionBlockGroupInOut> PossibleOutputList {
            // Same as PossibleInputList but over the output points, using the output
            // classification and image.
            get {
                var possibleParams = new List<IFunctionBlockGroupInOut>();
                for (var i = 0; i < OutputListNumberCount; ++i) {
                    var connectionPoint = GetOutputPoint(i);
                    var inOutParam = connectionPoint as IInOutParamter;
                    if (connectionPoint != null && inOutParam != null) {
                        var output = new FunctionBlockGroupInOut(GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_OUTPUT, this)
                                         {
                                             TagName = inOutParam.InOutDescription,
                                             Offset = i,
                                             Tooltip = inOutParam.InOutDescription,
                                             Image = ImageResourceHelper.LogicEditorGroupFunctionBlockOutput
                                         };
                        possibleParams.Add(output);
                    }
                }
                return possibleParams;
            }
        }

        #endregion

        #region IFunctionElement Members

        /// <summary>
        /// Gets the report snippet.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        /// <returns></returns>
        public string GetReportSnippet(IFunctionBlock functionBlock) {
            // Uses the easy app registered under CustomFunctionBlockGUID. An empty string comes
            // back when that app is not an IFunctionBlockDescription, including when the lookup
            // yields null.
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var fbDescription = function as IFunctionBlockDescription;
            return fbDescription == null ? string.Empty : fbDescription.GetReportSnippet(functionBlock);
        }

        /// <summary>
        /// Returns null when the app for CustomFunctionBlockGUID does not implement
        /// IFunctionElementRI. Otherwise the app produces the stream for feBase.
        /// </summary>
        public Stream GetFunctionElementStream(object feBase) {
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var fBase = function as IFunctionElementRI;
            if (fBase == null) {
                return null;
            }

            return fBase.GetFunctionElementStream(feBase);
        }

        /// <summary>
        /// Same lookup and null result as GetFunctionElementStream, for the UI stream.
        /// </summary>
        public Stream GetFunctionElementUIStream(object feBase) {
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var fBase = function as IFunctionElementRI;
            if (fBase == null) {
                return null;
            }

            return fBase.GetFunctionElementUIStream(feBase);
        }

        /// <summary>
        /// The write is silently dropped when the app does not implement IFunctionElementRI.
        /// </summary>
        public void SetFunctionElementUIStream(object feBase, Stream uiStream) {
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var fb = function as IFunctionElementRI;
            if (fb != null) {
                fb.SetFunctionElementUIStream(feBase, uiStream);
            }
        }

        /// <summary>
        /// Same lookup and null result as GetFunctionElementStream, for the parameter-lock stream.
        /// </summary>
        public Stream GetFunctionElementParamLockStream(object feBase) {
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var fBase = function as IFunctionElementRI;
            if (fBase == null) {
                return null;
            }

            return fBase.GetFunctionElementParamLockStream(feBase);
        }

        /// <summary>
        /// Like SetFunctionElementUIStream, nothing is written without an IFunctionElementRI app.
        /// </summary>
        public void SetFunctionElementParamLockStream(object feBase, Stream stream) {
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var fb = function as IFunctionElementRI;
            if (fb != null) {
                fb.SetFunctionElementParamLockStream(feBase, stream);
            }
        }

        /// <summary>
        /// Loads the element from the stream through the app. It does nothing when the app lacks
        /// IFunctionElementRI.
        /// </summary>
        public void SetFunctionElementFromStream(object feBase, Stream stream, IFunctionBlock fb) {
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);
            var easyAppsDescription = function as IFunctionElementRI;
            if (easyAppsDescription != null) {
                easyAppsDescription.SetFunctionElementFromStream(feBase, stream, fb);
            }
        }

        public List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut,
                                                                                  IFEBase feBase,
                                                                                  UIParamsReceiveMessage message) {
            // An app that does not implement IFunctionElementRiUiParameter yields an empty list,
            // which ParameterValid reports as OK.
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);

            var easyAppsDescription = function as IFunctionElementRiUiParameter;
            if (easyAppsDescription != null) {
                return easyAppsDescription.CheckUiParameterValid(fbInOut, feBase, message);
            }

            return new List<IFunctionBlockPlausibilityResultObject>();
        }

        public override FSInterfaces.V1.PlausibilityCheck.PlausibilityState ParameterValid {
            get {
                // Recomputed on every read from the current in/out parameters and configuration,
                // with no caching.
                var ret = CheckUiParameterValid(FunctionBlockInOutputs, this.FunctionBlockConfiguration.FunctionElementRI as IFEBase,
                                          this.FunctionBlockConfiguration.UIParamsReceiveMessage);

                // Any returned result object counts as a fault, whatever it contains. Only an
                // empty list gives PlausibilityOk.
                if (ret.Count > 0) {
                    return FSInterfaces.V1.PlausibilityCheck.PlausibilityState.PlausibilityConfiguratoinFaultPresent;
                }

                return FSInterfaces.V1.PlausibilityCheck.PlausibilityState.PlausibilityOk;
            }
        }

        public override void FunctionBlockParamterUiParamterChanged() {
            // Forwards a UI parameter change to the app together with the current element and UI
            // message. It is a no-op when the app lacks IFunctionElementRiUiParameter.
            var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);

            var easyAppsDescription = function as IFunctionElementRiUiParameter;
            if (easyAppsDescription == null) {
                return;
            }

            easyAppsDescription.PerformNewUiParameter(this.FunctionBlockConfiguration.FunctionElementRI as IFEBase,
                                                          this.FunctionBlockConfiguration.UIParamsReceiveMessage);
        }

        #endregion

        /// <summary>
        /// Liefert den Tooltip eines FBG mit den konfigurierten Parametern des darunter liegenden Funktionsbausteins.
        /// </summary>
        public override string ToolTip {
            get {
                var builder = new StringBuilder();

                // Looked up before the debug block, but used only after it.
                var function = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(CustomFunctionBlockGUID);

                // Debug Modus
                if (GlobalConfiguration.EditorAreaSettings.UseDebugMode) {
                    // In debug mode, the tooltip starts with both identifiers and a blank line,
                    // ahead of the parameter lines.
                    builder.AppendLine("CFB ID: " + CustomFunctionBlockGUID);
                    builder.AppendLine("GFB ID: " + FunctionBlockGroupGUID);
                    builder.AppendLine();
                }

                var fbDescription = function as IFunctionBlockDescription;
                if (fbDescription != null) {
                    // Each key/value pair becomes one "key: value" line ending in CRLF, for
                    // example "Mode: On\r\n". An empty collection adds nothing and does not fall
                    // back to the no-parameter hint.
                    var nvc = fbDescription.GetConfiguredParameterForReport(this);
                    if (nvc != null) {
                        for (int i = 0; i < nvc.Count; i++) {
                            builder.Append(nvc.Keys[i]);
                            builder.Append(": ");

                            // The integer indexer of NameValueCollection returns all values stored
                            // under that key, joined with commas.
                            builder.Append(nvc[i]);
                            builder.Append("\r\n");
                        }
                    } else {
                        // A null collection falls back to the no-parameter hint text.
                        builder.Append(ResourceHelper.cl0AppGenLeEditorAreaFunctionBlockHintNoParamter);
                    }
                } else {
                    // The same hint is used when the app is missing or is not an
                    // IFunctionBlockDescription.
                    builder.Append(ResourceHelper.cl0AppGenLeEditorAreaFunctionBlockHintNoParamter);
                }

                return builder.ToString();
            }
        }
    }
}
