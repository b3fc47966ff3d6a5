/*
 * Builds the configuration dialog for an easy app and runs value merging with two static
 * lock-getting switches turned off. CreateEasyAppDialog wraps the given function blocks in a
 * config view model. When a group is supplied, it also gives the dialog a clone of the group's
 * function element, wires in the expert-mode callbacks and, in debug mode, adds two debug pages.
 * It returns each block mapped to its in/outputs, together with the dialog. BaseValueMerger.Merge
 * clears EnableSetLockGettingValue on both extender data types, runs the subclass's MergeValues,
 * then sets both flags back to true.
 */
using System;
using NessyFE.EasyApps.EasyApplications.Contracts;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common.Views;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Interfaces;

namespace NessyFE.EasyApps.EasyApplications.BaseApp
{
    internal abstract class BaseEasyApp : FunctionElementDescriptionBase, IEasyApp
    {
        /// <summary>
        /// The identifier is set once here; the private setter keeps it fixed for the object's
        /// lifetime.
        /// </summary>
        public BaseEasyApp(string identifier)
        {
            Identifier = identifier;
        }

        #region IEasyApp Members

        /// <summary>
        /// Each concrete app supplies this; nothing in this base class reads it.
        /// </summary>
        public abstract IFunctionBlockParameter DefaultParameter { get; }

        /// <summary>
        /// With a null group, the dialog gets no expert-mode callbacks, no cloned element and no
        /// debug pages, but the block-to-in/outputs map is still returned.
        /// </summary>
        public virtual EasyAppResultObject CreateEasyAppDialog(
            IFunctionBlockGroup functionBlockGroup,
            IList<IFunctionBlock> functionBlockList, bool readOnly, bool addDebugPagesInDebugMode)
        {
            // The dialog window cannot be shrunk below 900 by 600.
            var baseFeConfigUi = new BaseFeConfigUi { MinWidth = 900, MinHeight = 600 };

            // Die Funktion EasyApp wird unterschiedlich beim Anlegen bzw beim Öffnen
            var configDialog =
                new BaseFeConfigViewModel(baseFeConfigUi, functionBlockList,
                                          functionBlockGroup != null ? SetExpertMode : null,
                                          functionBlockGroup != null ? GetExpertMode : null);

            if (functionBlockGroup != null)
            {
                // The dialog edits TempFunctionElementRI, the clone, rather than FunctionElementRI
                // itself. The cast throws InvalidCastException if the element does not implement
                // ICloneable.
                functionBlockGroup.FunctionBlockConfiguration.TempFunctionElementRI =
                    ((ICloneable)functionBlockGroup.FunctionBlockConfiguration.FunctionElementRI).Clone();
                // Because this uses "as", MetaFe is null when the clone is not an IFEBase.
                configDialog.MetaFe =
                    functionBlockGroup.FunctionBlockConfiguration.TempFunctionElementRI as IFEBase;

                // Debug pages need both a group and the global debug setting; without either, only
                // the regular pages appear.
                if (EditorAreaSettings.UseDebugMode)
                {
                    // The returned object is handed to the second InsertConfigPage call below,
                    // linking the explorer page to this placeholder page.
                    object debugPage = configDialog.InsertConfigPage(functionBlockGroup,
                                                                     null,
                                                                     new DummyPageViewModel(Strings.cl0DorrerenFunctionElementsGeneralDebugTitle),
                                                                     null, false, false, false, true);

                    var wpfFeExplorerViewModel = new WpfFeExplorerViewModel();

                    configDialog.InsertConfigPage(functionBlockGroup, null,
                                                  wpfFeExplorerViewModel,
                                                  debugPage, false, false, false, false);
                }
            }

            // ToDictionary throws ArgumentException if the same block appears twice in the list.
            return new EasyAppResultObject(functionBlockList.ToDictionary(functionBlock => functionBlock,
                                                                          functionBlock => functionBlock.FunctionBlockInOutputs),
                                           configDialog);
        }

        public string Identifier { get; private set; }

        /// <summary>
        /// By default this ignores the request. Together with GetExpertMode returning true, an app
        /// that does not override these always reports expert mode.
        /// </summary>
        public virtual void SetExpertMode(IFEBase feBase, bool isExpertMode)
        {
        }

        public virtual bool GetExpertMode(IFEBase feBase)
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Base implementation for value merging.
    /// </summary>
    public abstract class BaseValueMerger : Contracts.IValueMerger
    {
        /// <summary>
        /// Merges values from UI section into other logic groups.
        /// </summary>
        public void Merge()
        {
            // Both flags are static, so they are cleared for every extender data instance during
            // the merge. If MergeValues throws, they stay false.
            Dorreren.FE.Common.EasyApps.UiExtenderData.EnableSetLockGettingValue = false;
            Dorreren.FE.Common.EasyApps.UiComplexExtenderData.EnableSetLockGettingValue = false;

            MergeValues();

            Dorreren.FE.Common.EasyApps.UiExtenderData.EnableSetLockGettingValue = true;
            Dorreren.FE.Common.EasyApps.UiComplexExtenderData.EnableSetLockGettingValue = true;
        }

        /// <summary>
        /// Calling MergeValues directly skips the flag handling that Merge wraps around it.
        /// </summary>
        public abstract void MergeValues();
    }
}
