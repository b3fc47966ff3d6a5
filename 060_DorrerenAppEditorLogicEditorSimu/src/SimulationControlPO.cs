using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{
    /// <summary>
    /// Subscribes in the simulation tree.
    /// </summary>
    [SmartPart]
    public class SimulationControlPO : UserControl, ISimulationViewProvider
    {
        /// <summary>
        /// Kept so that services are looked up each time the view is rebuilt, not once at
        /// construction.
        /// </summary>
        private readonly WorkItem _workItem;
        private readonly IConfiguredFunctionBlockListProvider _blockListProvider;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationControlPO"/> class.
        /// </summary>
        /// <param name="workItem">The parent work item.</param>
        /// <param name="blockListProvider"> list of all configured function block instances </param>
        [InjectionConstructor]
        public SimulationControlPO(
            [ServiceDependency] WorkItem workItem,
            [ServiceDependency] IConfiguredFunctionBlockListProvider blockListProvider)
        {
            _workItem = workItem;
            _blockListProvider = blockListProvider;

            InitializeComponent();
        }

        #region ISimulationViewProvider Members

        /// <summary>
        /// Builds up the simulation tree.
        /// </summary>
        private void BuildUpView()
        {
            // Fetched on every rebuild; when it is null the tree ends up with an empty list.
            ISimulationProvider simuProvider = _workItem.Services.Get<ISimulationProvider>();
            // The function block list is lazy and is only enumerated inside the tree, so the
            // lookups in GetFunctionBlockList run here.
            _tree.BuildUpView(GetFunctionBlockList(), simuProvider);
        }

        /// <summary>
        /// Get all FunctionBlocks including additional information.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<FunctionBlockItem> GetFunctionBlockList()
        {
            // Lazy iterator: the services are only resolved when the tree enumerates the result,
            // and each enumeration repeats every lookup.
            var fbListProvider = _workItem.Services.Get<IFunctionBlockListProvider>(true);
            foreach (IFunctionBlockDescription fbDescription in fbListProvider.FbList)
            {
                // Blocks are matched by the description's runtime type, so each description lists
                // only its own configured instances.
                foreach (IFunctionBlock fb in _blockListProvider.FunctionBlockList.Where(block => block.Description.GetType() == fbDescription.GetType()))
                {
                    yield return new FunctionBlockItem(fb, fbDescription.FunctionBlockInfo.Name);
                }
            }
        }
        
        /// <summary>
        /// Updates the simulation control view.
        /// </summary>
        public void UpdateSimulationControlView()
        {
            // Throws away the whole tree and builds it again, so any expanded or selected nodes
            // are lost.
            BuildUpView();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Dispose can be called more than once; this return makes the later calls do nothing.
            if (IsDisposed) return;
            if (disposing)
            {
                MemberDisposer.Dispose(ref components);
            }
			
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._ctrlElementHost = new System.Windows.Forms.Integration.ElementHost();
            this._tree = new SimulationControlTree();
            this.SuspendLayout();
            // 
            // _ctrlElementHost
            // 
            this._ctrlElementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlElementHost.Location = new System.Drawing.Point(0, 0);
            this._ctrlElementHost.Name = "_ctrlElementHost";
            this._ctrlElementHost.Size = new System.Drawing.Size(280, 356);
            this._ctrlElementHost.TabIndex = 0;
            this._ctrlElementHost.Text = "Elements";
            this._ctrlElementHost.Child = this._tree;
            // 
            // SimulationControlPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._ctrlElementHost);
            this.Name = "SimulationControlPO";
            this.Size = new System.Drawing.Size(280, 356);
            this.ResumeLayout(false);
        }
        #endregion
        private IContainer components;
        private System.Windows.Forms.Integration.ElementHost _ctrlElementHost;
        private SimulationControlTree _tree;
    }
}
