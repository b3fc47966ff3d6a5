using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.BL
{
  /// <summary>
  /// Keeps the element's compatibility checksum in step with its own parameters and with the
  /// checksums last received on its inputs.
  /// </summary>
  public class ConfigurationCompatibilityChecksumUpdater : IDisposable
  {
    #region Fields

    private readonly FEBase _fe;
    private readonly FENumericType<ushort> _uiSignalPathConfigurationCompatibilityChecksum;
    /// <summary>
    /// Per input: null means the input does not contribute, 0 marks test mode, and any other value
    /// is the last received checksum.
    /// </summary>
    private readonly Dictionary<IFEInput, ushort?> _checksumsAtInputs = new Dictionary<IFEInput, ushort?>();
    private int _isUpdating;

    #endregion Fields

    #region (De)constructors

    public ConfigurationCompatibilityChecksumUpdater(FEBase fe, FENumericType<ushort> uiSignalPathConfigurationCompatibilityChecksum)
    {
      _fe = fe;
      _uiSignalPathConfigurationCompatibilityChecksum = uiSignalPathConfigurationCompatibilityChecksum;

      // Every input starts as null, so the first update returns only the parameter CRC.
      foreach (var input in _fe.Inputs)
      {
        _checksumsAtInputs.Add(input, null);
      }

      _fe.ConfigStreamChanged += FE_ConfigStreamChanged;
      _fe.UIParamsReceived += FE_UIParamsReceived;

      // Writes an initial checksum straight away, without waiting for the first event.
      DoUpdate();
    }

    public void Dispose()
    {
      _fe.ConfigStreamChanged -= FE_ConfigStreamChanged;
      _fe.UIParamsReceived -= FE_UIParamsReceived;
    }

    #endregion (De)constructors

    #region Properties

    public FEBase FE
    {
      get { return _fe; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Copies the received checksums from the original element onto this copy, matching inputs by
    /// name, because the copy's input objects are different instances.
    /// </summary>
    public void SetAsCloneForConfigDialog(ConfigurationCompatibilityChecksumUpdater checksumUpdaterOfOriginalFE)
    {
      foreach (var kvp in checksumUpdaterOfOriginalFE._checksumsAtInputs)
      {
        var checksum = kvp.Value;
        var originalInput = kvp.Key;
        var copiedInput = _fe.Inputs.ByName(originalInput.Name);

        _checksumsAtInputs[copiedInput] = checksum;
      }

      DoUpdate();
    }

    private void FE_UIParamsReceived(object sender, UIParamsReceivedEventArgs e)
    {
      GetChecksumsFromReceivedUIParameters(e.UIParams);

      DoUpdate();
    }

    private void FE_ConfigStreamChanged(object sender, EventArgs eventArgs)
    {
      // The stream of the FE might be changed due to setting of an UI parameter.
      // In this case we have to calculate the checksum again and write it to FE.
      DoUpdate();
    }

    private void GetChecksumsFromReceivedUIParameters(UIParamsReceiveMessage message)
    {
      foreach (var input in _fe.Inputs)
      {
        // Only assigned inputs of the extended motion type contribute; all others are reset to
        // null.
        if (input.SourceFunctionElementOffset != IOAddress.Unassigned && input is NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType)
        {
          // The checksums of sources are the last received secure values. They are stored here. We don't work with them except using ThisValueSecure. 
          // In this way we can use the stored checksum later to calculate the new (current) one.

          var uiSignalPathConfigurationCompatibilityChecksum = GetSignalPathConfigurationCompatibilityChecksumAt(message, input);

          // A contributing input that carries no checksum parameter is stored as 0, which turns
          // the whole result into test mode.
          _checksumsAtInputs[input] = uiSignalPathConfigurationCompatibilityChecksum != null
            ? uiSignalPathConfigurationCompatibilityChecksum.Value
            : (ushort)0;
        }
        else
        {
          _checksumsAtInputs[input] = null;
        }
      }
    }

    private static NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType GetSignalPathConfigurationCompatibilityChecksumAt(UIParamsReceiveMessage message, IFEInput input)
    {
      var receivedUiParams = message[input];
      var tempIfeUiParameter = receivedUiParams.FindUIParams<IFEUIParameter>(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType.TypeIdValue.Id).FirstOrDefault();

      return tempIfeUiParameter as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType;
    }

    private void DoUpdate()
    {
      // Writing the checksum can raise ConfigStreamChanged again; this guard ignores that
      // re-entrant call, which would otherwise recurse.
      if (Interlocked.CompareExchange(ref _isUpdating, 1, 0) != 0)
        return;

      try
      {
        Update();
      }
      finally
      {
        _isUpdating = 0;
      }
    }

    protected virtual void Update()
    {
      _uiSignalPathConfigurationCompatibilityChecksum.Value = CalculateCompatibilityChecksum();
    }

    protected ushort CalculateCompatibilityChecksum()
    {
      // A single 0 is enough to force the result to 0, even when other inputs carry real values.
      if (_checksumsAtInputs.Values.Any(val => val == 0))
      {
        // We are in test mode. In this case we don't write any secure parameters and don't need secure device chain compatibility.
        return 0;
      }

      var crcOfParams = CalculateCrcOfParams();

      // If there are no secure inputs, we don't need to calculate a secure device chain compatibility. 
      if (_checksumsAtInputs.Values.All(val => val == null))
      {
        return crcOfParams;
      }

      using (var memStream = new MemoryStream())
      {
        // Write the crc of the FE parameters at the first position of secure device chain compatibility checksum.
        memStream.WriteUInt16(crcOfParams);

        // Inputs are ordered by offset so the CRC does not depend on dictionary order. The stream
        // holds the parameter CRC followed by one UInt16 per contributing input; for example, two
        // contributing inputs give 6 bytes.
        foreach (var kvp in _checksumsAtInputs.OrderBy(input => input.Key.Offset))
        {
          if (kvp.Value != null)
          {
            memStream.WriteUInt16(kvp.Value.Value);
          }
        }

        return (ushort)FECrc.Calculate(true, memStream.ToArray());
      }
    }

    protected virtual ushort CalculateCrcOfParams()
    {
      using (var memStream = new MemoryStream())
      {
        // Because this CRC covers the serialized element, it includes the checksum parameter that
        // Update writes back.
        _fe.WriteTo(memStream);
        memStream.Flush();

        return (ushort)FECrc.Calculate(true, memStream.ToArray());
      }
    }

    #endregion Methods
  }
}
