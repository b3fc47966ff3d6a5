/*
 * Shows a generated report as a checkbox tree of report sections next to a web browser that
 * displays the report HTML, with toolbar actions to refresh it, print or save it as PDF, and
 * compare it against another project. A refresh disables the buttons and posts UpdateViewCore to
 * the UI context. UpdateViewCore fires BeforeCreatingReport so subscribers can supply a report XML
 * override, then runs the HTML worker, and the worker's completion handler rebuilds the tree and
 * shows the result. PDF output is produced synchronously on the calling thread, and
 * _progressWindow is the state shared by these paths: each one creates it, then disposes it and
 * clears it. Compare mode diffs the current full report XML against the other project's XML, pads
 * and truncates logic pages, and renders the result as HTML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using log4net;
using FSInterfaces.V1.Report;
using FSInterfaces.V1.Station.FlexiLink;
using BelteVex.FSReporting.BL;
using Dorreren.Reporting;
using Dorreren.Reporting.BL;
using Dorreren.Reporting.Infrastructure;
using Dorreren.Reporting.Interfaces;
using BelteVex.FSReporting.ProjectFile;
using BelteVex.FSReporting.Properties;
using ImageResourceHelper = Dorreren.Reporting.Properties.ImageResourceHelper;
using Norvatec.Nessy.Misc.ProgressWindow;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using TreeNode = System.Windows.Forms.TreeNode;

namespace BelteVex.FSReporting
{
	public sealed class ReportView : UserControl
	{
		#region members variables

		static readonly ILog _log = LogManager.GetLogger(typeof(ReportView));
		bool _isOnline;
		/// <summary>
		/// Set while an HTML report run is in flight. UpdateViewCore returns early while it is set,
		/// and the worker's completion handler or UpdateViewCore's failure path clears it.
		/// </summary>
		bool _isUpdating;
		/// <summary>
		/// HTML shown just before compare mode was entered; leaving compare mode puts it back into
		/// the browser.
		/// </summary>
		string _oldHtml;
		/// <summary>
		/// Progress window of the run in progress. Every path that creates it also disposes it and
		/// sets it back to null.
		/// </summary>
		IProgressWindow _progressWindow;

		readonly ImageResourceHelper _images = new ImageResourceHelper();

		/// <summary>
		/// Report engine that supplies the UI tree, the HTML, the PDF and the full report XML; it
		/// is set to null on dispose.
		/// </summary>
		IReporting _reporting;

		#endregion

		#region designer members

		IContainer components;
		SaveFileDialog _saveFileDialogReport;
		SplitContainer _splitContainerReporting;
		ReportTreeView _treeViewReporting;
		ToolStrip _toolStripReport;
		ToolStripButton _toolStripButtonSave;
		ToolStripButton _toolStripButtonPrint;
		ToolStripSeparator _toolStripSeparator1;
		ToolStripButton _btnRefreshReport;
		TableLayoutPanel _tableLayoutPanelReporting;
		ToolStripButton _toolStripButtonConfigView;
		BackgroundWorker _htmlReportBackgroundWorker;
		BackgroundWorker _pdfReportBackgroundWorker;
		ToolStripSeparator _toolStripSeparator2;
		ToolStripButton _btnExportBom;
		ToolStripButton _btnExportReportXml;
		ToolStripButton _btnDevTest;
		ToolStripButton _btnCompareReport;
		TableLayoutPanel _pnlLegend;
		WebBrowser _webBrowserReporting;
		Panel _plCompareHeader;
		internal Label _lblValueInCompared;
		internal Label _lblValueInOriginal;
		Label _lblCompareProjectFile;
		TextBox _txtProjectFileToCompareWith;
		Button _btnSelectCompareProject;
		CheckBox _cbShowNotExistingInOriginal;
		CheckBox _cbShowChanged;
		CheckBox _cbShowNotExistingInCompared;

		#endregion

		#region construction and destruction

		public ReportView()
		{
			// Created before RefreshLanguage runs, because RefreshLanguage calls BuildTreeView,
			// which reads _reporting.ReportingUITree.
			_reporting = ReportingFactory.CreateReporting();

			InitializeComponent();
			ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;
			RefreshLanguage();
			// Row 0 of the legend panel holds the compare header; a height of 0 keeps it hidden
			// until compare mode is entered.
			_pnlLegend.RowStyles[0].Height = 0;
		}

		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					// Detaches the worker handlers so that a run finishing after disposal no
					// longer calls back into this control.
					_htmlReportBackgroundWorker.DoWork -= HtmlReportBackgroundWorker_DoWork;
					_htmlReportBackgroundWorker.RunWorkerCompleted -= HtmlReportBackgroundWorker_RunWorkerCompleted;
					_pdfReportBackgroundWorker.DoWork -= PdfReportBackgroundWorker_DoWork;
					_pdfReportBackgroundWorker.RunWorkerCompleted -= PdfReportBackgroundWorker_RunWorkerCompleted;

					MemberDisposer.Dispose(ref components);
					// Releases the reference the shared resource package's event holds on this
					// control.
					ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;

					// Loop through all TreeNodes and set their backing
					// TreeNode object to null. This is necessary to not
					// keep remaining references on the control but it
					// also implies that you are not allowed using the
					// controls loaded nodes after disposal.
					foreach (var node in WalkNodesRecursive(_treeViewReporting.Nodes))
						node.Tag = null;
					_treeViewReporting.Nodes.Clear();

					_reporting = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
				// The tool strip's buttons show these images until they are disposed with it.
				if (disposing)
					_images.Dispose();
			}
		}

		/// <summary>
		/// Returns a fresh progress window with no items or messages and with its buttons disabled
		/// and hidden; the caller owns it and must dispose it.
		/// </summary>
		static IProgressWindow CreateProgressWindow()
		{
			// Make sure the message form is on the main thread for multi-
			// threading apps like this one!
			var ret = ProgressFactory.ThreadSafeCreateInstance();
			ret.ClearItems();
			ret.ClearMessages();
			ret.EnableButtons = false;
			ret.HideButtons();
			return ret;
		}

		#endregion

		#endregion

		#region public properties

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDocumentationProvider DocumentationProvider
		{
			// Pass-through to the report engine; there is no local copy.
			get => _reporting.DocumentationProvider;
			set => _reporting.DocumentationProvider = value;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsOnline
		{
			get => _isOnline;
			set
			{
				// Setting the value touches tree nodes, so a call from another thread is re-run on
				// the UI thread through Invoke.
				if (InvokeRequired)
				{
					Invoke((MethodInvoker)(() => { IsOnline = value; }));
					return;
				}

				_isOnline = value;
				_reporting.IsSystemOnline = value;

				// Going offline clears the check on every node marked OnlyVisibleWhenOnline, in
				// the tree and in its data; going online changes no checks.
				if (!_isOnline)
					UncheckOnlyOnlineVisibleNodes(_treeViewReporting.Nodes);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FlexiLinkLetter Letter { get; set; }



		#endregion

		#region public methods

		public void UpdateView()
		{
			// Buttons are turned off at once, and the report build is posted to run later on the
			// UI thread. The HTML worker's completion handler, or UpdateViewCore's failure path,
			// turns them back on.
			EnableButtons(false);
			UIContext.Post(this, UpdateViewCore);
		}

		void EnableButtons(bool enable)
		{
			// Off the UI thread, each assignment is posted to the UI context separately instead of
			// being set directly.
			if (InvokeRequired)
			{
				UIContext.Post(this, () => _toolStripButtonPrint.Enabled = enable);
				UIContext.Post(this, () => _toolStripButtonSave.Enabled = enable);
				UIContext.Post(this, () => _btnRefreshReport.Enabled = enable);
			}
			else
			{
				_toolStripButtonPrint.Enabled = enable;
				_toolStripButtonSave.Enabled = enable;
				_btnRefreshReport.Enabled = enable;
			}
		}

		void UpdateViewCore()
		{
			// Under customer conditions, this function was invoked twice. This
			// is a strong sign of an obstinate threading problem. The daily-
			// variant of this problem is, that two progress windows are
			// created, only the last created being responsive and shown.

			if (_isUpdating)
				return;

			_isUpdating = true;

			// A refresh always leaves compare mode first, which restores the pre-compare HTML,
			// enables the tree and hides the legend row.
			LeaveReportCompareMode();

			var onBeforeCreatingReportEventArgs = new BeforeCreatingReportEventArgs();
			// Handlers may set ReportXmlOverride on these args; it is then handed to the report
			// engine through CreateReportArgs.
			OnBeforeCreatingReport(onBeforeCreatingReportEventArgs);

			try
			{
				_webBrowserReporting.DocumentText = ResourceHelper.cl0WaitingForReport;
				_treeViewReporting.Enabled = false;
				_tableLayoutPanelReporting.Enabled = false;
				Cursor = Cursors.WaitCursor;
				_progressWindow = CreateProgressWindow();
			}
			catch
			{
				// If preparing the UI or the progress window throws, the buttons come back and the
				// guard flag is cleared so that a later refresh can run.
				EnableButtons(true);

				_isUpdating = false;
				return;
			}

			var args = new CreateReportArgs(_progressWindow, onBeforeCreatingReportEventArgs.ReportXmlOverride);

			// Caller shows this window.
			_htmlReportBackgroundWorker.RunWorkerAsync(args);
		}

		#endregion

		#region protected methods

		void HtmlReportBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var createArgs = (CreateReportArgs)e.Argument;

			// Runs on the worker thread, so it copies the UI language's culture there; this keeps
			// formatting and resource lookups in CreateReport consistent with the UI.
			Thread.CurrentThread.CurrentCulture = ResourceHelper.ResourcePackage.CurrentCulture;
			Thread.CurrentThread.CurrentUICulture = ResourceHelper.ResourcePackage.CurrentCulture;

			// Do the time consuming work.
			var result = _reporting.CreateReport(createArgs);
			// Handed to the completion handler as e.Result.
			e.Result = result;
		}

		void HtmlReportBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Reset update flag.
			_isUpdating = false;

			// Close progress window.
			_progressWindow.Visible = false;
			// Cleanup and re-enabling happen before the outcome is checked, so they run after both
			// success and failure.
			_progressWindow.Dispose();
			_progressWindow = null;

			// Enable button panel.
			_tableLayoutPanelReporting.Enabled = true;
			_treeViewReporting.Enabled = true;
			Cursor = Cursors.Default;

			// Rebuilt after every run, so the tree reflects _reporting.ReportingUITree as it
			// stands after CreateReport.
			BuildTreeView();

			if (e.Error is null)
			{
				_log.Info("Successfully generated the report.");

				// Result is read only when Error is null; BackgroundWorker throws on reading
				// Result after a failed run.
				var result = (ReportResult)e.Result;
				_webBrowserReporting.DocumentText = result.HtmlReport;
			}
			else
			{
				_log.Error("An exception occured while generating the report: " + ExceptionHelper.GetDetailedExceptionInfo(e.Error), e.Error);

				// Display error message.
				_webBrowserReporting.DocumentText = CreateErrorHtml(e.Error);
			}

			EnableButtons(true);
		}

		static string CreateErrorHtml(Exception err)
		{
			// Returns a fixed resource text; the exception's details appear only in the log.
			return ResourceHelper.cl0ErrorWhileGeneratingReport;
		}

		/// <summary>
		/// Builds the PDF on the calling thread through the report engine, using the same
		/// BeforeCreatingReport hook as the HTML path plus the destination path. On failure it
		/// shows a message and returns before the PDF dialog. The finally block disposes the
		/// progress window in both cases.
		/// </summary>
		void CreatePdfReport(string destinationFilePath, bool showPdfDialog)
		{
			var onBeforeCreatingReportEventArgs = new BeforeCreatingReportEventArgs();
			OnBeforeCreatingReport(onBeforeCreatingReportEventArgs);

			_progressWindow = CreateProgressWindow();

			var args = new CreateReportArgs(_progressWindow, onBeforeCreatingReportEventArgs.ReportXmlOverride, destinationFilePath);
			try
			{
				_progressWindow.Show();
				_reporting.CreateReport(args);
			}
			catch (Exception ex)
			{
				var message = StringHelper.Format(ResourceHelper.cl0ErrorDuringPdfGeneration, ex.Message);
				MBox.Error(this, message, ex);
				EnableButtons(true);
				return;
			}
			finally
			{
				_progressWindow.Dispose();
				_progressWindow = null;
			}

			if (showPdfDialog)
				PdfDialog.ShowPdfDialog(this, destinationFilePath);
		}

		void CreatePdfCompareReport(string destinationFilePath, bool showPdfDialog)
		{
			// Comparison variant: it renders the comparison XML through PdfGenerator and does not
			// fire BeforeCreatingReport.
			_progressWindow = CreateProgressWindow();

			try
			{
				_progressWindow.Show();
				var xmlCompare = GetCompareReportXml();
				// Null means a warning was already shown. The return still runs the finally block,
				// and it skips the PDF dialog.
				if (xmlCompare is null)
					return;
				var pdfGenerator = new PdfGenerator
				{
					DestinationFilePath = destinationFilePath,
					ProgressWindow = _progressWindow,
					XmlReport = xmlCompare
				};
				pdfGenerator.CreatePdfDocument();

				// Turns a generator error into an exception, so it takes the same message path as
				// a thrown error.
				if (pdfGenerator.LastError != null)
					throw new Exception(pdfGenerator.LastError);
			}
			catch (Exception ex)
			{
				var message = StringHelper.Format(ResourceHelper.cl0ErrorDuringPdfGeneration, ex.Message);
				MBox.Error(this, message, ex);
				EnableButtons(true);
				return;
			}
			finally
			{
				_progressWindow.Dispose();
				_progressWindow = null;
			}

			if (showPdfDialog)
				PdfDialog.ShowPdfDialog(this, destinationFilePath);
		}

		void PdfReportBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Thread.CurrentThread.CurrentCulture = ResourceHelper.ResourcePackage.CurrentCulture;
			Thread.CurrentThread.CurrentUICulture = ResourceHelper.ResourcePackage.CurrentCulture;

			var data = (PdfReportData)e.Argument;
			// The argument is echoed back as the result, so the completion handler knows the
			// destination file and whether to open the dialog.
			e.Result = data;

			// This window is initially awaiting user input.
			// The first time the window waits for user input, the
			// PDF is created.
			data.CreateArgs.ProgressWindow.ShowDialog();
			_reporting.CreateReport(data.CreateArgs);
		}

		void PdfReportBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs for success and failure alike; the dialog opens only when there was no error
			// and the flag asks for it.
			_progressWindow.Dispose();
			_progressWindow = null;

			if (e.Error is null)
			{
				var data = (PdfReportData)e.Result;
				if (data.ShowPdfDialog)
					PdfDialog.ShowPdfDialog(this, data.CreateArgs.PdfDestinationFile);
			}
			else
			{
				var message = StringHelper.Format(ResourceHelper.cl0ErrorDuringPdfGeneration, e.Error.Message);
				MBox.Error(this, message, e.Error);
			}

			EnableButtons(true);
		}

		#endregion

		#region events

		/// <summary>
		/// Raised before each HTML run and each non-comparison PDF run; handlers can set
		/// ReportXmlOverride.
		/// </summary>
		public event EventHandler<BeforeCreatingReportEventArgs> BeforeCreatingReport;

		void OnBeforeCreatingReport(BeforeCreatingReportEventArgs args)
		{
			EventHelper.Fire(BeforeCreatingReport, this, args);
		}

		#endregion

		private void BuildTreeView()
		{
			// Detached during the rebuild because assigning Checked raises BeforeCheck, and the
			// handler would cancel the stored check on disabled nodes. The finally block
			// reattaches it even if the rebuild throws.
			_treeViewReporting.BeforeCheck -= TreeViewReporting_BeforeCheck;

            try
            {
				_treeViewReporting.Nodes.Clear();
				BuildTreeView(_treeViewReporting.Nodes, _reporting.ReportingUITree.Nodes);
				_treeViewReporting.ExpandAll();
            }
            finally
            {
				_treeViewReporting.BeforeCheck += TreeViewReporting_BeforeCheck;
			}
		}

		/// <summary>
		/// Mirrors the data tree recursively. Each tree node's Tag holds its data node, which is
		/// what GetNode reads back. Disabled nodes are drawn in gray text.
		/// </summary>
		void BuildTreeView(TreeNodeCollection treeViewNodes, IEnumerable<TreeNode<IReportingUINode>> nodes)
		{
			foreach (var node in nodes)
			{
				// Same as "not online-only, or online". For example, an online-only node is hidden
				// while offline.
				var hasUsefulData = !node.Data.OnlyVisibleWhenOnline || node.Data.OnlyVisibleWhenOnline && IsOnline;
				var isVisible = node.Data.Visible && hasUsefulData;
				var isParentNode = node.HasChildren;
				// A node with children is always added, even when invisible itself, so it can
				// appear with no visible children.
				if (isVisible || isParentNode)
				{
					var treeViewNode = new TreeNode();
					treeViewNodes.Add(treeViewNode);

					treeViewNode.Tag = node;

					treeViewNode.Checked = node.Data.Checked;
					treeViewNode.Text = node.Data.Text;

                    if (!node.Data.Enabled)
						treeViewNode.ForeColor = SystemColors.GrayText;

					BuildTreeView(treeViewNode.Nodes, node.Nodes);
				}
            }
        }

		/// <summary>
		/// Sets the check on every enabled descendant, in the tree and in the data. A disabled
		/// child keeps its own check, but its descendants are still visited.
		/// </summary>
		static void CheckChildNodes(TreeNode parentTreeViewNode, bool checkChildren)
		{
			foreach (TreeNode childTreeViewNode in parentTreeViewNode.Nodes)
			{
				var node = GetNode(childTreeViewNode);
				if (node.Data.Enabled)
				{
					childTreeViewNode.Checked = checkChildren;
					node.Data.Checked = checkChildren;
				}
				CheckChildNodes(childTreeViewNode, checkChildren);
			}
		}

		/// <summary>
		/// Yields null for a null node or for a Tag that is not a data node, which includes nodes
		/// whose Tag was cleared during Dispose.
		/// </summary>
		private static TreeNode<IReportingUINode> GetNode(TreeNode treeViewNode)
		{
			if (treeViewNode is null)
				return null;
			return treeViewNode.Tag as TreeNode<IReportingUINode>;
		}

		private static void UncheckOnlyOnlineVisibleNodes(TreeNodeCollection treeViewNodes)
		{
			if (treeViewNodes is null)
				return;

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

		/// <summary>
		/// Lazy depth-first walk: each node is yielded before its descendants.
		/// </summary>
		static IEnumerable<TreeNode> WalkNodesRecursive(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in WalkNodesRecursive(node.Nodes))
					yield return child;
			}
		}

		void ResourcePackage_LanguageChanged(object sender, EventArgs e)
		{
			RefreshLanguage();
			// Labels are always refreshed, but a new report is built only when the control is
			// visible and the event did not come from this control. RefreshLanguage has just
			// replaced the browser text with the waiting message.
			if (sender != this && Visible)
				UpdateView();
		}

		private void LeaveReportCompareMode()
		{
            // Unchecks the button and then runs the click handler's leave branch.
            ReportCompareMode = false;
            BtnCompareReport_Click(null, null);
        }

        private bool ReportCompareMode
        {
            // Backed by the toolbar button's check state. Because the button has CheckOnClick set,
            // a user click has already flipped it when the Click handler runs.
            get => _btnCompareReport?.CheckState == CheckState.Checked;
            set => _btnCompareReport.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        private void RefreshLanguage()
		{
			_toolStripButtonSave.Image = _images.CachedSave;
			_toolStripButtonSave.ToolTipText = ResourceHelper.ch0Save;
			_toolStripButtonPrint.Image = _images.CachedPrint;
			_toolStripButtonPrint.ToolTipText = ResourceHelper.ch0Print;
			_btnRefreshReport.Image = _images.CachedRefresh;
			_btnRefreshReport.Text = ResourceHelper.ch0Refresh;
			_btnRefreshReport.ToolTipText = ResourceHelper.ch0Refresh;
			_toolStripButtonConfigView.Text = ResourceHelper.cl0SwitchConfigurationView;
			_toolStripButtonConfigView.ToolTipText = ResourceHelper.cl0SwitchConfigurationView;
			_toolStripButtonConfigView.Image = _images.CachedModifyTree;

			_btnExportBom.Image = _images.CachedExportBom;
			_btnExportBom.ToolTipText = ResourceHelper.cl0ExportBom;

            _btnCompareReport.Image = _images.CachedProjectComparison;
			_btnCompareReport.Text = ResourceHelper.cl0ProjectComparison;
			_btnCompareReport.ToolTipText = ResourceHelper.ch0OpenProjectComparison;

			_lblCompareProjectFile.Text = ResourceHelper.cl0ComparisonWith;
			_lblValueInOriginal.Text = ResourceHelper.cl0ValueInOriginalProject;
			_lblValueInCompared.Text = ResourceHelper.cl0ValueInComparedProject;
			_cbShowNotExistingInOriginal.Text = ResourceHelper.cl0NotApparentInOriginalProject;
			_cbShowNotExistingInCompared.Text = ResourceHelper.cl0NotApparentInComparedProject;

			// Any shown report is replaced by the waiting text until the next build.
			_webBrowserReporting.DocumentText = ResourceHelper.cl0WaitingForReport;

			// Keeps the path box between the auto-sized label and the browse button with a 4 px
			// gap on each side. For example, a label ending at 79 and a button starting at 782
			// give Left 83 and Width 695.
			_txtProjectFileToCompareWith.Left = _lblCompareProjectFile.Right + 4;
			_txtProjectFileToCompareWith.Width = _btnSelectCompareProject.Left - _txtProjectFileToCompareWith.Left - 4;
			// Rebuilt so that node texts pick up the new language.
			BuildTreeView();
		}

		#region event handlers

		void ToolStripButtonConfigView_Click(object sender, EventArgs e)
		{
			// Flips between the two views, then rebuilds the report in the new view.
			_reporting.View = _reporting.View == ReportingView.View1 ? ReportingView.View2 : ReportingView.View1;
			UpdateView();
		}

		void ToolStripButtonPrint_Click(object sender, EventArgs e)
		{
            // Printing writes to a unique temporary PDF and then opens the PDF dialog on it.
            if (ReportCompareMode) 
                CreatePdfCompareReport(ReportHelper.GetUniqueTempFilePdf(), true);
            else
				CreatePdfReport(ReportHelper.GetUniqueTempFilePdf(), true);
		}

		void BtnRefreshReport_Click(object sender, EventArgs e)
		{
			UpdateView();
		}

		void ToolStripButtonSave_Click(object sender, EventArgs e)
		{
			var filename = String.Empty;

			_saveFileDialogReport.InitialDirectory = filename;
			_saveFileDialogReport.AddExtension = true;
			_saveFileDialogReport.DefaultExt = "pdf";
			_saveFileDialogReport.Title = "Save to PDF";
			_saveFileDialogReport.Filter = "Portable Document Format (*.pdf)|*.pdf|All files (*.*)|*.*";
			_saveFileDialogReport.FilterIndex = 1;
			if (!String.IsNullOrEmpty(filename))
				_saveFileDialogReport.FileName = "Report";

			if (_saveFileDialogReport.ShowDialog() != DialogResult.OK)
				return;

			filename = _saveFileDialogReport.FileName;

			if (ReportCompareMode)
				CreatePdfCompareReport(filename, false);
			else 
				CreatePdfReport(filename, false);

			// A final existence check; a missing file brings up the generic error, in addition to
			// any message the PDF path already showed.
			if (!File.Exists(filename))
				MBox.Error(this, ResourceHelper.cl0ErrorWhileGeneratingReport);
		}

		void TreeViewReporting_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (e.Action == TreeViewAction.Unknown)
				return;

			// The AfterCheck event gets called in two different scenarios:
			// 1. If the user clicks a treeview node's checkbox
			// 2. If the parent node gets checked or unchecked and its children get checked
			// unchecked in response to the parent node being checkde or unchecked by the user 
			// 
			// TreeViewAction.Unknown corresponds to scenario 2, so we can early exit if that's the case

			TreeNode treeViewNode = e.Node;
			var node = GetNode(treeViewNode);
			// Stores the user's new state in the data node, then pushes it to the enabled
			// descendants.
			node.Data.Checked = treeViewNode.Checked;

			// hack to force treeview node's checks to match the underlying data
			CheckChildNodes(treeViewNode, treeViewNode.Checked);
		}

		void TreeViewReporting_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			var node = GetNode(e.Node);
			// Blocks check changes on disabled nodes.
			e.Cancel = !node.Data.Enabled;
		}

		void WebBrowserReporting_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// Setting DocumentText loads about:blank, whose AbsolutePath is "blank"; any other
			// navigation, such as a link in the report, is cancelled.
			if (e.Url.AbsolutePath != "blank")
				e.Cancel = true;
		}
		void BtnExportBom_Click(object sender, EventArgs e)
		{
            // Only forwards to subscribers; this control exports nothing itself.
            EventHelper.Fire(ExportBom, this, e);
		}

		#endregion

		#region public events

		public event EventHandler ExportBom;

		#endregion

		#region public properties

		public bool BomExportVisible
		{
			get => _btnExportBom.Visible;
			set
			{
				// The separator is shown and hidden together with the button.
				_btnExportBom.Visible = value;
				_toolStripSeparator2.Visible = value;
			}
		}
		#endregion

		#region Report comparison

		string GetCompareReportXml()
		{
			var fileToCompareWith = _txtProjectFileToCompareWith.Text;
			string xmlCompare;
			// A project file is read through the loader for the current Letter. Any other file is
			// read as UTF-8 report XML.
			if (Path.GetExtension(fileToCompareWith) == ResourceHelper.cl0ProjectFileExtension)
				xmlCompare = CompareProjectLoader.GetReportXmlData(fileToCompareWith, Letter);
			else
				xmlCompare = File.ReadAllText(fileToCompareWith, Encoding.UTF8);
			// Null or empty data gives a warning and a null result, which callers treat as
			// cancellation.
			if (String.IsNullOrEmpty(xmlCompare))
			{
				MBox.Warning(this, ResourceHelper.cf0ProjectFileDoesNotContainReportData);
				return null;
			}

			var ownXml = _reporting.CreateFullReportXml();
			// Pads the current side with hidden logic chapters so both reports have the same
			// number of logic pages before diffing.
			ownXml = InsertDummyXmlForMissingLogicPages(ownXml, xmlCompare);


            XmlDiffPatcher.DumpXml("CurrentReportLeft.xml", ownXml);
            XmlDiffPatcher.DumpXml("ComparedReportRight.xml", xmlCompare);

            // The current side is labelled "current" and the other side by its file name.
            var diffPatcher = XmlDiffPatcher.CreateFromXml(ownXml, xmlCompare, "current", Path.GetFileName(fileToCompareWith));
            // The three header checkboxes choose which kinds of difference stay in the diffgram.
            diffPatcher.FilterDiffGram(_cbShowChanged.Checked, _cbShowNotExistingInOriginal.Checked, _cbShowNotExistingInCompared.Checked);
            diffPatcher.PatchXml();

            // Shortens logic tables that have many differing lines before the result is rendered.
            return TruncateLogicXmlAfterFirstMismatch(diffPatcher.Xml);
        }

        /// <summary>
        /// Renders the comparison into the browser. Any failure, including a null comparison XML,
        /// reaches the finally block with compareSuccess false, which turns compare mode off and
        /// collapses the legend row.
        /// </summary>
        private void UpdateHtmlCompareReport()
        {
            var compareSuccess = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var compareXml = GetCompareReportXml();
                if (compareXml is null)
                    return;

                _webBrowserReporting.DocumentText = HtmlGenerator.CreateHtmlReport(compareXml);
                compareSuccess = true;
            }
            catch (Exception ex)
            {
                var mssg = "Couldn't generate the report comparison.";
                _log.Error(mssg, ex);
                MBox.Error(UIContext.MainWindow, mssg, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                if (!compareSuccess)
                {
                    ReportCompareMode = false;
                    _pnlLegend.RowStyles[0].Height = 0;
                }
            }
        }

        string InsertDummyXmlForMissingLogicPages(string currentReportXml, string compareReportXml)
        {
            // Localized chapter titles for the fallback search in the compared report.
            var logicTitles = new List<string> { "CPU-Logik", "CPU logic", "CPU logika", "CPU - Lógico", "Logique CPU", "CPU - ﾛｼﾞｯｸ", "CPU Lojik", "CPU 逻辑" };
            var compareDoc = XDocument.Parse(compareReportXml);
            // The compared report's logic section is the parent of the first chapter whose ID
            // contains the editor-area marker. The fallback takes the matching titled chapter
            // itself.
            var logicChapterParentCompare = compareDoc.Descendants("Chapter").FirstOrDefault(x => x.Attribute("ID")?.Value?.Contains("LogicEditorWorkspaces.EditorArea") == true)?.Parent;
            if (logicChapterParentCompare is null)
                logicChapterParentCompare = compareDoc.Descendants("Chapter").FirstOrDefault(x => logicTitles.Any(title => title == x.Attribute("Titel")?.Value));
            if (logicChapterParentCompare is null)
                return currentReportXml;
            // Counts only direct child chapters of that section.
            var countCompare = logicChapterParentCompare.Elements("Chapter").Count();
            var currentDoc = XDocument.Parse(currentReportXml);
            var logicChapterParent = currentDoc.Descendants("Chapter").FirstOrDefault(x => x.Attribute("ID")?.Value?.Contains("LogicEditorWorkspaces.EditorArea") == true)?.Parent;
            if (logicChapterParent is null)
                return currentReportXml;
            var count = logicChapterParent.Elements("Chapter").Count();
            // For example, 5 logic pages compared against 3 current ones gives a diff of 2
            // dummies; a diff of zero or less leaves the current XML unchanged.
            var diff = countCompare - count;
            if (diff > 0)
            {
                // Finds the last editor-area chapter in the current report; the dummies go right
                // after it.
                var logicChapter = logicChapterParent?.Descendants("Chapter")
                    .LastOrDefault(x => x.Attribute("ID")?.Value?.Contains("LogicEditorWorkspaces.EditorArea") == true);
                if (logicChapter is null)
                    return currentReportXml;
                // A hidden placeholder chapter with an empty five-column table, tagged #LogicPage.
                var xDummy = new XElement("Chapter",
                    new XAttribute("Titel", "?"),
                    new XAttribute("VisibleCondition", "0"),
                    new XAttribute("ID", "ChapterD_"),
                    new XAttribute("SyncTag", "#LogicPage"),
                    new XElement("Table",
                        new XAttribute("Titel", ""),
                        new XAttribute("TitelAlign", "left"),
                        new XAttribute("VisibleCondition", "0"),
                        new XElement("ColumnFormat",
                            new XAttribute("TableWidth", "170mm"),
                            new XAttribute("TableWidthHTML", "94%"),
                            new XElement("Element", new XAttribute("Width", "8.5mm"), new XAttribute("WidthHTML", "5%")),
                            new XElement("Element", new XAttribute("Width", "17mm"), new XAttribute("WidthHTML", "10%")),
                            new XElement("Element", new XAttribute("Width", "34mm"), new XAttribute("WidthHTML", "20%")),
                            new XElement("Element", new XAttribute("Width", "34mm"), new XAttribute("WidthHTML", "20%")),
                            new XElement("Element", new XAttribute("Width", "68mm"), new XAttribute("WidthHTML", "40%"))),
                        new XElement("Lines",
                            new XAttribute("VisibleCondition", "0"),
                            new XAttribute("Type", "ltHeader"),
                            new XAttribute("UsedColumnCount", "5"),
                            new XAttribute("Content", "")),
                        new XElement("Lines",
                            new XAttribute("VisibleCondition", "0"),
                            new XAttribute("Type", "ltData"),
                            new XAttribute("UsedColumnCount", "5"),
                            new XAttribute("Content", ""))));
                for (var i = 0; i < diff; i++)
                    logicChapter.AddAfterSelf(xDummy);
                return currentDoc.ToString();
            }
            return currentReportXml;
        }

        string TruncateLogicXmlAfterFirstMismatch(string xml)
        {
            var diffDoc = XDocument.Parse(xml);
            // truncate logic page(s) if difference is too large
            var logicChapters = diffDoc.Descendants("Chapter").Where(x => x.Attribute("ID")?.Value?.Contains("LogicEditorWorkspaces.EditorArea") == true);
            foreach (var logicChapter in logicChapters)
            {
                var logicLines = logicChapter.Element("Table").Descendants("Lines").Where(xLine => XmlUtils.GetAttributeValue(xLine, "Type") == "ltData").ToList();
                // Counts lines in which any label carries DifferCssClass.
                var logicLineDifferCount = logicLines.Count(xLine => xLine.Elements("Label").Any(x => XmlUtils.HasAttribute(x, "DifferCssClass")));
                var firstMismatchCssClass = logicLines.Descendants("Label").Attributes().FirstOrDefault(x => x.Name == "DifferCssClass")?.Value;
                // The first mismatch's class sets the starting allowance: 2 for DifferLeft or
                // DifferRight, otherwise 1.
                var max = firstMismatchCssClass == "DifferLeft" || firstMismatchCssClass == "DifferRight" ? 2 : 1;
                if (logicLineDifferCount > max)
                {
                    var truncated = false;
                    var countDiff = 0;
                    var isTruncating = false;
                    TextLine prev = null;
                    foreach (var xLine in logicLines)
                    {
                        var hasDiff = xLine.Elements("Label").Any(x => XmlUtils.HasAttribute(x, "DifferCssClass"));
                        if (hasDiff)
                        {
                            countDiff++;
                            var curr = TextLine.FromXml(xLine);
                            // Compares each differing line with the previous differing line. An
                            // identical row, or the same name with a class other than removed or
                            // added, raises the allowance by 2, since it reads as one changed row.
                            if (curr is not null && prev is not null)
                            {
                                if (curr.Name == prev.Name && curr.No == prev.No && curr.Input == prev.Input && curr.Output == prev.Output)
                                    max += 2;
                                else if (curr.Name == prev.Name && curr.DifferCssClass != "DifferRemoved" && curr.DifferCssClass != "DifferAdded")
                                    max += 2;
                            }
                            prev = curr;
                        }
                        // For example, with an allowance of 2 and three unrelated differing lines,
                        // the third line becomes a single five-column note, and every later line
                        // in that table is removed.
                        if (hasDiff && countDiff > max && !truncated)
                        {
                            xLine.SetAttributeValue("UsedColumnCount", "1");
                            var xLabel = xLine.Elements("Label").FirstOrDefault();
                            xLabel?.SetAttributeValue("DifferCssClass", "DifferRemoved");
                            xLabel?.SetAttributeValue("ColumnSpan", "5");
                            xLabel?.SetAttributeValue("Caption", ResourceHelper.cl0ProjectCompareReportTruncated);
                            foreach (var xLab in xLine.Elements("Label").Skip(1).ToList())
                                xLab.Remove();
                            truncated = true;
                            isTruncating = true;
                        }
                        else if (isTruncating)
                        {
                            xLine.Remove();
                        }
                    }
                }
            }
            return diffDoc.ToString();
        }


		bool SelectCompareProjectName()
		{
			// Stores the chosen path in the read-only text box and returns true only when the
			// dialog ends with OK.
			using var openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = ResourceHelper.cl0FSDProjectFileFilter + "|" + ResourceHelper.cl0AllFilesFilter;
			if (openFileDialog.ShowDialog(this) != DialogResult.OK)
				return false;

			_txtProjectFileToCompareWith.Text = openFileDialog.FileName;
			return true;
		}
		#endregion

		private void BtnExportReportXml_Click(object sender, EventArgs e)
		{
			try
			{
				using var openFileDialog = new SaveFileDialog();
				openFileDialog.Filter = "XML files (*.xml)|*.xml";
				if (openFileDialog.ShowDialog(this) != DialogResult.OK)
					return;
				// Re-parses the full report XML so the saved file declares UTF-8; any failure is
				// logged and shown.
				var doc = XDocument.Parse(_reporting.CreateFullReportXml());
				doc.Declaration.Encoding = "UTF-8";
				doc.Save(openFileDialog.FileName);
				MBox.Hint(this, "Saved report XML to '" + openFileDialog.FileName + "'.");
			}
			catch (Exception ex)
			{
				var mssg = "Couldn't generate the report XML.";
				_log.Error(mssg, ex);
				MBox.Error(UIContext.MainWindow, mssg, ex);
			}
		}

		#region For debug

		private void BtnDevTest_Click(object sender, EventArgs e)
		{
			try
			{
                // Forces compare mode on, then posts the click handler so the comparison runs
                // after this click completes.
                if (!ReportCompareMode)
                    ReportCompareMode = true;

                UIContext.Post(new MethodInvoker(() => BtnCompareReport_Click(sender, e)));
            }
            catch (Exception ex)
			{
				_log.Error("DevTest failed, " + ex.Message, ex);
			}
		}
		#endregion

		private void BtnSelectCompareProject_Click(object sender, EventArgs e)
		{
			// A new comparison runs only when a file was actually chosen.
			if (SelectCompareProjectName())
				UpdateHtmlCompareReport();
		}

        /// <summary>
        /// Reached from a user click and from LeaveReportCompareMode. On entry it saves the current
        /// HTML, then reuses the stored comparison file if it still exists or otherwise asks for
        /// one. If the user cancels, compare mode goes off.
        /// </summary>
        private void BtnCompareReport_Click(object sender, EventArgs e)
        {
            if (ReportCompareMode) 
			{
				_oldHtml = _webBrowserReporting.DocumentText;
                if (File.Exists(_txtProjectFileToCompareWith.Text) || SelectCompareProjectName())
				{
                    UpdateHtmlCompareReport();
				}
                else
				{
					ReportCompareMode = false;
				}
                // Checked again because UpdateHtmlCompareReport turns compare mode off when it
                // fails.
                if (!ReportCompareMode)
					_txtProjectFileToCompareWith.Text = "";

                // The tree is disabled and grayed while comparing, so report checks cannot change.
                _treeViewReporting.Enabled = !ReportCompareMode;
                _treeViewReporting.BackColor = ReportCompareMode ? SystemColors.Control : SystemColors.Window;
            }
            else
            {
				_webBrowserReporting.DocumentText = _oldHtml;
                _treeViewReporting.Enabled = true;
                _treeViewReporting.BackColor = SystemColors.Window;
            }
            // The legend row is 70 px high in compare mode and collapsed otherwise.
            _pnlLegend.RowStyles[0].Height = ReportCompareMode ? 70 : 0;
        }

        private void CbShow_CheckedChanged(object sender, EventArgs e)
        {
            // Any filter checkbox change re-runs the whole comparison with the new filter.
            UpdateHtmlCompareReport(); ;
        }

		#region Component Designer generated code

		/// <summary>
		/// Designer-generated layout. Button, tree and worker event handlers are wired here, and
		/// Dispose detaches the worker handlers.
		/// </summary>
		private void InitializeComponent()
		{
			_toolStripReport = new ToolStrip();
			_toolStripButtonSave = new ToolStripButton();
			_toolStripButtonPrint = new ToolStripButton();
			_toolStripSeparator1 = new ToolStripSeparator();
			_btnRefreshReport = new ToolStripButton();
			_toolStripButtonConfigView = new ToolStripButton();
			_btnCompareReport = new ToolStripButton();
			_toolStripSeparator2 = new ToolStripSeparator();
			_btnExportBom = new ToolStripButton();
			_btnExportReportXml = new ToolStripButton();
			_btnDevTest = new ToolStripButton();
			_saveFileDialogReport = new SaveFileDialog();
			_splitContainerReporting = new SplitContainer();
			_treeViewReporting = new ReportTreeView();
			_pnlLegend = new TableLayoutPanel();
			_webBrowserReporting = new WebBrowser();
			_plCompareHeader = new Panel();
			_cbShowChanged = new CheckBox();
			_cbShowNotExistingInCompared = new CheckBox();
			_cbShowNotExistingInOriginal = new CheckBox();
			_btnSelectCompareProject = new Button();
			_txtProjectFileToCompareWith = new TextBox();
			_lblValueInCompared = new Label();
			_lblValueInOriginal = new Label();
			_lblCompareProjectFile = new Label();
			_tableLayoutPanelReporting = new TableLayoutPanel();
			_htmlReportBackgroundWorker = new BackgroundWorker();
			_pdfReportBackgroundWorker = new BackgroundWorker();
			_toolStripReport.SuspendLayout();
			((ISupportInitialize)_splitContainerReporting).BeginInit();
			_splitContainerReporting.Panel1.SuspendLayout();
			_splitContainerReporting.Panel2.SuspendLayout();
			_splitContainerReporting.SuspendLayout();
			_pnlLegend.SuspendLayout();
			_plCompareHeader.SuspendLayout();
			_tableLayoutPanelReporting.SuspendLayout();
			SuspendLayout();
			// 
			// _toolStripReport
			// 
			_toolStripReport.ImageScalingSize = new Size(24, 24);
			_toolStripReport.Items.AddRange(new ToolStripItem[] {
				_toolStripButtonSave,
				_toolStripButtonPrint,
				_toolStripSeparator1,
				_btnRefreshReport,
				_toolStripButtonConfigView,
				_btnCompareReport,
				_toolStripSeparator2,
				_btnExportBom,
				_btnExportReportXml,
				_btnDevTest});
			_toolStripReport.Location = new Point(0, 0);
			_toolStripReport.Name = "toolStripReport";
			_toolStripReport.Size = new Size(1026, 25);
			_toolStripReport.TabIndex = 0;
			_toolStripReport.Text = "toolStrip1";
			// 
			// _toolStripButtonSave
			// 
			_toolStripButtonSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			_toolStripButtonSave.ImageTransparentColor = Color.Magenta;
			_toolStripButtonSave.Name = "_toolStripButtonSave";
			_toolStripButtonSave.Size = new Size(23, 22);
			_toolStripButtonSave.Text = "Save";
			_toolStripButtonSave.Click += ToolStripButtonSave_Click;
			// 
			// _toolStripButtonPrint
			// 
			_toolStripButtonPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
			_toolStripButtonPrint.ImageTransparentColor = Color.Magenta;
			_toolStripButtonPrint.Name = "_toolStripButtonPrint";
			_toolStripButtonPrint.Size = new Size(23, 22);
			_toolStripButtonPrint.Text = "Print";
			_toolStripButtonPrint.Click += ToolStripButtonPrint_Click;
			// 
			// _toolStripSeparator1
			// 
			_toolStripSeparator1.Name = "toolStripSeparator1";
			_toolStripSeparator1.Size = new Size(6, 25);
			// 
			// _btnRefreshReport
			// 
			_btnRefreshReport.ImageTransparentColor = Color.Magenta;
			_btnRefreshReport.Name = "_btnRefreshReport";
			_btnRefreshReport.Size = new Size(57, 22);
			_btnRefreshReport.Text = "#Refresh";
			_btnRefreshReport.Click += BtnRefreshReport_Click;
			// 
			// _toolStripButtonConfigView
			// 
			_toolStripButtonConfigView.ImageTransparentColor = Color.Magenta;
			_toolStripButtonConfigView.Name = "_toolStripButtonConfigView";
			_toolStripButtonConfigView.Size = new Size(79, 22);
			_toolStripButtonConfigView.Text = "#ConfigView";
			_toolStripButtonConfigView.Click += ToolStripButtonConfigView_Click;
			// 
			// _btnCompareReport
			// 
			_btnCompareReport.CheckOnClick = true;
			_btnCompareReport.ImageScaling = ToolStripItemImageScaling.None;
			_btnCompareReport.ImageTransparentColor = Color.Magenta;
			_btnCompareReport.Name = "_btnCompareReport";
			_btnCompareReport.Size = new Size(103, 22);
			_btnCompareReport.Text = "#Projektvergleich";
			_btnCompareReport.Click += BtnCompareReport_Click;
			// 
			// _toolStripSeparator2
			// 
			_toolStripSeparator2.Name = "_toolStripSeparator2";
			_toolStripSeparator2.Size = new Size(6, 25);
			_toolStripSeparator2.Visible = false;
			// 
			// _btnExportBom
			// 
			_btnExportBom.DisplayStyle = ToolStripItemDisplayStyle.Image;
			_btnExportBom.ImageScaling = ToolStripItemImageScaling.None;
			_btnExportBom.ImageTransparentColor = Color.Magenta;
			_btnExportBom.Name = "_btnExportBom";
			_btnExportBom.Size = new Size(23, 22);
			_btnExportBom.Text = "Export BOM";
			_btnExportBom.Visible = false;
			_btnExportBom.Click += BtnExportBom_Click;
			// 
			// _btnExportReportXml
			// 
			_btnExportReportXml.DisplayStyle = ToolStripItemDisplayStyle.Text;
			_btnExportReportXml.ImageScaling = ToolStripItemImageScaling.None;
			_btnExportReportXml.ImageTransparentColor = Color.Magenta;
			_btnExportReportXml.Name = "_btnExportReportXml";
			_btnExportReportXml.Size = new Size(152, 22);
			_btnExportReportXml.Text = "#Export Report XML";
			_btnExportReportXml.Visible = false;
			_btnExportReportXml.Click += BtnExportReportXml_Click;
			// 
			// _btnDevTest
			// 
			_btnDevTest.DisplayStyle = ToolStripItemDisplayStyle.Text;
			_btnDevTest.ImageScaling = ToolStripItemImageScaling.None;
			_btnDevTest.ImageTransparentColor = Color.Magenta;
			_btnDevTest.Name = "_btnDevTest";
			_btnDevTest.Size = new Size(120, 22);
			_btnDevTest.Text = "#DevTest";
			_btnDevTest.Visible = false;
			_btnDevTest.Click += BtnDevTest_Click;
			// 
			// _splitContainerReporting
			// 
			_splitContainerReporting.Dock = DockStyle.Fill;
			_splitContainerReporting.Location = new Point(0, 32);
			_splitContainerReporting.Name = "_splitContainerReporting";
			_splitContainerReporting.Panel1.Controls.Add(_treeViewReporting);
			_splitContainerReporting.Panel2.Controls.Add(_pnlLegend);
			_splitContainerReporting.Size = new Size(1026, 562);
			_splitContainerReporting.SplitterDistance = 211;
			_splitContainerReporting.TabIndex = 2;
			// 
			// _treeViewReporting
			// 
			_treeViewReporting.BorderStyle = BorderStyle.None;
			_treeViewReporting.CheckBoxes = true;
			_treeViewReporting.Dock = DockStyle.Fill;
			_treeViewReporting.Location = new Point(0, 0);
			_treeViewReporting.Name = "_treeViewReporting";
			_treeViewReporting.Size = new Size(211, 562);
			_treeViewReporting.TabIndex = 0;
			_treeViewReporting.BeforeCheck += TreeViewReporting_BeforeCheck;
			_treeViewReporting.AfterCheck += TreeViewReporting_AfterCheck;
			// 
			// _pnlLegend
			// 
			_pnlLegend.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_pnlLegend.ColumnCount = 1;
			_pnlLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			_pnlLegend.Controls.Add(_webBrowserReporting, 0, 1);
			_pnlLegend.Controls.Add(_plCompareHeader, 0, 0);
			_pnlLegend.Dock = DockStyle.Fill;
			_pnlLegend.Location = new Point(0, 0);
			_pnlLegend.Name = "_pnlLegend";
			_pnlLegend.RowCount = 2;
			_pnlLegend.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
			_pnlLegend.RowStyles.Add(new RowStyle());
			_pnlLegend.Size = new Size(811, 562);
			_pnlLegend.TabIndex = 4;
			// 
			// _webBrowserReporting
			// 
			_webBrowserReporting.Dock = DockStyle.Fill;
			_webBrowserReporting.Location = new Point(3, 68);
			_webBrowserReporting.MinimumSize = new Size(20, 20);
			_webBrowserReporting.Name = "_webBrowserReporting";
			_webBrowserReporting.Size = new Size(805, 491);
			_webBrowserReporting.TabIndex = 3;
			_webBrowserReporting.Navigating += WebBrowserReporting_Navigating;
			// 
			// _plCompareHeader
			// 
			_plCompareHeader.BackColor = SystemColors.Control;
			_plCompareHeader.Controls.Add(_cbShowChanged);
			_plCompareHeader.Controls.Add(_cbShowNotExistingInCompared);
			_plCompareHeader.Controls.Add(_cbShowNotExistingInOriginal);
			_plCompareHeader.Controls.Add(_btnSelectCompareProject);
			_plCompareHeader.Controls.Add(_txtProjectFileToCompareWith);
			_plCompareHeader.Controls.Add(_lblValueInCompared);
			_plCompareHeader.Controls.Add(_lblValueInOriginal);
			_plCompareHeader.Controls.Add(_lblCompareProjectFile);
			_plCompareHeader.Dock = DockStyle.Fill;
			_plCompareHeader.Location = new Point(0, 0);
			_plCompareHeader.Margin = new Padding(0);
			_plCompareHeader.Name = "_plCompareHeader";
			_plCompareHeader.Size = new Size(811, 65);
			_plCompareHeader.TabIndex = 4;
			// 
			// _cbShowChanged
			// 
			_cbShowChanged.AutoSize = true;
			_cbShowChanged.Checked = true;
			_cbShowChanged.CheckState = CheckState.Checked;
			_cbShowChanged.Location = new Point(18, 43);
			_cbShowChanged.Name = "_chShowChanged";
			_cbShowChanged.Size = new Size(15, 14);
			_cbShowChanged.TabIndex = 12;
			_cbShowChanged.TextAlign = ContentAlignment.MiddleCenter;
			_cbShowChanged.UseVisualStyleBackColor = true;
			_cbShowChanged.CheckedChanged += CbShow_CheckedChanged;
			// 
			// _cbShowNotExistingInCompared
			// 
			_cbShowNotExistingInCompared.BackColor = Color.LightGreen;
			_cbShowNotExistingInCompared.Checked = true;
			_cbShowNotExistingInCompared.CheckState = CheckState.Checked;
			_cbShowNotExistingInCompared.Location = new Point(547, 32);
			_cbShowNotExistingInCompared.Name = "_cbShowNotExistingInCompared";
			_cbShowNotExistingInCompared.Padding = new Padding(8, 8, 8, 4);
			_cbShowNotExistingInCompared.Size = new Size(260, 32);
			_cbShowNotExistingInCompared.TabIndex = 11;
			_cbShowNotExistingInCompared.Text = "Nicht im Vergleichs-Projekt vorhanden";
			_cbShowNotExistingInCompared.TextAlign = ContentAlignment.MiddleCenter;
			_cbShowNotExistingInCompared.UseVisualStyleBackColor = false;
			_cbShowNotExistingInCompared.CheckedChanged += CbShow_CheckedChanged;
			// 
			// _cbShowNotExistingInOriginal
			// 
			_cbShowNotExistingInOriginal.BackColor = Color.FromArgb(255, 178, 175);
			_cbShowNotExistingInOriginal.Checked = true;
			_cbShowNotExistingInOriginal.CheckState = CheckState.Checked;
			_cbShowNotExistingInOriginal.Location = new Point(279, 32);
			_cbShowNotExistingInOriginal.Name = "_cbShowNotExistingInOriginal";
			_cbShowNotExistingInOriginal.Padding = new Padding(8, 8, 8, 4);
			_cbShowNotExistingInOriginal.Size = new Size(260, 32);
			_cbShowNotExistingInOriginal.TabIndex = 10;
			_cbShowNotExistingInOriginal.Text = "Nicht im Original-Projekt vorhanden";
			_cbShowNotExistingInOriginal.TextAlign = ContentAlignment.MiddleCenter;
			_cbShowNotExistingInOriginal.UseVisualStyleBackColor = false;
			_cbShowNotExistingInOriginal.CheckedChanged += CbShow_CheckedChanged;
			// 
			// _btnSelectCompareProject
			// 
			_btnSelectCompareProject.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			_btnSelectCompareProject.Location = new Point(782, 4);
			_btnSelectCompareProject.Margin = new Padding(0);
			_btnSelectCompareProject.Name = "_btnSelectCompareProject";
			_btnSelectCompareProject.Size = new Size(25, 22);
			_btnSelectCompareProject.TabIndex = 9;
			_btnSelectCompareProject.Text = "...";
			_btnSelectCompareProject.UseVisualStyleBackColor = true;
			_btnSelectCompareProject.Click += BtnSelectCompareProject_Click;
			// 
			// _txtProjectFileToCompareWith
			// 
			_txtProjectFileToCompareWith.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_txtProjectFileToCompareWith.Location = new Point(126, 5);
			_txtProjectFileToCompareWith.Name = "_txtProjectFileToCompareWith";
			_txtProjectFileToCompareWith.ReadOnly = true;
			_txtProjectFileToCompareWith.Size = new Size(652, 20);
			_txtProjectFileToCompareWith.TabIndex = 8;
			// 
			// _lblValueInCompared
			// 
			_lblValueInCompared.BackColor = Color.FromArgb(160, 255, 255);
			_lblValueInCompared.Location = new Point(10, 49);
			_lblValueInCompared.Name = "_lblValueInCompared";
			_lblValueInCompared.Size = new Size(260, 16);
			_lblValueInCompared.TabIndex = 7;
			_lblValueInCompared.Text = "Wert im Vergleichs-Projekt";
			_lblValueInCompared.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// _lblValueInOriginal
			// 
			_lblValueInOriginal.BackColor = Color.Yellow;
			_lblValueInOriginal.Location = new Point(10, 32);
			_lblValueInOriginal.Name = "_lblValueInOriginal";
			_lblValueInOriginal.Size = new Size(260, 16);
			_lblValueInOriginal.TabIndex = 4;
			_lblValueInOriginal.Text = "Wert im Original-Projekt";
			_lblValueInOriginal.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// _lblCompareProjectFile
			// 
			_lblCompareProjectFile.AutoSize = true;
			_lblCompareProjectFile.Location = new Point(9, 9);
			_lblCompareProjectFile.Margin = new Padding(0);
			_lblCompareProjectFile.Name = "_lblCompareProjectFile";
			_lblCompareProjectFile.Size = new Size(70, 13);
			_lblCompareProjectFile.TabIndex = 0;
			_lblCompareProjectFile.Text = "Vergleich mit:";
			// 
			// _tableLayoutPanelReporting
			// 
			_tableLayoutPanelReporting.ColumnCount = 1;
			_tableLayoutPanelReporting.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			_tableLayoutPanelReporting.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			_tableLayoutPanelReporting.Controls.Add(_toolStripReport, 0, 0);
			_tableLayoutPanelReporting.Dock = DockStyle.Top;
			_tableLayoutPanelReporting.Location = new Point(0, 0);
			_tableLayoutPanelReporting.Name = "_tableLayoutPanelReporting";
			_tableLayoutPanelReporting.RowCount = 1;
			_tableLayoutPanelReporting.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
			_tableLayoutPanelReporting.Size = new Size(1026, 32);
			_tableLayoutPanelReporting.TabIndex = 0;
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
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(_splitContainerReporting);
			Controls.Add(_tableLayoutPanelReporting);
			Name = "ReportView";
			Size = new Size(1026, 594);
			_toolStripReport.ResumeLayout(false);
			_toolStripReport.PerformLayout();
			_splitContainerReporting.Panel1.ResumeLayout(false);
			_splitContainerReporting.Panel2.ResumeLayout(false);
			((ISupportInitialize)_splitContainerReporting).EndInit();
			_splitContainerReporting.ResumeLayout(false);
			_pnlLegend.ResumeLayout(false);
			_plCompareHeader.ResumeLayout(false);
			_plCompareHeader.PerformLayout();
			_tableLayoutPanelReporting.ResumeLayout(false);
			_tableLayoutPanelReporting.PerformLayout();
			ResumeLayout(false);
		}

		#endregion

		#region nested types

		/// <summary>
		/// Carries the report args and the dialog flag through the PDF worker from start to
		/// completion.
		/// </summary>
		sealed class PdfReportData
		{
			public readonly CreateReportArgs CreateArgs;
			public readonly bool ShowPdfDialog;

			public PdfReportData(CreateReportArgs createArgs, bool showPdfDialog)
			{
				ShowPdfDialog = showPdfDialog;
				CreateArgs = createArgs;
			}
		}

		/// <summary>
		/// Key captions of one logic data line; truncation uses them to tell whether two differing
		/// lines describe the same row.
		/// </summary>
		[DebuggerDisplay("Type = {GetType().Name}, No = {No}, Name = {Name}, Input = {Input}, Output = {Output}, Settings = {Settings}")]
		class TextLine
		{
			public string No { get; set; }
			public string Name { get; set; }
			public string Input { get; set; }
			public string Output { get; set; }
			public string Settings { get; set; }
			public string DifferCssClass { get; set; }

			/// <summary>
			/// Maps the first five label captions to No, Name, Input, Output and Settings, and
			/// takes the class from the first label that has one. Fewer than five captions, or any
			/// exception, gives null. A line with no captions becomes a single "?" and so also
			/// gives null.
			/// </summary>
			public static TextLine FromXml(XElement xLine)
			{
				try
				{
					var xLabels = xLine.Descendants("Label");
					var captions = xLabels.Attributes("Caption").Select(x => x.Value);
					var values = captions?.DefaultIfEmpty("?").ToList();
					var differCssClass = xLabels.Attributes("DifferCssClass").FirstOrDefault()?.Value;
					if (values.Count >= 5)
					{
						return new TextLine
						{
							No = values[0],
							Name = values[1],
							Input = values[2],
							Output = values[3],
							Settings = values[4],
							DifferCssClass = differCssClass
						};
					}
					return null;
				}
				catch (Exception)
				{
					return null;
				}
			}
		}

		#endregion
    }
}
