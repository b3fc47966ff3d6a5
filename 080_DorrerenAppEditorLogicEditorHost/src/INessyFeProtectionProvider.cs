using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditorHost
{
/// <summary>
/// Provider to provide so called: temporary fe protection. 
/// </summary>
  public interface INessyFeProtectionProvider
  {
    /// <summary>
    /// Implementations adjust the CRC of the FE reference stream identified by feID and feSubID.
    /// </summary>
    void AdjustFeReferenceStreamCrc(IFEBase feBase, ushort feID, byte feSubID);

    void AdjustProtectionBits(IFEBase baseFe, ushort feID, byte feSubID);
  }
}
