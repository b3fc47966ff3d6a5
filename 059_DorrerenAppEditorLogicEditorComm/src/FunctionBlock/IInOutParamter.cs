/*
 * Settings of a single input or output: icons, activation, fault flag, comments, description,
 * inversion, type, required connection, usability, untyped extra data and an optional test pattern
 * link.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IInOutParamter
    {
        System.Drawing.Image Icon { get; set; }

        System.Drawing.Image TargetIcon { get; set; }

        bool Activated { get; set; }

        bool IsFaultPresent { get; set; }

        string UserComment { get; set; }

        string DefaultComment { get; set; }

        string InOutDescription { get; set; }

        string TargetText { get; set; }

        bool IsInverted { get; set; }

        object AdditionalInOutParameter { get; set; }

        int Type { get; set; }

        bool ConnectionIsRequired { get; set; }

        /// <summary>
        /// Nullable, so an input or output may have no test pattern link.
        /// </summary>
        int? TestPatternLinkId { get; set; }

        bool IsUsable { get; set; }
    }
}
