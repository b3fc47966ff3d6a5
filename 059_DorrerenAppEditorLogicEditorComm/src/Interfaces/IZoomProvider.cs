using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Parameterless; handlers read ZoomFactor and OldZoomFactor to rescale.
    /// </summary>
    public delegate void ZoomChangedHandler();

    public interface IZoomProvider : System.ICloneable
    {
        event ZoomChangedHandler ZoomChanged;
        /// <summary>
        /// Gets or sets the zoom factor for the page
        /// </summary>
        float ZoomFactor { get; set; }

        /// <summary>
        /// Gets the previous zoom factor for the page
        /// </summary>
        float OldZoomFactor { get; }

        /// <summary>
        /// Gets or sets the zoom factor in percent.
        /// </summary>
        String ZoomFactorInPercent { get; set; }

        /// <summary>
        /// Gets all possible zoom factors in percent.
        /// </summary>
        string[] GetZoomFactorListInPercent();

        /// <summary>
        /// Returns the default zoom factor
        /// </summary>
        string GetDefaultZoomFactorInPercent();

        /// <summary>
        /// Tells wether the current zoom ist not equals 100%.
        /// </summary>
        bool IsZoomed { get; }
    }
}
