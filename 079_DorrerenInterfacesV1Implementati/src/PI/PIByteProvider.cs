/*
 * Base class for byte providers. Subclasses register bytes with AddByte and implement the per-byte
 * lookups, and each explicit IPIByteProvider member casts the interface byte to T before
 * forwarding. Bytes lists the registered bytes after the GetAvailableBytes filter. GetBytes
 * answers source-type queries, returning a shared empty array when the type is unsupported, so
 * neither Bytes nor any bit enumeration runs. A byte's hide flags are derived from its information
 * bits, not stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.PI {
  public abstract class PIByteProvider<T> : StationComponent, IPIByteProvider where T : ProcessImageByte {
    private readonly List<T> _bytes = new List<T>();

    protected abstract IEnumerable<IProcessImageBit> GetInformationBits(T piByte);
    protected abstract IImageAccess GetImage(T piByte);
    protected abstract string GetFixedName(T piByte);
    protected abstract bool SupportsSourceType(SourceType sourceType);

    protected static IEnumerable<T> EmptyByteList { 
      [DebuggerStepThrough]
      get { return _emptyByteList; }
    }
    /// <summary>
    /// Set in the static constructor; each closed type T has its own empty array.
    /// </summary>
    private static readonly IEnumerable<T> _emptyByteList;

    /// <summary>
    /// Override to filter; receives the live list on every enumeration of Bytes.
    /// </summary>
    protected virtual IEnumerable<T> GetAvailableBytes(IEnumerable<T> piBytes) {
      return piBytes;
    }
    protected IEnumerable<T> AddedBytes {
      // Hands out the internal list itself rather than a copy.
      get { return _bytes; }
    }
    protected void AddByte(T piByte) {
      if (piByte == null) throw new ArgumentNullException("piByte");
      // No duplicate check: a byte added twice appears twice in Bytes.
      _bytes.Add(piByte);
    }

    #region IProcessImage Members
    public IEnumerable<IProcessImageByte> Bytes {
      get {
        // Lazy: GetAvailableBytes runs again on each enumeration, so filter changes show up
        // immediately.
        foreach(T piByte in GetAvailableBytes(_bytes)) {
          yield return piByte;
        }
      }
    }
    #endregion

    [DebuggerStepThrough]
    IEnumerable<IProcessImageBit> IPIByteProvider.GetInformationBits(IProcessImageByte piByte) {
      return GetInformationBits(CastByte(piByte));
    }

    [DebuggerStepThrough]
    IImageAccess IPIByteProvider.GetImage(IProcessImageByte piByte) {
      return GetImage(CastByte(piByte));
    }

    [DebuggerStepThrough]
    string IPIByteProvider.GetFixedName(IProcessImageByte piByte) {
      return GetFixedName(CastByte(piByte));
    }

    /// <summary>
    /// A byte is hidden in logic only when every information bit is; one visible bit makes it
    /// visible. A byte without information bits counts as hidden.
    /// </summary>
    public bool GetHideInLogic(ProcessImageByte piByte) {
      foreach(var bit in piByte.InformationBits) {
        if (!bit.HideInLogic) return false;
      }
      return true;
    }

    /// <summary>
    /// Same rule as GetHideInLogic, applied to routing visibility.
    /// </summary>
    public bool GetHideInRouting(ProcessImageByte piByte) {
      foreach(var bit in piByte.InformationBits) {
        if (!bit.HideInRouting) return false;
      }
      return true;
    }

    /// <summary>
    /// Return bytes of given source type.
    /// Kind of optimization done here, that prevents calling the generators for sourceTypes, that are not supported by the current provider.
    /// </summary>
    public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType) {
      if (!SupportsSourceType(sourceType)) return _emptyPIByteList;
      return GetBytesCore(sourceType);
    }

    private IEnumerable<IProcessImageByte> GetBytesCore(SourceType sourceType) {
      // A byte's source type is judged by its first information bit alone. If it matches, the byte
      // is yielded once; if not, the byte is skipped. Bytes with no bits are never yielded.
      // Example: if the first bit is SdlInput1, a query for SdlInput1 yields the byte whatever the
      // later bits are.
      foreach(IProcessImageByte piByte in Bytes) {
        foreach(IProcessImageBit bit in piByte.InformationBits) {
          if (bit.Location.SourceType != sourceType) break;
          yield return piByte;
          break;
        }
      }
    }
    /// <summary>
    /// Declared as IProcessImageByte but filled with a T[0], which array covariance allows because
    /// T is a class.
    /// </summary>
    private static readonly IEnumerable<IProcessImageByte> _emptyPIByteList;

    [DebuggerStepThrough]
    int? IPIByteProvider.GetSortIndex(ProcessImageByte piByte) {
      return GetSortIndex(CastByte(piByte));
    }

    [DebuggerStepThrough]
    protected static T CastByte(IProcessImageByte piByte) {
      return piByte as T;
    }

    /// <summary>
    /// Null by default, meaning the byte has no sort index.
    /// </summary>
    protected virtual int? GetSortIndex(T piByte) {
      return null;
    }

    public override string ToString() {
      return StringHelper.Format("{0} bytes", _bytes.Count);
    }


    /// <summary>
    /// Runs once per closed type T, before first use, creating both shared empty arrays.
    /// </summary>
    static PIByteProvider() {
      _emptyByteList = new T[0];
      _emptyPIByteList = new T[0];
    }
  }
}
