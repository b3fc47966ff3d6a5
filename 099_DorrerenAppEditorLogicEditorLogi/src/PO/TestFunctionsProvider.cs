/*
 * For one chosen editor page, this class lists the function blocks and the input and output tags
 * as LogicElementInfo collections, and reports connection pins as LogicFBPin objects; a small form
 * shows the page number and the counts. The work item and the three element providers come in
 * through constructor injection. Each public method wraps its private Core counterpart in a
 * delegate and passes it to the work item's IUiSyncronizer through Send. The delegate writes its
 * result to a captured local, and the method returns whatever that local holds once Send returns.
 * The page filters compare against _pageNumber, which is -1 until SetActualPage has run.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    /// <summary>
    /// The class is both the ITestFunctionsProvider service and the form that GetPresentation hands
    /// out, so it answers queries and displays its own counts.
    /// </summary>
    internal class TestFunctionsProvider : Form, ITestFunctionsProvider
    {
        #region Fields

        private IConfiguredFunctionBlockListProvider _fbProvider;
        private IConfiguredProcessImageBitListProvider _ibProvider;
        private IConfiguredFloatingJumpAddressListProvider _jumpAddressProvider;
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Every tag and block query fetches this again from the work item's services and only
        /// checks it for null. If no page manager is registered, those queries return empty
        /// collections.
        /// </summary>
        private IPageManager _pageManager;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCurrentPage;
        private System.Windows.Forms.Label lblCurrentPageValue;
        private System.Windows.Forms.Label lblFBCount;
        private System.Windows.Forms.Label lblFBCountValue;
		private System.Windows.Forms.Label lbOutputCount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbInputCount;
		private System.Windows.Forms.Label label4;
        /// <summary>
        /// The page number that every page filter compares against; it stays -1 until SetActualPage
        /// sets it.
        /// </summary>
        int _pageNumber = -1;

        #endregion

        /// <summary>
        /// ObjectBuilder uses this constructor, and it resolves each [ServiceDependency] parameter
        /// from the work item's service collection.
        /// </summary>
        [InjectionConstructor]
        public TestFunctionsProvider(
            [ServiceDependency]
            LogicEditorWorkItem workItem,
            [ServiceDependency]
            IConfiguredFunctionBlockListProvider fbProvider,
            [ServiceDependency]
            IConfiguredProcessImageBitListProvider ibProvider,
            [ServiceDependency]
            IConfiguredFloatingJumpAddressListProvider jumpAddressProvider
            )
        {
            // This must run before ResetLabels, because the labels are created here.
            InitializeComponent();

            _fbProvider = fbProvider;
            _ibProvider = ibProvider;
            _jumpAddressProvider = jumpAddressProvider;
            _workItem = workItem;

            ResetLabels();
        }

        #region Methods
        /// <summary>
        /// Blanks the four value labels, so the designer placeholder texts such as "label1" never
        /// show.
        /// </summary>
        private void ResetLabels()
        {
            lblCurrentPageValue.Text = string.Empty;
            lblFBCountValue.Text = string.Empty;
			lbInputCount.Text = string.Empty;
			lbOutputCount.Text = string.Empty;
        }

        #region ITestFunctionsProvider Members

        /// <summary>
        /// The label updates go through the same IUiSyncronizer path as every query in this class.
        /// </summary>
        public void SetActualPage(int page)
        {
            _workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                    {
                        this.SetActualPageCore(page);
                    }));
            
        }

        /// <summary>
        /// The page is stored first because the three queries below filter on _pageNumber. Each of
        /// them is called in its public, Send-wrapped form, so Send is entered again from inside a
        /// Send callback. Example: page 3 holding 2 blocks, 1 input image bit and 1 non-source jump
        /// address shows 3, 2 and 2 (the input count adds bits and jump targets).
        /// </summary>
        private void SetActualPageCore(int page)
        {
            _pageNumber = page;
            ResetLabels();
            lblCurrentPageValue.Text = _pageNumber.ToString();
            lblFBCountValue.Text = GetFunctionBlocks().Count.ToString();
			lbInputCount.Text = GetInputTags().Count.ToString();
			lbOutputCount.Text = GetOutputTags().Count.ToString();
        }

        /// <summary>
        /// The result is null only if Send returns without running the delegate; otherwise it is a
        /// collection, possibly empty.
        /// </summary>
        public LogicElementInfoCollection GetInputTags()
        {
            LogicElementInfoCollection returnVal = null;
            _workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                {
                    returnVal = this.GetInputTagsCore();
                }));
            return returnVal;
        }

        /// <summary>
        /// Input tags are the input-classified image bits on the current page, followed by the jump
        /// addresses on that page that are not sources. Both kinds are marked IsInput.
        /// </summary>
        private LogicElementInfoCollection GetInputTagsCore()
        {
            // The page manager serves only as a presence check; none of its members are read here.
            _pageManager = _workItem.Services.Get<IPageManager>();
            LogicElementInfoCollection tagInfos = new LogicElementInfoCollection();

            if (_pageManager == null)
            {
                return tagInfos;
            }

            foreach (IConfiguredImageBit image in _ibProvider.ProcessImageBitList)
            {
                // get only the inputs from the active page
                if (image.PageNumber == _pageNumber &&
                    image.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                {
                    LogicElementInfo tag = new LogicElementInfo();
                    tag.ElementIdentifier = image.ConfiguredImageBitIdentifier;
                    tag.XPos = image.Position.X;
                    tag.YPos = image.Position.Y;
                    tag.IsInput = true;
                    tag.ElementName = image.ImageBit.TagName;
                    tagInfos.Add(tag);
                }
            }
            // INPUT JUMP ADDRESSES
            foreach (Dorreren.AppEditor.LogicEditor.Common.JumpAddress.IFloatingJumpAddress jump in _jumpAddressProvider.FloatingJumpAddressList)
            {
                // get only the jump addresses from the active page
                if (jump.PageNumber == _pageNumber && !jump.IsSource)
                {
                    // Jump targets are counted as inputs and carry IsJumpAddress, so callers can
                    // tell them apart from image bits.
                    LogicElementInfo tag = new LogicElementInfo();
                    tag.ElementIdentifier = jump.ConfiguredJumpAddressIdentifier;
                    tag.XPos = jump.Position.X;
                    tag.YPos = jump.Position.Y;
                    tag.IsInput = true;
                    tag.IsJumpAddress = true;
                    tag.ElementName = jump.TagName;
                    tagInfos.Add(tag);
                }
            }
            return tagInfos;
        }
        /// <summary>
        /// Same Send-and-capture pattern as GetInputTags, over the output side of the current page.
        /// </summary>
        public LogicElementInfoCollection GetOutputTags()
        {
            LogicElementInfoCollection returnVal = null;
            _workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                {
                    returnVal = this.GetOutputTagsCore();
                }));
            return returnVal;
        }
        /// <summary>
        /// Mirror of GetInputTagsCore: output-classified image bits first, then source jump
        /// addresses. Image-bit outputs leave IsInput and IsJumpAddress at their LogicElementInfo
        /// defaults, while jump entries set IsInput to false explicitly.
        /// </summary>
        private LogicElementInfoCollection GetOutputTagsCore()
        {
            _pageManager = _workItem.Services.Get<IPageManager>();
            LogicElementInfoCollection tagInfos = new LogicElementInfoCollection();

            if (_pageManager == null)
            {
                return tagInfos;
            }

            foreach (IConfiguredImageBit image in _ibProvider.ProcessImageBitList)
            {
                // get only the outputs from the active page
                if (image.PageNumber == _pageNumber &&
                    image.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                {
                    LogicElementInfo tag = new LogicElementInfo();
                    tag.ElementIdentifier = image.ConfiguredImageBitIdentifier;
                    tag.XPos = image.Position.X;
                    tag.YPos = image.Position.Y;
                    tag.ElementName = image.ImageBit.TagName;
                    tagInfos.Add(tag);
                }
            }

            // OUTPUT JUMP ADRESSES
            foreach (Dorreren.AppEditor.LogicEditor.Common.JumpAddress.IFloatingJumpAddress jump in _jumpAddressProvider.FloatingJumpAddressList)
            {
                // The IsSource test is the exact opposite of the one in GetInputTagsCore, so every
                // jump address on the current page lands in exactly one of the two lists.
                if (jump.PageNumber == _pageNumber && jump.IsSource)
                {
                    LogicElementInfo tag = new LogicElementInfo();
                    tag.ElementIdentifier = jump.ConfiguredJumpAddressIdentifier;
                    tag.XPos = jump.Position.X;
                    tag.YPos = jump.Position.Y;
                    tag.IsInput = false;
                    tag.IsJumpAddress = true;
                    tag.ElementName = jump.TagName;
                    tagInfos.Add(tag);
                }
            }
            return tagInfos;
        }

        public LogicElementInfoCollection GetFunctionBlocks()
        {
            LogicElementInfoCollection returnVal = null;
            _workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                {
                    returnVal = this.GetFunctionBlocksCore();
                }));
            return returnVal;
        }

        /// <summary>
        /// Collects each function block whose PageNumber equals the current page, taking its
        /// identifier, position, number and the name from its description.
        /// </summary>
        private LogicElementInfoCollection GetFunctionBlocksCore()
        {
            _pageManager = _workItem.Services.Get<IPageManager>();
            LogicElementInfoCollection fbInfos = new LogicElementInfoCollection();

            if (_pageManager == null)
            {
                return fbInfos;
            }

            foreach (IFunctionBlock fb in _fbProvider.FunctionBlockList)
            {
                if (fb.PageNumber == _pageNumber)
                {
                    LogicElementInfo fbInfo = new LogicElementInfo();
                    fbInfo.ElementIdentifier = fb.FunctionBlockIdentifier;
                    fbInfo.XPos = fb.Position.X;
                    fbInfo.YPos = fb.Position.Y;
                    fbInfo.Number = fb.Number;
                    fbInfo.ElementName = fb.Description.FunctionBlockInfo.Name;
                    fbInfo.IsFunctionBlock = true;
                    fbInfos.Add(fbInfo);
                }
            }


            // Side effect: the block-count label is refreshed on every call, not only from
            // SetActualPageCore, so any caller of GetFunctionBlocks updates the form.
            lblFBCountValue.Text = fbInfos.Count.ToString();
            return fbInfos;
        }
       
        /// <summary>
        /// Unlike the tag queries, this lookup ignores the current page and searches every function
        /// block by identifier.
        /// </summary>
        public LogicFBPinCollection GetFunctionBlockInfo(string elementIdentifier)
        {
            LogicFBPinCollection returnVal = null;
            _workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                {
                    returnVal = this.GetFunctionBlockInfoCore(elementIdentifier);
                }));
            return returnVal;
        }

        /// <summary>
        /// Pins come out in a fixed order: inputs 0 to InputNumberCount-1, then outputs 0 to
        /// OutputNumberCount-1, then the fault-info output if one exists. Example: a block with 2
        /// inputs and 1 output gives 4 pins when the fault point exists, and the fault pin is last.
        /// </summary>
        private LogicFBPinCollection GetFunctionBlockInfoCore(string elementIdentifier)
        {
            LogicFBPinCollection fbInfos = new LogicFBPinCollection();
            IFunctionBlock currentFB = null;
            // The scan does not stop at a match, so if identifiers repeat, the last matching block
            // in the list is used.
            foreach (IFunctionBlock fb in _fbProvider.FunctionBlockList)
            {
                if (fb.FunctionBlockIdentifier == elementIdentifier)
                {
                    currentFB = fb;
                }
            }
            // An identifier that matches no block gives an empty collection, not null.
            if (currentFB == null)
            {
                return fbInfos;
            }
            for (int i = 0; i < currentFB.InputNumberCount; i++)
            {
                LogicFBPin pin = new LogicFBPin();
                IConnectionPoint inputPoint = currentFB.GetInputPoint(i);
                // A pin counts as connected when GetTargetConnectedPoint returns at least one
                // point; the same test is used for outputs, the fault pin and tags.
                if (inputPoint.GetTargetConnectedPoint().Count > 0)
                {
                    pin.Connected = true;
                }
                else
                {
                    pin.Connected = false;
                }
                pin.Type = inputPoint.ConnectionPointType;
                pin.XPos = inputPoint.Position.X;
                pin.YPos = inputPoint.Position.Y;
                fbInfos.Add(pin);
            }

            for (int i = 0; i < currentFB.OutputNumberCount; i++)
            {
                LogicFBPin pin = new LogicFBPin();
                IConnectionPoint outputPoint = currentFB.GetOutputPoint(i);
                if (outputPoint.GetTargetConnectedPoint().Count > 0)
                {
                    pin.Connected = true;
                }
                else
                {
                    pin.Connected = false;
                }
                pin.Type = outputPoint.ConnectionPointType;
                pin.XPos = outputPoint.Position.X;
                pin.YPos = outputPoint.Position.Y;
                fbInfos.Add(pin);
            }
            // additionally add the fault info output point
            IConnectionPoint faultInfoPoint = currentFB.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);
            // If GetOutputPoint gives nothing at FaultPresentPosition, the fault pin is left out
            // and the collection holds only the numbered pins.
            if (faultInfoPoint != null)
            {
                LogicFBPin pin = new LogicFBPin();
                if (faultInfoPoint.GetTargetConnectedPoint().Count > 0)
                {
                    pin.Connected = true;
                }
                else
                {
                    pin.Connected = false;
                }
                pin.Type = faultInfoPoint.ConnectionPointType;
                pin.XPos = faultInfoPoint.Position.X;
                pin.YPos = faultInfoPoint.Position.Y;
                fbInfos.Add(pin);
            }
            return fbInfos;
        }
        /// <summary>
        /// Returns null when the identifier matches neither an image bit nor a jump address, or
        /// when the match has no connection point.
        /// </summary>
        public LogicFBPin GetTagInfo(string elementIdentifier)
        {
            LogicFBPin returnVal = null;
            _workItem.Services.Get<IUiSyncronizer>().Send(
                new MethodInvoker(() =>
                {
                    returnVal = this.GetTagInfoCore(elementIdentifier);
                }));
            return returnVal;
        }

        /// <summary>
        /// Both lists are scanned in full. Within each list the last match wins, and a matching
        /// image bit takes precedence over a jump address with the same identifier.
        /// </summary>
        private LogicFBPin GetTagInfoCore(string elementIdentifier)
        {
            IConfiguredImageBit currentImageBit = null;
            Dorreren.AppEditor.LogicEditor.Common.JumpAddress.IFloatingJumpAddress currentJumpAddress = null;

            foreach (IConfiguredImageBit ib in _ibProvider.ProcessImageBitList)
            {
                if (ib.ConfiguredImageBitIdentifier == elementIdentifier)
                {
                    currentImageBit = ib;
                }
            }

            foreach (Dorreren.AppEditor.LogicEditor.Common.JumpAddress.IFloatingJumpAddress jump in _jumpAddressProvider.FloatingJumpAddressList)
            {
                if (jump.ConfiguredJumpAddressIdentifier == elementIdentifier)
                {
                    currentJumpAddress = jump;
                }
            }
            IConnectionPoint inputPoint = null;
            if (currentImageBit != null)
            {
                inputPoint = currentImageBit.GetConnectionPoint();
            }
            else if(currentJumpAddress != null)
            {
                inputPoint = currentJumpAddress.GetConnectionPoint();
            }
            // No match, or a match without a connection point, gives null rather than an empty
            // pin, unlike GetFunctionBlockInfoCore.
            if (inputPoint == null)
            {
                return null;
            }
            LogicFBPin pin = new LogicFBPin();
            if (inputPoint.GetTargetConnectedPoint().Count > 0)
            {
                pin.Connected = true;
            }
            else
            {
                pin.Connected = false;
            }
            pin.Type = inputPoint.ConnectionPointType;
            pin.XPos = inputPoint.Position.X;
            pin.YPos = inputPoint.Position.Y;
            return pin;
        }
        #endregion

        /// <summary>
        /// The service's visual part is the form itself.
        /// </summary>
        public Form GetPresentation()
        {
            return this;
        }

        #region Dispose

        /// <summary>
        /// This returns early when the form is already disposed, so a second call skips both the
        /// member cleanup and the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (disposing)
            {
                // MemberDisposer gets components by reference. The injected providers, the work
                // item and the cached page manager are then released by nulling their fields.
                MemberDisposer.Dispose(ref components);
                _fbProvider = null;
                _ibProvider = null;
                _jumpAddressProvider = null;
                _workItem = null;
                _pageManager = null;
            }
            base.Dispose(disposing);
        }         
        #endregion
        

        #endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCurrentPage = new System.Windows.Forms.Label();
            this.lblCurrentPageValue = new System.Windows.Forms.Label();
            this.lblFBCount = new System.Windows.Forms.Label();
            this.lblFBCountValue = new System.Windows.Forms.Label();
            this.lbOutputCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbInputCount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.AutoSize = true;
            this.lblCurrentPage.Location = new System.Drawing.Point(12, 17);
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(71, 13);
            this.lblCurrentPage.TabIndex = 0;
            this.lblCurrentPage.Text = "Current page:";
            // 
            // lblCurrentPageValue
            // 
            this.lblCurrentPageValue.AutoSize = true;
            this.lblCurrentPageValue.Location = new System.Drawing.Point(89, 17);
            this.lblCurrentPageValue.Name = "lblCurrentPageValue";
            this.lblCurrentPageValue.Size = new System.Drawing.Size(103, 13);
            this.lblCurrentPageValue.TabIndex = 1;
            this.lblCurrentPageValue.Text = "lblCurrentPageValue";
            // 
            // lblFBCount
            // 
            this.lblFBCount.AutoSize = true;
            this.lblFBCount.Location = new System.Drawing.Point(12, 42);
            this.lblFBCount.Name = "lblFBCount";
            this.lblFBCount.Size = new System.Drawing.Size(54, 13);
            this.lblFBCount.TabIndex = 0;
            this.lblFBCount.Text = "FB Count:";
            // 
            // lblFBCountValue
            // 
            this.lblFBCountValue.AutoSize = true;
            this.lblFBCountValue.Location = new System.Drawing.Point(89, 42);
            this.lblFBCountValue.Name = "lblFBCountValue";
            this.lblFBCountValue.Size = new System.Drawing.Size(85, 13);
            this.lblFBCountValue.TabIndex = 1;
            this.lblFBCountValue.Text = "lblFBCountValue";
            // 
            // lbOutputCount
            // 
            this.lbOutputCount.AutoSize = true;
            this.lbOutputCount.Location = new System.Drawing.Point(89, 69);
            this.lbOutputCount.Name = "lbOutputCount";
            this.lbOutputCount.Size = new System.Drawing.Size(35, 13);
            this.lbOutputCount.TabIndex = 3;
            this.lbOutputCount.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Output Count:";
            // 
            // lbInputCount
            // 
            this.lbInputCount.AutoSize = true;
            this.lbInputCount.Location = new System.Drawing.Point(89, 96);
            this.lbInputCount.Name = "lbInputCount";
            this.lbInputCount.Size = new System.Drawing.Size(35, 13);
            this.lbInputCount.TabIndex = 5;
            this.lbInputCount.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Input Count:";
            // 
            // TestFunctionsProvider
            // 
            this.ClientSize = new System.Drawing.Size(219, 165);
            this.Controls.Add(this.lbInputCount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbOutputCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFBCountValue);
            this.Controls.Add(this.lblCurrentPageValue);
            this.Controls.Add(this.lblFBCount);
            this.Controls.Add(this.lblCurrentPage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "TestFunctionsProvider";
            this.Text = "TestFunctionsProvider";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
