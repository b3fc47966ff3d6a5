using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.BL;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;


namespace Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.PO
{
    /// <summary>
    /// the presenter for the input/ output summary page - a control that visualize all direct and indirect inputs and outputs
    /// </summary>
    public class InputOutputSummaryPagePO : UserControl
    {
        #region Variables

        /// <summary>
        /// the working item
        /// </summary>
        private LogicEditorWorkItem _workItem;

        /// <summary>
        /// the service for online/ simulations monitoring
        /// </summary>
        private IOnlineMonitorProvider _monitorProvider;

        /// <summary>
        /// the service for generating panels that are displayed on this control
        /// </summary>
        private IInOutPreviewProvider _previewProvider;

        /// <summary>
        /// "is onSizeChange event registered"-flag 
        /// </summary>
        private bool _announcedOnSizeChangedEvenet;

        /// <summary>
        /// the container whose onSizeChange event is registered
        /// </summary>
        private Control _sizeChangedParent;

        /// <summary>
        /// required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="InputOutputSummaryPagePO"/> class.
        /// </summary>
        /// <param name="workItem">The work item.</param>
        /// <param name="monitorProvider">monitor provider.</param>
        [InjectionConstructor]
        public InputOutputSummaryPagePO(
            [ServiceDependency] LogicEditorWorkItem workItem,
            [ServiceDependency] IOnlineMonitorProvider monitorProvider)
        {
            //create controld
            InitializeComponent();

            //initialize memeber variables
            _workItem = workItem;
            _monitorProvider = monitorProvider;
            // The preview provider is created inside the page's work item, so it shares that work
            // item's services and lifetime.
            _previewProvider = _workItem.CreateNew<InOutPreviewProvider>();

            //register delegates
            _previewProvider.PreviewDataChanged += _previewProvider_PreviewDataChanged;

            //build up and update online state
            BuildUp();
            // BuildUp runs before these subscriptions, so the first layout does not depend on any
            // online event arriving.
            _monitorProvider.OnlineDataReadIn += _monitorProvider_OnlineDataReadIn;
            _monitorProvider.OnlineStateChanged += _monitorProvider_OnlineStateChanged;

            //remember the monitor provider
            _monitorProvider = monitorProvider;
            
            //supress background rendering
            this.SetStyle(ControlStyles.UserPaint, true);
            // User paint, painting only in WM_PAINT and double buffering together avoid flicker
            // when the background colour changes on every repaint.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        #endregion

        #region Clean Up
        /// <summary>
        /// Release all resources used by this control
        /// </summary>
        /// <param name="disposing">
        /// Whether the resources should be disposed.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // if object is already disposed, return
            if (IsDisposed)
                return;

            //check if this function is called manually
            if (disposing && components != null)
            {
                //clean up components
                components.Dispose();
            }

            //check if this function is called manually
            if (disposing)
            {
                //unregister at parent container
                if (_sizeChangedParent != null && _announcedOnSizeChangedEvenet)
                {
                    // Parent's size events are subscribed only once in BuildUp, guarded by the
                    // flag; the flag is cleared here so the handler is removed exactly once.
                    _sizeChangedParent.SizeChanged -= Parent_SizeChanged;
                    _sizeChangedParent = null;
                    _announcedOnSizeChangedEvenet = false;
                }

                //unregister delegate
                _previewProvider.PreviewDataChanged -= _previewProvider_PreviewDataChanged;
                //unregister delegate
                _monitorProvider.OnlineDataReadIn -= _monitorProvider_OnlineDataReadIn;
                //unregister delegate
                _monitorProvider.OnlineStateChanged -= _monitorProvider_OnlineStateChanged;

                //supress any further interaction with following objects
                _previewProvider = null;
                // After these are set to null, any late event that still reaches OnPaint or
                // BuildUp would fail, so the unsubscriptions above must come first.
                _monitorProvider = null;
                _workItem = null;
            }

            //let the base control knows about the disposing stuff         
            base.Dispose(disposing);
        }
        #endregion

        #region Events and Delegates

        #region Handling a local delegate

        /// <summary>
        /// Parameterless delegates used to marshal BuildUp onto the UI thread via BeginInvoke.
        /// </summary>
        private delegate void BuildUpDelegate();

        private delegate void RefreshSiteDelegate();

        #endregion

        #region Chaning the online state

        /// <summary>
        /// Handles the OnlineStateChanged event of the _monitorProvider control.
        /// </summary>
        private void _monitorProvider_OnlineStateChanged()
        {
            // Monitor events may arrive on a worker thread; BeginInvoke queues the repaint on the
            // UI thread without blocking the caller.
            if (this.InvokeRequired)
            {
                RefreshSiteDelegate refresh = new RefreshSiteDelegate(RefreshSite);
                this.BeginInvoke(refresh);
                return;
            }
            RefreshSite();
        }

