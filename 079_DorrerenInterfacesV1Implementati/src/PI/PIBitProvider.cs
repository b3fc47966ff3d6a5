using System;
using System.Collections.Generic;
using System.Threading;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.PI {

  /// <summary>
  /// Base for providers that own a list of bits and cache one availability flag per bit. _bits and
  /// _bitAvailabilities are parallel lists, so every index in one must match the same index in the
  /// other.
  /// </summary>
  public abstract class PIBitProvider<T> : StationComponent, IPIBitProvider 
    where T: ProcessImageBit {

    /// <summary>
    /// Bits are only ever appended, never removed, so an index stays valid for the provider's
    /// lifetime.
    /// </summary>
    private readonly List<T> _bits = new List<T>();
    private readonly List<bool> _bitAvailabilities = new List<bool>();
    /// <summary>
    /// A reader lock guards enumeration, and a writer lock guards the recomputation of the
    /// availability flags.
    /// </summary>
    private readonly ReaderWriterLock _lock = new ReaderWriterLock();

    /// <summary>
    /// This method is called each time the availability of any bit changes.
    /// </summary>
    protected abstract void OnBitAvailabilitiesUpdated();

    protected abstract int GetId(T bit);
    protected abstract BitLocation GetLocation(T bit);
    protected abstract string GetTagName(T bit);
    protected abstract IImageAccess GetImage(T bit);
    protected abstract string GetTooltip(T bit);
    protected abstract bool GetHideInLogic(T bit);
    protected abstract bool GetHideInRouting(T bit);

    protected PIBitProvider() {
    }

    protected static IEnumerable<T> EmptyBitList {
      get { return _emptyBitList; }
    }

    private static readonly IEnumerable<T> _emptyBitList = new T[0];


    /// <summary>
    /// Gets all bits having its availability flag set ("IsAvailable" has returned <code>true</code> during the last two calls to <see cref="UpdateBitAvailabilities()"/> method.
    /// </summary>
    public IEnumerable<T> InformationBits {
      // This is a lazy iterator, so the reader lock is taken on the first MoveNext and held until
      // the enumeration finishes or is disposed. A caller that stops early without disposing keeps
      // the lock held.
      get { return GetAvailableInformationBits(); }
    }

    private IEnumerable<T> GetAvailableInformationBits() {

      _lock.AcquireReaderLock(-1);
      try {
        for(int i = 0; i < _bits.Count; i++) {
          // Indexes the flags list by the bit's position, which relies on AddBit always appending
          // to both lists together.
          if (_bitAvailabilities[i]) yield return _bits[i];
        }
      } finally {
        _lock.ReleaseReaderLock();
      }
    }

    /// <summary>
    /// Gets all added PI bits, even ones whose availability flag is <code>false</code> ("IsAvailable" has
    /// returned <code>false</code> during the last two calls to <see cref="UpdateBitAvailabilities()"/> method.
    /// </summary>
    protected IEnumerable<T> AddedBits {
      get { return _bits; }
    }

    /// <summary>
    /// Appends without taking the writer lock, so bits should be added before other threads start
    /// enumerating or updating.
    /// </summary>
    protected void AddBit(T bit) {
      if (bit == null) throw new ArgumentNullException("bit");
      _bits.Add(bit);

      // Retrieving the availability of the first times the bits is added s because of performance reasons. 
      // The create bit instances otherwise have to wait two calls of UpdateBitAvailabilities before bits can be retrieved
      bool available = IsBitAvailable(bit);
      // The flag here comes from IsBitAvailable alone, so IsAnyBitAvailable is not applied until
      // the next update call.
      _bitAvailabilities.Add(available);
    }

    // IMPORTANT: Make sure to call <see cref="UpdateBitAvailabilities()">whenever any change happens that influences "IsBitAvailable()" or "IsAnyBitAvailable()"</see>

    /// <summary>
    /// Performs bit availability update. For each bit <see cref="IsBitAvailable()"/> method is called and the information is stored locally.
    /// The information is updated internally when some calls to <see cref="IsBitAvailable()"/> or <see cref="IsAnyBitAvailable()"/> return other values.
    /// Thread-safe.
    /// </summary>
    public void UpdateBitAvailabilities() {

      _lock.AcquireWriterLock(-1);
      try {
        // Check the availability of the bits only if any bit is available in general
        bool anyBitAvailable = IsAnyBitAvailable();
        for(int i = 0; i < _bits.Count; i++) {
          // When IsAnyBitAvailable returns false, IsBitAvailable is not called at all and every
          // flag becomes false.
          _bitAvailabilities[i] = anyBitAvailable && IsBitAvailable(_bits[i]);
        }
      } finally {
        _lock.ReleaseWriterLock();
      }

      // Raised after the writer lock is released, so a handler can read InformationBits without
      // deadlocking.
      OnBitAvailabilitiesUpdated();
    }

    /// <summary>
    /// Updates bit availability of a single bit. 
    /// </summary>
    public void UpdateBitAvailability(T bit) {
      _lock.AcquireWriterLock(-1);
      try {
        // Check the availability of the bits only if any bit is available in general
        bool anyBitAvailable = IsAnyBitAvailable();
        for(int i = 0; i < _bits.Count; i++) {
          // Matches the bit by reference. A bit that was never added changes nothing, but the
          // updated event is still raised.
          if (_bits[i] == bit) {
            _bitAvailabilities[i] = anyBitAvailable && IsBitAvailable(_bits[i]);
            break;
          }
        }
      } finally {
        _lock.ReleaseWriterLock();
      }
 
      OnBitAvailabilitiesUpdated();
    }

    /// <summary>
    /// Checks whether any bit is available. This method is called during the bit availability update and some bits are checked for availability only if any bit is available.
    /// Override to changes this logic.
    /// </summary>
    protected virtual bool IsAnyBitAvailable() {
      return true;
    }

    /// <summary>
    /// Checks whether a single bit is available. Can return different value for different bits. By default returns always <code>true</code>.
    /// Always check also the availability via <see cref="IsAnyBitAvailable"/> method.
    /// </summary>
    protected virtual bool IsBitAvailable(T bit) {
      return true;
    }

    #region IPIBitProvider ISPECIFIC IMPLEMENTATION

    /// <summary>
    /// Re-yields the bits to widen them from T to the interface type, and enumerates under the same
    /// reader lock.
    /// </summary>
    IEnumerable<IProcessImageBit> IPIBitProvider.InformationBits {
      [System.Diagnostics.DebuggerStepThrough]
      get { foreach(T bit in InformationBits) yield return bit; }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    int IPIBitProvider.GetId(IProcessImageBit bit) {
      var castedBit = CastBit(bit);
      return GetId(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    BitLocation IPIBitProvider.GetLocation(IProcessImageBit bit) {
      var castedBit = CastBit(bit);
      return GetLocation(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    string IPIBitProvider.GetTagName(IProcessImageBit bit) { 
      var castedBit = CastBit(bit);
      return GetTagName(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    IImageAccess IPIBitProvider.GetImage(IProcessImageBit bit) { 
      var castedBit = CastBit(bit);
      return GetImage(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    string IPIBitProvider.GetTooltip(IProcessImageBit bit) { 
      var castedBit = CastBit(bit);
      return GetTooltip(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    bool IPIBitProvider.GetHideInLogic(IProcessImageBit bit) { 
      var castedBit = CastBit(bit);
      return GetHideInLogic(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    bool IPIBitProvider.GetHideInRouting(IProcessImageBit bit) { 
      var castedBit = CastBit(bit);
      return GetHideInRouting(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    bool IPIBitProvider.GetHideInTnm(IProcessImageBit bit) { 
      var castedBit = CastBit(bit);
      return GetHideInTnm(castedBit);
    }

    [System.Diagnostics.DebuggerStepThrough]
    protected static T CastBit(IProcessImageBit bit) {
      return bit as T;
    }

    /// <summary>
    /// By default, a bit hidden in logic is also hidden in TNM.
    /// </summary>
    protected virtual bool GetHideInTnm(T bit) {
      return GetHideInLogic(bit);
    }
    #endregion

    public override string ToString() {
      return StringHelper.Format("{0} bits", _bits.Count);
    }


  }

}
