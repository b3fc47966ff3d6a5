using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;

namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    /// <summary>
    ///  provides the algorithm with the blocks and lines
    /// </summary>
    public sealed class NextLineAlgProvider
    {
        /// <summary>
        /// Provides a set of basic functions
        /// </summary>
        private readonly LogicEditorWorkItem _workItem;

        /// <summary>
        /// Contains a list of all PIB lists
        /// Needed for search of all PIBs to select correct ones
        /// </summary>
        private readonly IConfiguredProcessImageBitListProvider _processImageBitList;

        /// <summary>
        /// Contains a list of all FE lists. 
        /// Needed for search of all FEs to select correct ones
        /// </summary>
        private readonly IConfiguredFunctionBlockListProvider _feList;

        /// <summary>
        /// Contains a list of all Floating Jump Addresses
        /// </summary>
        private readonly IConfiguredFloatingJumpAddressListProvider _jumpAddressList;

        /// <summary>
        /// Contains a list of all Lines
        /// </summary>
        private readonly IConnectionLineListProvider _lineListProvider;

        /// <summary>
        /// Main algorithm
        /// </summary>
        private readonly LogicLineAlg _lineAlg;

        /// <summary>
        /// List of all Blocks converted in an acceptable form for target algorithm
        /// </summary>
        private readonly List<BlockForLineAlg> _blockList;

        public NextLineAlgProvider( LogicEditorWorkItem workItem )
        {
            this._workItem = workItem;
            // Services are resolved once at construction, so the work item must already have them
            // registered when the provider is created.
            this._lineListProvider = this._workItem.Services.Get<IConnectionLineListProvider>();
            this._feList = this._workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            this._processImageBitList = this._workItem.Services.Get<IConfiguredProcessImageBitListProvider>();
            this._jumpAddressList = this._workItem.Services.Get<IConfiguredFloatingJumpAddressListProvider>();

            this._lineAlg = new LogicLineAlg();
            this._blockList = new List<BlockForLineAlg>();
        }

        /// <summary>
        /// Copies the algorithm's current weights into the global settings. Called before any
        /// reroute, these are the defaults of a fresh LogicLineAlg; RerouteLines reads them back
        /// from the same global settings.
        /// </summary>
        public void InitGlobalVariables()
        {
            GlobalConfiguration.NextLineAlgProperties.BendWeight = this._lineAlg.BendWeight;
            GlobalConfiguration.NextLineAlgProperties.CrossWeight = this._lineAlg.CrossWeight;
            GlobalConfiguration.NextLineAlgProperties.ParallelWeight = this._lineAlg.ParallelWeight;
            GlobalConfiguration.NextLineAlgProperties.MaxAndInitialDistanceBetweenLines =
                this._lineAlg.MaxAndInitialDistanceBetweenLines;
        }

        private BlockForLineAlg GetBlock( Point point )
        {
            // Resolves a connection endpoint to the block placed exactly at that point. First
            // throws when no block matches, so every line endpoint on the page must coincide with
            // a collected block position.
            return this._blockList.First( block => block.PositionWithoutPorts.X.Equals( point.X ) &&
                                                   block.PositionWithoutPorts.Y.Equals( point.Y ) );
        }

        /// <summary>
        /// This method is the main factor to the algorithm functionality
        /// First it cleans the datalists and add the new informations about the blocks and lines.
        /// Next the algorithm will be executed.
        /// </summary>
        /// <param name="pageNumber">actual page number</param>
        public IEnumerable<ConnectionLine> RerouteLines( int pageNumber )
        {
            try
            {
                var pageManager = this._workItem.Services.Get<IPageManager>();
                var editorAreaView = pageManager.GetEditorAreaView( pageManager.GetWorkspaceFromPageNumber( pageNumber ) );

                // Both lists are cleared first because the provider is reused across pages;
                // otherwise blocks and connections from an earlier call would leak into this
                // routing.
                this._lineAlg.Clear();
                this._blockList.Clear();

                if (editorAreaView != null)
                {
                    // Without a view for the page, the calculation area keeps whatever value the
                    // algorithm already holds.
                    this._lineAlg.CalculationArea = editorAreaView.GetViewDimension().Size;
                }

                // The global weights are copied in on every call, so changes made in the settings
                // take effect on the next reroute without recreating the provider.
                this._lineAlg.BendWeight = GlobalConfiguration.NextLineAlgProperties.BendWeight;
                this._lineAlg.CrossWeight = GlobalConfiguration.NextLineAlgProperties.CrossWeight;
                this._lineAlg.ParallelWeight = GlobalConfiguration.NextLineAlgProperties.ParallelWeight;
                this._lineAlg.MaxAndInitialDistanceBetweenLines = GlobalConfiguration.NextLineAlgProperties.MaxAndInitialDistanceBetweenLines;

                foreach ( var fe in this.GetFeUsedOnPage( pageNumber ) )
                {
                    var feDraw = fe as IDrawCommon;

                    // Blocks are keyed by position, so when two elements share a position only the
                    // first one collected is kept. Function blocks are collected first, so they
                    // win over process-image bits and jump addresses at the same spot.
                    if ( feDraw == null || this._blockList.Any( block => block.PositionWithoutPorts.X.Equals( feDraw.Position.X ) &&
                                                                         block.PositionWithoutPorts.Y.Equals( feDraw.Position.Y ) ) )
                    {
                        continue;
                    }

                    var inputPoint = fe.GetInputPoint( 0 );
                    var outputPoint = fe.GetOutputPoint( 0 );
                    // A function block without an input point is anchored at its first output
                    // point instead, so blocks that only have outputs can still be routed.
                    this._blockList.Add( new BlockForLineAlg( fe, inputPoint == null ? outputPoint : inputPoint ) );
                }

                foreach ( var pib in this.GetImageBitUsedOnPage( pageNumber ) )
                {
                    var pibDraw = pib as IDrawCommon;

                    if ( pibDraw == null || this._blockList.Any( block => block.PositionWithoutPorts.X.Equals( pibDraw.Position.X ) &&
                                                                          block.PositionWithoutPorts.Y.Equals( pibDraw.Position.Y ) ) )
                    {
                        continue;
                    }

                    this._blockList.Add( new BlockForLineAlg( pib, pib.GetConnectionPoint() ) );
                }

                foreach ( var jumpAddress in this.GetJumpAddressUsedOnPage( pageNumber ) )
                {
                    var jumpAddrDraw = jumpAddress as IDrawCommon;

                    if ( jumpAddrDraw == null || this._blockList.Any( block => block.PositionWithoutPorts.X.Equals( jumpAddrDraw.Position.X ) &&
                                                                               block.PositionWithoutPorts.Y.Equals( jumpAddrDraw.Position.Y ) ) )
                    {
                        continue;
                    }

                    this._blockList.Add( new BlockForLineAlg( jumpAddress, jumpAddress.GetConnectionPoint() ) );
                }

                //only get Lines from page which should be rerouted
                var lines = this.GetLinesUsedOnPage( pageNumber );

                // The connections are built only after all blocks are collected, because each one
                // resolves its endpoints through GetBlock against the finished block list.
                var connectionList = lines.Select( connectionLine => new ConnectionForLineAlg( connectionLine, this.GetBlock ) ).ToList();

                //Creation of block and connection list for algorithm object
                foreach ( var block in this._blockList )
                {
                    this._lineAlg.AddBlock( block );
                }

                foreach ( var connection in connectionList )
                {
                    this._lineAlg.AddConnection( connection );
                }

                // The algorithm works on the same line objects that are returned, so callers get
                // the rerouted lines from this list.
                this._lineAlg.DetermineLines();

                return lines;
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// get all lines which were already used for drawing
        /// </summary>
        /// <param name="pageNumber">actual page number</param>
        /// <returns>actual used Lines</returns>
        private IEnumerable<ConnectionLine> GetLinesUsedOnPage( int pageNumber )
        {
            // The list is materialized so the returned lines stay fixed even if the provider's
            // collection changes afterwards.
            return this._lineListProvider.ConnectionLineList.Where( t => pageNumber == t._pageNumber ).ToList();
        }

        /// <summary>
        /// A list with FE, which were configurated and are placed on the current page
        /// </summary>
        /// <param name="pageNumber">Page to look for Fes</param>
        /// <returns>FE list of configured Fes</returns>
        private IEnumerable<FunctionBlock.IFunctionBlock> GetFeUsedOnPage( int pageNumber )
        {
            // Elements that are not IDrawCommon have no page number and are dropped here; the
            // later as-cast check in RerouteLines relies on the same rule.
            var allFes = this._feList.FunctionBlockList.Select( t => new
            {
                t,
                drawCommon = t as IDrawCommon
            } ).Where( b => b.drawCommon != null && pageNumber == b.drawCommon.PageNumber ).Select( b => b.t );
            return allFes.ToList();
        }

        /// <summary>
        /// A list with PIB, which were used and are placed on the current page
        /// </summary>
        /// <param name="pageNumber">Page to look for Pibs</param>
        /// <returns>FE list of configured Pibs</returns>
        private IEnumerable<IConfiguredImageBit> GetImageBitUsedOnPage( int pageNumber )
        {
            var allBits = this._processImageBitList.ProcessImageBitList.Select( t => new
            {
                t,
                drawCommon = t as IDrawCommon
            } ).Where( b => b.drawCommon != null && pageNumber == b.drawCommon.PageNumber ).Select( b => b.t );
            return allBits.ToList();
        }

        /// <summary>
        /// A list with JAs, which were used and are placed on the current page
        /// </summary>
        /// <param name="pageNumber">Page to look for Floating Jump Addresses</param>
        /// <returns>FE list of configured Floating Jump Addresses</returns>
        private IEnumerable<IFloatingJumpAddress> GetJumpAddressUsedOnPage( int pageNumber )
        {
            var allBits = this._jumpAddressList.FloatingJumpAddressList.Select( t => new
            {
                t,
                drawCommon = t as IDrawCommon
            } ).Where( b => b.drawCommon != null && pageNumber == b.drawCommon.PageNumber ).Select( b => b.t );
            return allBits.ToList();
        }
    }
}
