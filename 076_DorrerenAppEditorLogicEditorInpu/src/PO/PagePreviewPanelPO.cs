/*
 * Draws a compact preview card for one editor page: the page name across the top, a raised bar
 * down the middle with a navigation button on it, inputs on the left and outputs on the right,
 * each joined to the bar by a horizontal line. Callers assign any of three item lists (image bits,
 * jump addresses, function block group in/outs). Each non-empty assignment takes the page identity
 * from the list's first element and resizes the panel through GetPanelSize, which counts rows by
 * the same rules OnPaint uses to lay them out. OnPaint shares one input counter and one output
 * counter across all three lists, so rows from later lists stack below rows from earlier ones.
 * Clicking the button either opens the function block group or fires the global ViewActivePage
 * event, and Dispose unhooks that handler and releases the lists and image helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.CustomFunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using WorkItem = Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorWorkItem;

namespace Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.PO
{
    internal class PagePreviewPanelPO : Panel
    {
        /// <summary>
        /// -1 means no page number is known; PageOrderNumber then returns -1, and the click handler
        /// skips the page-number branch and uses the workspace name instead.
        /// </summary>
        private int _pageNumber = -1;

        /// <summary>
        /// The three item lists may each be null; every use checks for null first, so any subset of
        /// them can be assigned.
        /// </summary>
        private IList<IConfiguredImageBit> _drawableImagebitList;
        private IList<IFloatingJumpAddress> _drawableJumpAddressList;
        private IList<IConfiguredFunctionBlockGroupInOut> _functionBlockGroupInOut;
        private IPageManager _pageManager;
        private WorkItem _workItem;

        /// <summary>
        /// The button sits on the central bar and is repositioned on every paint rather than at
        /// layout time.
        /// </summary>
        private readonly Button _buttonGoToSite;
        /// <summary>
        /// An empty string means no workspace is known; only the FunctionBlockGroupInOut setter
        /// assigns it.
        /// </summary>
        private string _pageWorkspaceName;

        /// <summary>
        /// Height reserved for the page-name strip: the title is drawn in a band of this height
        /// starting at y 8, and both the bar and the first item row start below it.
        /// </summary>
        private const int PaintOffset = 18;
        /// <summary>
        /// Both image dimensions come from the cached quick-link image, so the button exactly fits
        /// the image it shows.
        /// </summary>
        private readonly int _imageHeight;
        private readonly int _imageWidth;
        private ImageResourceHelper _imageResourceHelper;

        /// <summary>
        ///     Container für Komponenten
        /// </summary>
        private IContainer components;

        public PagePreviewPanelPO(WorkItem workItem, IPageManager pageManager)
        {
            _workItem = workItem;
            _pageManager = pageManager;

            InitializeComponent();
            _imageResourceHelper = new ImageResourceHelper();
            // The helper must exist before its cached image can be read for the sizes used below.
            _imageHeight = _imageResourceHelper.CachedInputOutputSummaryPageQuickPageLink.Height;
            _imageWidth = _imageResourceHelper.CachedInputOutputSummaryPageQuickPageLink.Width;

            Dock = DockStyle.None;

            _buttonGoToSite = new Button();
            _buttonGoToSite.Click += _goToSite_Click;
            _buttonGoToSite.BackColor =
                EditorAreaSettings.FunctionBlockBackgroundColor;
            _buttonGoToSite.FlatStyle = FlatStyle.Flat;
            _buttonGoToSite.Size = new Size(_imageWidth, _imageHeight);
            _pageWorkspaceName = string.Empty;

            Controls.Add(_buttonGoToSite);

            // OnPaint draws everything itself, so user painting with double buffering keeps the
            // repaint from flickering.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// The visibility check comes first: if no fragment page for the stored workspace name is
        /// visible, the grouped function block for that name is fetched and opened, and no event is
        /// fired. Otherwise the handler asks the global ViewActivePage topic to show the page.
        /// </summary>
        private void _goToSite_Click(object sender, EventArgs e)
        {
            if (!_workItem.Services.Get<IPageManagerGui>().IsFragmentPageVisible(_pageWorkspaceName))
            {
                var configuredFunctionBlockGroups =
                    _workItem.Services.Get<IConfiguredFunctionBlockListProvider>()
                        .GetGroupedFunctionBlock(_pageWorkspaceName);
                // open page
                _workItem.PerformEditFunctionBlockGroup(configuredFunctionBlockGroups, this);
                return;
            }

            // A known page number is used directly; when it is still -1, the page number is looked
            // up from the workspace name instead.
            if (_workItem != null && _pageNumber != -1)
            {
                var arg = new DataEventArgs<int>(_pageNumber);
                _workItem.EventTopics[GlobalEvents.ViewActivePage].Fire(
                    this,
                    arg,
                    _workItem,
                    PublicationScope.Global);
            }
            else if (_workItem != null && _pageWorkspaceName != string.Empty)
            {
                var arg = new DataEventArgs<int>(_pageManager.GetPageNumberFromWorkspace(_pageWorkspaceName));
                _workItem.EventTopics[GlobalEvents.ViewActivePage].Fire(
                    this,
                    arg,
                    _workItem,
                    PublicationScope.Global);
            }
        }

        public int PageNumber
        {
            get { return _pageNumber; }
        }

        /// <summary>
        /// Resolves the page number to its workspace and then to the editor area view; if that view
        /// is an IEditorPageParameter, its order number is returned, otherwise the raw page number.
        /// -1 is passed straight through.
        /// </summary>
        public int PageOrderNumber
        {
            get
            {
                if (_pageNumber == -1)
                {
                    return _pageNumber;
                }

                if (_pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(_pageNumber)) is
                    IEditorPageParameter page)
                {
                    return page.PageOrderNumber;
                }

                return _pageNumber;
            }
        }

        public string PageWorkspaceName
        {
            get { return _pageWorkspaceName; }
        }

        public IList<IConfiguredImageBit> ImageBitList
        {
            get { return _drawableImagebitList; }
            set
            {
                // An empty list is stored but leaves the page number and size unchanged.
                _drawableImagebitList = value;
                if (_drawableImagebitList.Count > 0)
                {
                    // Only the first element's page number is read.
                    _pageNumber = _drawableImagebitList[0].PageNumber;

                    // GetPanelSize counts all three lists, so the size stays correct whatever
                    // order the lists are assigned in.
                    Size = GetPanelSize();
                }
            }
        }

        public IList<IFloatingJumpAddress> JumpAddressList
        {
            get { return _drawableJumpAddressList; }
            set
            {
                _drawableJumpAddressList = value;
                if (_drawableJumpAddressList.Count > 0)
                {
                    _pageNumber = _drawableJumpAddressList[0].PageNumber;

                    Size = GetPanelSize();
                }
            }
        }

        public IList<IConfiguredFunctionBlockGroupInOut> FunctionBlockGroupInOut
        {
            get { return _functionBlockGroupInOut; }
            set
            {
                _functionBlockGroupInOut = value;
                if (_functionBlockGroupInOut.Count > 0)
                {
                    // The workspace name is the first element's group GUID; the page number is
                    // then resolved from it when it is non-empty.
                    _pageWorkspaceName = _functionBlockGroupInOut[0].InOutDescription
                        .GroupedFunctionBlock.FunctionBlockGroupGUID;
                    if (_workItem != null && _pageWorkspaceName != string.Empty)
                    {
                        _pageNumber = _pageManager.GetPageNumberFromWorkspace(_pageWorkspaceName);
                    }

                    Size = GetPanelSize();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var inCounter = 0;
            var outCounter = 0;
            // Centers the button on the bar. For example, with Width 200 and a 24-pixel image,
            // left is 100 - 12 = 88. The vertical centre uses the image width plus 9 to shift it
            // below the title strip.
            var rectangle = new Rectangle(
                Width / 2 - _imageWidth / 2,
                Height / 2 - _imageWidth / 2 + 9,
                _imageWidth,
                _imageHeight);
            ControlPaint.DrawBorder3D(
                e.Graphics,
                new Rectangle(0, 0, Width, Height),
                Border3DStyle.Raised);

            // The name comes from the workspace when it is known, otherwise from the workspace
            // belonging to the page number.
            var pageName = string.Empty;

            if (_pageWorkspaceName != string.Empty)
            {
                pageName = _pageManager.GetPageNameFromWorkspace(_pageWorkspaceName);
            }
            else
            {
                pageName =
                    _pageManager.GetPageNameFromWorkspace(_pageManager.GetWorkspaceFromPageNumber(_pageNumber));
            }

            using (var fnt = new Font("Arial", 8))
            using (var format = new StringFormat
            {
                Alignment = StringAlignment.Center
            })
            {
                e.Graphics.DrawString(
                    pageName,
                    fnt,
                    Brushes.Black,
                    new RectangleF(0, 8, Width, PaintOffset),
                    format);
            }

            // The bar is 40 pixels wide, centered at Width/2, and starts at PaintOffset + 10 = 28.
            // Its height of Height - 20 - PaintOffset puts its bottom edge at Height - 10.
            using (var backgroundBrush = new SolidBrush(EditorAreaSettings.FunctionBlockBackgroundColor))
            {
                e.Graphics.FillRectangle(
                    backgroundBrush,
                    new Rectangle(Width / 2 - 20, PaintOffset + 10, 40, Height - 20 - PaintOffset));
            }

            ControlPaint.DrawBorder3D(
                e.Graphics,
                new Rectangle(Width / 2 - 20, PaintOffset + 10, 40, Height - 20 - PaintOffset),
                Border3DStyle.Raised);

            // Moving the button here keeps it on the bar after the panel's Size changes.
            _buttonGoToSite.Left = rectangle.Left;
            _buttonGoToSite.Top = rectangle.Top;
            _buttonGoToSite.Image = _imageResourceHelper.CachedInputOutputSummaryPageQuickPageLink;

            if (_drawableImagebitList != null)
            {
                // Row y is counter * ProcessImageBitHeight + 20 + PaintOffset. For example, with a
                // bit height of 20, the third input (counter 2) is placed at 40 + 38 = 78.
                for (var i = 0; i < _drawableImagebitList.Count; i++)
                {
                    // The scale is reset to 1.0 before positioning, so items draw at their
                    // unscaled size in the preview.
                    _drawableImagebitList[i].SetScaleFactor(1.0f);

                    // Items that are classified as neither input nor output are not drawn and take
                    // no row, matching GetPanelSize.
                    if (_drawableImagebitList[i].ImageBit.Classification ==
                        EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        _drawableImagebitList[i].Position = new Point(
                            10,
                            inCounter * EditorAreaSettings.ProcessImageBitHeight +
                            20 + PaintOffset);
                        _drawableImagebitList[i].Draw(e.Graphics, false, false);

                        var pinPoint =
                            _drawableImagebitList[i].GetConnectionPoint().GetCenterPoint();
                        // The line runs horizontally from the pin centre to the bar's left edge at
                        // Width/2 - 20.
                        e.Graphics.DrawLine(Pens.Black, pinPoint,
                            new Point(Width / 2 - 20, pinPoint.Y));

                        inCounter++;
                    }
                    else if (_drawableImagebitList[i].ImageBit.Classification ==
                        EditorAreaSettings.CLASSIFICATION_OUTPUT)
                    {
                        // Outputs are right-aligned with a 10-pixel margin: x is Width - 10 -
                        // ProcessImageBitWidth. Their connector lines end at the bar's right edge,
                        // Width/2 + 20.
                        _drawableImagebitList[i].Position = new Point(
                            Width - 10 - EditorAreaSettings.ProcessImageBitWidth,
                            outCounter * EditorAreaSettings.ProcessImageBitHeight + 20 + PaintOffset);
                        _drawableImagebitList[i].Draw(e.Graphics, false, false);

                        var pinPoint =
                            _drawableImagebitList[i].GetConnectionPoint().GetCenterPoint();
                        e.Graphics.DrawLine(Pens.Black, pinPoint,
                            new Point(Width / 2 + 20, pinPoint.Y));
                        outCounter++;
                    }
                }
            }

            // Jump addresses continue the shared counters, so their rows follow any image-bit
            // rows. Non-source addresses go on the input side and sources go on the output side.
            if (_drawableJumpAddressList != null)
            {
                for (var i = 0; i < _drawableJumpAddressList.Count; i++)
                {
                    _drawableJumpAddressList[i].SetScaleFactor(1.0f);

                    // The icon is copied from the original jump address before each draw.
                    _drawableJumpAddressList[i].Icon = _drawableJumpAddressList[i].OriginalJumpAddress.Icon;

                    if (!_drawableJumpAddressList[i].IsSource)
                    {
                        _drawableJumpAddressList[i].Position = new Point(
                            10,
                            inCounter * EditorAreaSettings.ProcessImageBitHeight +
                            20 + PaintOffset);
                        _drawableJumpAddressList[i].Draw(e.Graphics, false, false);

                        var pinPoint =
                            _drawableJumpAddressList[i].GetConnectionPoint().GetCenterPoint();
                        e.Graphics.DrawLine(Pens.Black, pinPoint,
                            new Point(Width / 2 - 20, pinPoint.Y));

                        inCounter++;
                    }
                    else
                    {
                        _drawableJumpAddressList[i].Position = new Point(
                            Width - 10 - EditorAreaSettings.ProcessImageBitWidth,
                            outCounter * EditorAreaSettings.ProcessImageBitHeight + 20 + PaintOffset);
                        _drawableJumpAddressList[i].Draw(e.Graphics, false, false);

                        var pinPoint =
                            _drawableJumpAddressList[i].GetConnectionPoint().GetCenterPoint();
                        e.Graphics.DrawLine(Pens.Black, pinPoint,
                            new Point(Width / 2 + 20, pinPoint.Y));
                        outCounter++;
                    }
                }
            }

            // Group in/outs also continue the shared counters. Their pin position is read from the
            // ConnectionPoint property rather than from a method call.
            if (_functionBlockGroupInOut != null)
            {
                for (var i = 0; i < _functionBlockGroupInOut.Count; i++)
                {
                    _functionBlockGroupInOut[i].SetScaleFactor(1.0f);

                    if (_functionBlockGroupInOut[i].InOutDescription.Classification ==
                        EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        _functionBlockGroupInOut[i].Position = new Point(
                            10,
                            inCounter * EditorAreaSettings.ProcessImageBitHeight +
                            20 + PaintOffset);
                        _functionBlockGroupInOut[i].Draw(e.Graphics, false, false);

                        var pinPoint =
                            _functionBlockGroupInOut[i].ConnectionPoint.GetCenterPoint();
                        e.Graphics.DrawLine(Pens.Black, pinPoint,
                            new Point(Width / 2 - 20, pinPoint.Y));

                        inCounter++;
                    }
                    else if (_functionBlockGroupInOut[i].InOutDescription.Classification ==
                        EditorAreaSettings.CLASSIFICATION_OUTPUT)
                    {
                        _functionBlockGroupInOut[i].Position = new Point(
                            Width - 10 - EditorAreaSettings.ProcessImageBitWidth,
                            outCounter * EditorAreaSettings.ProcessImageBitHeight + 20 + PaintOffset);
                        _functionBlockGroupInOut[i].Draw(e.Graphics, false, false);

                        var pinPoint =
                            _functionBlockGroupInOut[i].ConnectionPoint.GetCenterPoint();
                        e.Graphics.DrawLine(Pens.Black, pinPoint,
                            new Point(Width / 2 + 20, pinPoint.Y));
                        outCounter++;
                    }
                }
            }
        }

        /// <summary>
        /// Width is fixed at 2 * ProcessImageBitWidth + 120, which leaves room for both columns and
        /// the bar. Height follows the longer column, using the same classification rules as
        /// OnPaint.
        /// </summary>
        private Size GetPanelSize()
        {
            var ySize = new Size(EditorAreaSettings.ProcessImageBitWidth * 2 + 100 + 20, 0);

            var inCounter = 0;
            var outCounter = 0;

            if (_drawableImagebitList != null)
            {
                foreach (var drawableImageBit in _drawableImagebitList)
                {
                    if (drawableImageBit.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        inCounter++;
                    }
                    else if (drawableImageBit.ImageBit.Classification ==
                        EditorAreaSettings.CLASSIFICATION_OUTPUT)
                    {
                        outCounter++;
                    }
                }
            }

            if (_drawableJumpAddressList != null)
            {
                foreach (var jumpAddress in _drawableJumpAddressList)
                {
                    if (jumpAddress.IsSource)
                    {
                        outCounter++;
                    }
                    else
                    {
                        inCounter++;
                    }
                }
            }

            if (_functionBlockGroupInOut != null)
            {
                foreach (var functionBlockInOut in _functionBlockGroupInOut)
                {
                    if (functionBlockInOut.InOutDescription.Classification ==
                        EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        inCounter++;
                    }
                    else if (functionBlockInOut.InOutDescription.Classification ==
                        EditorAreaSettings.CLASSIFICATION_OUTPUT)
                    {
                        outCounter++;
                    }
                }
            }

            // Height is max(in, out) * ProcessImageBitHeight + 58. For example, 3 inputs and 5
            // outputs with a bit height of 20 give 100 + 58 = 158. The last row then ends at n * H
            // + 38, leaving 20 pixels below it. Ties take the input branch, which gives the same
            // result.
            if (inCounter >= outCounter)
            {
                ySize.Height = inCounter * EditorAreaSettings.ProcessImageBitHeight + 40 + PaintOffset;
            }
            else
            {
                ySize.Height = outCounter * EditorAreaSettings.ProcessImageBitHeight + 40 + PaintOffset;
            }

            return ySize;
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so the cleanup below runs at most once.
            if (IsDisposed)
            {
                return;
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Managed cleanup runs only on an explicit dispose, not from the finalizer path.
            if (disposing)
            {
                _buttonGoToSite.Click -= _goToSite_Click;
                // Clear empties the list instances that the setters stored, which are the same
                // objects the callers passed in.
                _drawableImagebitList?.Clear();
                _drawableJumpAddressList?.Clear();
                _imageResourceHelper.Dispose();
                _imageResourceHelper = null;
                _drawableImagebitList = null;
                _drawableJumpAddressList = null;
                _workItem = null;
                _pageManager = null;
            }

            // The base panel is disposed last, after this panel's own references are released.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert
        ///     werden.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "PagePreviewPanelPO";
            Size = new Size(143, 84);
            ResumeLayout(false);
        }
    }
}
