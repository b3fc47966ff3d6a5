namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    partial class SequenceGeneratorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequenceGeneratorControl));
            this._toolStripSlowDown = new System.Windows.Forms.ToolStrip();
            this._ctrlSlowDown = new ToolStripSpeedGauge();
            this._btnRunStopSlowDown = new System.Windows.Forms.ToolStripButton();
            this._btnReset = new System.Windows.Forms.ToolStripButton();
            this._btn1Iteration = new System.Windows.Forms.ToolStripButton();
            this._btn5Iterations = new System.Windows.Forms.ToolStripButton();
            this._btn10Iterations = new System.Windows.Forms.ToolStripButton();
            this._btn50Iterations = new System.Windows.Forms.ToolStripButton();
            this._btn100Iterations = new System.Windows.Forms.ToolStripButton();
            this._btnRunIterations = new System.Windows.Forms.ToolStripButton();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._images = new Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ImageResourceHelper(this.components);
            this._pnl = new System.Windows.Forms.FlowLayoutPanel();
            this._toolStripIteration = new System.Windows.Forms.ToolStrip();
            this._ctrlUserDefinedIterations = new ToolStripNumericControl();
            this._toolStripClock = new System.Windows.Forms.ToolStrip();
            this._ctrlTime = new Dorreren.AppEditor.LogicEditor.Common.PO.ToolStripDigitalClock();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this._toolStripButton_RunSimulationTemplate = new System.Windows.Forms.ToolStripButton();
            this._toolStripSlowDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlSlowDown)).BeginInit();
            this._pnl.SuspendLayout();
            this._toolStripIteration.SuspendLayout();
            this._toolStripClock.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolStripSlowDown
            // 
            this._toolStripSlowDown.Dock = System.Windows.Forms.DockStyle.None;
            this._toolStripSlowDown.ImageScalingSize = new System.Drawing.Size(24, 24);
            this._toolStripSlowDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ctrlSlowDown,
            this._btnRunStopSlowDown});
            this._toolStripSlowDown.Location = new System.Drawing.Point(0, 0);
            this._toolStripSlowDown.MinimumSize = new System.Drawing.Size(0, 34);
            this._toolStripSlowDown.Name = "_toolStripSlowDown";
            this._toolStripSlowDown.Size = new System.Drawing.Size(245, 34);
            this._toolStripSlowDown.TabIndex = 0;
            this._toolStripSlowDown.SizeChanged += new System.EventHandler(this.ToolStripSlowDown_SizeChanged);
            // 
            // _ctrlSlowDown
            // 
            this._ctrlSlowDown.BackColor = System.Drawing.Color.Transparent;
            this._ctrlSlowDown.ControlPadding = new System.Windows.Forms.Padding(2);
            this._ctrlSlowDown.ControlSize = new System.Drawing.Size(210, 32);
            this._ctrlSlowDown.Margin = new System.Windows.Forms.Padding(0);
            this._ctrlSlowDown.Name = "_ctrlSlowDown";
            this._ctrlSlowDown.Size = new System.Drawing.Size(210, 34);
            this._ctrlSlowDown.Values.Add(0);
            this._ctrlSlowDown.Values.Add(50);
            this._ctrlSlowDown.Values.Add(20);
            this._ctrlSlowDown.Values.Add(10);
            this._ctrlSlowDown.Values.Add(5);
            this._ctrlSlowDown.Values.Add(2);
            this._ctrlSlowDown.Values.Add(1);
            // 
            // _btnRunStopSlowDown
            // 
            this._btnRunStopSlowDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnRunStopSlowDown.Name = "_btnRunStopSlowDown";
            this._btnRunStopSlowDown.Size = new System.Drawing.Size(23, 31);
            this._btnRunStopSlowDown.Click += new System.EventHandler(this.BtnRunStopSlowDown_Click);
            // 
            // _btnReset
            // 
            this._btnReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnReset.Name = "_btnReset";
            this._btnReset.Size = new System.Drawing.Size(23, 31);
            this._btnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // _btn1Iteration
            // 
            this._btn1Iteration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._btn1Iteration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn1Iteration.Name = "_btn1Iteration";
            this._btn1Iteration.Size = new System.Drawing.Size(23, 33);
            this._btn1Iteration.Text = "x1";
            this._btn1Iteration.Click += new System.EventHandler(this.Btn1Iteration_Click);
            // 
            // _btn5Iterations
            // 
            this._btn5Iterations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._btn5Iterations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn5Iterations.Name = "_btn5Iterations";
            this._btn5Iterations.Size = new System.Drawing.Size(23, 33);
            this._btn5Iterations.Text = "x5";
            this._btn5Iterations.Click += new System.EventHandler(this.Btn5Iterations_Click);
            // 
            // _btn10Iterations
            // 
            this._btn10Iterations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._btn10Iterations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn10Iterations.Name = "_btn10Iterations";
            this._btn10Iterations.Size = new System.Drawing.Size(28, 33);
            this._btn10Iterations.Text = "x10";
            this._btn10Iterations.Click += new System.EventHandler(this.Btn10Iterations_Click);
            // 
            // _btn50Iterations
            // 
            this._btn50Iterations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._btn50Iterations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn50Iterations.Name = "_btn50Iterations";
            this._btn50Iterations.Size = new System.Drawing.Size(28, 33);
            this._btn50Iterations.Text = "x50";
            this._btn50Iterations.Click += new System.EventHandler(this.Btn50Iterations_Click);
            // 
            // _btn100Iterations
            // 
            this._btn100Iterations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._btn100Iterations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btn100Iterations.Name = "_btn100Iterations";
            this._btn100Iterations.Size = new System.Drawing.Size(34, 33);
            this._btn100Iterations.Text = "x100";
            this._btn100Iterations.Click += new System.EventHandler(this.Btn100Iterations_Click);
            // 
            // _btnRunIterations
            // 
            this._btnRunIterations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnRunIterations.Name = "_btnRunIterations";
            this._btnRunIterations.Size = new System.Drawing.Size(23, 33);
            this._btnRunIterations.Click += new System.EventHandler(this.BtnRunIterations_Click);
            this._btnRunIterations.MouseEnter += new System.EventHandler(this._btnRunIterations_MouseEnter);
            // 
            // _pnl
            // 
            this._pnl.AutoSize = true;
            this._pnl.Controls.Add(this._toolStripSlowDown);
            this._pnl.Controls.Add(this._toolStripIteration);
            this._pnl.Controls.Add(this._toolStripClock);
            this._pnl.Controls.Add(this.toolStrip1);
            this._pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnl.Location = new System.Drawing.Point(0, 0);
            this._pnl.Name = "_pnl";
            this._pnl.Size = new System.Drawing.Size(843, 36);
            this._pnl.TabIndex = 1;
            // 
            // _toolStripIteration
            // 
            this._toolStripIteration.Dock = System.Windows.Forms.DockStyle.None;
            this._toolStripIteration.ImageScalingSize = new System.Drawing.Size(24, 24);
            this._toolStripIteration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._btn1Iteration,
            this._btn5Iterations,
            this._btn10Iterations,
            this._btn50Iterations,
            this._btn100Iterations,
            this._ctrlUserDefinedIterations,
            this._btnRunIterations});
            this._toolStripIteration.Location = new System.Drawing.Point(245, 0);
            this._toolStripIteration.MinimumSize = new System.Drawing.Size(0, 34);
            this._toolStripIteration.Name = "_toolStripIteration";
            this._toolStripIteration.Size = new System.Drawing.Size(273, 36);
            this._toolStripIteration.TabIndex = 1;
            this._toolStripIteration.SizeChanged += new System.EventHandler(this.ToolStripIteration_SizeChanged);
            // 
            // _ctrlUserDefinedIterations
            // 
            this._ctrlUserDefinedIterations.BackColor = System.Drawing.Color.Transparent;
            this._ctrlUserDefinedIterations.MaxValue = ((long)(100));
            this._ctrlUserDefinedIterations.MinValue = ((long)(0));
            this._ctrlUserDefinedIterations.Name = "_ctrlUserDefinedIterations";
            this._ctrlUserDefinedIterations.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this._ctrlUserDefinedIterations.Size = new System.Drawing.Size(102, 33);
            this._ctrlUserDefinedIterations.Value = ((long)(0));
            this._ctrlUserDefinedIterations.ValueIntervall = ((long)(1));
            // 
            // _toolStripClock
            // 
            this._toolStripClock.Dock = System.Windows.Forms.DockStyle.None;
            this._toolStripClock.ImageScalingSize = new System.Drawing.Size(24, 24);
            this._toolStripClock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ctrlTime,
            this._btnReset});
            this._toolStripClock.Location = new System.Drawing.Point(518, 0);
            this._toolStripClock.MinimumSize = new System.Drawing.Size(0, 34);
            this._toolStripClock.Name = "_toolStripClock";
            this._toolStripClock.Size = new System.Drawing.Size(245, 34);
            this._toolStripClock.TabIndex = 2;
            this._toolStripClock.SizeChanged += new System.EventHandler(this.ToolStripClock_SizeChanged);
            // 
            // _ctrlTime
            // 
            this._ctrlTime.BackColor = System.Drawing.Color.Transparent;
            this._ctrlTime.ControlPadding = new System.Windows.Forms.Padding(2);
            this._ctrlTime.ControlSize = new System.Drawing.Size(210, 32);
            this._ctrlTime.Margin = new System.Windows.Forms.Padding(0);
            this._ctrlTime.Name = "_ctrlTime";
            this._ctrlTime.Size = new System.Drawing.Size(210, 34);
            this._ctrlTime.Time = new System.DateTime(((long)(0)));
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripButton_RunSimulationTemplate});
            this.toolStrip1.Location = new System.Drawing.Point(763, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(66, 36);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // _toolStripButton_RunSimulationTemplate
            // 
            this._toolStripButton_RunSimulationTemplate.AccessibleName = "RunSimulationTemplate";
            this._toolStripButton_RunSimulationTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolStripButton_RunSimulationTemplate.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripButton_RunSimulationTemplate.Image")));
            this._toolStripButton_RunSimulationTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButton_RunSimulationTemplate.Name = "_toolStripButton_RunSimulationTemplate";
            this._toolStripButton_RunSimulationTemplate.Size = new System.Drawing.Size(23, 33);
            this._toolStripButton_RunSimulationTemplate.Text = "Run Simulation Template";
            this._toolStripButton_RunSimulationTemplate.Click += new System.EventHandler(this._toolStripButton_RunSimulationTemplate_Click);
            // 
            // SequenceGeneratorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this._pnl);
            this.Name = "SequenceGeneratorControl";
            this.Size = new System.Drawing.Size(843, 36);
            this._toolStripSlowDown.ResumeLayout(false);
            this._toolStripSlowDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrlSlowDown)).EndInit();
            this._pnl.ResumeLayout(false);
            this._pnl.PerformLayout();
            this._toolStripIteration.ResumeLayout(false);
            this._toolStripIteration.PerformLayout();
            this._toolStripClock.ResumeLayout(false);
            this._toolStripClock.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.ToolStrip _toolStripSlowDown;
        private ToolStripSpeedGauge _ctrlSlowDown;
        private System.Windows.Forms.ToolStripButton _btnRunStopSlowDown;
        private System.Windows.Forms.ToolStripButton _btn1Iteration;
        private System.Windows.Forms.ToolStripButton _btn5Iterations;
        private System.Windows.Forms.ToolStripButton _btn10Iterations;
        private System.Windows.Forms.ToolStripButton _btn50Iterations;
        private System.Windows.Forms.ToolStripButton _btn100Iterations;
        private ToolStripNumericControl _ctrlUserDefinedIterations;
        private Dorreren.AppEditor.LogicEditor.Common.PO.ToolStripDigitalClock _ctrlTime;
        private System.Windows.Forms.ToolStripButton _btnReset;
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
        private Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ImageResourceHelper _images;
        private System.Windows.Forms.ToolStripButton _btnRunIterations;
        private System.Windows.Forms.FlowLayoutPanel _pnl;
        private System.Windows.Forms.ToolStrip _toolStripIteration;
        private System.Windows.Forms.ToolStrip _toolStripClock;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton _toolStripButton_RunSimulationTemplate;
    }
}
