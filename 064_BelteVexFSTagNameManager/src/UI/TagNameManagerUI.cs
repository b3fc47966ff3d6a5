/*
 * Hosts the tag name manager screen. It lays out a toolstrip with import, export and GPPro export
 * buttons, a tag tree, and two tabbed dock panes: a donut selector with an info area, and a CSV
 * source control. The constructor builds the layout, localizes the pane captions, sets the button
 * images and the file dialog filters. The presenter arrives later through SetPresenter; donut
 * clicks, import and export all call into it, and it pushes state back through the internal
 * setters. Dispose releases the designer components, the presenter and the shared resources.
 */
#region

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BelteVex.FSTagNameManager.ImportExport.Excel;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Presenter;
using BelteVex.FSTagNameManager.Properties;
using Infragistics.Win.UltraWinDock;
using log4net;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

#endregion

namespace BelteVex.FSTagNameManager.UI
{
    public sealed class TagNameManagerUI : UserControl
    {
        /// <summary>
        /// Log4net log instance
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Null until SetPresenter is called. Dispose disposes whatever presenter is held at that
        /// point, so this control owns the presenter it is given.
        /// </summary>
        private TagNameManagerPresenter _presenter;


        /// <summary>
        /// Shared with the tag tree and disposed in Dispose together with the presenter.
        /// </summary>
        private SharedTnmResources _resources;

        /// <summary>
        /// Designer container. The localizer, dock manager and image helper are created with it, so
        /// disposing it in Dispose releases them as well.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Donut _ctrlDonut;
        private TagNameTree _ctrlTree;
        private InfoArea _ctrlInfoArea;
        private SaveFileDialog _dlgExport;
        private OpenFileDialog _dlgImport;
        private ToolStrip _toolStrip;
        private ToolStripButton _btnImport;
        private ToolStripButton _btnExport;
        private ToolStripButton _btnGPProExport;
        /// <summary>
        /// Binds a control property to a resource id. It is used for the button tooltips and the
        /// two pane captions.
        /// </summary>
        private Dorreren.ResourceManagement.GenericLocalizer _localizer;
        /// <summary>
        /// Supplies the cached toolbar images that the constructor assigns to the three buttons.
        /// </summary>
        private ImageResourceHelper _images;
        private Panel _pnlDonut;
        private UltraDockManager _ultraDockManager;
        private UnpinnedTabArea _TagNameManagerUIUnpinnedTabAreaLeft;
        private UnpinnedTabArea _TagNameManagerUIUnpinnedTabAreaRight;
        private UnpinnedTabArea _TagNameManagerUIUnpinnedTabAreaTop;
        private UnpinnedTabArea _TagNameManagerUIUnpinnedTabAreaBottom;
        private AutoHideControl _TagNameManagerUIAutoHideControl;
        private Panel _pnlCsvSource;
        /// <summary>
        /// The one left docking area. It holds both dockable windows, which are shown as tabs of
        /// one group.
        /// </summary>
        private WindowDockingArea windowDockingArea1;
        /// <summary>
        /// Hosts the donut panel.
        /// </summary>
        private DockableWindow dockableWindow1;
        /// <summary>
        /// Hosts the CSV source panel.
        /// </summary>
        private DockableWindow dockableWindow2;
        private CsvSourceControl _ctrlCsvSource;