        #endregion

        #region Handling interface delegates

        /// <summary>
        /// Handles the SizeChanged event of the Parent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Parent_SizeChanged(object sender, System.EventArgs e)
        {
            // BeginInvoke defers the rebuild; the caller does not wait for layout to finish.
            if (this.InvokeRequired)
            {
                BuildUpDelegate buildUp = new BuildUpDelegate(BuildUp);
                this.BeginInvoke(buildUp);
                return;
            }
            BuildUp();
        }

        /// <summary>
        /// Handles the DataReadIn event of the _monitorProvider control.
        /// </summary>
        private void _monitorProvider_OnlineDataReadIn()
        {
            // Data read-in only needs a repaint, not a new layout, since colours are chosen in
            // OnPaint.
            if (this.InvokeRequired)
            {
                RefreshSiteDelegate refresh = new RefreshSiteDelegate(RefreshSite);
                this.BeginInvoke(refresh);
                return;
            }
            RefreshSite();
        }

        /// <summary>
        /// Handles the PreviewDataChanged event of the page preview provider control.
        /// </summary>
        void _previewProvider_PreviewDataChanged()
        {
            // Changed preview data requires a full rebuild, because the panel list and sizes may
            // differ.
            if (this.InvokeRequired)
            {
                BuildUpDelegate refresh = new BuildUpDelegate(BuildUp);
                this.BeginInvoke(refresh);
                return;
            }
            BuildUp();
        }

        #endregion

        #endregion

        #region Additional Methods

        /// <summary>
        /// Refreshes the site.
        /// </summary>
        private void RefreshSite()
        {
            //Invalidate the whole displayed area 
            Invalidate(true);
        }

        /// <summary>
        /// Builds up this instance.
        /// </summary>
        private void BuildUp()
        {
            //check if event already announced
            if (Parent != null && !_announcedOnSizeChangedEvenet)
            {
                //register delegate
                Parent.SizeChanged += Parent_SizeChanged;
                _sizeChangedParent = Parent;
                // The subscription happens here rather than in the constructor because Parent is
                // not yet set while the constructor runs.
                _announcedOnSizeChangedEvenet = true;
            }

            //suspend all layout operations
            SuspendLayout();

            //get the preview panels
            List<Control> previewPanels = _previewProvider.GetPreviewPanels();

            //get the preview panels view height
            int previewPanelsHeight = _previewProvider.GetPreviewPanelsHeight() / 2;

            //Clear up the control
            // The panels of the last pass are disposed, not only removed: the provider builds new ones on every
            // pass, and a removed panel would still paint against its editor after that editor is gone.
            foreach (Control oldPanel in Controls.Cast<Control>().ToList())
            {
                oldPanel.Dispose();
            }
            Controls.Clear();

            //check if no preview panels were generated
            if (previewPanels == null)
            {
                // No panels leaves the control empty after Controls.Clear; layout is resumed
                // without a layout pass.
                ResumeLayout(false);
                return;
            }

            //init positioning variables
            int posX = 10;
            // posY is the bottom of the left column, posX the bottom of the right column; both
            // start at a 10-pixel margin.
            int posY = 10;
            // Sum of panel heights already placed in the left column; once it reaches half the
            // total, later panels go right.
            int pageViewHeight = 0;

            // Each panel's own width decides the layout, so panels of different widths can switch
            // between one and two columns within the same pass.
            for (int currPreviewPanel = 0; currPreviewPanel < previewPanels.Count; currPreviewPanel++)  // for every preview panel entry
            {
                //if there is enough space (depending on parent controls with) to arange two previews panels per row and if there are more than one panel
                if (Width > 30 + 2 * previewPanels[currPreviewPanel].Width && previewPanels.Count > 1)
                {
                    //defining the space between panels
                    int space = (Width - 2 * previewPanels[currPreviewPanel].Width) / 3;

                    //setting the width of the contrl relative to tow panels
                    Width = 3 * space + 2 * previewPanels[currPreviewPanel].Width;

                    // With a total height of 600, halved to 300, panels of 100 fill the left
                    // column until 300 is reached, and the rest go right.
                    if (pageViewHeight < previewPanelsHeight)
                    {
                        //set left position of current preview panel relative to the space variable
                        previewPanels[currPreviewPanel].Left = space;

                        //set top position of current preview panel relative to the posY variable
                        previewPanels[currPreviewPanel].Top = posY;

                        //increase posY variable about the height of current panel plus a space defined height
                        posY = posY + previewPanels[currPreviewPanel].Height + 10;

                        //heighe calculation to split the panels effectively
                        pageViewHeight = pageViewHeight + previewPanels[currPreviewPanel].Height;
                    }
                    else
                    {
                        //set left position of current preview panel relative to the space and the width of the panel once before
                        previewPanels[currPreviewPanel].Left = 2 * space + previewPanels[currPreviewPanel].Width;

                        //set top position of current preview panel relative to the posX variable
                        previewPanels[currPreviewPanel].Top = posX;

                        //increase posX variable about the height of current panel plus a space defined height
                        posX = posX + previewPanels[currPreviewPanel].Height + 10;
                    }

                    //set height of the contrl test posY vs. posX
                    if (posY >= posX)
                    {
                        // The control's height follows the taller column plus a 10-pixel bottom
                        // margin.
                        Height = posY + 10;
                    }
                    else
                    {
                        // The right column is taller here.
                        Height = posX + 10;
                    }
                }
                else //if there not enough space, all panels would be arranged under each other
                {
                    //if no space for defining the position about widh
                    int space = 10;

                    //if that is the case define the space
                    if (Width > previewPanels[currPreviewPanel].Width + 20)
                    {
                        // For a width of 500 and a panel of 300, space is 100, so the panel is
                        // centred with 100 pixels on each side.
                        space = (Width - previewPanels[currPreviewPanel].Width) / 2;
                    }

                    //width is double the space plus available width in the control
                    Width = 2 * space + previewPanels[currPreviewPanel].Width;

                    //left position of the panel will be calculated like previously
                    previewPanels[currPreviewPanel].Left = space;
                    
                    //just as the top ...
                    previewPanels[currPreviewPanel].Top = posY;
                    
                    //defining and assinment of teh hieght of the current panel for the next positioning
                    posY = posY + previewPanels[currPreviewPanel].Height + 10;
                    
                    //heigt is posY position
                    Height = posY + 10;
                }

                //add the current panel to the closer control
                Controls.Add(previewPanels[currPreviewPanel]);
            
            }

            //resume all layout operations
            ResumeLayout(true);

            //repaint the whole displayed site
            RefreshSite();
        }

