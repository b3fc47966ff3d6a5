/*
 * Shows a preview pane for the item selected in the logic editor, with resource bar charts across
 * the top, the item drawn centred below them and a name/value parameter list underneath. The owner
 * assigns DrawableItem, which disposes the previous item and forces a layout. OnLayout then sizes
 * the charts, positions the item and fills the parameter viewer, and OnPaint draws the item and
 * records it as the last one drawn. UpdateBarChart rebuilds the charts whenever the logic editor,
 * the language or the undo/redo provider raises an event. The shared field _lastdrawableItem links
 * paint and layout: layout only re-places an item that has not yet been painted, and paint resets
 * the label and parameters once after the item is removed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.LogicEditor.Interfaces;
using Norvatec.Nessy.Misc.UIControls.DoubleBarChart;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockPreview.PO
  {
  /// <summary>
  /// This is the Presenter of the PreView Window
  /// </summary>
  public class FunctionBlockPreviewPO : ScrollableControl
    {
    #region private members

    /// <summary>
    /// Item currently previewed. This control owns it, because assigning a new item disposes the
    /// old one if it implements IDisposable.
    /// </summary>
    private IDrawable                     _drawableItem;
    /// <summary>
    /// Item that OnPaint drew most recently. OnLayout compares against it to skip re-placing an
    /// item already on screen, and OnPaint uses it to reset the status label and parameters only
    /// once after the item is cleared.
    /// </summary>
    private IDrawable                     _lastdrawableItem;
    /// <summary>
    /// Chart comparing the maximum with the used count of native function blocks. It is always
    /// created and stays at the left edge because its location is never changed.
    /// </summary>
    private readonly ucBarChart           _barChartFeCount;
    /// <summary>
    /// The time and memory charts exist only when the parameter provider reports a resource usage
    /// other than NoUsage. Every use checks them for null.
    /// </summary>
    private readonly ucBarChart           _barChartFeTimeUsage;
    private readonly ucBarChart           _barChartFeMemoryUsage;

    /// <summary>
    /// Lists name/value rows for the previewed item. It stays hidden until OnLayout places it below
    /// the item.
    /// </summary>
    private readonly PreviewParameterViewerPO     _paramView;

    /// <summary>
    /// Optional service, read only if the work item has it registered.
    /// </summary>
    private ILogicEditorParameterProvider         _logicEditorParameterProvider;
    private LogicEditorWorkItem                   _workItem;

    private IConfiguredFunctionBlockListProvider  _configuredFbListProvider;
    private readonly IExecutionTimeProvider       _executionTimeProvider;

    private ILogicEditor                          _logicEditor;
    /// <summary>
    /// Shows the function block tooltip while online monitoring is active.
    /// </summary>
    private readonly Label                        _labelStatus;

    private IUndoRedoProvider                     _undoRedoProvider;

    private IContainer                            components;
    #endregion

    #region ctor
    /// <summary>
    /// Constructor
    /// </summary>
    public FunctionBlockPreviewPO(LogicEditorWorkItem workItem, IConfiguredFunctionBlockListProvider configuredFbListProvider, IExecutionTimeProvider executionTimeProvider, ILogicEditor logicEditor)
      {
      // Kept for service lookups in OnLayout, UpdateBarChart and the info builders.
      _workItem = workItem;
      InitializeComponent();

      _paramView = new PreviewParameterViewerPO() { Visible = false };
      _labelStatus = new Label() { AutoEllipsis = true, Visible = false, Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)))  };
      _barChartFeCount = new ucBarChart() { CaptionFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) };

      // The order and number of added controls matter. OnLayout infers from Controls.Count (3, or
      // 5 with the extra charts) how many chart columns to lay out.
      Controls.Add(_labelStatus);
      Controls.Add(_paramView);
      Controls.Add(_barChartFeCount);


      if (workItem.Services.Contains<ILogicEditorParameterProvider>())
        {
        _logicEditorParameterProvider = workItem.Services.Get<ILogicEditorParameterProvider>();
        }

      if (_logicEditorParameterProvider != null)
        {
        var maxResourceUsage = _logicEditorParameterProvider.LogicEditorParamter.MaxResourceUsage;
        // Both extra charts are created together or not at all, so OnLayout can rely on one when
        // the other exists.
        if ((maxResourceUsage != null )&& (maxResourceUsage != DorrerenResourceUsage.NoUsage))
          {
          _barChartFeTimeUsage = new ucBarChart() { CaptionFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) };
          _barChartFeMemoryUsage = new ucBarChart() { CaptionFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) };
          Controls.Add(_barChartFeTimeUsage);
          Controls.Add(_barChartFeMemoryUsage);
          }
        }

      // UserPaint, AllPaintingInWmPaint and DoubleBuffer together route all drawing through
      // OnPaint into an off-screen buffer, avoiding flicker while scrolling.
      SetStyle(ControlStyles.UserPaint, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);

      _configuredFbListProvider=configuredFbListProvider;
      _executionTimeProvider = executionTimeProvider;
      _logicEditor = logicEditor;
      // These subscriptions keep the charts current as the program changes. Dispose removes them
      // again.
      _logicEditor.PrePostListChanged += LogicEditor_PrePostListChanged;
      _logicEditor.LogicConfigurationChanged += LogicEditorOnLogicConfigurationChanged;
      ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;
      // Fills the charts once at construction so they show values before the first change event
      // arrives.
      UpdateBarChart();
      }

    /// <summary>
    /// Each of the following handlers only rebuilds the chart data. None of them triggers a layout
    /// or a repaint of the item.
    /// </summary>
    private void LogicEditorOnLogicConfigurationChanged()
      {
      UpdateBarChart();
      }

    private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
      {
      UpdateBarChart();
      }

    private void LogicEditor_PrePostListChanged()
      {
      UpdateBarChart();
      }

    private void UndoRedoProvider_UndoRedoActionPerformed()
      {
      UpdateBarChart();
      }
    #endregion

    #region public members

    /// <summary>
    /// Assigning an item immediately lays it out. The item is drawn on the next paint.
    /// </summary>
    public IDrawable DrawableItem
      {
      get { return _drawableItem; }
      set
        {
        //Erst mal das alte disposen wenn gesetzt
        if (_drawableItem != null)
          {
          // Only items implementing IDisposable are disposed. The new value is stored either way,
          // including null.
          var drawItem = _drawableItem as IDisposable;
          drawItem?.Dispose();
          }
        _drawableItem = value;
        // PerformLayout runs OnLayout at once, which centres the new item and fills the parameter
        // viewer, because the new item differs from _lastdrawableItem.
        PerformLayout();
        }
      }
    
    #endregion

    #region public overrides

    protected override void OnPaint(PaintEventArgs e)
      {
      //if nothing needs to be drawn then return
      if (e.Graphics.IsVisibleClipEmpty)
        {
        return;
        }

      // Translate coordinates using scroll position
      e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
      // The clear runs after the scroll transform, so the visible area is painted white before the
      // item is drawn.
      e.Graphics.Clear(Color.White);    

      // The item is drawn on every paint. _lastdrawableItem records what
      // was drawn. When the item is cleared, the status label and the parameter list are reset
      // once.
      if (_drawableItem != null)
        {
        _lastdrawableItem = _drawableItem;

        // Function blocks draw their info view through DrawFbInfo. Any other item uses the general
        // Draw with both flags set to false.
        var fbi = _drawableItem as IFunctionBlockDraw;
        if (fbi != null)
          fbi.DrawFbInfo(e.Graphics);
        else
          _drawableItem.Draw(e.Graphics,false,false);
        }
      else if (_lastdrawableItem != null)
        {
        _labelStatus.Visible = false;
        // An empty collection empties the parameter viewer.
        _paramView.Parameter = new NameValueCollection();
        _lastdrawableItem = null;
        }     
      
      // Raises the Paint event for any subscribers after the control's own drawing.
      base.OnPaint(e);

      }

    /// <summary>
    /// Called when Layout changed occured
    /// </summary>
    /// <param name="levent"></param>
    protected override void OnLayout(LayoutEventArgs levent)
      {
      // While hidden, all layout is skipped, including base.OnLayout. The item is placed on the
      // next layout pass that runs while the control is visible.
      if (!Visible)
        return;

      var drawItem = _drawableItem;
      var infoCollection = new NameValueCollection();     

      // With the extra charts, each chart gets a third of the width. For example, Width 300 and 5
      // controls give 300 / (5 - 2) = 100 px per chart.
      int barColWidth = Width;

      if (Controls.Count > 3)
        {
        barColWidth /= (Controls.Count - 2);
        }


      _barChartFeCount.Width = barColWidth;
      _barChartFeCount.Height = 120;

      if (_barChartFeMemoryUsage != null)
        {
        _barChartFeMemoryUsage.Width = barColWidth;
        _barChartFeMemoryUsage.Height = 120;
        // Memory usage sits in the middle column at x = barColWidth. It borrows the time chart's Y
        // because both charts are always created together.
        _barChartFeMemoryUsage.Location = new Point(barColWidth, _barChartFeTimeUsage.Location.Y);
        
        }

      if (_barChartFeTimeUsage != null)
        {
        _barChartFeTimeUsage.Width = barColWidth;
        _barChartFeTimeUsage.Height = 120;
        // Time usage takes the right column. With Width 300, the charts span 0–100, 100–200 and
        // 200–300.
        _barChartFeTimeUsage.Location = new Point(barColWidth * 2, _barChartFeTimeUsage.Location.Y);
        }

      _paramView.Width = Width;
      // Content starts 20 px below the 120 px high charts, that is at y = 140.
      int offsetY = _barChartFeCount.Height + 20;

      if (drawItem != null)        
        {
          // Runs only for an item that has not been painted yet. Later layouts, such as resizes,
          // leave its position and the parameter list unchanged.
          if (drawItem != _lastdrawableItem)
          {
          //set the scalefactor to 1
          ((IScaling)drawItem).SetScaleFactor(1f);
          // Both casts are direct casts, so every previewed item must implement IScaling and
          // IDrawCommon, or an InvalidCastException is thrown.
          var drawCommon = (IDrawCommon)drawItem;
          // Centres the item horizontally below the charts. With Width 300 and a bounding width of
          // 100, the position is (100, 140).
          drawCommon.Position = new Point((Width - drawCommon.BoundingRectangle.Width) / 2, _barChartFeCount.Height + 20);

          var configuredFb = drawItem as IFunctionBlock;
          if (configuredFb != null)
            {
            // The configured block height is a minimum reserve, used when the measured preview is
            // smaller.
            int tmpHeight = GlobalConfiguration.EditorAreaSettings.FunctionBlockHeight;
            int previewHeight = 0;

            var fbDraw = configuredFb as IFunctionBlockDraw;
            if (fbDraw != null)
              {
              // Measures the info view by drawing it into a 400×400 scratch bitmap. Only the
              // returned size is used, and the bitmap and graphics are disposed afterwards.
              using (var bitmap = new Bitmap(400, 400))
                {
                using (var graphics = Graphics.FromImage(bitmap))
                  {
                  var size = fbDraw.DrawFbInfo(graphics);
                  previewHeight = size.Height;
                  }
                }
              }

            // Reserves the taller of the measured and the configured height plus 40 px. For
            // example, 140 + max(90, 60) + 40 gives 270.
            offsetY += Math.Max(previewHeight, tmpHeight) + 40;

            // The status label is shown only when the monitor service is registered, available and
            // actively monitoring.
            if (_workItem.Services.Contains<IOnlineMonitorProvider>())
              {
              if (_workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable)
                {
                if(_workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoring)
                  {
                  // The monitor provider is handed to the block before its ToolTip is read into
                  // the label.
                  configuredFb.SetMonitorProvider(_workItem.Services.Get<IOnlineMonitorProvider>());
                  _labelStatus.Text = configuredFb.ToolTip;
                  _labelStatus.Location = new Point(5, offsetY);
                  _labelStatus.Width = Width - 5;
                  // Pushes the parameter viewer below the label, with a 20 px gap.
                  offsetY += _labelStatus.Height + 20;
                  _labelStatus.Visible = true;

                  }
                }
              }
            else
              {
              // The label is hidden only when the service is absent. When the service is
              // registered but not monitoring, the label keeps its previous visibility.
              _labelStatus.Visible = false;
              }

            //show param view
            _paramView.Height = Height - offsetY;
            // The viewer fills the rest of the control from offsetY down. With Height 400 and
            // offsetY 270, it gets 130 px.
            _paramView.Location = new Point(0, offsetY);
            _paramView.Visible = true;

            // Tooltip parameter values take precedence. The description's report parameters are
            // used only when the block has none.
            if (configuredFb.TooltipParamValues != null)
              infoCollection = configuredFb.TooltipParamValues;
            else
              infoCollection = configuredFb.Description.GetConfiguredParameterForReport(configuredFb);
            }
          else
            {
              // Non-function-block items never show the status label.
              _labelStatus.Visible = false;
            }


          var confImageBit = drawItem as IConfiguredImageBit;
          if (confImageBit != null)
            {
            // Recomputes the offset from the chart top, replacing any function block offset, and
            // reserves the fixed image bit height plus 40 px.
            offsetY = _barChartFeCount.Height + 20 + GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight + 40;
            _paramView.Height = Height - offsetY;
            _paramView.Location = new Point(0, offsetY);
            _paramView.Visible = true;
            infoCollection = GetInfoForConfiguredImageBit(confImageBit);
            }

          var jumpAddress = drawItem as IFloatingJumpAddress;
          if (jumpAddress != null)
            {
            // Jump addresses use the same fixed layout as image bits. If an item matches several
            // of these interfaces, the last matching branch decides the offset and the rows.
            offsetY = _barChartFeCount.Height + 20 + GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight + 40;
            _paramView.Height = Height - offsetY;
            _paramView.Location = new Point(0, offsetY);
            _paramView.Visible = true;
            infoCollection = GetInfoForJumpAddress(jumpAddress);
            }

        // Builders may return null, so an empty collection keeps the viewer from receiving null.
        if (infoCollection == null) infoCollection = new NameValueCollection();
        _paramView.Parameter = infoCollection;
        }
        }

      base.OnLayout(levent);
      }
    #endregion

    #region private members
    /// <summary>Updates the bar charts based on the current logic program.</summary>
    private void UpdateBarChart()
      {
      if (_barChartFeCount != null)
        {
        // Rows are added in a fixed order: the limit first, the current count second. Each call
        // replaces the whole data set of the chart.
        _barChartFeCount.SetHeaderCaption(ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft);

        var dataSet = new BarChartData();
        var newRow = dataSet.Data.NewDataRow();
        newRow.Caption = ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit;
        // The limit row shows MaxPobNumber from the parameter provider as both bar value and
        // caption.
        newRow.Value = _logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber;
        newRow.CaptionValue = _logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber.ToString();
        dataSet.Data.AddDataRow(newRow);

        var newRow1 = dataSet.Data.NewDataRow();
        newRow1.Caption = ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit;
        newRow1.Value = _configuredFbListProvider.NativeFunctionBlockCount;
        newRow1.CaptionValue = _configuredFbListProvider.NativeFunctionBlockCount.ToString();
        dataSet.Data.AddDataRow(newRow1);

        _barChartFeCount.SetDataSet(dataSet);
        }

      if (_barChartFeTimeUsage != null)
        {
        _barChartFeTimeUsage.SetHeaderCaption(ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight);

        var dataSet = new BarChartData();
        // Execution time is recalculated on every rebuild.
        var execTimeInfo = _executionTimeProvider.Calculate();

        var newRow = dataSet.Data.NewDataRow();
        newRow.Caption = ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartLeftMaxUnit;
        // The reference bar is fixed at 100 percent. Its caption shows TimeSlotForLogicEngine
        // divided by 1000 together with the millisecond unit text.
        newRow.Value = 100;
        newRow.CaptionValue = _logicEditorParameterProvider.LogicEditorParamter.TimeSlotForLogicEngine/ 1000 + " " + ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartUnitMs;
        dataSet.Data.AddDataRow(newRow);

        var newRow1 = dataSet.Data.NewDataRow();
        newRow1.Caption = ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit;
        // The bar is clamped to the 100 percent reference, but the caption keeps the real value.
        // For example, 130 percent draws a full bar labelled "130 %".
        newRow1.Value = Math.Min(100, execTimeInfo.ExecutionTimeUsedInPercent);
        newRow1.CaptionValue = execTimeInfo.ExecutionTimeUsedInPercent + " %";
        dataSet.Data.AddDataRow(newRow1);

        _barChartFeTimeUsage.SetDataSet(dataSet);
        }

      if (_barChartFeMemoryUsage != null)
        {
        // The memory usage provider must be registered whenever this chart exists, because it is
        // fetched without a Contains check.
        MemoryUsage memUsedNew = _workItem.Services.Get<IMemoryUsageProvider>().Calculate();
        _barChartFeMemoryUsage.SetHeaderCaption(ResourceHelper.cl_AppGen_InfoTabMemoryUsageCaption);

        var dataSet = new BarChartData();
        var newRow = dataSet.Data.NewDataRow();
        newRow.Caption = String.Empty;
        // The first row is the capacity reference and has no caption.
        newRow.Value = memUsedNew.MaxMemorySize;
        newRow.CaptionValue = String.Empty;
        dataSet.Data.AddDataRow(newRow);

        var newRow1 = dataSet.Data.NewDataRow();
        newRow1.Caption = ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit;
        // When memory is exhausted, the bar is drawn at full capacity. The caption still shows the
        // current percentage.
        newRow1.Value = memUsedNew.IsMemoryExhausted ? memUsedNew.MaxMemorySize : memUsedNew.CurrentMemorySize;
        newRow1.CaptionValue = memUsedNew.CurrentMemorySizeInPercent + " %";
        dataSet.Data.AddDataRow(newRow1);

        _barChartFeMemoryUsage.SetDataSet(dataSet);
        }


      }

    /// <summary>
    /// Builds the parameter rows for a process image bit: bill-of-material details first, then one
    /// row per page that uses the same bit, with a usage count.
    /// </summary>
    private NameValueCollection GetInfoForConfiguredImageBit(IConfiguredImageBit confImageBit)
      {
      // Maps each formatted "used on page" text to its occurrence count, stored as a string.
      var dic = new Dictionary<string, string>();
      var infoCollection = new NameValueCollection();

      int actImageBitId = confImageBit.ImageBit.Id;
      IConfiguredProcessImageBitListProvider imageBitListProvider = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();
      IPageManager pageManager = _workItem.Services.Get<IPageManager>();
      // When either service lookup yields null, nothing is added and an empty collection is
      // returned, with no bill-of-material rows either.
      if (imageBitListProvider != null && pageManager != null)
        {
        #region Bom Infos
        if (confImageBit.ImageBit.BomInfo != null)
          {
          infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitTitle, confImageBit.ImageBit.BomInfo.Title);
          infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitSubTitle, confImageBit.ImageBit.BomInfo.SubTitle);
          infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitTagName, confImageBit.ImageBit.TagName);
          infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitManufacturer, confImageBit.ImageBit.BomInfo.Manufacturer);
          infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitInternalItemNumber, confImageBit.ImageBit.BomInfo.InternalItemNumber);
          infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitDescription, confImageBit.ImageBit.BomInfo.Description);
          if (confImageBit.ImageBit.Parent != null)
            {
            infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitModuleName, confImageBit.ImageBit.Parent.ModuleName);
            // Address -1 is shown as an empty value rather than as "-1".
            if (confImageBit.ImageBit.Parent.Address != -1)
              {
              infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitModuleAddress, confImageBit.ImageBit.Parent.Address.ToString());
              }
            else
              {
              infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitModuleAddress, "");
              }
            }
          else
            {
            infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitModuleName, "");
            infoCollection.Add(ResourceHelper.cl0AppGenLePreviewWindowInputOutputBitModuleAddress, "");
            }
          // Blank row separating the bill-of-material details from the page usage rows.
          infoCollection.Add("", "");
          }       
        #endregion

        #region Pages
        // Counts every configured occurrence with the same image bit Id per page name. For
        // example, two uses on page A and one on page B give "…A" = "2" and "…B" = "1".
        foreach (IConfiguredImageBit confIB in imageBitListProvider.ProcessImageBitList)
          {
          if (confIB.ImageBit.Id == actImageBitId)
            {
            string workspace = pageManager.GetWorkspaceFromPageNumber(confIB.PageNumber);
            string pageName = pageManager.GetPageNameFromWorkspace(workspace);

            string usedString = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage, pageName);

            string valueFromDic;
            if (dic.TryGetValue(usedString, out valueFromDic))
              {
              // Removing and re-adding replaces the stored count, which is parsed from its string
              // form and incremented.
              dic.Remove(usedString);
              dic.Add(usedString, (Convert.ToInt32(valueFromDic) + 1).ToString());
              }
            else
              {
              dic.Add(usedString, (1).ToString());
              }
            }
          }
        #endregion
        }

      // Page rows are appended after the bill-of-material rows.
      foreach (var kvp in dic)
        {
        infoCollection.Add(kvp.Key, kvp.Value);
        }
      return infoCollection;
      }


    /// <summary>
    /// Builds the page usage rows for a jump address by matching every configured jump address on
    /// its TagName.
    /// </summary>
    private NameValueCollection GetInfoForJumpAddress(IFloatingJumpAddress confJumpAddress)
      {
      var infoCollection = new NameValueCollection();
      //Dictionary<sting=pagename, string=amountofjumpaddresses> OUT=5, OUT=4. OUT=5
      var dic = new Dictionary<string, string>();

      IConfiguredFloatingJumpAddressListProvider jumpAddressListProvider = _workItem.Services.Get<IConfiguredFloatingJumpAddressListProvider>();
      IPageManager pageManager = _workItem.Services.Get<IPageManager>();

      if (jumpAddressListProvider != null && pageManager != null)
        {
          #region Pages
          // Source pass: each page holding a matching source is added once with the value "1",
          // because Convert.ToInt32 of a null string is 0. Further sources on the same page do not
          // raise the count.
          foreach (IFloatingJumpAddress configJumpAddress in jumpAddressListProvider.FloatingJumpAddressList)
          {
            if (configJumpAddress.IsSource)
            {
              if (configJumpAddress.TagName == confJumpAddress.TagName)
              {
                string workspace = pageManager.GetWorkspaceFromPageNumber(configJumpAddress.PageNumber);
                string pageName = pageManager.GetPageNameFromWorkspace(workspace);

                string usedString = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage, pageName);

                string valueFromDic;
                if (!dic.TryGetValue(usedString, out valueFromDic))
                {
                  dic.Add(usedString, (Convert.ToInt32(valueFromDic) + 1).ToString());
                }
              }
            }
          }

          // Target pass: each matching non-source increments its page count, or starts it at 1.
          // For example, a source and two targets on page A plus one target on page B give A = 3
          // and B = 1.
          foreach (IFloatingJumpAddress configJumpAddress in jumpAddressListProvider.FloatingJumpAddressList)
          {
            if (!configJumpAddress.IsSource)
            {
              if (configJumpAddress.TagName == confJumpAddress.TagName)
              {
                string workspace = pageManager.GetWorkspaceFromPageNumber(configJumpAddress.PageNumber);
                string pageName = pageManager.GetPageNameFromWorkspace(workspace);

                string usedString = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeFunctionBlockPreviewInOutUsedOnPage, pageName);

                string valueFromDic;
                if (dic.TryGetValue(usedString, out valueFromDic))
                {
                  dic.Remove(usedString);
                  dic.Add(usedString, (Convert.ToInt32(valueFromDic) + 1).ToString());
                }
                else
                {
                  dic.Add(usedString, (1).ToString());
                }
              }
            }
          }
          #endregion
        }

      //add all the data to the collection
      foreach (var kvp in dic)
        {
        infoCollection.Add(kvp.Key, kvp.Value);
        }
      return infoCollection;
      }

    #region Undo/Redo provider
    /// <summary>
    /// If the undo redo provider get attached, it subscribes to the action performed
    /// </summary>
    [ServiceDependency]
    public IUndoRedoProvider UndoRedoProvider
      {
      get { return _undoRedoProvider; }
      set
        {
        // CompositeUI sets this [ServiceDependency] property when the object is built up. Each
        // assignment adds a subscription, and Dispose removes it from the last assigned provider.
        _undoRedoProvider = value;
        _undoRedoProvider.UndoRedoActionPerformed += UndoRedoProvider_UndoRedoActionPerformed;
        }
      }

    #endregion
    #endregion

    #region Dispose
    // class Tag 5b4a189e-a432-47e9-a851-aab3885907df begin

    protected override void Dispose(bool disposing)
      {
      // Makes repeated Dispose calls do nothing.
      if (IsDisposed)
        return;

      if (disposing)
        {
        if (components != null)
          components.Dispose();
        }
      if (disposing)
        {
        // Unsubscribing is needed because the logic editor and the static resource package would
        // otherwise keep referencing this control and call UpdateBarChart after disposal.
        _logicEditor.PrePostListChanged -= LogicEditor_PrePostListChanged;
        _logicEditor.LogicConfigurationChanged -= LogicEditorOnLogicConfigurationChanged;
        ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;
        if (_undoRedoProvider != null)
          {
          _undoRedoProvider.UndoRedoActionPerformed -= UndoRedoProvider_UndoRedoActionPerformed;
          }
        // Dropping references releases the services and the work item once this control is
        // disposed.
        _configuredFbListProvider = null;
        _logicEditor = null;
        _logicEditorParameterProvider = null;
        _undoRedoProvider = null;
        _workItem = null;
        }

      // The base Control.Dispose also disposes the child controls: the charts, the status label
      // and the parameter viewer.
      base.Dispose(disposing);
      }

    // class Tag 5b4a189e-a432-47e9-a851-aab3885907df end
    #endregion

    #region Windows Form Designer generated code

    // class Tag e161a999-eb10-464e-985c-ce797166a694 begin

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
      {
      SuspendLayout();
      // 
      // FunctionBlockPreviewPO
      // 
      AutoScroll = true;
      BackColor = Color.White;
      Dock = DockStyle.Fill;
      MinimumSize = new Size(50, 50);
      Size = new Size(186, 100);
      ResumeLayout(false);
      }

      // class Tag e161a999-eb10-464e-985c-ce797166a694 end
      #endregion
    }
  }