        public TagNameManagerUI()
        {
            _resources = new SharedTnmResources();

            // _resources must exist before InitializeComponent, because the designer code passes
            // it to the TagNameTree constructor; moving this line below would hand the tree a
            // null.
            InitializeComponent();

            // dock pane headers
            LocalizePane(_pnlDonut, ResourceHelper.ResourceIds.cl0DonutPane);
            LocalizePane(_pnlCsvSource, ResourceHelper.ResourceIds.cl0CsvSourcePane);

            // The package is assigned after the panes and buttons have registered their resource
            // ids with the localizer.
            _localizer.ResourcePackage = ResourceHelper.ResourcePackage;

            // Only the donut click is wired here; the presenter is not set until SetPresenter, so
            // a click before then would fail on a null _presenter.
            _ctrlDonut.SegmentClicked += CtrlDonut_SegmentClicked;

            // The images are assigned in code, so the designer leaves these buttons without an
            // image.
            _btnImport.Image = _images.CachedImport;
            _btnExport.Image = _images.CachedExport;
            _btnGPProExport.Image = _images.CachedGPProExport;

            // GPPro Export/Upload is only visible when enabled in the station settings
            _btnGPProExport.Visible = FSInterfaces.PrivateInterfaces.Station.Settings.StationSettings.IsProfaceExportEnabled;

            // Runs after InitializeComponent so both dialogs already exist when their filters are
            // set.
            SetFileDialogFilters();
        }

        /// <summary>
        /// Disposes the presenter and shared resources this control holds, and always calls the
        /// base dispose even if one of them throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Releasing the container also releases the components registered with it in
                    // InitializeComponent.
                    MemberDisposer.Dispose(ref components);
                    MemberDisposer.Dispose(ref _presenter);

                    MemberDisposer.Dispose(ref _resources);
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The pane caption comes from the localizer rather than the designer text, so it follows
        /// the resource package set in the constructor.
        /// </summary>
        private void LocalizePane(Control control, string resourceId)
        {
            // Only the two panels placed in the designer's dockable panes have a pane here, so
            // other controls cannot be passed in.
            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);
            // Binds the pane's Text property, which is what the dock manager shows as the caption.
            _localizer.SetProperty(pane, "Text");
            _localizer.SetResourceId(pane, resourceId);
        }

        private void SetFileDialogFilters()
        {
            // Any failure while probing for Excel is logged and treated as not installed, so the
            // dialogs fall back to CSV-only filters instead of breaking construction.
            bool excelInstalled = false;
            try
            {
                // A check that reports false and a check that throws both lead to the CSV-only
                // branch.
                excelInstalled = XlsFile.IsExcelInstalled();
            }
            catch (Exception e)
            {
                _log.Warn("Excel not found, " + e.Message, e);
            }

            if (excelInstalled)
            {
                // Import and export always get the same filter. The literal holds three
                // description|pattern pairs: CSV, .xls and all files. DefaultExt stays csv from
                // InitializeComponent.
                _dlgImport.SetFilter(ResourceHelper.cl0TnmCsvAndExcelFileMask, "CSV Files|*.csv|Excel Files|*.xls|All files|*.*");
                _dlgExport.SetFilter(ResourceHelper.cl0TnmCsvAndExcelFileMask, "CSV Files|*.csv|Excel Files|*.xls|All files|*.*");
            }
            else
            {
                // The CSV-only literal drops the Excel pair, leaving two choices.
                _dlgImport.SetFilter(ResourceHelper.cl0TnmCsvOnlyFileMask, "CSV Files|*.csv|All files|*.*");
                _dlgExport.SetFilter(ResourceHelper.cl0TnmCsvOnlyFileMask, "CSV Files|*.csv|All files|*.*");
            }
        }

        internal void SetPresenter(TagNameManagerPresenter presenter)
        {
            // There is no null check. Replacing an existing presenter does not dispose the old
            // one; only the presenter held when Dispose runs is released.
            _presenter = presenter;
        }

        /// <summary>
        /// Marshals onto the UI thread, so the presenter may call this from any thread; the same
        /// holds for the other internal setters below.
        /// </summary>
        internal void SetActiveSegment(string segmentId)
        {
            this.Send(() =>
            {
                // The donut and the info area get the same id, so the highlight and the info text
                // stay in step.
                _ctrlDonut.SetActiveSegment(segmentId);
                _ctrlInfoArea.SetActiveSegment(segmentId);
                // segment might have been clicked in the tree.
                // so we need to update the highlight buttons
                // However if we directly jump to the tree, the infoarea is still set to segment.
                _ctrlInfoArea.OnSegmentActivated();
            });
        }

