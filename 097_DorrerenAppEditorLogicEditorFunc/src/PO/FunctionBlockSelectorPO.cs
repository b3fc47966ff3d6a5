/*
 * A WinForms user control that lists function blocks in an Infragistics explorer bar and lets the
 * user drag them out as copy operations. CreateTree is the single rebuild path. It detaches and
 * disposes item images that differ from each block's own icon and clears all groups. When a
 * parameter provider service exists, it adds every standard block that passes both the parameter
 * support check and the compatibility-version check, records it in the description-to-item map,
 * adds custom blocks under one of two category groups, and sorts the groups. Construction,
 * resource and function block language changes, compatibility version changes, the update event
 * and deleting a custom block all trigger a rebuild, while the map lets icon refreshes reach
 * standard items without one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Norvatec.Nessy.Misc.UIControls;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.UiController;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using FSInterfaces.V1_9_0.VersionSupport;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockSelector.PO
{
    [SmartPart]
    public class FunctionBlockSelectorPO : UserControl, IFunctionBlockSelectorUiController
    {
        #region Members
        /// <summary>
        /// Serves as the service locator for the UI synchronizer, factory, easy-apps and parameter
        /// providers and event topics; Dispose sets it to null, so nothing may use it afterwards.
        /// </summary>
        private WorkItem _workItem;
        /// <summary>
        /// Created anew for each drag in the ItemDragging handler and disposed when DoDragDrop
        /// returns; the GiveFeedback handler reads it only while that drag is running.
        /// </summary>
        private CustomCursor _dragCopyCursor;
        private IFunctionBlockListProvider _functionBlockProvider;
        private ICustomFunctionBlockListProvider _customFbProvider;
        /// <summary>
        /// Set by the resource package language event; the function block language handler rebuilds
        /// only while it is set and then clears it.
        /// </summary>
        private bool _languageChanged;
        /// <summary>
        /// The custom block item under the last right-click, consumed by the delete menu item;
        /// every mouse press resets it.
        /// </summary>
        private ICustomFunctionBlockTreeInfo _onLastRightClicked;
        /// <summary>
        /// Optional dependency that may be null; every use checks for null first.
        /// </summary>
        private IVersionSupportProvider _versionSupportProvider;
        private IContainer components;
        private UltraExplorerBar _ultraExplorerBar;
        private ContextMenuStrip _contextMenuStrip_CustomPobFunctions;
        private ToolStripMenuItem _toolStripMenuItem_DeleteCustomFunctionBlock;
        /// <summary>
        /// Holds only standard blocks that passed filtering, keyed by description; custom blocks
        /// are never added, so icon refreshes reach standard items only.
        /// </summary>
        private readonly Dictionary<IFunctionBlockDescription, UltraExplorerBarItem> _descriptionAndUltraItemList =
            new Dictionary<IFunctionBlockDescription, UltraExplorerBarItem>();

        #endregion

        #region Constructor
        /// <summary>
        /// The designer controls must exist before the menu handler is wired and the tree is built,
        /// so InitializeComponent comes first. Registering as the configured provider's UI
        /// controller is how LimitedFunctionElementChangedinConfig gets called.
        /// </summary>
        [InjectionConstructor]
        public FunctionBlockSelectorPO([ServiceDependency] LogicEditorWorkItem workItem,
                                       [ServiceDependency] IFunctionBlockListProvider fbProvider,
                                       [ServiceDependency] IConfiguredFunctionBlockListProvider configuredFeProvider,
                                       [ServiceDependency] ICustomFunctionBlockListProvider customFbProvider,
                                       [ServiceDependency(Required = false)] IVersionSupportProvider versionSupportProvider)
        {
            _workItem = workItem;
            _functionBlockProvider = fbProvider;
            _customFbProvider = customFbProvider;
            _versionSupportProvider = versionSupportProvider;

            InitializeComponent();
            _toolStripMenuItem_DeleteCustomFunctionBlock.Click += ToolStripMenuItem_DeleteCustomFunctionBlock_Click;

            ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;

            (configuredFeProvider).FeSelectorUiController = this;

            // The first build; the language flag is still false here, so a later function block
            // language event alone does not rebuild.
            CreateTree();

            if (_versionSupportProvider != null)
            {
                // Subscribed only when the optional provider was supplied; Dispose unsubscribes
                // under the same null check.
                _versionSupportProvider.CompatibilityVersionChanged += OnCompatibilityVersionChanged;
            }
        }
        #endregion

        #region Event Handler
        void OnCompatibilityVersionChanged(object sender, EventArgs ea)
        {
            // The rebuild goes through the UI synchronizer service, with Post here where the other
            // handlers use Send.
            _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(delegate { CreateTree(); }));
        }

        /// <summary>
        /// The flag is cleared in every case, so this event rebuilds only after a resource language
        /// change has been seen since the last such event; otherwise it does nothing.
        /// </summary>
        [EventSubscription(GlobalEvents.FunctionBlockLanguageChanged)]
        public void FunctionBlockLanguageChangedHandler(object sender, EventArgs eventArgs)
        {
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate
                {
                    if (_languageChanged)
                    {
                        CreateTree();
                    }
                    _languageChanged = false;
                }));
        }

        [EventSubscription(GlobalEvents.UpdateFunctionBlockSelector)]
        public void UpdateFunctionBlockSelectorHandler(object sender, EventArgs eventArgs)
        {
            // Unlike the language handler, this rebuild is unconditional.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(CreateTree));
        }



        #endregion

        #region Interface Methods
        /// <summary>
        /// Swaps only the large image of an existing standard item; descriptions that were filtered
        /// out, or are not in the map, are ignored silently.
        /// </summary>
        public void LimitedFunctionElementChangedinConfig(IFunctionBlockDescription blockDescription)
        {
            UltraExplorerBarItem itemInTree;
            if (_descriptionAndUltraItemList.TryGetValue(blockDescription, out itemInTree))
            {
                itemInTree.Settings.AppearancesLarge.Appearance.Image = GetFeIcon(blockDescription);
            }
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Reapplies the large icon to every mapped item. SuspendLayout and ResumeLayout(true)
        /// batch the updates into one layout pass.
        /// </summary>
        public void UpdateAll()
        {
            SuspendLayout();
            foreach (KeyValuePair<IFunctionBlockDescription, UltraExplorerBarItem> kvp in _descriptionAndUltraItemList)
            {
                kvp.Value.Settings.AppearancesLarge.Appearance.Image = GetFeIcon(kvp.Key);
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// Finds or creates the group keyed by the block's type string, then adds an item keyed by
        /// name and returns it so CreateTree can store it in the map.
        /// </summary>
        private UltraExplorerBarItem InsertNewItem(IFunctionBlockDescription fbInfo)
        {

            UltraExplorerBarGroup groupInTree = GetGroupInTree(fbInfo.FunctionBlockInfo.Type);
            if (groupInTree == null)
            {
                // The group's Tag is the info of the first block to create it; FBTypeComparer
                // sorts groups by that Tag's TypeSortIndex. New groups start collapsed, and
                // ExpandFirstGroup opens one after sorting.
                groupInTree = new UltraExplorerBarGroup(fbInfo.FunctionBlockInfo.Type)
                {
                    Text = fbInfo.FunctionBlockInfo.Type,
                    Settings =
                    {
                        AllowDrag = DefaultableBoolean.False,
                        AllowItemDrop = DefaultableBoolean.False,
                        AppearancesSmall =
                        {
                            HeaderAppearance =
                            {
                                BackColor = Color.Transparent
                            }
                        },
                        AppearancesLarge =
                        {
                            HeaderAppearance =
                            {
                                BackColor = Color.Transparent
                            }
                        }
                    },
                    Expanded = false,
                    Tag = fbInfo.FunctionBlockInfo
                };

                _ultraExplorerBar.Groups.Add(groupInTree);
            }

            // The Tag holds the description, which the drag handler uses to recognise a standard
            // block; the tooltip shows the SubName.
            UltraExplorerBarItem itemInTree = new UltraExplorerBarItem(fbInfo.FunctionBlockInfo.Name)
            {
                Text = fbInfo.FunctionBlockInfo.Name,
                Settings =
                {
                    AppearancesSmall =
                    {
                        Appearance =
                        {
                            FontData =
                            {
                                Bold = DefaultableBoolean.True
                            }
                        }
                    },
                    AppearancesLarge =
                    {
                        Appearance =
                        {
                            FontData =
                            {
                                Bold = DefaultableBoolean.True
                            },
                            Image = GetFeIcon(fbInfo)
                        }
                    }
                },
                ToolTipText = fbInfo.FunctionBlockInfo.SubName,
                Tag = fbInfo
            };

            groupInTree.Items.Add(itemInTree);

            return itemInTree;
        }

        /// <summary>
        /// Adds a custom block item without touching the map. Its group has no Tag, so
        /// FBTypeComparer sorts these category groups after every typed group.
        /// </summary>
        private void InsertNewItem(ICustomFunctionBlockTreeInfo iFbInfo)
        {
            var easyProvider = _workItem.Services.Get<IEasyAppsProvider>();

            var fbInfo = iFbInfo.GroupedFunctionBlock;

            // When no easy-apps service is registered, every custom block goes to the custom
            // function block category.
            var categoryName = (easyProvider != null && easyProvider.IsEasyApp(iFbInfo.GroupedFunctionBlock.CustomFunctionBlockGUID))
                ? ResourceHelper.cl0AppGenLeFunctionBlockSelectorEasyApplicationsCategory
                : ResourceHelper.cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory;

            UltraExplorerBarGroup groupInTree = GetGroupInTree(categoryName);
            if (groupInTree == null)
            {
                groupInTree = new UltraExplorerBarGroup(categoryName)
                {
                    Text = categoryName,
                    Settings =
                    {
                        AllowDrag = DefaultableBoolean.False,
                        AllowItemDrop = DefaultableBoolean.False,
                        AppearancesSmall =
                        {
                            HeaderAppearance =
                            {
                                BackColor = Color.Transparent
                            }
                        },
                        AppearancesLarge =
                        {
                            HeaderAppearance =
                            {
                                BackColor = Color.Transparent
                            }
                        }
                    },
                    Expanded = false
                };
                _ultraExplorerBar.Groups.Add(groupInTree);
            }

            // Both small and large images take the block's icon directly, and the Tag holds the
            // tree info, which the drag and right-click handlers test for.
            UltraExplorerBarItem itemInTree = new UltraExplorerBarItem(fbInfo.Description.FunctionBlockInfo.Name)
            {
                Text = fbInfo.Description.FunctionBlockInfo.Name,
                Settings =
                {
                    AppearancesSmall =
                    {
                        Appearance =
                        {
                            FontData =
                            {
                                Bold = DefaultableBoolean.True
                            },
                            Image = fbInfo.Description.FunctionBlockInfo.Icon
                        }
                    },
                    AppearancesLarge =
                    {
                        Appearance =
                        {
                            FontData =
                            {
                                Bold = DefaultableBoolean.True
                            },
                            Image = fbInfo.Description.FunctionBlockInfo.Icon
                        }
                    }
                },
                ToolTipText = "",
                Tag = iFbInfo
            };
            groupInTree.Items.Add(itemInTree);

        }

        private void CreateTree()
        {
            ILogicEditorParameterProvider parameterProvider = _workItem.Services.Get<ILogicEditorParameterProvider>();

            // The menu text is reloaded from resources on each rebuild; this is how a language
            // change reaches the context menu.
            _toolStripMenuItem_DeleteCustomFunctionBlock.Text = ResourceHelper.cl0AppGenLeFunctionBlockSelectorDeleteCustomFunctionBlock;

            // Only images that are not equal to the description's own Icon are detached and
            // disposed; the block's shared icon object is left untouched.
            foreach (KeyValuePair<IFunctionBlockDescription, UltraExplorerBarItem> kvp in _descriptionAndUltraItemList)
            {
                object image = kvp.Value.Settings.AppearancesLarge.Appearance.Image;
                if (!image.Equals(kvp.Key.FunctionBlockInfo.Icon))
                {
                    //Remove image tied to item
                    kvp.Value.Settings.AppearancesLarge.Appearance.Image = null;

                    //If image is an IDisposable, it has to be disposed!
                    IDisposable imageDisposable = image as IDisposable;
                    imageDisposable?.Dispose();
                }
            }

            // Groups are cleared even when no parameter provider exists. In that case the bar
            // stays empty, and the map is not cleared.
            _ultraExplorerBar.Groups.Clear();
            _ultraExplorerBar.GroupSettings.AllowEdit = DefaultableBoolean.False;
            _ultraExplorerBar.GroupSettings.AllowDrag = DefaultableBoolean.False;
            if (parameterProvider != null)
            {
                _descriptionAndUltraItemList.Clear();

                foreach (var fbInfo in _functionBlockProvider.FbList)
                {
                    // A standard block appears only if the editor parameters support its ID,
                    // extended ID and revision and the compatibility version allows it.
                    if (parameterProvider.LogicEditorParamter.IsFunctionBlockSupported(fbInfo.FunctionBlockInfo.SFB_ID, fbInfo.FunctionBlockInfo.ExSFB_ID, fbInfo.FunctionBlockInfo.Revision) &&
                        IsSupportedInCompatibilityVersion(fbInfo))
                    {
                        _descriptionAndUltraItemList.Add(fbInfo, InsertNewItem(fbInfo));
                    }
                }

                // Custom blocks skip both support checks and are always added.
                foreach (var customFbInfo in _customFbProvider.CustomFunctionBlockList)
                {
                    InsertNewItem(customFbInfo);
                }

                // Sorting happens before ExpandFirstGroup, so the group expanded is the first one
                // in sorted order.
                SortGroups();
            }

            ExpandFirstGroup();
        }

        /// <summary>
        /// Returns false only when a provider exists, compatibility is required and the version
        /// rejects the block's SFB_ID and major revision; with no provider or no requirement every
        /// block passes.
        /// </summary>
        private bool IsSupportedInCompatibilityVersion(IFunctionBlockDescription fbInfo)
        {
            if (_versionSupportProvider != null &&
                _versionSupportProvider.IsCompatibilityRequired() &&
                !_versionSupportProvider.CompatibilityVersion.IsSupportingNessyFE(fbInfo.FunctionBlockInfo.SFB_ID, fbInfo.FunctionBlockInfo.Revision.Major))
            {
                _log.DebugFormat("Filtered out FE '{0}' ({1}, {2}) for '{3}'", fbInfo.FunctionBlockInfo.Name, fbInfo.FunctionBlockInfo.SFB_ID, fbInfo.FunctionBlockInfo.Revision.Major, _versionSupportProvider.CompatibilityVersion);
                return false;
            }

            return true;
        }

        ///<summary>Sorts the groups in the selector by the type sort index; groups without function block info come last.</summary>
        private void SortGroups()
        {
            _ultraExplorerBar.Groups.Sort(new FBTypeComparer());
        }

        /// <summary>
        /// Setting the flag before rebuilding lets the following function block language event
        /// trigger its second rebuild.
        /// </summary>
        private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
        {
            _languageChanged = true;
            CreateTree();
        }

        /// <summary>
        /// Does nothing on an empty bar, for example when no parameter provider was available.
        /// </summary>
        private void ExpandFirstGroup()
        {
            if (_ultraExplorerBar.Groups.Count > 0)
            {
                _ultraExplorerBar.Groups[0].Expanded = true;
            }
        }

        /// <summary>
        /// Searches linearly by key. Standard groups use the type string and custom groups use the
        /// category name, so equal strings would share one group. Returns null when no group
        /// matches.
        /// </summary>
        private UltraExplorerBarGroup GetGroupInTree(string key)
        {
            return _ultraExplorerBar.Groups.Cast<UltraExplorerBarGroup>().FirstOrDefault(group => group.Key == key);
        }

        #endregion

        #region UI-Control event handling

        /// <summary>
        /// Deletes by the group GUID of the right-clicked block, then rebuilds so the item
        /// disappears; does nothing if no custom item was right-clicked.
        /// </summary>
        private void ToolStripMenuItem_DeleteCustomFunctionBlock_Click(object sender, EventArgs e)
        {
            if (_customFbProvider != null && _onLastRightClicked != null)
            {
                _customFbProvider.DeleteCustomFunctionBlock(_onLastRightClicked.GroupedFunctionBlock.FunctionBlockGroupGUID);
                CreateTree();
            }
        }

        /*
         * Dragging is implemented by triggering a drag&drop operation
         */
        private void _ultraExplorerBar_ItemDragging(object sender, CancelableItemEventArgs e)
        {
            //Get item that is currently beind selected with mousebutton
            var fbDesc = e.Item.Tag as IFunctionBlockDescription;
            // The Tag type decides which factory overload builds the drag data; items with any
            // other Tag start no drag.
            var customFbInfo = e.Item.Tag as ICustomFunctionBlockTreeInfo;

            /*
             * Data is the pointer to the FunctionBlockInfo-Item
             */
            IDataObject dragDropDataObject;

            if (fbDesc != null)
            {
                dragDropDataObject =
                    _workItem.Services.Get<IFactory>().CreateDragDropDataObject(fbDesc, this);
            }
            else if (customFbInfo != null)
            {
                dragDropDataObject =
                    _workItem.Services.Get<IFactory>().CreateDragDropDataObject(customFbInfo, this);
            }
            else
            {
                return;
            }

            // A blank 50 by 50 bitmap is the base for the copy cursor. DoDragDrop blocks until the
            // drag ends, so the cursor stays alive exactly for the drag and is disposed
            // afterwards.
            using (Bitmap cursorImage = new Bitmap(50, 50))
            {
                using (_dragCopyCursor = DragDropHelper.CreateDragCopyCursor(cursorImage))
                {
                    DoDragDrop(dragDropDataObject, DragDropEffects.Copy);
                }
            }


        }

        private void _ultraExplorerBar_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // This raises the control's own GiveFeedback event before the custom cursor is
            // applied.
            base.OnGiveFeedback(e);

            // Only the Copy effect gets the custom cursor; other effects keep the default cursors.
            if (e.Effect == DragDropEffects.Copy)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = _dragCopyCursor.Cursor;
            }
        }

        private void _ultraExplorerBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Clearing on every press, including left clicks, keeps a stale selection from
            // reaching the delete command.
            _onLastRightClicked = null;

            if (e.Button == MouseButtons.Right)
            {
                UltraExplorerBarItem hitItem = _ultraExplorerBar.ItemFromPoint(e.Location);
                // The menu opens only for custom block items, so only they can be deleted.
                if ((hitItem != null) && (hitItem.Tag is ICustomFunctionBlockTreeInfo))
                {
                    _onLastRightClicked = hitItem.Tag as ICustomFunctionBlockTreeInfo;
                    _contextMenuStrip_CustomPobFunctions.Show(this, e.Location);
                }
            }
        }

        /// <summary>
        /// Collapses every other group while one expands, so at most one group is open at a time.
        /// </summary>
        private void _ultraExplorerBar_GroupExpanding(object sender, CancelableGroupEventArgs e)
        {
            foreach (UltraExplorerBarGroup group in _ultraExplorerBar.Groups)
            {
                if (group != e.Group)
                {
                    group.Expanded = false;
                }
            }
        }


        private static Image GetFeIcon(IFunctionBlockDescription blockDescription)
        {
            return blockDescription.FunctionBlockInfo.Icon;
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// The IsDisposed guard stops a second call from running the cleanup again after _workItem
        /// has been set to null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (IsDisposed)
                return;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // Removes this control's registrations from four event topics by handler name.
                _workItem.EventTopics[GlobalEvents.DragStarting].RemovePublication(this, "DragStartingHandler");
                _workItem.EventTopics[GlobalEvents.DragEnded].RemovePublication(this, "DragEndedHandler");
                _workItem.EventTopics[GlobalEvents.FunctionBlockLanguageChanged].RemovePublication(this, "FunctionBlockLanguageChangedHandler");
                _workItem.EventTopics[GlobalEvents.UpdateFunctionBlockSelector].RemovePublication(this, "UpdateFunctionBlockSelectorHandler");

                _ultraExplorerBar.GiveFeedback -= _ultraExplorerBar_GiveFeedback;
                _ultraExplorerBar.ItemDragging -= _ultraExplorerBar_ItemDragging;

                // Items are cleared from each group, then the groups are cleared, before the bar
                // itself is disposed.
                foreach (UltraExplorerBarGroup group in _ultraExplorerBar.Groups)
                {
                    group.Items.Clear();
                }
                _ultraExplorerBar.Groups.Clear();

                _ultraExplorerBar.Dispose();

                _functionBlockProvider = null;
                _customFbProvider = null;
                _workItem = null;

                // Unsubscribing from the static resource package event matters because that
                // subscription would otherwise keep this control reachable.
                ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;

                if (_versionSupportProvider != null)
                {
                    _versionSupportProvider.CompatibilityVersionChanged -= OnCompatibilityVersionChanged;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer setup: a white toolbox-style bar docked to fill the control, with group and
        /// item editing and dragging turned off and items sorted in descending order. The delete
        /// item lives in a context menu owned by the components container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance barAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupLargeHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupSmallHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance itemActiveAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance itemAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance itemCheckedAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance itemEditAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance itemHotTrackAppearance = new Infragistics.Win.Appearance();
            this._ultraExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this._contextMenuStrip_CustomPobFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._toolStripMenuItem_DeleteCustomFunctionBlock = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBar)).BeginInit();
            this._contextMenuStrip_CustomPobFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ultraExplorerBar
            // 
            barAppearance.BackColor = System.Drawing.Color.White;
            barAppearance.BackColor2 = System.Drawing.Color.White;
            barAppearance.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBar.Appearance = barAppearance;
            this._ultraExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ultraExplorerBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ultraExplorerBar.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            groupLargeAppearance.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBar.GroupSettings.AppearancesLarge.Appearance = groupLargeAppearance;
            groupLargeHeaderAppearance.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBar.GroupSettings.AppearancesLarge.HeaderAppearance = groupLargeHeaderAppearance;
            groupSmallAppearance.ForeColor = System.Drawing.Color.Black;
            this._ultraExplorerBar.GroupSettings.AppearancesSmall.Appearance = groupSmallAppearance;
            groupSmallHeaderAppearance.BackColor = System.Drawing.Color.White;
            this._ultraExplorerBar.GroupSettings.AppearancesSmall.HeaderAppearance = groupSmallHeaderAppearance;
            this._ultraExplorerBar.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.GroupSettings.ItemSort = Infragistics.Win.UltraWinExplorerBar.ItemSortType.Descending;
            this._ultraExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
            this._ultraExplorerBar.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.None;
            this._ultraExplorerBar.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            itemActiveAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            itemActiveAppearance.BorderColor = System.Drawing.Color.White;
            itemActiveAppearance.BorderColor2 = System.Drawing.Color.White;
            itemActiveAppearance.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesLarge.ActiveAppearance = itemActiveAppearance;
            itemAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            itemAppearance.BorderColor = System.Drawing.Color.White;
            itemAppearance.BorderColor2 = System.Drawing.Color.White;
            itemAppearance.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesLarge.Appearance = itemAppearance;
            itemCheckedAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            itemCheckedAppearance.BorderColor = System.Drawing.Color.White;
            itemCheckedAppearance.BorderColor2 = System.Drawing.Color.White;
            itemCheckedAppearance.BorderColor3DBase = System.Drawing.Color.White;
            itemCheckedAppearance.FontData.BoldAsString = "False";
            this._ultraExplorerBar.ItemSettings.AppearancesLarge.CheckedAppearance = itemCheckedAppearance;
            itemEditAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            itemEditAppearance.BorderColor = System.Drawing.Color.White;
            itemEditAppearance.BorderColor2 = System.Drawing.Color.White;
            itemEditAppearance.BorderColor3DBase = System.Drawing.Color.White;
            this._ultraExplorerBar.ItemSettings.AppearancesLarge.EditAppearance = itemEditAppearance;
            itemHotTrackAppearance.BackColor = System.Drawing.Color.Transparent;
            itemHotTrackAppearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            itemHotTrackAppearance.BorderColor = System.Drawing.Color.White;
            itemHotTrackAppearance.BorderColor2 = System.Drawing.Color.White;
            itemHotTrackAppearance.BorderColor3DBase = System.Drawing.Color.White;
            itemHotTrackAppearance.FontData.UnderlineAsString = "False";
            this._ultraExplorerBar.ItemSettings.AppearancesLarge.HotTrackAppearance = itemHotTrackAppearance;
            this._ultraExplorerBar.Location = new System.Drawing.Point(0, 0);
            this._ultraExplorerBar.Name = "_ultraExplorerBar";
            this._ultraExplorerBar.ShowDefaultContextMenu = false;
            this._ultraExplorerBar.Size = new System.Drawing.Size(372, 346);
            this._ultraExplorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this._ultraExplorerBar.TabIndex = 0;
            this._ultraExplorerBar.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this._ultraExplorerBar.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
            this._ultraExplorerBar.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this._ultraExplorerBar_GiveFeedback);
            this._ultraExplorerBar.ItemDragging += new Infragistics.Win.UltraWinExplorerBar.ItemDraggingEventHandler(this._ultraExplorerBar_ItemDragging);
            this._ultraExplorerBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this._ultraExplorerBar_MouseDown);
            this._ultraExplorerBar.GroupExpanding += new Infragistics.Win.UltraWinExplorerBar.GroupExpandingEventHandler(this._ultraExplorerBar_GroupExpanding);
            // 
            // _contextMenuStrip_CustomPobFunctions
            // 
            this._contextMenuStrip_CustomPobFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripMenuItem_DeleteCustomFunctionBlock});
            this._contextMenuStrip_CustomPobFunctions.Name = "_contextMenuStrip_CustomPobFunctions";
            this._contextMenuStrip_CustomPobFunctions.Size = new System.Drawing.Size(228, 26);
            // 
            // _toolStripMenuItem_DeleteCustomFunctionBlock
            // 
            this._toolStripMenuItem_DeleteCustomFunctionBlock.Name = "_toolStripMenuItem_DeleteCustomFunctionBlock";
            this._toolStripMenuItem_DeleteCustomFunctionBlock.Size = new System.Drawing.Size(227, 22);
            this._toolStripMenuItem_DeleteCustomFunctionBlock.Text = "Delete Custom Function Block";
            // 
            // FunctionBlockSelectorPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._ultraExplorerBar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "FunctionBlockSelectorPO2";
            this.Size = new System.Drawing.Size(372, 346);
            ((System.ComponentModel.ISupportInitialize)(this._ultraExplorerBar)).EndInit();
            this._contextMenuStrip_CustomPobFunctions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region FBTypeComparer
        /// <summary>
        /// Orders groups by the TypeSortIndex of their Tag. Groups with info come first, and two
        /// groups without info compare equal through the reference check. Example: index 3 against
        /// index 1 returns a positive value, so the index 1 group comes first.
        /// </summary>
        internal sealed class FBTypeComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                IFunctionBlockInfo groupA = ((UltraExplorerBarGroup)x).Tag as IFunctionBlockInfo;
                IFunctionBlockInfo groupB = ((UltraExplorerBarGroup)y).Tag as IFunctionBlockInfo;

                if (groupA == groupB)
                {
                    return 0;
                }
                if (groupA != null && groupB == null)
                {
                    return -1;
                }
                if (groupA == null && groupB != null)
                {
                    return 1;
                }
                return groupA.TypeSortIndex.CompareTo(groupB.TypeSortIndex);
            }
        }
        #endregion

        /// <summary>
        /// Logger used for the debug message about blocks removed by the compatibility filter.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(FunctionBlockSelectorPO));
    }
}
