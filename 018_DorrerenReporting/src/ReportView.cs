/*
 * A Windows Forms control that shows a generated HTML report in a browser pane next to a checkbox
 * tree of report parts, and exports the same report to PDF. A refresh goes through UpdateViewCore,
 * which raises BeforeCreatingReport so subscribers can supply override XML, disables the UI and
 * starts the HTML worker; that worker's completed handler disposes the progress window, re-enables
 * the UI, rebuilds the tree and shows the HTML or an error text. PDF export follows the same
 * pattern on a second worker with its own progress window field, and can open the file afterwards.
 * Check changes in the tree are written into the Data of the nodes in Reporting.ReportingUITree,
 * and going offline unchecks online-only nodes. A language change relabels the toolbar and
 * rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.ProgressWindow;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Dorreren.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.Reporting.Interfaces;
using Dorreren.Reporting.Infrastructure;
using Dorreren.Reporting.BL;
using FSInterfaces.V1.Report;
using Dorreren.Reporting.Properties;

namespace Dorreren.Reporting
{
	/// <summary>
	///		Provides the user control to display reports.
	/// </summary>
	public sealed class ReportView : UserControl
	{
		#region PdfReportData Class

		/// <summary>
		///		Represents the data for pdf report generation.
		/// </summary>
		private sealed class PdfReportData
		{
			#region Constructor

			/// <summary>
			///		Creates a new instance of this class.
			/// </summary>
			/// <param name="createArgs">The create report args.</param>
			/// <param name="showPdfDialog">Indicates if the pdf reader dialog should be shown after the pdf generation.</param>
			public PdfReportData(CreateReportArgs createArgs, bool showPdfDialog)
			{
				ShowPdfDialog = showPdfDialog;
				CreateArgs = createArgs;
			}

			#endregion

			#region Properties

			/// <summary>
			/// DoWork hands this whole object back as e.Result, so the completed handler can read
			/// ShowPdfDialog and the destination file without any extra field.
			/// </summary>
			public readonly CreateReportArgs CreateArgs;

			public readonly bool ShowPdfDialog;

			#endregion
		}

		#endregion

		/// <summary>
		/// Backing field for IsOnline, which BuildTreeView reads to hide nodes that are only
		/// visible when online.
		/// </summary>
		private bool _isOnline;

		// refreshing state

		private bool _isUpdating;

		// progress window of the running pdf report

		private IProgressWindow _pdfProgressWindow;

		#region Designer fields

		private IContainer components;
		private FSWebBrowser webBrowserReporting;
		private SaveFileDialog saveFileDialogReport;
		private SplitContainer splitContainerReporting;
		private ReportTreeView treeViewReporting;
		private ToolStrip toolStripReport;
		private ToolStripButton toolStripButtonSave;
		private ToolStripButton toolStripButtonPrint;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButtonRefresh;
		private TableLayoutPanel tableLayoutPanelReporting;
		private ToolStripButton toolStripButtonConfigView;
		/// <summary>
		/// Two separate workers let an HTML refresh and a PDF export run independently; each has
		/// its own guard against restarting: _isUpdating for HTML, IsBusy for PDF.
		/// </summary>
		private BackgroundWorker _htmlReportBackgroundWorker;
		private BackgroundWorker _pdfReportBackgroundWorker;

		#endregion

		#region Constructor + Dispose

		/// <summary>
		///		Creates a new instance of this class.
		/// </summary>
		public ReportView()
		{
			Reporting = ReportingFactory.CreateReporting();

			InitializeComponent();

			// The package raises this event outside the control, so Dispose detaches the handler
			// to drop the package's reference to this control.
			ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;

			// RefreshLanguage needs the controls from InitializeComponent and also Reporting,
			// because it rebuilds the tree from Reporting.ReportingUITree.
			RefreshLanguage();
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					_htmlReportBackgroundWorker.DoWork -= HtmlReportBackgroundWorker_DoWork;

					_htmlReportBackgroundWorker.RunWorkerCompleted -= HtmlReportBackgroundWorker_RunWorkerCompleted;

					_pdfReportBackgroundWorker.DoWork -= PdfReportBackgroundWorker_DoWork;

					_pdfReportBackgroundWorker.RunWorkerCompleted -= PdfReportBackgroundWorker_RunWorkerCompleted;

					// The worker handlers are detached before components are disposed;
					// base.Dispose sits in finally so it runs even if one of these steps throws.
					MemberDisposer.Dispose(ref components);
                    
					ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private static IProgressWindow CreateProgressWindow()
		{
			// Each report run gets its own window with buttons hidden and disabled; the completed
			// handlers dispose it and clear the reference.
			IProgressWindow progressWindow = ProgressFactory.ThreadSafeCreateInstance();

			progressWindow.ClearItems();
			progressWindow.ClearMessages();
			progressWindow.EnableButtons = false;
			progressWindow.HideButtons();

			return progressWindow;
		}

		#endregion

		#region Fields & Properties

		/// <summary>
		///     The reporting object.
		/// </summary>
		private IReporting Reporting { get; set; }

		/// <summary>
		///     This is the client-provided implementation of IDocumentationProvider, which is passed through to Reporting.DocumentationProvider (see description there)
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDocumentationProvider DocumentationProvider
		{
			// No local copy is kept; the provider lives only on the Reporting object.
			get { return Reporting.DocumentationProvider; }
            set { Reporting.DocumentationProvider = value; }
		}

        /// <summary>
        ///     The reporting ui tree
        /// </summary>
		private Tree<IReportingUINode> ReportingUITree
		{
			get { return Reporting.ReportingUITree; }
		}

		/// <summary>
		///     The progress window.
		/// </summary>
		private IProgressWindow ProgressWindow { get; set; }

		/// <summary>
		///     Indicates the online state of the machine to report.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsOnline
		{
			get { return _isOnline; }
			set
			{
				if (InvokeRequired)
				{
					// Re-enters the setter on the UI thread with the same value, so the tree
					// update below never runs on a worker thread; Invoke waits until it has
					// finished.
					Invoke(new MethodInvoker(() =>
					{
						IsOnline = value;
					}));
					return;
				}

				_isOnline = value;
				Reporting.IsSystemOnline = value;

				if (!_isOnline)
				{
					// The nodes are only unchecked, not removed; BuildTreeView hides them the next
					// time it runs.
					UncheckOnlyOnlineVisibleNodes(treeViewReporting.Nodes);
				}
			}
		}

		#endregion

		#region Events

		/// <summary>
		///		Occurs before the report gets created.
		/// </summary>
		public event System.EventHandler<BeforeCreatingReportEventArgs> BeforeCreatingReport;

		#endregion

		#region On... (RaiseEvent)

		private void OnBeforeCreatingReport(BeforeCreatingReportEventArgs args)
		{
			EventHelper.Fire(BeforeCreatingReport, this, args);
		}

		#endregion

		#region Methods

		#region Public

		/// <summary>
		///		Updates the currently displayed report view.
		/// </summary>
		public void UpdateView()
		{
			// UpdateViewCore changes controls, so it is passed to UIContext.Post together with
			// this control instead of being called directly.
			UIContext.Post(this, new MethodInvoker(UpdateViewCore));
		}

		#endregion //Public

		#region Private

		#region CreateReport

		/// <summary>
		///		Updates the currently displayed report view.
		/// </summary>
		private void UpdateViewCore()
		{
			// A refresh requested while one is running is dropped, not queued; the flag is cleared
			// by the completed handler or by the catch below.
			if (_isUpdating)
			{
				return;
			}

			_isUpdating = true;

			var e = new BeforeCreatingReportEventArgs();

			// Subscribers may set e.ReportXmlOverride here; a non-empty value is carried into
			// CreateReportArgs and makes IsReportOverridden true.
			OnBeforeCreatingReport(e);

			try
			{
				webBrowserReporting.DocumentText = ResourceHelper.cl0WaitingForReport; // display a waiting message in case of long generation processes
				treeViewReporting.Enabled = false;
				tableLayoutPanelReporting.Enabled = false;
				Cursor = Cursors.WaitCursor;

				// Held in a property of its own, separate from _pdfProgressWindow, so an HTML run
				// and a PDF run never replace each other's window.
				ProgressWindow = CreateProgressWindow();
			}
			catch
			{
				// thread abort, etc. occurred --> return and don't continue to create reporting html
				_isUpdating = false;
				// Resetting the flag before returning keeps later refreshes from being blocked for
				// good.
				return;
			}

			var createArgs = new CreateReportArgs(ProgressWindow, e.ReportXmlOverride);

			// RunWorkerAsync throws on a busy worker; _isUpdating stays true until completion, so
			// a second start cannot reach this line.
			_htmlReportBackgroundWorker.RunWorkerAsync(createArgs);
		}

		private void HtmlReportBackgroundWorker_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// create the report 

			var createArgs = (CreateReportArgs)e.Argument;

			// DoWork runs on a pool thread whose culture is unrelated to the UI; both cultures are
			// set so formatting and resource lookups in the report follow the selected language.
			System.Threading.Thread.CurrentThread.CurrentCulture = ResourceHelper.ResourcePackage.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = ResourceHelper.ResourcePackage.CurrentCulture;

			createArgs.ProgressWindow.ShowDialog();
			ReportResult report = Reporting.CreateReport(createArgs);
			e.Result = report;
		}

		private void HtmlReportBackgroundWorker_RunWorkerCompleted(Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// The completed event comes back on the UI thread, because the worker was started
			// there; the flag is reset first so later refreshes are accepted.
			_isUpdating = false;

			ProgressWindow.Dispose();
			ProgressWindow = null;
			tableLayoutPanelReporting.Enabled = true;
			treeViewReporting.Enabled = true;
			Cursor = Cursors.Default;

			// Rebuilt after every run, successful or not, so the tree reflects the node state in
			// ReportingUITree after generation.
			BuildTreeView();

			// show the newly created report in the web browser
			if (e.Error == null)
			{
				// task is done - do something with the results
				var report = (ReportResult)e.Result;
				// Result is read only when Error is null, because reading it after a failed run
				// rethrows the exception.
				webBrowserReporting.DocumentText = report.HtmlReport;
			}
			else
			{
				webBrowserReporting.DocumentText = CreateErrorHtml(e.Error);
			}
		}

		private static string CreateErrorHtml(Exception err)
		{
			// The exception itself is not shown; the page carries only the localized error text.
			return ResourceHelper.cl0ErrorWhileGeneratingReport;
		}

		#endregion //CreateReport

		#region CreatePdfReport

		/// <summary>
		///		Creates the pdf report.
		/// </summary>
		/// <param name="destinationFilePath">A file path.</param>
		/// <param name="showPdfDialog">Indicates if the generated pdf file should be shown.</param>
		private void CreatePdfReport(string destinationFilePath, bool showPdfDialog)
		{
			// A second click while this worker runs is ignored, because RunWorkerAsync throws on a
			// busy worker.
			if (_pdfReportBackgroundWorker.IsBusy)
			{
				return;
			}

			var e = new BeforeCreatingReportEventArgs();

			OnBeforeCreatingReport(e);
			// Replaced only after the IsBusy check, so a running export keeps the window it was
			// given.
			_pdfProgressWindow = CreateProgressWindow();

			var createPdfArgs = new PdfReportData(
				new CreateReportArgs(_pdfProgressWindow, e.ReportXmlOverride, destinationFilePath),
				showPdfDialog);

			_pdfReportBackgroundWorker.RunWorkerAsync(createPdfArgs);
		}

		private void PdfReportBackgroundWorker_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = ResourceHelper.ResourcePackage.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = ResourceHelper.ResourcePackage.CurrentCulture;

			var createPdfData = (PdfReportData)e.Argument;
			// Set before CreateReport runs; if CreateReport throws, the worker reports Error and
			// the completed handler does not read this result.
			e.Result = createPdfData;

			// The ReportResult below is discarded; the non-empty destination path makes
			// CreatePdfFile true on these args.
			createPdfData.CreateArgs.ProgressWindow.ShowDialog();

			// Create the report.
			Reporting.CreateReport(createPdfData.CreateArgs);
		}

		private void PdfReportBackgroundWorker_RunWorkerCompleted(Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Disposed before the error check, so the window closes on success and on failure
			// alike.
			_pdfProgressWindow.Dispose();
			_pdfProgressWindow = null;

			if (e.Error == null)
			{
				var createPdfData = (PdfReportData)e.Result;

				if (createPdfData.ShowPdfDialog)
				{
					// Only the Print button passes true, with a temporary file; Save passes false,
					// so no viewer opens.
					PdfDialog.ShowPdfDialog(this, createPdfData.CreateArgs.PdfDestinationFile);
				}
			}
			else
			{
				// The message text holds only the exception message; the full exception goes to
				// MBox.Error as well.
				string message = StringHelper.Format(ResourceHelper.cl0ErrorDuringPdfGeneration, e.Error.Message);

				MBox.Error(
					this,
					message,
					e.Error);
			}
		}

		#endregion //CreatePdfReport

		#region BuildTreeView

		/// <summary>
		///		Builds the tree view from the reporting ui tree.
		/// </summary>
		private void BuildTreeView()
		{
			// Setting Checked at 760 can raise BeforeCheck, which would cancel the stored state of
			// disabled nodes; detaching it lets every node show its Data.Checked value.
			treeViewReporting.BeforeCheck -= TreeViewReporting_BeforeCheck;

			try
			{
				treeViewReporting.Nodes.Clear();
				BuildTreeView(treeViewReporting.Nodes, ReportingUITree.Nodes);
				treeViewReporting.ExpandAll();
			}
			finally
			{
				// Restored in finally, so the handler is back even if the rebuild throws.
				treeViewReporting.BeforeCheck += TreeViewReporting_BeforeCheck;
			}
		}

		private void BuildTreeView(TreeNodeCollection treeViewNodes, IEnumerable<TreeNode<IReportingUINode>> nodes)
		{
			foreach (TreeNode<IReportingUINode> node in nodes)
			{
				// True unless the node is online-only while offline: for example,
				// OnlyVisibleWhenOnline true and IsOnline false gives false, so the node is hidden
				// unless it has children.
				bool onlyVisibleInOnlineState = node.Data.OnlyVisibleWhenOnline == false
				                                || (node.Data.OnlyVisibleWhenOnline && IsOnline);

				bool showNode = node.Data.Visible && onlyVisibleInOnlineState;
				bool hasChildren = node.HasChildren;

				// A node with children is added even when hidden, so its visible descendants keep
				// a parent; the recursion then decides for each child.
				if (showNode || hasChildren)
				{
					var childNode = new TreeNode();
					treeViewNodes.Add(childNode);

					// Tag links the tree view node back to its reporting node; GetNode and every
					// check handler depend on it.
					childNode.Tag = node;
					childNode.Checked = node.Data.Checked;
					childNode.Text = node.Data.Text;
					if (node.Data.Enabled == false)
					{
						// Disabled nodes are only grayed here; TreeViewReporting_BeforeCheck is
						// what stops them from being toggled.
						childNode.ForeColor = System.Drawing.SystemColors.GrayText;
					}

					BuildTreeView(childNode.Nodes, node.Nodes);
				}
			}
		}

		/// <summary>
		/// Recurses through every descendant, including those under disabled nodes; disabled nodes
		/// keep both checkbox and Data state. Example: parent checked, child disabled, grandchild
		/// enabled gives a checked grandchild and an unchanged child.
		/// </summary>
		private static void CheckChildNodes(TreeNode parentTreeViewNode, bool checkChildren)
		{
			foreach (TreeNode child in parentTreeViewNode.Nodes)
			{
				TreeNode<IReportingUINode> reportingNode = GetNode(child);

				if (reportingNode.Data.Enabled)
				{
					child.Checked = checkChildren;
					reportingNode.Data.Checked = checkChildren;
				}

				CheckChildNodes(child, checkChildren);
			}
		}

		/// <summary>
		/// Returns null for a node whose Tag is not a reporting node; callers use .Data directly,
		/// so they rely on BuildTreeView having set every Tag.
		/// </summary>
		private static TreeNode<IReportingUINode> GetNode(TreeNode treeViewNode)
		{
			if (treeViewNode == null)
			{
				return null;
			}

			return treeViewNode.Tag as TreeNode<IReportingUINode>;
		}

		/// <summary>
		/// Walks the whole tree and descends below every node, whether or not that node was
		/// unchecked.
		/// </summary>
		private static void UncheckOnlyOnlineVisibleNodes(TreeNodeCollection treeViewNodes)
		{
			if (treeViewNodes == null)
			{
				return;
			}

			foreach (TreeNode treeViewNode in treeViewNodes)
			{
				TreeNode<IReportingUINode> node = GetNode(treeViewNode);
				if (node.Data.OnlyVisibleWhenOnline)
				{
					treeViewNode.Checked = false;
					node.Data.Checked = false;
				}
				UncheckOnlyOnlineVisibleNodes(treeViewNode.Nodes);
			}
		}

		#endregion //BuildTreeView

		#region ResourceManager

		private void ResourcePackage_LanguageChanged(Object sender, EventArgs e)
		{
			RefreshLanguage();

			// RefreshLanguage replaces the page with the waiting text, so the report is
			// regenerated in the new language only when the control is visible and the event did
			// not come from this control.
			if (sender != this && Visible)
				UpdateView();
		}

		private void RefreshLanguage()
		{
			toolStripButtonSave.Image = ImageResourceHelper.Save;
			toolStripButtonPrint.Image = ImageResourceHelper.Print;
			toolStripButtonRefresh.Image = ImageResourceHelper.Refresh;

			toolStripButtonRefresh.Text = ResourceHelper.ch0Refresh;
			toolStripButtonSave.ToolTipText = ResourceHelper.ch0Save;
			toolStripButtonPrint.ToolTipText = ResourceHelper.ch0Print;
			toolStripButtonRefresh.ToolTipText = ResourceHelper.ch0Refresh;

			toolStripButtonConfigView.Text = ResourceHelper.cl0SwitchConfigurationView;
			toolStripButtonConfigView.ToolTipText = ResourceHelper.cl0SwitchConfigurationView;
			toolStripButtonConfigView.Image = ImageResourceHelper.ModifyTree;

			// The waiting text stays until the next UpdateView; while the control is hidden,
			// nothing regenerates the report.
			webBrowserReporting.DocumentText = ResourceHelper.cl0WaitingForReport;
			BuildTreeView();
		} 

		#endregion //ResourceManager

		#region Toolbuttons

		/// <summary>
		///		Shows the configurable view or the traditional view on the report.
		/// </summary>
		private void ToolStripButtonConfigView_Click(Object sender, EventArgs e)
		{
			// Toggles between the two views; any value other than View1 switches back to View1.
			Reporting.View = Reporting.View == ReportingView.View1 ? ReportingView.View2 : ReportingView.View1;
			UpdateView();
		}

		private void ToolStripButtonPrint_Click(Object sender, EventArgs e)
		{
			// Print works by generating the PDF into a unique temporary file and opening it in the
			// PDF dialog afterwards.
			CreatePdfReport(
				ReportHelper.GetUniqueTempFilePdf(),
				true);
		}

		private void ToolStripButtonRefresh_Click(Object sender, EventArgs e)
		{
			UpdateView();
		}

		private void ToolStripButtonSave_Click(Object sender, EventArgs e)
		{
			string lastPdfSaveDirectory = String.Empty;

			// setup the dialog
			saveFileDialogReport.InitialDirectory = lastPdfSaveDirectory;
			saveFileDialogReport.AddExtension = true;
			saveFileDialogReport.DefaultExt = "pdf";
			saveFileDialogReport.Title = "Save to PDF";
			saveFileDialogReport.Filter = "Portable Document Format (*.pdf)|*.pdf|All files (*.*)|*.*";
			saveFileDialogReport.FilterIndex = 1;

			if (string.IsNullOrEmpty(lastPdfSaveDirectory) == false)
			{
				saveFileDialogReport.FileName = "Report";
			}

			// show dialog and retrieve filepath
			if (saveFileDialogReport.ShowDialog() == DialogResult.OK)
			{
				lastPdfSaveDirectory = saveFileDialogReport.FileName;

				// FileName is the full chosen path and becomes PdfDestinationFile; false means no
				// viewer is opened.
				CreatePdfReport(
					lastPdfSaveDirectory,
					false);
			}
		} 

		#endregion //Toolbuttons

		#region TreeView events

		private void TreeViewReporting_AfterCheck(Object sender, TreeViewEventArgs e)
		{
			// Unknown means the code set Checked, from BuildTreeView, CheckChildNodes or
			// UncheckOnlyOnlineVisibleNodes; returning here keeps those changes from cascading, so
			// only user clicks or keys propagate.
			if (e.Action == TreeViewAction.Unknown)
			{
				return;
			}

			TreeNode node = e.Node;

			// The user's choice is stored in Data first, then pushed to the enabled descendants.
			GetNode(node).Data.Checked = node.Checked;

			CheckChildNodes(node, node.Checked);
		}

		private void TreeViewReporting_BeforeCheck(Object sender, TreeViewCancelEventArgs e)
		{
			TreeNode<IReportingUINode> reportComponent = GetNode(e.Node);
			// Cancels every check change on a disabled node while this handler is attached,
			// whether the change comes from the user or from code.
			e.Cancel = !reportComponent.Data.Enabled;
		} 

		#endregion //TreeView events

		#region WebBrowser events

		private void WebBrowserReporting_Navigating(Object sender, WebBrowserNavigatingEventArgs e)
		{
			// only navigate to our own html content and don't allow any links

			if (e.Url.AbsolutePath != "blank")
			{
				// Setting DocumentText loads about:blank, whose AbsolutePath is "blank"; any other
				// URL, such as a clicked link, is cancelled, so only report HTML is shown.
				e.Cancel = true;
			}
		} 

		#endregion //WebBrowser events

		#endregion //Private

		#endregion //Methods

		#region Component Designer generated code

		/// <summary>
		/// Creates and lays out the child controls and wires the control and worker event handlers;
		/// the worker handlers attached here are detached again in Dispose.
		/// </summary>
		private void InitializeComponent()
		{
			toolStripReport = new ToolStrip();
			toolStripButtonSave = new ToolStripButton();
			toolStripButtonPrint = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripButtonRefresh = new ToolStripButton();
			toolStripButtonConfigView = new ToolStripButton();
			webBrowserReporting = new FSWebBrowser();
			saveFileDialogReport = new SaveFileDialog();
			splitContainerReporting = new SplitContainer();
			treeViewReporting = new ReportTreeView();
			tableLayoutPanelReporting = new TableLayoutPanel();
			_htmlReportBackgroundWorker = new BackgroundWorker();
			_pdfReportBackgroundWorker = new BackgroundWorker();
			toolStripReport.SuspendLayout();
			splitContainerReporting.Panel1.SuspendLayout();
			splitContainerReporting.Panel2.SuspendLayout();
			splitContainerReporting.SuspendLayout();
			tableLayoutPanelReporting.SuspendLayout();
			SuspendLayout();
			// 
			// toolStripReport
			// 
			toolStripReport.ImageScalingSize = new System.Drawing.Size(24, 24);
			toolStripReport.Items.AddRange(new ToolStripItem[]
			{
				toolStripButtonSave,
				toolStripButtonPrint,
				toolStripSeparator1,
				toolStripButtonRefresh,
				toolStripButtonConfigView
			});
			toolStripReport.Location = new System.Drawing.Point(0, 0);
			toolStripReport.Name = "toolStripReport";
			toolStripReport.Size = new System.Drawing.Size(727, 25);
			toolStripReport.TabIndex = 0;
			toolStripReport.Text = "toolStrip1";
			// 
			// toolStripButtonSave
			// 
			toolStripButtonSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButtonSave.Name = "toolStripButtonSave";
			toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
			toolStripButtonSave.Text = "Save";
			toolStripButtonSave.Click += ToolStripButtonSave_Click;
			// 
			// toolStripButtonPrint
			// 
			toolStripButtonPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButtonPrint.Name = "toolStripButtonPrint";
			toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
			toolStripButtonPrint.Text = "Print";
			toolStripButtonPrint.Click += ToolStripButtonPrint_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonRefresh
			// 
			toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButtonRefresh.Name = "toolStripButtonRefresh";
			toolStripButtonRefresh.Size = new System.Drawing.Size(57, 22);
			toolStripButtonRefresh.Text = "#Refresh";
			toolStripButtonRefresh.Click += ToolStripButtonRefresh_Click;
			// 
			// toolStripButtonConfigView
			// 
			toolStripButtonConfigView.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButtonConfigView.Name = "toolStripButtonConfigView";
			toolStripButtonConfigView.Size = new System.Drawing.Size(79, 22);
			toolStripButtonConfigView.Text = "#ConfigView";
			toolStripButtonConfigView.Click += ToolStripButtonConfigView_Click;
			// 
			// webBrowserReporting
			// 
			webBrowserReporting.AllowWebBrowserDrop = false;
			webBrowserReporting.Dock = DockStyle.Fill;
			webBrowserReporting.Location = new System.Drawing.Point(0, 0);
			webBrowserReporting.MinimumSize = new System.Drawing.Size(20, 20);
			webBrowserReporting.Name = "webBrowserReporting";
			webBrowserReporting.Size = new System.Drawing.Size(572, 562);
			webBrowserReporting.TabIndex = 1;
			webBrowserReporting.TabStop = false;
			webBrowserReporting.WebBrowserShortcutsEnabled = false;
			webBrowserReporting.Navigating += WebBrowserReporting_Navigating;
			// 
			// splitContainerReporting
			// 
			splitContainerReporting.Dock = DockStyle.Fill;
			splitContainerReporting.Location = new System.Drawing.Point(0, 32);
			splitContainerReporting.Name = "splitContainerReporting";
			splitContainerReporting.Panel1.Controls.Add(treeViewReporting);
			splitContainerReporting.Panel2.Controls.Add(webBrowserReporting);
			splitContainerReporting.Size = new System.Drawing.Size(727, 562);
			splitContainerReporting.SplitterDistance = 151;
			splitContainerReporting.TabIndex = 2;
			// 
			// treeViewReporting
			// 
			treeViewReporting.BorderStyle = BorderStyle.None;
			treeViewReporting.CheckBoxes = true;
			treeViewReporting.Dock = DockStyle.Fill;
			treeViewReporting.Location = new System.Drawing.Point(0, 0);
			treeViewReporting.Name = "treeViewReporting";
			treeViewReporting.Size = new System.Drawing.Size(151, 562);
			treeViewReporting.TabIndex = 0;
			treeViewReporting.AfterCheck += TreeViewReporting_AfterCheck;
			treeViewReporting.BeforeCheck += TreeViewReporting_BeforeCheck;
			// 
			// tableLayoutPanelReporting
			// 
			tableLayoutPanelReporting.ColumnCount = 1;
			tableLayoutPanelReporting.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelReporting.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelReporting.Controls.Add(toolStripReport, 0, 0);
			tableLayoutPanelReporting.Dock = DockStyle.Top;
			tableLayoutPanelReporting.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanelReporting.Name = "tableLayoutPanelReporting";
			tableLayoutPanelReporting.RowCount = 1;
			tableLayoutPanelReporting.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
			tableLayoutPanelReporting.Size = new System.Drawing.Size(727, 32);
			tableLayoutPanelReporting.TabIndex = 0;
			// 
			// _htmlReportBackgroundWorker
			// 
			_htmlReportBackgroundWorker.DoWork += HtmlReportBackgroundWorker_DoWork;
			_htmlReportBackgroundWorker.RunWorkerCompleted += HtmlReportBackgroundWorker_RunWorkerCompleted;
			// 
			// _pdfReportBackgroundWorker
			// 
			_pdfReportBackgroundWorker.DoWork += PdfReportBackgroundWorker_DoWork;
			_pdfReportBackgroundWorker.RunWorkerCompleted += PdfReportBackgroundWorker_RunWorkerCompleted;
			// 
			// ReportView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(splitContainerReporting);
			Controls.Add(tableLayoutPanelReporting);
			Name = "ReportView";
			Size = new System.Drawing.Size(727, 594);
			toolStripReport.ResumeLayout(false);
			toolStripReport.PerformLayout();
			splitContainerReporting.Panel1.ResumeLayout(false);
			splitContainerReporting.Panel2.ResumeLayout(false);
			splitContainerReporting.ResumeLayout(false);
			tableLayoutPanelReporting.ResumeLayout(false);
			tableLayoutPanelReporting.PerformLayout();
			ResumeLayout(false);
		}

		#endregion
	}
}
