/*
 * Shows modal configuration dialogs for a single function block or for an easy-app function block
 * group, and writes the edited settings back when the user confirms. The constructor creates a
 * child work item under the parent, and the parent's Disposed event tears that child down again.
 * Each handler builds a config dialog, places its control in a FunctionBlockViewContainer, sizes
 * and shows it modally, and on OK with CanClose true checks the CRC, saves through SavePobData and
 * refreshes simulation and FE UI parameters. The instance fields hold the state of the dialog
 * being shown, are read by the container callbacks, and are cleared once the dialog ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator
{
  /// <summary>
  /// Subscribes to global event topics through its work item and drives the configuration dialogs;
  /// state is held per open dialog in instance fields rather than passed between methods.
  /// </summary>
  public class FunctionBlockConfiguratorModule
  {
    /// <summary>
    /// Owner of the child work item; needed again at teardown to remove the child and detach the
    /// Disposed handler.
    /// </summary>
    private LogicEditorWorkItem _parentWorkItem;
    /// <summary>
    /// Child work item whose services and event topics are used for every lookup and event fired by
    /// this module.
    /// </summary>
    private LogicEditorWorkItem _workItem;
    /// <summary>
    /// Dialog currently shown; read by the OK-button logic and the container callbacks while the
    /// modal dialog runs.
    /// </summary>
    private IFunctionBlockConfigDialog _configDialog;
    private IFunctionBlock _functionBlock;
    private IFunctionBlockGroup _functionBlockGroup;
    /// <summary>
    /// Set only while a dialog is open; SetEnableStateOfOkButton returns immediately while it is
    /// null.
    /// </summary>
    private FunctionBlockViewContainer _container;

    #region Constructor

    [InjectionConstructor]
    public FunctionBlockConfiguratorModule([ServiceDependency] LogicEditorWorkItem parentWorkItem)
    {
      this._parentWorkItem = parentWorkItem;
      this._parentWorkItem.Disposed += new EventHandler(this.ParentWorkItemDisposed);
      // The child is keyed by this type's full name, so its lifetime is tied to the parent's
      // WorkItems collection.
      this._workItem = this._parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(this.GetType().FullName);
    }

    #endregion Constructor

    #region Destructor

    /// <summary>
    /// Runs when the parent work item is disposed: removes the event publications, detaches itself,
    /// removes the child work item and drops the held references.
    /// </summary>
    private void ParentWorkItemDisposed(object sender, EventArgs e)
    {
      this._workItem.EventTopics[GlobalEvents.OpenFunctionBlockConfigurator].RemovePublication(this, "OpenFunctionBlockConfiguratorHandler");
      this._workItem.EventTopics[GlobalEvents.OpenFunctionBlockConfigurator].RemovePublication(this, "OpenFragmentFunctionBlockConfiguratorHandler");
      this._parentWorkItem.Disposed -= new EventHandler(this.ParentWorkItemDisposed);
      this._parentWorkItem.WorkItems.Remove(this._workItem);
      this._workItem = null;
      this._parentWorkItem = null;
      this._configDialog = null;
      this._functionBlock = null;
    }

    #endregion Destructor

    #region Public Event Subscription

    [EventSubscription(GlobalEvents.OpenFunctionBlockConfigurator)]
    public void OpenFunctionBlockConfiguratorHandler(object sender, DataEventArgs<IFunctionBlock> e)
    {
      Icon icon = null;
      try
      {
        // The mode is set before the dialog is created.
        FeConfigSettings.FeConfigMode = FeConfigMode.Standard;
        this._functionBlock = e.Data;
        // The same in/out parameter object is handed to the dialog and later to SavePobData, so
        // the values edited in the dialog are the ones saved.
        IFunctionBlockInOutParamter functionBlockInOutParamter = e.Data.FunctionBlockInOutputs;
        try
        {
          // Shows a wait cursor while the dialog is built; the finally block restores the default
          // cursor even if creation throws.
          Cursor.Current = Cursors.WaitCursor;
          this._configDialog = e.Data.Description.CreateConfigDialog(e.Data, functionBlockInOutParamter, this._workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable);
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
        // Every parameter change re-evaluates the OK button; the handler is removed again after
        // the dialog closes.
        this._configDialog.OnFunctionBlockConfigDialogParameterChanged += new OnFunctionBlockConfigDialogParameterChangedHandler(this.OnFunctionBlockConfigDialogParameterChanged);
        Control control = this._configDialog.GetControl();
        // The container is disposed when the using block ends, whichever result the dialog
        // returned.
        using (FunctionBlockViewContainer container = new FunctionBlockViewContainer(false))
        {
          // Stored so SetEnableStateOfOkButton and the callbacks can reach the container while it
          // is modal.
          this._container = container;
          Image blockImage = this._functionBlock.Description.FunctionBlockInfo.Icon;
          if (blockImage != null)
          {
            // The converted icon is disposed in the outer finally once the dialog is gone.
            icon = ImageUtils.ToIcon((Bitmap) blockImage);
            this._container.Icon = icon;
          }
          // Sets the initial OK state before the dialog is shown, because later updates arrive
          // only through parameter-change events.
          this.SetEnableStateOfOkButton();
          FunctionBlockConfiguratorModule.SetDialogTitle(e, container);
          FunctionBlockConfiguratorModule.SetDialogSize(control, container);
          control.Parent = container.FunctionBlockConfigurationPanel;
          container.FunctionBlockConfigurationPanel.Controls.Add(control);
          DialogResult dialogResult = container.ShowDialog();
          // The dialog learns the result first, and CanClose is then asked before anything is
          // saved.
          this._configDialog.ControlIsClosing(dialogResult);
          if (dialogResult == DialogResult.OK && this._configDialog.CanClose())
          {
            // A CRC mismatch only shows an error box; saving still proceeds afterwards.
            if (!this.IsStreamCrcValid(this._functionBlock))
            {
              MessageBox.Show(container, ResourceHelper.cl0MocCRCWasChanged, ResourceHelper.cl0Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.SavePobData(this._functionBlock, functionBlockInOutParamter);
            ISimulationProvider service = this._workItem.Services.Get<ISimulationProvider>();
            if (service != null)
              service.UpdateProcessData();
            IFeMessageDispatcherProvider feMessageDispatcher = this._parentWorkItem.Services.Get<IFeMessageDispatcherProvider>();
            if (feMessageDispatcher != null)
              feMessageDispatcher.UpdateAllFeUiParameter();
          }
          this._configDialog.OnFunctionBlockConfigDialogParameterChanged -= new OnFunctionBlockConfigDialogParameterChangedHandler(this.OnFunctionBlockConfigDialogParameterChanged);
          // The temporary RI is cleared whether the dialog ended with OK or not.
          this._functionBlock.FunctionBlockConfiguration.TempFunctionElementRI = null;
          this._container = null;
          this._configDialog = null;
          this._functionBlock = null;
        }
      }
      catch (Exception ex)
      {
        // Errors are logged and shown to the user, then rethrown to the publisher.
        FunctionBlockConfiguratorModule._log.Error(ex.Message, ex);
        MBox.Error(UIContext.MainWindow, ex.Message);
        throw;
      }
      finally
      {
        MemberDisposer.Dispose<Icon>(ref icon);
      }
    }

    #endregion Public Event Subscription

    /// <summary>
    /// Grows or shrinks the container by the difference between the control's minimum size and the
    /// panel size, then fixes that as the container's minimum. Example: control minimum 400x300,
    /// panel 350x250, container 600x500 gives a container of 650x550 with minimum 650x550; a
    /// smaller control gives negative deltas and shrinks the container.
    /// </summary>
    private static void SetDialogSize(Control configDialogCtrl, FunctionBlockViewContainer fbView)
    {
      int width = configDialogCtrl.MinimumSize.Width - fbView.FunctionBlockConfigurationPanel.Size.Width;
      int height = configDialogCtrl.MinimumSize.Height - fbView.FunctionBlockConfigurationPanel.Size.Height;
      fbView.Size = new Size(fbView.Width + width, fbView.Height + height);
      fbView.MinimumSize = fbView.Size;
    }

    /// <summary>
    /// Uses only the block name as the title when the user comment contains the name followed by a
    /// bracketed number; otherwise shows both. Example: name "Timer", comment "Timer [3]" gives
    /// "Timer"; comment "Door delay" gives "Timer &lt;Door delay&gt;". IsMatch is not anchored, so
    /// the pattern may appear anywhere in the comment.
    /// </summary>
    private static void SetDialogTitle(DataEventArgs<IFunctionBlock> fbInvolvedEvent, FunctionBlockViewContainer fbView)
    {
      bool isDefaultComment = new Regex(string.Format("{0} \\[[0-9]+\\]", fbInvolvedEvent.Data.Description.FunctionBlockInfo.Name)).IsMatch(fbInvolvedEvent.Data.UserComment);
      fbView.Text = isDefaultComment ? fbInvolvedEvent.Data.Description.FunctionBlockInfo.Name : string.Format("{0} <{1}>", fbInvolvedEvent.Data.Description.FunctionBlockInfo.Name, fbInvolvedEvent.Data.UserComment);
    }

    #region EasyApp Event Subscription

    /// <summary>
    /// Easy-app variant: one dialog configures a function block group together with its member
    /// function blocks, with extra container features such as expert mode, unlock, adopt-all and
    /// hide-suggestions.
    /// </summary>
    [EventSubscription(GlobalEvents.OpenFragmentFunctionBlockConfigurator)]
    public void OpenFragmentFunctionBlockConfiguratorHandler(object sender, DataEventArgs<EasyAppConfigEventArgs> easyAppEventArgs)
    {
      try
      {
        FeConfigSettings.FeConfigMode = FeConfigMode.InsideEasyApp;
        this._functionBlockGroup = easyAppEventArgs.Data.FunctionBlockGroup;
        // The same container is held as the local, _fbView and, further down, _container, so all
        // callbacks act on one window.
        using (FunctionBlockViewContainer container = this._fbView = new FunctionBlockViewContainer(true))
        {
          this._fbView.ExpertModeChanged += new ExpertModeChangedEventHandler(this.FBViewOnExpertModeChanged);
          this._fbView.UnlockLogic += new UnlockLogicEventHandler(this.ContainerOnUnlockLogic);
          this._fbView.AdoptAllValues += new AdoptAllValuesEventHandler(this.AdoptAllValues);
          this._fbView.HideSuggestionsChanged += new HideSuggestionsEventHandler(this.HideSuggestions);
          this._fbView.FbFormClosing += new OnFormClosingEventHandler(this.OnFbIsClosing);
          // FE UI parameters are refreshed before the easy-app dialog is created and again after a
          // successful save.
          IFeMessageDispatcherProvider feMessageDispatcher = this._parentWorkItem.Services.Get<IFeMessageDispatcherProvider>();
          if (feMessageDispatcher != null)
            feMessageDispatcher.UpdateAllFeUiParameter();
          EasyAppResultObject easyAppResult = easyAppEventArgs.Data.EasyApp.CreateEasyAppDialog(easyAppEventArgs.Data.FunctionBlockGroup, easyAppEventArgs.Data.FunctionBlocks, this._workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable, true);
          IFunctionBlock functionBlockGroup = easyAppEventArgs.Data.FunctionBlockGroup;
          // A null result means the easy app could not be built for these blocks; the using block
          // still disposes the container on return.
          if (easyAppResult == null)
          {
            MessageBox.Show("Easy app fe ids not match the current cfb ids! Please check it...");
            return;
          }
          this._configDialog = easyAppResult.ConfigDialog;
          Control configControl = this._configDialog.GetControl();
          this._container = container;
          // The container's expert-mode toggle starts from the dialog's current mode.
          this._container.ExpertMode = this._configDialog.IsExpertMode;
          Image icon = functionBlockGroup.Description.FunctionBlockInfo.Icon;
          if (icon != null)
            this._container.Icon = ImageUtils.ToIcon((Bitmap) icon);
          this.SetEnableStateOfOkButton();
          container.Text = functionBlockGroup.Description.FunctionBlockInfo.Name;
          // Same size arithmetic as SetDialogSize, but the window opens 200 pixels taller than its
          // minimum. Example: deltas of 50 and 40 on a 600x500 container give a minimum of 650x540
          // and a size of 650x740.
          int extraWidth = configControl.MinimumSize.Width - container.FunctionBlockConfigurationPanel.Size.Width;
          Size size = configControl.MinimumSize;
          int height1 = size.Height;
          size = container.FunctionBlockConfigurationPanel.Size;
          int height2 = size.Height;
          int extraHeight = height1 - height2;
          size = container.Size;
          int width = size.Width + extraWidth;
          int minimumHeight = container.Height + extraHeight;
          container.MinimumSize = new Size(width, minimumHeight);
          container.Size = new Size(width, minimumHeight + 200);
          configControl.Parent = container.FunctionBlockConfigurationPanel;
          container.FunctionBlockConfigurationPanel.Controls.Add(configControl);
          DialogResult dialogResult = container.ShowDialog();
          this._configDialog.ControlIsClosing(dialogResult);
          if (dialogResult == DialogResult.OK && this._configDialog.CanClose())
          {
            // Checks the CRC of each member block and saves each one with its own in/out
            // parameters.
            foreach (KeyValuePair<IFunctionBlock, IFunctionBlockInOutParamter> fe in easyAppResult.FEList)
            {
              if (!this.IsStreamCrcValid(fe.Key))
              {
                MessageBox.Show(this._fbView, ResourceHelper.cl0MocCRCWasChanged, ResourceHelper.cl0Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
              }
              this.SavePobData(fe.Key, fe.Value);
            }
            // The group itself is only CRC-checked here; its temporary RI is copied into the live
            // RI through the easy app rather than saved through SavePobData.
            if (!this.IsStreamCrcValid(easyAppEventArgs.Data.FunctionBlockGroup))
            {
              MessageBox.Show(this._fbView, ResourceHelper.cl0MocCRCWasChanged, ResourceHelper.cl0Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            ((object) easyAppEventArgs.Data.EasyApp as IFunctionElementRI).CopyFunctionElementRi(functionBlockGroup.FunctionBlockConfiguration.TempFunctionElementRI, functionBlockGroup.FunctionBlockConfiguration.FunctionElementRI);
            ISimulationProvider service = this._workItem.Services.Get<ISimulationProvider>();
            if (service != null)
              service.UpdateProcessData();
            if (feMessageDispatcher != null)
              feMessageDispatcher.UpdateAllFeUiParameter();
          }
          // Temporary RIs of the group and of every member are cleared on every dialog outcome.
          functionBlockGroup.FunctionBlockConfiguration.TempFunctionElementRI = null;
          foreach (KeyValuePair<IFunctionBlock, IFunctionBlockInOutParamter> fe in easyAppResult.FEList)
            fe.Key.FunctionBlockConfiguration.TempFunctionElementRI = null;
          this._fbView.ExpertModeChanged -= new ExpertModeChangedEventHandler(this.FBViewOnExpertModeChanged);
          this._fbView.UnlockLogic -= new UnlockLogicEventHandler(this.ContainerOnUnlockLogic);
          this._fbView.AdoptAllValues -= new AdoptAllValuesEventHandler(this.AdoptAllValues);
          this._fbView.HideSuggestionsChanged -= new HideSuggestionsEventHandler(this.HideSuggestions);
          this._fbView.FbFormClosing -= new OnFormClosingEventHandler(this.OnFbIsClosing);
          this._container = null;
          this._configDialog = null;
          this._functionBlockGroup = null;
        }
        this._fbView = null;
        this._configDialog = null;
      }
      catch (Exception ex)
      {
        FunctionBlockConfiguratorModule._log.Error(ex.Message, ex);
        MBox.Error(UIContext.MainWindow, ex.Message);
        throw;
      }
    }

    /// <summary>
    /// When unlocked conflicting parameters exist, asks the user before closing; answering No
    /// cancels the close.
    /// </summary>
    private void OnFbIsClosing(object sender, FormClosingEventArgs e)
    {
      if (!this._configDialog.UnlockedConflictedParamsExist)
        return;
      e.Cancel = MessageBox.Show(ResourceHelper.cl0AppGenLeEasyAppCloseDialogWithConflictedParams, ResourceHelper.cl0AppGenLeEasyAppCloseDialogWithConflictedParamsTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No;
    }

    /// <summary>
    /// Does nothing unless a group is set, an editor view exists for its GUID and the user
    /// confirms. It then closes the dialog with OK so the handler's save path runs, switches the
    /// page to AllForPassword and clears the custom GUID and password.
    /// </summary>
    private void ContainerOnUnlockLogic()
    {
      IPageManager service = this._workItem.Services.Get<IPageManager>();
      if (this._functionBlockGroup == null || !(service.GetEditorAreaView(this._functionBlockGroup.FunctionBlockGroupGUID) is IEditorPageParameter editorAreaView) || MessageBox.Show(ResourceHelper.cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      this._fbView.DialogResult = DialogResult.OK;
      this._fbView.Close();
      editorAreaView.PageMode = LogicEditorPageType.AllForPassword;
      this._functionBlockGroup.CustomFunctionBlockGUID = null;
      this._functionBlockGroup.CustomFunctionBlockPassword = string.Empty;
    }

    /// <summary>
    /// The adopt button stays disabled while the dialog adopts the values and is enabled again
    /// afterwards.
    /// </summary>
    private void AdoptAllValues()
    {
      this._fbView.AdoptAllValuesEnabled = false;
      this._configDialog.AdoptAllValues();
      this._fbView.AdoptAllValuesEnabled = true;
    }

    private void HideSuggestions()
    {
      // Copies the container's checkbox state into the dialog.
      this._configDialog.HideSuggestions = this._container.HideSuggestions;
    }

    /// <summary>
    /// Pushes the container's expert flag into the dialog and then reads it back, so the container
    /// shows the mode the dialog actually applied; the toggle is disabled and a wait cursor shown
    /// meanwhile, and the prior cursor is restored.
    /// </summary>
    private void FBViewOnExpertModeChanged()
    {
      this._fbView.ExpertModeEnabled = false;
      Cursor current = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;
      this._configDialog.IsExpertMode = this._container.ExpertMode;
      this._container.ExpertMode = this._configDialog.IsExpertMode;
      Cursor.Current = current;
      this._fbView.ExpertModeEnabled = true;
    }

    #endregion EasyApp Event Subscription

    /// <summary>
    /// Cancels a form close while the dialog reports it cannot close; a null argument throws.
    /// </summary>
    private void OnDialogIsClosing(FormClosingEventArgs e)
    {
      if (e == null)
        throw new ArgumentNullException(nameof (e));
      e.Cancel = !this._configDialog.CanClose();
    }

    #region Helpers

    /// <summary>
    /// Disables OK when monitoring is available, when the page owner lacks insert rights, or when
    /// the page is in Execute mode; otherwise CanClose decides. The easy-app handler does not set
    /// _functionBlock, so the page checks are skipped there.
    /// </summary>
    private void SetEnableStateOfOkButton()
    {
      if (this._container == null)
        return;
      FunctionBlockViewContainer container = this._container;
      if (this._workItem.Services.Contains<IOnlineMonitorProvider>() && this._workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable)
      {
        container.EnableButtonOk = false;
      }
      else
      {
        IPageManager service = this._workItem.Services.Get<IPageManager>();
        if (service != null && this._functionBlock != null)
        {
          // The page number is mapped to a workspace so that workspace's editor view supplies the
          // access user and page mode.
          string workspaceFromPageNumber = service.GetWorkspaceFromPageNumber(this._functionBlock.PageNumber);
          IEditorPageParameter editorAreaView = service.GetEditorAreaView(workspaceFromPageNumber);
          IAccessManagementProvider accessManagementProvider = this._workItem.Services.Get<IAccessManagementProvider>();
          if (accessManagementProvider != null && editorAreaView != null && !accessManagementProvider.CouldInsertItem(editorAreaView.AccessUserId, true))
          {
            container.EnableButtonOk = false;
            return;
          }
          if (editorAreaView != null && editorAreaView.PageMode == LogicEditorPageType.Execute)
          {
            container.EnableButtonOk = false;
            return;
          }
        }
        if (this._configDialog != null && !this._configDialog.CanClose())
          container.EnableButtonOk = false;
        else
          container.EnableButtonOk = true;
      }
    }

    private void OnFunctionBlockConfigDialogParameterChanged()
    {
      this.SetEnableStateOfOkButton();
    }

    /// <summary>
    /// Only a change in either the SCID-relevant or the other settings fires the change events and
    /// saves: ConfigurationChanged first, ScidRelevantParameterChanged when SCID-relevant values
    /// differ, then SaveTempConfiguration, then AfterConfigurationChanged. Both comparisons run
    /// before the save.
    /// </summary>
    private void SavePobData(IFunctionBlock functionBlock, IFunctionBlockInOutParamter functionBlockInOutParamter)
    {
      if (functionBlock.IsTempConfigurationDifferentToSCIDRelevantConfiguration(functionBlockInOutParamter) || functionBlock.IsTempConfigurationDifferentToNonSCIDRelevantConfiguration(functionBlockInOutParamter))
      {
        DataEventArgs<string> e = new DataEventArgs<string>("Function Block Changed");
        this._workItem.EventTopics[GlobalEvents.ConfigurationChanged].Fire(this, e, this._workItem, PublicationScope.Global);
        if (functionBlock.IsTempConfigurationDifferentToSCIDRelevantConfiguration(functionBlockInOutParamter))
          this._workItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].Fire(this, EventArgs.Empty, this._workItem, PublicationScope.Global);
        functionBlock.SaveTempConfiguration(functionBlockInOutParamter);
        this._workItem.EventTopics[GlobalEvents.AfterConfigurationChanged].Fire(this, e, this._workItem, PublicationScope.Global);
      }
      // The preview is refreshed with a clone even when nothing changed; if the clone is not
      // IDrawable, a null drawable is sent.
      IDrawable data = functionBlock.Clone() as IDrawable;
      if (data != null)
        data.PreviewDraw = true;
      DataEventArgs<IDrawable> e1 = new DataEventArgs<IDrawable>(data);
      this._workItem.EventTopics[GlobalEvents.ShowFunctionBlockInPreviewWindow].Fire(this, e1, this._workItem, PublicationScope.Global);
    }

    /// <summary>
    /// Returns false when the temporary RI is missing or not an IFEBase, which also triggers the
    /// CRC error message in the callers.
    /// </summary>
    private bool IsStreamCrcValid(IFunctionBlock functionBlock)
    {
      return !(functionBlock.FunctionBlockConfiguration.TempFunctionElementRI is IFEBase tempFunctionElementRI) ? false : tempFunctionElementRI.StreamCrc == tempFunctionElementRI.CalculatedActualCrc;
    }

    #endregion Helpers

    #region Members

    /// <summary>
    /// Shared logger used by both handlers' error paths.
    /// </summary>
    private static readonly ILog _log = LogManager.GetLogger(typeof (FunctionBlockConfiguratorModule));
    /// <summary>
    /// Set only by the easy-app handler and read by its callbacks; it refers to the same window as
    /// _container while that dialog is open.
    /// </summary>
    private FunctionBlockViewContainer _fbView;

    #endregion Members
  }
}