        internal void ShowSegment(ITnmSegmentItem segment)
        {
            this.Send(() =>
            {
                // Runs on the UI thread through Send, like the other setters.
                _ctrlTree.ShowSegment(segment);
            });
        }

        internal void SetSegmentAvailable(string segmentId, bool isAvailable)
        {
            this.Send(() =>
            {
                // Only the donut shows availability; the tree and the info area are not updated
                // here.
                _ctrlDonut.SetSegmentAvailable(segmentId, isAvailable);
            });
        }

        /// <summary>
        /// Read-only mode disables import only; export stays enabled so tags can still be written
        /// out.
        /// </summary>
        internal void SetReadOnly(bool isReadOnly)
        {
            this.Send(() =>
            {
                // The tree gets the read-only flag, so editing limits are kept inside the tree.
                _ctrlTree.SetReadOnly(isReadOnly);
                // enable export always, but not import when read only
                _btnImport.Enabled = !isReadOnly;
            });
        }

        #region events

        /// <summary>
        /// The donut does not change its own selection here; the presenter decides and calls back
        /// through SetActiveSegment.
        /// </summary>
        private void CtrlDonut_SegmentClicked(object sender, EventArgs<string> e)
        {
            // Notify presenter about selected segment
            _presenter.OnSetActiveSegment(e.Data);
        }

        /// <summary>
        /// Entering the donut or the tree switches the info area between its segment mode and its
        /// tree mode.
        /// </summary>
        private void CtrlDonut_Enter(object sender, EventArgs e)
        {
            _ctrlInfoArea.OnSegmentActivated();
        }

        private void CtrlTree_Enter(object sender, EventArgs e)
        {
            _ctrlInfoArea.OnTreeActivated();
        }


