/*
 * Shows the output columns and input rows of a cause-effect matrix grid as checkbox nodes in a
 * tree, so the user can hide or show each one. Each time the panel becomes visible, the tree is
 * rebuilt from the lists returned by CreateMatrix. Checking or unchecking a node sets the Visible
 * flag of the matching grid element. The chosen state is also stored in a dictionary keyed by
 * process image bit Id, so it survives later rebuilds.
 */
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.CauseEffectMatrix
{
	[SmartPart]
	public partial class CauseEffectMatrixControlPanelPO : UserControl
	{
		// attributes
		private LogicEditorWorkItem						_workItem;
		private CauseEffectMatrixPO						_causeEffectMatrixPO;
		/// <summary>
		/// Maps IProcessImageBit.Id to the last check state. Grid elements whose Tag is not an
		/// IProcessImageBit have no entry here, so they come back checked and visible on every
		/// rebuild.
		/// </summary>
		private IDictionary<int, CheckState>			_checkStateList;

		// construction/destruction
		public CauseEffectMatrixControlPanelPO([ServiceDependency] LogicEditorWorkItem workItem
                                              ,CauseEffectMatrixPO causeEffectMatrix)
		{
			this._workItem				 = workItem;
			this._causeEffectMatrixPO	 = causeEffectMatrix;
			this._checkStateList		 = new Dictionary<int, CheckState>();

			InitializeComponent();

			// This must follow InitializeComponent, because that call creates _genericLocalizer.
			this._genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

			// VisibleChanged fires on both show and hide, but UpdateCauseEffectMatrix does nothing
			// while the panel is hidden.
			this.VisibleChanged += new EventHandler(_visibleChanged);
		}

		private void _visibleChanged(object sender, EventArgs e)
		{
			this.UpdateCauseEffectMatrix();
		}

		private void UpdateCauseEffectMatrix()
		{
			if (!Visible) return;

			// The tree is cleared before the null checks, so null lists leave an empty tree rather
			// than stale nodes.
			this._ultraTree_InOut.Nodes.Clear();

			if (null != this._causeEffectMatrixPO)
			{
				List<DataGridViewColumn> outputList;
				List<DataGridViewRow>	 inputList;

				this._causeEffectMatrixPO.CreateMatrix(out outputList, out inputList);

				if ((null == outputList) ||
					(null == inputList))
				{
					return;
				}

				if (outputList.Count > 0)
				{
					UltraTreeNode outputDirection = new UltraTreeNode(ResourceHelper.cl0AppGenLeCauseEffectMatrixControlPanelOutputTitle);
					
					outputDirection.Expanded = true;
					outputDirection.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

					foreach (DataGridViewColumn dataGridViewColumn in outputList)
					{
						// This default is kept only for columns without a process image bit; for
						// the others, the stored state or a newly added Checked entry replaces it.
						CheckState checkState = CheckState.Checked;

						IProcessImageBit processImageBit = dataGridViewColumn.Tag as IProcessImageBit;

						if (null != processImageBit)
						{
							if (!this._checkStateList.TryGetValue(processImageBit.Id, out checkState))
							{
								// A failed TryGetValue sets its out value to default(CheckState),
								// which is Unchecked, so Checked has to be set again here.
								checkState = CheckState.Checked;
								this._checkStateList.Add(processImageBit.Id, checkState);
							}
						}
								
                        // If setting Visible throws, the whole rebuild stops. The output header
                        // node is only added after the loop, so none of its child nodes and no
                        // input section reach the tree.
                        try
                        {
						  if (checkState == CheckState.Checked)
						  {
							    dataGridViewColumn.Visible = true;
						  }
						  else
						  {
							    dataGridViewColumn.Visible = false;
						  }
                        }
                        catch(Exception)
                        {
						    return;
                        }

						// Each node gets a new GUID as its key, so duplicate header texts cannot
						// clash.
						UltraTreeNode subOutputDirection = new UltraTreeNode(Guid.NewGuid().ToString(), dataGridViewColumn.HeaderText);

						subOutputDirection.Override.NodeStyle = NodeStyle.CheckBox;
						subOutputDirection.CheckedState = checkState;
						// The grid column is stored in the node's Tag so that
						// _ultraTree_InOut_AfterCheck can reach it.
						subOutputDirection.Tag = dataGridViewColumn;

						if (dataGridViewColumn.Tag is IProcessImageBit)
                        {
							subOutputDirection.Override.NodeAppearance.Image = ((IProcessImageBit)dataGridViewColumn.Tag).Image;
                        }

                        outputDirection.Nodes.Add(subOutputDirection);
					}

					this._ultraTree_InOut.Nodes.Add(outputDirection);
				}

				if (inputList.Count > 0)
				{
					UltraTreeNode inputDirection = new UltraTreeNode(ResourceHelper.cl0AppGenLeCauseEffectMatrixControlPanelInputTitle);
					
					inputDirection.Expanded = true;
					inputDirection.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

					foreach (DataGridViewRow dataGridViewRow in inputList)
					{
						CheckState checkState = CheckState.Checked;

						IProcessImageBit processImageBit = dataGridViewRow.Tag as IProcessImageBit;

						if (null != processImageBit)
						{
							if (!this._checkStateList.TryGetValue(processImageBit.Id, out checkState))
							{
								checkState = CheckState.Checked;
								this._checkStateList.Add(processImageBit.Id, checkState);
							}
						}
							
                        try
                        {
						  if (checkState == CheckState.Checked)
						  {
							    dataGridViewRow.Visible = true;
						  }
						  else
						  {
							    dataGridViewRow.Visible = false;
						  }
                        }
                        catch(Exception)
                        {
						    return;
                        }

						// Row nodes are labelled with the row header cell's value, whereas column
						// nodes use HeaderText.
						UltraTreeNode subInputDirection = new UltraTreeNode(Guid.NewGuid().ToString(), dataGridViewRow.HeaderCell.Value.ToString());

						subInputDirection.Override.NodeStyle = NodeStyle.CheckBox;
						subInputDirection.CheckedState = checkState;
						subInputDirection.Tag = dataGridViewRow;

						if (dataGridViewRow.Tag is IProcessImageBit)
                        {
							subInputDirection.Override.NodeAppearance.Image = ((IProcessImageBit)dataGridViewRow.Tag).Image;
                        }

                        inputDirection.Nodes.Add(subInputDirection);
					}

					this._ultraTree_InOut.Nodes.Add(inputDirection);
				}
			}
		}

		/// <summary>
		/// The node's Tag tells the handler whether a column or a row was toggled. A Tag of any
		/// other type, such as a section header's, does nothing here.
		/// </summary>
		private void _ultraTree_InOut_AfterCheck(object sender, NodeEventArgs e)
		{
			DataGridViewColumn dataGridViewColumn = e.TreeNode.Tag as DataGridViewColumn;
			DataGridViewRow	   dataGridViewRow    = e.TreeNode.Tag as DataGridViewRow;
			
			if (null != dataGridViewColumn)
			{
				IProcessImageBit processImageBit = dataGridViewColumn.Tag as IProcessImageBit;
					
				if (null != processImageBit)
				{
					// Remove followed by Add replaces the stored state. Add alone would throw for
					// an Id that is already stored.
					this._checkStateList.Remove(processImageBit.Id);
					this._checkStateList.Add(processImageBit.Id, e.TreeNode.CheckedState);
				}

				// Any state other than Checked, Indeterminate included, hides the element.
				if (e.TreeNode.CheckedState == CheckState.Checked)
				{
					dataGridViewColumn.Visible = true;
				}
				else
				{
					dataGridViewColumn.Visible = false;
				}
			}
			else
			if (null != dataGridViewRow)
			{
				IProcessImageBit processImageBit = dataGridViewRow.Tag as IProcessImageBit;
					
				if (null != processImageBit)
				{
					this._checkStateList.Remove(processImageBit.Id);
					this._checkStateList.Add(processImageBit.Id, e.TreeNode.CheckedState);
				}

				if (e.TreeNode.CheckedState == CheckState.Checked)
				{
					dataGridViewRow.Visible = true;
				}
				else
				{
					dataGridViewRow.Visible = false;
				}
			}
		}

		// Overrides

		protected override void Dispose(bool disposing)
		{
			// A second call to Dispose returns here, so the cleanup runs only once.
			if (this.IsDisposed) return;

			if (disposing)
			{
				// Removing a new delegate for the same method and target detaches the handler
				// added in the constructor, because delegates compare by method and target.
				this.VisibleChanged -= new EventHandler(_visibleChanged);

				Norvatec.Nessy.Misc.Utils.MemberDisposer.Dispose(ref components);

                this._workItem          = null;
            }
			
			base.Dispose(disposing);
		}
    }
}
