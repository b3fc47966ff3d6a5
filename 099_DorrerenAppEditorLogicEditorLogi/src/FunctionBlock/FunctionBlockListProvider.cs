/*
 * Keeps an ordered list of function block descriptions for the logic editor workitem and answers
 * lookups on it. The list is fed both by the NewFunctionBlockDescription event and by direct
 * insertion, and both paths keep entries sorted by their optional tree order number, with
 * unordered (-1) entries at the end. Lookup by ID, extended ID and revision prefers an entry the
 * editor parameters support and otherwise falls back to the highest matching revision. The
 * function elements of the list, plus any external pre and post elements, are exposed as a list
 * and as a registry that is built once. Disposal of the workitem clears the list and detaches the
 * provider.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock
{
    public sealed class FunctionBlockListProvider : IFunctionBlockListProvider
    {
        /// <summary>
        /// Attached workitem; its Disposed event ends the provider's life and nulls this field.
        /// </summary>
        private WorkItem _workItem;
        /// <summary>
        /// Kept ordered by OptionalTreeOrderNumber through InsertDescriptionInList; FbList hands
        /// out this same instance.
        /// </summary>
        private IList<IFunctionBlockDescription> _functionBlockInfoList = new List<IFunctionBlockDescription>();
        /// <summary>
        /// Built on the first read of DorrerenFECatalog and never rebuilt, so descriptions inserted
        /// later are not in it.
        /// </summary>
        private FERegistry _dorrerenFECatalog;
        private ILogicEditorParameterProvider _leParameterProvider;

        [InjectionConstructor]
        public FunctionBlockListProvider(
            [ServiceDependency] LogicEditorWorkItem workItem)
        {
            _workItem = workItem;
            _workItem.Disposed += this._workItem_Disposed;
        }

        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].RemovePublication(this, nameof(NewFunctionBlockDescriptionHandler));

            // Clearing empties the list for any caller still holding it from FbList; the list and
            // workitem fields are then nulled.
            _functionBlockInfoList.Clear();

            // Unhooks this handler so the workitem no longer references the provider.
            _workItem.Disposed -= this._workItem_Disposed;

            _functionBlockInfoList = null;
            _workItem = null;
        }
        
        [ServiceDependency]
        public ILogicEditorParameterProvider LEParameterProvider
        {
            get
            {
                return _leParameterProvider;
            }
            set
            {
                _leParameterProvider = value;
            }
        }

        /// <summary>
        /// Called through the event broker for each published description and takes the same
        /// ordered insertion path as InsertFunctionBlockDescription.
        /// </summary>
        [EventSubscription(GlobalEvents.NewFunctionBlockDescription)]
        public void NewFunctionBlockDescriptionHandler(object sender, DataEventArgs<IFunctionBlockDescription> e)
        {
            InsertDescriptionInList(e.Data);
        }

        public IList<IFEBase> AllFeList
        {
            get
            {
                // Only descriptions that also implement IFunctionElementRI contribute, and only
                // when their element is an IFEBase; list elements come first, then external post
                // elements, then pre elements.
                var list = FbList.OfType<IFunctionElementRI>().Select((feRi) => feRi.FunctionElementRi).OfType<IFEBase>().ToList();

                // The external provider is optional; without it only list elements are returned. A
                // new list is built on each read.
                var externalProvider = _workItem.Services.Get<IExternalFEProvider>();
                if (externalProvider != null)
                {
                    list.AddRange(externalProvider.AllPostFEs.OfType<IFEBase>());
                    list.AddRange(externalProvider.AllPreFEs.OfType<IFEBase>());
                }

                return list;
            }
        }

        /// <summary>
        /// Returns the live internal list, so changes made by callers alter the provider's contents
        /// and order.
        /// </summary>
        public IList<IFunctionBlockDescription> FbList 
        {
            get
            {
                return _functionBlockInfoList;
            }
        }

        public IFunctionBlockDescription GetFunctionBlockDescription(int functionBlockID, int? functionBlockExID, Version revision)
        {
            IFunctionBlockDescription descriptionWithMaxRevisionLevel = null;

            for (int i = 0; i < _functionBlockInfoList.Count; i++)
            {
                bool processed = false;
                // A null revision accepts every entry; otherwise the major must be equal and the
                // entry's minor at least the requested one, e.g. a request for 2.1 accepts 2.1 and
                // 2.3 but not 2.0 or 3.1.
                if (revision == null || (revision.Major == _functionBlockInfoList[i].FunctionBlockInfo.Revision.Major 
                    && revision.Minor <= _functionBlockInfoList[i].FunctionBlockInfo.Revision.Minor))
                {
                    if (_functionBlockInfoList[i].FunctionBlockInfo.SFB_ID == functionBlockID)
                    {
                        // A null extended ID matches any ExSFB_ID.
                        if (functionBlockExID == null || _functionBlockInfoList[i].FunctionBlockInfo.ExSFB_ID == functionBlockExID.Value)
                        {
                            // The first primary match in list order that the editor parameters
                            // support is returned at once.
                            if (_leParameterProvider.LogicEditorParamter.IsFunctionBlockSupported(
                                _functionBlockInfoList[i].FunctionBlockInfo.SFB_ID,
                                _functionBlockInfoList[i].FunctionBlockInfo.ExSFB_ID,
                                _functionBlockInfoList[i].FunctionBlockInfo.Revision))
                            {
                                return _functionBlockInfoList[i];
                            }

                            // Unsupported primary matches are remembered, keeping the highest
                            // Revision; e.g. unsupported 1.2 and 1.5 leave 1.5 as the fallback.
                            if (descriptionWithMaxRevisionLevel == null)
                            {
                                descriptionWithMaxRevisionLevel = _functionBlockInfoList[i];
                            }
                            else if (descriptionWithMaxRevisionLevel.FunctionBlockInfo.Revision < _functionBlockInfoList[i].FunctionBlockInfo.Revision)
                            {
                                descriptionWithMaxRevisionLevel = _functionBlockInfoList[i];
                            }

                            // Marks the primary match so this entry's alternate ID list is not
                            // checked.
                            processed = true;
                        }
                    }

                    if (!processed)
                    {
                        // Entries whose primary IDs don't match are tried by their alternate (ID,
                        // extended ID) pairs; such a match returns at once, without the support
                        // check or the revision preference.
                        foreach (var alternateSfbIDs in _functionBlockInfoList[i].FunctionBlockInfo.AlternateSfbIDList)
                        {
                            if (alternateSfbIDs.Key == functionBlockID)
                            {
                                if (functionBlockExID == null || alternateSfbIDs.Value == functionBlockExID.Value)
                                {
                                    return _functionBlockInfoList[i];
                                }
                            }
                        }
                    }
                }
            }

            // Falls back to the highest revision among unsupported primary matches; null when
            // nothing matched.
            if (descriptionWithMaxRevisionLevel != null)
            {
                return descriptionWithMaxRevisionLevel;
            }

            return null;
        }

        public void InsertFunctionBlockDescription(IFunctionBlockDescription fbDescription)
        {
            InsertDescriptionInList(fbDescription);
        }

        /// <summary>
        /// Returns the FERegistry of all FunctionBlocks in the list
        /// </summary>
        /// <remarks>Fills the <see cref="_dorrerenFECatalog"/> lazy createted</remarks>
        public FERegistry DorrerenFECatalog
        {
            get
            {
                // Later insertions don't reset this field, so the registry reflects the list as it
                // was at the first read.
                if (_dorrerenFECatalog == null)
                {
                    _dorrerenFECatalog = BuildUpDorrerenCatalog();
                }
                return _dorrerenFECatalog;
            }
        }

        /// <summary>
        /// Create a new FECatalog and register all FEs from the fbList
        /// </summary>
        /// <returns>FECatalog with all FEs of FBList</returns>
        private FERegistry BuildUpDorrerenCatalog()
        {
            FERegistry DorrerenFECatalog = new FERegistry();

            // Only descriptions that are IFunctionElementRI with an FEBase element are registered,
            // keyed by function ID and major version.
            foreach (IFunctionBlockDescription thisEntry in FbList)
            {
                IFunctionElementRI functionElementRi = thisEntry as IFunctionElementRI;
                if (functionElementRi != null)
                {
                    FEBase thisFunctionElement = functionElementRi.FunctionElementRi as FEBase;
                    if (thisFunctionElement != null)
                    {
                        // thisFunctionElement is declared inside the loop, so each callback
                        // captures its own element and hands back that same instance instead of
                        // creating one.
                        DorrerenFECatalog.Register(new FEHeaderData(thisFunctionElement.FunctionId, thisFunctionElement.Version.Major, null, null),
                            new CreateFECallback((Data) => thisFunctionElement));
                    }
                }
            }

            // External pre elements are registered after the list elements, and post elements
            // after those.
            var externalProvider = _workItem.Services.Get<IExternalFEProvider>();
            if (externalProvider != null)
            {
                foreach (object externalFE in externalProvider.AllPreFEs)
                {
                    FEBase thisFunctionElement = externalFE as FEBase;
                    if (thisFunctionElement != null)
                    {
                        DorrerenFECatalog.Register(new FEHeaderData(thisFunctionElement.FunctionId, thisFunctionElement.Version.Major, null, null),
                            new CreateFECallback((Data) => thisFunctionElement));
                    }
                }

                foreach (object externalFE in externalProvider.AllPostFEs)
                {
                    FEBase thisFunctionElement = externalFE as FEBase;
                    if (thisFunctionElement != null)
                    {
                        DorrerenFECatalog.Register(new FEHeaderData(thisFunctionElement.FunctionId, thisFunctionElement.Version.Major, null, null),
                            new CreateFECallback((Data) => thisFunctionElement));
                    }
                }
            }

            return DorrerenFECatalog;
        }

        private void InsertDescriptionInList(IFunctionBlockDescription fbDescription)
        {
            // An order number of -1 marks an unordered entry, which is always appended.
            if (fbDescription.FunctionBlockInfo.OptionalTreeOrderNumber == -1)
            {
                _functionBlockInfoList.Add(fbDescription);
            }
            else if (_functionBlockInfoList.Count == 0)
            {
                _functionBlockInfoList.Add(fbDescription);
            }
            else
            {
                bool isInserted = false;
                for (int i = 0; i < _functionBlockInfoList.Count; i++)
                {
                    // Inserts before the first entry with an equal or higher number, or before the
                    // first unordered one, so the newest of equal numbers comes first; e.g.
                    // numbers [1, 3, -1] plus a new 3 give [1, new 3, 3, -1].
                    if (_functionBlockInfoList[i].FunctionBlockInfo.OptionalTreeOrderNumber >= fbDescription.FunctionBlockInfo.OptionalTreeOrderNumber
                        || _functionBlockInfoList[i].FunctionBlockInfo.OptionalTreeOrderNumber == -1)
                    {
                        _functionBlockInfoList.Insert(i, fbDescription);
                        isInserted = true;
                        break;
                    }
                }
                // Reached when every entry has a lower number, e.g. [1, 2] plus a new 5 appends
                // it.
                if (!isInserted)
                {
                    _functionBlockInfoList.Add(fbDescription);
                }
            }
        }
    }

}
