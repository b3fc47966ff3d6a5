/*
 * A jump address drawn on a page that is either a source or a destination, as IsSource tells. A
 * source exposes a list of destinations, and each jump address can refer to a SourceJumpAddress
 * and an OriginalJumpAddress. GetConnectionPoint returns its connection point, and
 * GetSourceFunctionBlock returns a function block. It combines the drawing, scaling and cloning
 * contracts.
 */
using System.Collections.Generic;
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.JumpAddress
{
    public delegate void SourceJumpAddressChangedHandler();
    /// <summary>
    /// Encapsulates the floating JumpAddress
    /// </summary>
    public interface IFloatingJumpAddress : IDrawCommon, IDrawable, IScaling, IItemCloneable
    {
        void GetPositions(Point topleft, Point topleft2);
        IConnectionPoint GetConnectionPoint();
        string ConfiguredJumpAddressIdentifier { get; set; }
        string TagName { get; set; }
        bool IsSource { get; set; }
        bool OnlineDisabled { get; set; }
        Image Icon { get;set; }
        IFloatingJumpAddress SourceJumpAddress { get;set;}
        IList<IFloatingJumpAddress> DestinationJumpAddress { get;}
        IFloatingJumpAddress OriginalJumpAddress { get; set;}

        IFunctionBlock GetSourceFunctionBlock();
        bool ShouldValidateDisabledConnections { get; }
    }
}