        /// <summary>
        /// Cancelling the dialog does nothing; any exception from the export is logged and shown to
        /// the user rather than passed up to the caller.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dlgExport.ShowDialog(this) == DialogResult.OK)
                {
                    string fName = _dlgExport.FileName;
                    // The success hint below is shown only if Export returns without throwing.
                    _presenter.Export(fName);
                    // The chosen file name is formatted into the localized success text.
                    MBox.Hint(this, string.Format(ResourceHelper.cl0TagsExportedSuccesfully, fName));
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared Tnm logger, not to this class's _log.
                Dorreren.Interfaces.V1.Implementations.Misc.Log.Tnm.Error("An error occured while exporting the config: " + ex.Message, ex);
                MBox.Error(this, ResourceHelper.cl0TnmErrorInExport + "\n", ex);
            }
        }

        /// <summary>
        /// Same flow as export: cancelling does nothing, and errors are logged and shown rather
        /// than rethrown.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dlgImport.ShowDialog(this) == DialogResult.OK)
                {
                    string fName = _dlgImport.FileName;
                    // As with export, the hint is reached only when Import completes without an
                    // exception.
                    _presenter.Import(fName);
                    MBox.Hint(this, string.Format(ResourceHelper.cl0TagsImportedSuccesfully, fName));
                }
            }
            catch (Exception ex)
            {
                // Logged with the full exception as well as its message, matching the export path.
                Dorreren.Interfaces.V1.Implementations.Misc.Log.Tnm.Error("An error occured while importing the config: " + ex.Message, ex);
                MBox.Error(this, ResourceHelper.cl0TnmErrorInImport + "\n", ex);
            }
        }

        #endregion
        /// <summary>
        /// This control does not run the touch-panel export itself; it only raises
        /// GPProExportClicked for a subscriber to handle.
        /// </summary>
        private void BtnGPProExport_Click(object sender, EventArgs e)
        {
            // Passes an empty EventArgs, so subscribers get no data from the click itself.
            OnGPProExportClicked(EventArgs.Empty);
        }

        /// <summary>
        /// Public, so the host that embeds this control can run the touch-panel export.
        /// </summary>
        public event EventHandler GPProExportClicked;
        /// <summary>
        /// Fire is expected to cope with an event that has no subscribers, since the button can be
        /// clicked with none attached.
        /// </summary>
        private void OnGPProExportClicked(EventArgs args)
        {
            GPProExportClicked.Fire(this, args);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. The dock manager fills the control, and its left area holds the donut
        /// and CSV panes as a tab group. Add order matters for docking: WinForms docks from the end
        /// of the Controls collection. So the toolstrip, added last, takes the top first. The tab
        /// areas and the docking area come next, and the Fill tree near the front takes the space
        /// left over. The tree is built with _resources, so this must not run before that field is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance activeCaptionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
            DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedLeft, new Guid("7b65762e-f47c-4358-9563-3cc6d23a4767"));
            DockableControlPane dockableControlPane1 = new DockableControlPane(new Guid("55ee5eac-65ea-485f-894e-330b91c038d1"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("7b65762e-f47c-4358-9563-3cc6d23a4767"), -1);
            DockableControlPane dockableControlPane2 = new DockableControlPane(new Guid("aee81573-93e7-4779-aa7c-1e9c76db8651"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("7b65762e-f47c-4358-9563-3cc6d23a4767"), -1);
            this._pnlDonut = new Panel();
            this._ctrlDonut = new Donut();
            this._ctrlInfoArea = new InfoArea();
            this._pnlCsvSource = new Panel();
            this._ctrlCsvSource = new CsvSourceControl();
            this._dlgExport = new SaveFileDialog();
            this._dlgImport = new OpenFileDialog();
            this._toolStrip = new ToolStrip();
            this._btnImport = new ToolStripButton();
            this._btnExport = new ToolStripButton();
            this._btnGPProExport = new ToolStripButton();
            this._localizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._ultraDockManager = new UltraDockManager(this.components);
            this._TagNameManagerUIUnpinnedTabAreaLeft = new UnpinnedTabArea();
            this._TagNameManagerUIUnpinnedTabAreaRight = new UnpinnedTabArea();
            this._TagNameManagerUIUnpinnedTabAreaTop = new UnpinnedTabArea();
            this._TagNameManagerUIUnpinnedTabAreaBottom = new UnpinnedTabArea();
            this._TagNameManagerUIAutoHideControl = new AutoHideControl();
            this.windowDockingArea1 = new WindowDockingArea();
            this.dockableWindow1 = new DockableWindow();
            this.dockableWindow2 = new DockableWindow();
            this._ctrlTree = new TagNameTree(_resources);
            this._images = new ImageResourceHelper(this.components);
            this._pnlDonut.SuspendLayout();
            this._pnlCsvSource.SuspendLayout();
            this._toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlDonut
            // 
            this._pnlDonut.Controls.Add(this._ctrlDonut);
            this._pnlDonut.Controls.Add(this._ctrlInfoArea);
            this._pnlDonut.Dock = DockStyle.Fill;
            this._pnlDonut.Location = new Point(0, 20);
            this._pnlDonut.Name = "_pnlDonut";
            this._pnlDonut.Size = new Size(489, 358);
            this._pnlDonut.TabIndex = 5;
            // 
            // _ctrlDonut
            // 
            this._ctrlDonut.AutoScroll = true;
            this._ctrlDonut.AutoScrollMinSize = new Size(480, 490);
            this._ctrlDonut.BackColor = Color.FromArgb(240, 240, 240);
            this._ctrlDonut.Dock = DockStyle.Fill;
            this._ctrlDonut.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this._ctrlDonut.ForeColor = Color.FromArgb(145, 145, 145);
            this._ctrlDonut.Location = new Point(0, 0);
            this._ctrlDonut.Margin = new Padding(7, 6, 7, 6);
            this._ctrlDonut.Name = "_ctrlDonut";
            this._ctrlDonut.Size = new Size(489, 228);
            this._ctrlDonut.TabIndex = 0;
            this._ctrlDonut.Text = null;
            this._ctrlDonut.Enter += new EventHandler(this.CtrlDonut_Enter);
            // 
            // _ctrlInfoArea
            // 
            this._ctrlInfoArea.BackColor = Color.FromArgb(240, 240, 240);
            this._ctrlInfoArea.Dock = DockStyle.Bottom;
            this._ctrlInfoArea.Location = new Point(0, 228);
            this._ctrlInfoArea.Name = "_ctrlInfoArea";
            this._ctrlInfoArea.Size = new Size(489, 130);
            this._ctrlInfoArea.TabIndex = 3;
            // 
            // _pnlCsvSource
            // 
            this._pnlCsvSource.Controls.Add(this._ctrlCsvSource);
            this._pnlCsvSource.Location = new Point(0, 20);
            this._pnlCsvSource.Name = "_pnlCsvSource";
            this._pnlCsvSource.Size = new Size(488, 358);
            this._pnlCsvSource.TabIndex = 4;
            // 
            // _ctrlCsvSource
            // 
            this._ctrlCsvSource.Dock = DockStyle.Fill;
            this._ctrlCsvSource.Location = new Point(0, 0);
            this._ctrlCsvSource.Name = "_ctrlCsvSource";
            this._ctrlCsvSource.Size = new Size(488, 358);
            this._ctrlCsvSource.TabIndex = 0;
            // 
            // _dlgExport
            // 
            this._dlgExport.DefaultExt = "csv";
            // 
            // _dlgImport
            // 
            this._dlgImport.DefaultExt = "csv";
            // 
            // _toolStrip
            // 
            this._toolStrip.Items.AddRange(new ToolStripItem[] {
            this._btnImport,
            this._btnExport,
            this._btnGPProExport});
            this._toolStrip.Location = new Point(0, 0);
            this._toolStrip.Name = "_toolStrip";
            this._toolStrip.Size = new Size(729, 25);
            this._toolStrip.TabIndex = 4;
            // 
            // _btnImport
            // 
            this._btnImport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._btnImport.ImageTransparentColor = Color.Magenta;
            this._btnImport.Name = "_btnImport";
            this._localizer.SetProperty(this._btnImport, "ToolTipText");
            this._localizer.SetResourceId(this._btnImport, "cl0TnmImport");
            this._btnImport.Size = new Size(23, 22);
            this._btnImport.ToolTipText = "cl0TnmImport";
            this._btnImport.Click += new EventHandler(this.BtnImport_Click);
            // 
            // _btnExport
            // 
            this._btnExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._btnExport.ImageTransparentColor = Color.Magenta;
            this._btnExport.Name = "_btnExport";
            this._localizer.SetProperty(this._btnExport, "ToolTipText");
            this._localizer.SetResourceId(this._btnExport, "cl0TnmExport");
            this._btnExport.Size = new Size(23, 22);
            this._btnExport.ToolTipText = "cl0TnmExport";
            this._btnExport.Click += new EventHandler(this.BtnExport_Click);
            // 
            // _btnGPProExport
            // 
            this._btnGPProExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._btnGPProExport.ImageTransparentColor = Color.Magenta;
            this._btnGPProExport.Name = "_btnGPProExport";
            this._localizer.SetProperty(this._btnGPProExport, "ToolTipText");
            this._localizer.SetResourceId(this._btnGPProExport, "cl0TnmGPProExport");
            this._btnGPProExport.Size = new Size(23, 22);
            this._btnGPProExport.ToolTipText = "cl0TnmGPProExport";
            this._btnGPProExport.Click += new EventHandler(this.BtnGPProExport_Click);
            // 
            // _ultraDockManager
            // 
            this._ultraDockManager.AnimationEnabled = false;
            this._ultraDockManager.AutoHideDelay = 50;
            activeCaptionAppearance.BackColor = Color.FromArgb(85, 116, 170);
            this._ultraDockManager.DefaultPaneSettings.ActiveCaptionAppearance = activeCaptionAppearance;
            captionAppearance.BackColor = Color.FromArgb(85, 116, 170);
            captionAppearance.BackColorDisabled = Color.FromArgb(85, 116, 170);
            captionAppearance.ForeColor = Color.White;
            captionAppearance.ForeColorDisabled = Color.White;
            this._ultraDockManager.DefaultPaneSettings.CaptionAppearance = captionAppearance;
            this._ultraDockManager.DefaultPaneSettings.DoubleClickAction = PaneDoubleClickAction.None;
            dockAreaPane1.ChildPaneStyle = ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this._pnlDonut;
            dockableControlPane1.OriginalControlBounds = new Rectangle(3, 25, 500, 400);
            dockableControlPane1.Size = new Size(100, 100);
            dockableControlPane1.Text = "Choose area";
            dockableControlPane2.Control = this._pnlCsvSource;
            dockableControlPane2.OriginalControlBounds = new Rectangle(352, 324, 200, 100);
            dockableControlPane2.Size = new Size(100, 100);
            dockableControlPane2.Text = "CSV Source";
            dockAreaPane1.Panes.AddRange(new DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new Size(489, 400);
            this._ultraDockManager.DockAreas.AddRange(new DockAreaPane[] {
            dockAreaPane1});
            this._ultraDockManager.DragWindowStyle = DragWindowStyle.LayeredWithIndicators;
            this._ultraDockManager.HostControl = this;
            this._ultraDockManager.HotTracking = false;
            this._ultraDockManager.LayoutStyle = DockAreaLayoutStyle.FillContainer;
            this._ultraDockManager.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this._ultraDockManager.ShowCloseButton = false;
            this._ultraDockManager.ShowDisabledButtons = false;
            this._ultraDockManager.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this._ultraDockManager.SplitterBarWidth = 3;
            this._ultraDockManager.UseDefaultContextMenus = false;
            this._ultraDockManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraDockManager.WindowStyle = WindowStyle.VisualStudio2005;
            // 
            // _TagNameManagerUIUnpinnedTabAreaLeft
            // 
            this._TagNameManagerUIUnpinnedTabAreaLeft.Dock = DockStyle.Left;
            this._TagNameManagerUIUnpinnedTabAreaLeft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TagNameManagerUIUnpinnedTabAreaLeft.Location = new Point(0, 25);
            this._TagNameManagerUIUnpinnedTabAreaLeft.Name = "_TagNameManagerUIUnpinnedTabAreaLeft";
            this._TagNameManagerUIUnpinnedTabAreaLeft.Owner = this._ultraDockManager;
            this._TagNameManagerUIUnpinnedTabAreaLeft.Size = new Size(0, 400);
            this._TagNameManagerUIUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _TagNameManagerUIUnpinnedTabAreaRight
            // 
            this._TagNameManagerUIUnpinnedTabAreaRight.Dock = DockStyle.Right;
            this._TagNameManagerUIUnpinnedTabAreaRight.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TagNameManagerUIUnpinnedTabAreaRight.Location = new Point(729, 25);
            this._TagNameManagerUIUnpinnedTabAreaRight.Name = "_TagNameManagerUIUnpinnedTabAreaRight";
            this._TagNameManagerUIUnpinnedTabAreaRight.Owner = this._ultraDockManager;
            this._TagNameManagerUIUnpinnedTabAreaRight.Size = new Size(0, 400);
            this._TagNameManagerUIUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _TagNameManagerUIUnpinnedTabAreaTop
            // 
            this._TagNameManagerUIUnpinnedTabAreaTop.Dock = DockStyle.Top;
            this._TagNameManagerUIUnpinnedTabAreaTop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TagNameManagerUIUnpinnedTabAreaTop.Location = new Point(0, 25);
            this._TagNameManagerUIUnpinnedTabAreaTop.Name = "_TagNameManagerUIUnpinnedTabAreaTop";
            this._TagNameManagerUIUnpinnedTabAreaTop.Owner = this._ultraDockManager;
            this._TagNameManagerUIUnpinnedTabAreaTop.Size = new Size(729, 0);
            this._TagNameManagerUIUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _TagNameManagerUIUnpinnedTabAreaBottom
            // 
            this._TagNameManagerUIUnpinnedTabAreaBottom.Dock = DockStyle.Bottom;
            this._TagNameManagerUIUnpinnedTabAreaBottom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TagNameManagerUIUnpinnedTabAreaBottom.Location = new Point(0, 425);
            this._TagNameManagerUIUnpinnedTabAreaBottom.Name = "_TagNameManagerUIUnpinnedTabAreaBottom";
            this._TagNameManagerUIUnpinnedTabAreaBottom.Owner = this._ultraDockManager;
            this._TagNameManagerUIUnpinnedTabAreaBottom.Size = new Size(729, 0);
            this._TagNameManagerUIUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _TagNameManagerUIAutoHideControl
            // 
            this._TagNameManagerUIAutoHideControl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._TagNameManagerUIAutoHideControl.Location = new Point(0, 0);
            this._TagNameManagerUIAutoHideControl.Name = "_TagNameManagerUIAutoHideControl";
            this._TagNameManagerUIAutoHideControl.Owner = this._ultraDockManager;
            this._TagNameManagerUIAutoHideControl.Size = new Size(0, 0);
            this._TagNameManagerUIAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = DockStyle.Left;
            this.windowDockingArea1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.windowDockingArea1.Location = new Point(0, 25);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this._ultraDockManager;
            this.windowDockingArea1.Size = new Size(492, 400);
            this.windowDockingArea1.TabIndex = 11;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this._pnlDonut);
            this.dockableWindow1.Location = new Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this._ultraDockManager;
            this.dockableWindow1.Size = new Size(489, 380);
            this.dockableWindow1.TabIndex = 12;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this._pnlCsvSource);
            this.dockableWindow2.Location = new Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this._ultraDockManager;
            this.dockableWindow2.Size = new Size(488, 380);
            this.dockableWindow2.TabIndex = 13;
            // 
            // _ctrlTree
            // 
            this._ctrlTree.AutoScroll = true;
            this._ctrlTree.AutoScrollMinSize = new Size(211, 25);
            this._ctrlTree.BackColor = Color.FromArgb(240, 240, 240);
            this._ctrlTree.Dock = DockStyle.Fill;
            this._ctrlTree.Location = new Point(492, 25);
            this._ctrlTree.Name = "_ctrlTree";
            this._ctrlTree.Size = new Size(237, 400);
            this._ctrlTree.TabIndex = 2;
            this._ctrlTree.Enter += new EventHandler(this.CtrlTree_Enter);
            // 
            // TagNameManagerUI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this._TagNameManagerUIAutoHideControl);
            this.Controls.Add(this._ctrlTree);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._TagNameManagerUIUnpinnedTabAreaTop);
            this.Controls.Add(this._TagNameManagerUIUnpinnedTabAreaBottom);
            this.Controls.Add(this._TagNameManagerUIUnpinnedTabAreaLeft);
            this.Controls.Add(this._TagNameManagerUIUnpinnedTabAreaRight);
            this.Controls.Add(this._toolStrip);
            this.Name = "TagNameManagerUI";
            this.Size = new Size(729, 425);
            this._pnlDonut.ResumeLayout(false);
            this._pnlCsvSource.ResumeLayout(false);
            this._toolStrip.ResumeLayout(false);
            this._toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
