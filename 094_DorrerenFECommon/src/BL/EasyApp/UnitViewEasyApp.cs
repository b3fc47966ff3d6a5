/*
 * Keeps a speed unit selection and a position unit selection in step between a live motion adapter
 * and a buffered one, so a UI element can show the live unit, the buffered unit and a commit
 * action for each. Two UiExtenderData items are built in the constructor, each with its getters,
 * commit action and shared lock callbacks. Unit-change events from either adapter refresh the
 * matching item. The class subscribes to the events of both adapters on construction, so Dispose
 * must be called to detach those handlers.
 */
namespace Dorreren.FE.Common.BL.EasyApp
{
  using Common.EasyApps;
  using NessyFETypes.DMonUIMotionTypes;
  using System;

  /// <summary>
  /// Whether a lock or a value-differs hint applies is routed by comparing the UiExtenderData
  /// instance passed back against SpeedValue and PosValue.
  /// </summary>
  internal sealed class UnitViewEasyApp : IDisposable
  {
    private readonly BasicMotionUiParameterAdapter _adapter;

    private readonly BasicMotionUiParameterAdapter _bufferedAdapter;

    /// <summary>
    /// May be null; then SetLockCall does nothing.
    /// </summary>
    private readonly SetMotionCallback _setLockCall;

    /// <summary>
    /// May be null; then GetLockCall returns false for both items.
    /// </summary>
    private readonly GetMotionCallback _getLockCall;

    public UiExtenderData SpeedValue { get; private set; }

    public UiExtenderData PosValue { get; private set; }

    public UnitViewEasyApp(
      BasicMotionUiParameterAdapter adapter,
      BasicMotionUiParameterAdapter bufferedAdapter,
      SetMotionCallback setLockCall,
      GetMotionCallback getLockCall,
      bool showLockBtn)
    {
      _adapter = adapter;
      _bufferedAdapter = bufferedAdapter;
      _setLockCall = setLockCall;
      _getLockCall = getLockCall;

      // Exactly one of the lock button and the value-differs image is enabled, chosen by
      // showLockBtn.
      SpeedValue = new UiExtenderData(GetSpeedValue, GetBufferedSpeedValue, CommitSpeed)
      {
        SetLockCall = SetLockCall,
        GetLockCall = GetLockCall,
        ShowLockButton = showLockBtn,
        ShowValueDiffersImg = !showLockBtn
      };
      
      PosValue = new UiExtenderData(GetPosValue, GetBufferedPosValue, CommitPos)
      {
        SetLockCall = SetLockCall,
        GetLockCall = GetLockCall,
        ShowLockButton = showLockBtn,
        ShowValueDiffersImg = !showLockBtn
      };

      // The same handlers are attached to both adapters, so a unit change on either side refreshes
      // the same item.
      _adapter.OnSelectedSpeedUnitChanged += OnAdapterOnOnSelectedSpeedUnitChanged;
      _adapter.OnSelectedPositionUnitChanged += OnAdapterOnOnSelectedPositionUnitChanged;
      _bufferedAdapter.OnSelectedSpeedUnitChanged += OnAdapterOnOnSelectedSpeedUnitChanged;
      _bufferedAdapter.OnSelectedPositionUnitChanged += OnAdapterOnOnSelectedPositionUnitChanged;
    }

    public void Dispose()
    {
      _adapter.OnSelectedSpeedUnitChanged -= OnAdapterOnOnSelectedSpeedUnitChanged;
      _adapter.OnSelectedPositionUnitChanged -= OnAdapterOnOnSelectedPositionUnitChanged;
      _bufferedAdapter.OnSelectedSpeedUnitChanged -= OnAdapterOnOnSelectedSpeedUnitChanged;
      _bufferedAdapter.OnSelectedPositionUnitChanged -= OnAdapterOnOnSelectedPositionUnitChanged;
    }

    private void OnAdapterOnOnSelectedPositionUnitChanged(object sender)
    {
      PosValue.UpdateData();
    }

    private void OnAdapterOnOnSelectedSpeedUnitChanged(object sender)
    {
      SpeedValue.UpdateData();
    }

    /// <summary>
    /// The instance is mapped to MotionCallbackType.Speed or Position. An unknown source, or a null
    /// callback, yields false.
    /// </summary>
    private bool GetLockCall(UiExtenderData source)
    {
      return source == SpeedValue && _getLockCall != null ? _getLockCall(MotionCallbackType.Speed) :
             source == PosValue && _getLockCall != null && _getLockCall(MotionCallbackType.Position);
    }

    private void SetLockCall(UiExtenderData source, bool lockValue)
    {
      if (source == SpeedValue && _setLockCall != null)
        _setLockCall(MotionCallbackType.Speed, lockValue);
      else if (source == PosValue && _setLockCall != null)
        _setLockCall(MotionCallbackType.Position, lockValue);
    }

    private object GetPosValue()
    {
      return _adapter.SelectedPositionUnitString;
    }

    private object GetBufferedPosValue()
    {
      return _bufferedAdapter.SelectedPositionUnitString;
    }

    private void CommitPos()
    {
      // Nulls leave the axis and the speed unit untouched, so only the buffered position unit is
      // copied to the live adapter.
      _adapter.Change(null, (GlbUI_MotionPositionUnitValues)_bufferedAdapter.SelectedPosition, null);
    }

    private void CommitSpeed()
    {
      _adapter.Change(null, null, (GlbUI_MotionSpeedUnitValues)_bufferedAdapter.SelectedSpeed);
    }

    private object GetBufferedSpeedValue()
    {
      return _bufferedAdapter.SelectedSpeedUnitString;
    }

    private object GetSpeedValue()
    {
      return _adapter.SelectedSpeedUnitString;
    }

  } // internal sealed class UnitViewEasyApp

} // namespace Dorreren.FE.Common.BL.EasyApp