        #endregion

        #region Own Events

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Setting BackColor inside OnPaint triggers another invalidation, which is why the
            // colour is only reassigned and not otherwise changed.
            base.OnPaint(e);

            //check if the monitoring is available
            if (_monitorProvider.IsMonitoringAvailable && _monitorProvider.IsMonitoring)
            {
                //check if the device is in operating mode
                if (_monitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Force)
                {
                    //set the background
                    BackColor = EditorAreaSettings.EditorViewBackgroundColorForceOnline;
                }
                else
                {
                    //set the background
                    BackColor = EditorAreaSettings.CustomToolbarBackgroundColorOnline;
                }
            }
            else if (_monitorProvider.IsMonitoringAvailable)
            {
                //set the background
                BackColor = EditorAreaSettings.EditorViewBackgroundColorInvalidOnline;
            }
            else
            {
                //set the background
                BackColor = EditorAreaSettings.EditorViewBackgroundColorOffline;
            }

            //check if the monitoring is available
            if (_monitorProvider.IsMonitoringAvailable)
            {
                // When monitoring is available, every preview panel gets the same online colour,
                // whatever its workspace name.
                foreach (object childControl in Controls)
                {
                    // The cast to Panel throws for any child that is not a Panel; only
                    // PagePreviewPanelPO instances pass the null check.
                    PagePreviewPanelPO previewPanel = (Panel)childControl as PagePreviewPanelPO;
                    if (previewPanel != null)
                    {
                        previewPanel.BackColor = EditorAreaSettings.EditorViewBackgroundColorOnline;
                    }
                }
            }
            else
            {
                foreach (object childControl in Controls)
                {
                    PagePreviewPanelPO previewPanel = (Panel)childControl as PagePreviewPanelPO;
                    if (previewPanel != null)
                    {
                        previewPanel.BackColor = Color.White;
                        // Panels with a workspace name get the grouped-block colour instead of
                        // white.
                        if (previewPanel.PageWorkspaceName != string.Empty)
                        {
                            previewPanel.BackColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlockEditingMode;
                        }
                    }
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InputOutputSummaryPagePO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Beige;
            this.DoubleBuffered = true;
            this.Name = "InputOutputSummaryPagePO";
            this.Size = new System.Drawing.Size(555, 501);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
