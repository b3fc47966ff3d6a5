using System;
using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.PI {
  /// <summary>
  /// A process image byte that, like ProcessImageBit, stores only its IPIByteProvider. It fetches
  /// every property from that provider on each read, passing itself as the key, so nothing is
  /// cached here.
  /// </summary>
  public class ProcessImageByte : IPIByte2 {
    private readonly IPIByteProvider _provider;

    public ProcessImageByte(IPIByteProvider provider) {
      if (provider == null) throw new ArgumentNullException("provider");
      _provider = provider;
    }

    public IPIByteProvider Provider {
      get { return _provider; }
    }

    public override string ToString() {
      // Copies InformationBits into a list only to count them for the text.
      List<IProcessImageBit> bits = new List<IProcessImageBit>(InformationBits);
      return StringHelper.Format("{0} {1} information bits", FixedName, bits.Count);
    }

    #region Information Bits
    public IEnumerable<IProcessImageBit> InformationBits {
      get { return _provider.GetInformationBits(this); }
    }
    #endregion

    #region Image
    public IImageAccess Image {
      get { return _provider.GetImage(this); }
    }
    #endregion

    #region FixedName
    public string FixedName {
      get { return _provider.GetFixedName(this); }
    }
    #endregion

    #region HideInLogic
    public bool HideInLogic {
      // With PIByteProvider<T>, this is true only when every information bit is hidden in logic.
      get { return _provider.GetHideInLogic(this); }
    }
    #endregion

    public bool HideInRouting {
      get { return _provider.GetHideInRouting(this); }
    }

    #region IPIByte Members
    /// <summary>
    /// Null means no sort index; PIByteProvider&lt;T&gt; returns null unless GetSortIndex is
    /// overridden.
    /// </summary>
    public int? SortIndex {
      get { return _provider.GetSortIndex(this); }
    }
    #endregion

  }
}
