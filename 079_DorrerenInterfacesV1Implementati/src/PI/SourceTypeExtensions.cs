using System.Collections.Generic;
using System.Drawing;
using System.Text;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.FlexiLink;
using Dorreren.Interfaces.V1.Implementations.Properties;
using Dorreren.Interfaces.V1.Implementations.Station.FlexiLink;

namespace Dorreren.Interfaces.V1.Implementations.PI {
  /// <summary>
  /// Maps process image source types to display images and text. GetPIImage picks a cached image
  /// from the supplied ImageResourceHelper, letting paired variants share one image, and returns
  /// null for unlisted types. FormatSourceType uses resource text for two status types and the
  /// numeric enum value otherwise. FormatSourceTypes joins those texts with commas.
  /// </summary>
  public static class SourceTypeExtensions {
    public static Image GetPIImage(SourceType sourceType, ImageResourceHelper images) {
      switch(sourceType) {
        // Both SDL input channels share one image; the output and gateway pairs below work the
        // same way.
        case SourceType.SdlInput1:
        case SourceType.SdlInput2: 
          return images.CachedSdlInputStatusMessage;
        case SourceType.SdlOutput1:
        case SourceType.SdlOutput2:
          return images.CachedSdlOutputStatusMessage;
        case SourceType.LogicIntermediateOutput:
          return images.CachedLogicIntermediateOutput;
        case SourceType.HmiInputOfCpu:
          return images.CachedCpuMarker;
        case SourceType.GatewayOfSbusPlusInput:
        case SourceType.GatewayOfSbusPlusOutput:
          return images.CachedInputObjectOfGatewayOnSbusPlus;
        case SourceType.Cl0SummarizedStatus:
          return images.CachedSummarizedStatusBit;
        case SourceType.StatusInformationDeviceLabel:
          return images.CachedSystemStatus;
        case SourceType.Cl0VisualizationInput:
          return images.CachedVisualizationInputRIBlock;
        case SourceType.SafetyInput:
          return images.CachedSafetyInputBit;
        case SourceType.SafetyOutput:
          return images.CachedSafetyOutputBit;
        case SourceType.Cl0StatusInOut:
          return images.CachedStatusInOut;
        case SourceType.Cl0SdlModStatus:
          return images.CachedModStatus;
        default:
          // Callers must handle null for any source type without its own image.
          return null;
      }
    }

    public static Image GetLogicResultPIImage(ImageResourceHelper images) {
      return images.CachedLogicIntermediateOutput;
    }

    public static Image GetDirectOutPIImage(ImageResourceHelper images) {
      return images.CachedDirectOut;
    }

    public static Image GetFlexiLinkPIImage(FlexiLinkLetter letter, ImageResourceHelper images) {
      // Delegates to FlexiLinkExtensions, which picks the small image for the letter.
      return FlexiLinkExtensions.GetSmallImage(letter, images);
    }

    public static string FormatSourceType(SourceType sourceType) {
      switch (sourceType) {
        case SourceType.Cl0SummarizedStatus:
          return ResourceHelper.cl0SummarizedStatusBit;
        case SourceType.Cl0StatusInOut:
          return ResourceHelper.cl0StatusInOut;
        default:
          // Fallback prints the underlying integer; for example, a value of 5 becomes "5".
          return ((int) sourceType).ToString();
      }
    }

    public static string FormatSourceTypes(IEnumerable<SourceType> sourceTypes) {
      StringBuilder builder = new StringBuilder();
      foreach (SourceType sourceType in sourceTypes) {
        // The separator goes before every item except the first, so three types give "a, b, c". An
        // empty sequence returns an empty string.
        if (builder.Length > 0) builder.Append(", ");
        string formattedSourceType = FormatSourceType(sourceType);
        builder.Append(formattedSourceType);
      }
      return builder.ToString();
    }
  }
}
