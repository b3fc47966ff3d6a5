using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;
using Jigfdt.Fdt100;
using CWGenericBase;
using CWBaseDefinitions;
using CWSwigExtensions;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils.Extensions;
using FSInterfaces.V1.Dtm;
using FSInterfaces.V1.Station.FlexiLink;
using Norvatec.CommDtm.RK512CommServer.Common;
using Norvatec.RK512CommServer.Common;

namespace Norvatec.CommDtm.RK512CommDtm
{
  #region classes for channel system tags

  /// <summary>
  /// base channel. Override <see cref="CanExecuteFunction"/> and <see cref="ExecuteFunction"/> to support RK512 channel functions
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public abstract class RK512CommDtmChannel : CWChannel
  {
    #region private members
    /// <summary>
    /// Type of this RK512CommServerChannel
    /// </summary>
    readonly RK512CommServerChannel _channelType;
    /// <summary>
    /// HandleIFdtChannelSubTopology_OnAddChild() checks that HandleIFdtChannelSubTopology_ValidateAddChild() has validated the same child tag. <br/>
    /// If not it pops up an error message and refuses the adding.
    /// </summary>
    string _validateAddChildCalledSystemTag;
    #endregion
    /// <summary>
    /// Support <see cref="RK512CommServerChannel.Rk512"/> function RunScan. 
    /// </summary>
    /// <param name="function"></param>
    /// <returns></returns>
    public abstract bool CanExecuteFunction(FunctionCode function);
    /// <summary>
    /// Execute RK512 function asynchronously if <see cref="CanExecuteFunction"/> is true
    /// </summary>
    /// <param name="function">must be supported</param>
    /// <param name="invokeId">used in fdt callback</param>
    /// <returns></returns>
    public abstract bool ExecuteFunction(FunctionCode function, string invokeId);
    /// <summary>
    /// creates a new RK512CommDtmChannel instance
    /// </summary>
    /// <param name="channelName"></param>
    /// <param name="channelType">type of the channel</param>
    /// <param name="dtmModule">the DTM module</param>
    /// <param name="communicationModule">the communication module of the channel</param>
    /// <param name="boModule">the business object of the channel</param>
    /// <param name="channelcommcategories">communication categories of the channel framework</param>
    protected RK512CommDtmChannel(string channelName, RK512CommServerChannel channelType, CWBaseDTM dtmModule, CWBaseComm communicationModule, CWBaseBusinessObject boModule, params string[] channelcommcategories) :
      base(channelName, dtmModule, communicationModule, boModule, false, channelcommcategories)
    {
      _channelType = channelType;
    }
    /// <summary>
    /// Referenz to the DTM module type <see cref="ModDtmMain"/>
    /// </summary>
    protected ModDtmMain OwnerDtmModule { get { return DTMModule as ModDtmMain; } }
    /// <summary>
    /// Type of this channel
    /// </summary>
    public RK512CommServerChannel ChannelType { get { return _channelType; } }
    #region HandleIFdtCommunication_* implementation
    /// <summary>
    /// Supply <see cref="OwnerDtmModule"/> with a reference to this instance to let it build
    /// up an FDT topolog that represents a <see cref="CCHANNELTYPE"/> communication master with a channel "RK512"
    /// </summary>
    /// <param name="callBack">communication callback</param>
    /// <param name="invokeId">for callback</param>
    /// <param name="protocolId">fix RK512: FdtRK512CommDTM.CDEVDTM_RK512_PROTOCOL_GUID</param>
    /// <param name="fieldbusFrame"></param>
    /// <returns>true if <see cref="CCHANNELTYPE"/> communication master is up and connected</returns>
    protected override bool HandleIFdtCommunication_ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
    {
      Tracer.TraceIn();
      var res = OwnerDtmModule.HandleConnectRequest(ChannelType, callBack, invokeId, protocolId, fieldbusFrame);
      Tracer.TraceOut();
      return res;
    }
    /// <summary>
    /// Delegate to <see cref="OwnerDtmModule"/>.
    /// </summary>
    /// <param name="invokeId">in callback</param>
    /// <param name="fieldbusFrame"></param>
    /// <returns>result of the DTM module</returns>
    protected override bool HandleIFdtCommunication_DisconnectRequest(string invokeId, string fieldbusFrame)
    {
      Tracer.TraceIn();
      var res = OwnerDtmModule.HandleDisconnectRequest(ChannelType, invokeId, fieldbusFrame);
      Tracer.TraceOut();
      return res;
    }
    /// <summary>
    /// Transaction request. A DTM framework may use this to test whether the communication master supports a fieldbus type.<br/>
    /// Delegates to <see cref="OwnerDtmModule.HandleTransactionRequest"/>
    /// </summary>
    /// <param name="invokeId">for callback</param>
    /// <param name="fieldbusFrame"></param>
    /// <returns>is the communication master (eigher flexilink or station device dtm) is up and connected</returns>
    protected override bool HandleIFdtCommunication_TransactionRequest(string invokeId, string fieldbusFrame)
    {
      Tracer.TraceIn();
      var res = OwnerDtmModule.HandleTransactionRequest(ChannelType, invokeId, fieldbusFrame);
      Tracer.TraceOut();
      return res;
    }
    /// <summary>
    /// Delegate to <see cref="OwnerDtmModule"/>.
    /// </summary>
    /// <param name="fieldbusFrame"></param>
    protected override void HandleIFdtCommunication_Abort(string fieldbusFrame)
    {
      Tracer.TraceIn();
      OwnerDtmModule.HandleAbort(this, fieldbusFrame);
      Tracer.TraceOut();
    }
    #endregion

    #region HandleIFdtChannelSubTopology_* implementation
    /// <summary>
    /// <list  type="bullet">
    /// <item><description>Verify that <see cref="ModDtmMain.ValidateAddChild"/> was called before for the same childsystemTag</description></item>
    /// <item><description> Delegate to <see cref="ModDtmMain.OnAddChild"/></description></item>
    /// </list>
    /// </summary>
    /// <param name="childsystemTag"></param>
    /// <returns></returns>
    protected override bool HandleIFdtChannelSubTopology_OnAddChild(string childsystemTag)
    {
      // The base class is asked first; if it refuses, the recorded validation tag is kept, so a
      // later retry for the same tag can still pass.
      if (!base.HandleIFdtChannelSubTopology_OnAddChild(childsystemTag))
      {
        return false;
      }
      // Check that ValidateAddChild() and OnAddChild() have been called in correct order
      var errorFound = _validateAddChildCalledSystemTag != childsystemTag;
      // Cleared before the check result is used so each validation allows only one add; a second
      // OnAddChild for the same tag without a new ValidateAddChild fails.
      _validateAddChildCalledSystemTag = null;
      if (errorFound)
      {
        MessageBox.Show("ValidateAddChild() was not called before OnAddChild(). DTM is not initialized properly.", "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        return false;
      }

      return OwnerDtmModule.OnAddChild(this, childsystemTag);
    }
    /// <summary>
    /// Delegate to <see cref="OwnerDtmModule"/>
    /// </summary>
    /// <param name="childsystemTag"></param>
    /// <returns></returns>
    protected override bool HandleIFdtChannelSubTopology_OnRemoveChild(string childsystemTag)
    {
      Tracer.TraceIn();
      var res = OwnerDtmModule.OnRemoveChild(this, childsystemTag);
      Tracer.TraceOut();
      return res;
    }
    /// <summary>
    /// Set <see cref="_validateAddChildCalledSystemTag"/> and Delegate to <see cref="OwnerDtmModule"/>
    /// </summary>
    /// <param name="childsystemTag"></param>
    /// <returns></returns>
    protected override bool HandleIFdtChannelSubTopology_ValidateAddChild(string childsystemTag)
    {
      // Recorded before delegating, so the tag counts as validated even when the owner module
      // rejects it; OnAddChild relies on the framework not adding a rejected child.
      _validateAddChildCalledSystemTag = childsystemTag;
      return OwnerDtmModule.ValidateAddChild(this);
    }

    protected override bool HandleIFdtChannelSubTopology_ValidateRemoveChild(string childsystemTag)
    {
      Tracer.TraceIn();
      bool res = true;
      Tracer.TraceOut();
      return res;
    }
    #endregion
  }

  /// <summary>
  /// Channel used for EFI station and General Device DTM
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class RK512Channel : RK512CommDtmChannel, IFdtChannelSubTopology
  {
    /// <summary>
    /// XPath of a string DTM variable in the FDT parameter document, "%s" is replaced by the variable name
    /// </summary>
    private const string CXPATH_DTM_VARIABLE_STRING = "//x:FDT/x:DtmDevice/x:ExportedVariables/fdt:DtmVariables/fdt:DtmVariable[@name='%s']/fdt:Value/fdt:Variant/fdt:StringData/@string";

    #region Constructor
    public RK512Channel(string ChannelName, CWBaseDTM DTMModule, CWBaseComm CommunicationModule, CWBaseBusinessObject BOModule, params string[] channelcommcategories) :
      base(ChannelName, RK512CommServerChannel.Rk512, DTMModule, CommunicationModule, BOModule, channelcommcategories)
    {}
    #endregion
    #region HandleIFdtChannelSubTopology_* implementation
    /// <summary>
    /// Sets the <see cref="DTMConsts.CCDS_SCANPARAMETER"/> in the parameter of the station dtm or device dtm, if <see cref="ModDtmMain.CreateChildActive"/> is false
    /// </summary>
    /// <param name="childsystemTag"></param>
    /// <returns></returns>
    protected override bool HandleIFdtChannelSubTopology_OnAddChild(string childsystemTag)
    {
      if (!base.HandleIFdtChannelSubTopology_OnAddChild(childsystemTag))
      {
        return false;
      }
      Tracer.TraceIn();
      // While the owner module creates the child itself, the scan parameter is left untouched;
      // only children added from outside are marked so they do not scan.
      if (!OwnerDtmModule.CreateChildActive)
      {
        // Runs only after the base checks passed, so a refused add never changes the child's
        // parameters.
        SetChildParameter(childsystemTag, DTMConsts.CCDS_SCANPARAMETER, DTMConsts.CCDS_SCANPARAMETER_NO_SCAN);
      }

      Tracer.TraceOut();
      return true;
    }
    #endregion

    #region Helper methods

    /// <summary>
    /// Set the string DTM variable <paramref name="parname"/> in the FDT parameters of the child DTM to <paramref name="pardata"/>
    /// </summary>
    /// <param name="childsystemtag"></param>
    /// <param name="parname"></param>
    /// <param name="pardata"></param>
    private void SetChildParameter(string childsystemtag, string parname, string pardata)
    {
      // The DTM is released at the end on every path, including when it is not an IDtmParameter or
      // has no FDT parameters, so each get is paired with a release.
      var childparameter = DTMModule.Topology.GetDtmForSystemTag(childsystemtag) as IDtmParameter;
      if (childparameter != null)
      {
        var parameters = childparameter.GetParameters("FDT");
        // An empty parameter document is skipped, because LoadXml would throw on it.
        if (parameters != "")
        {
          var doc = new XmlDocument();
          doc.LoadXml(parameters);
          var nsmgr = new XmlNamespaceManager(doc.NameTable);
          BaseFunctions.InitializeXMLNSManager(ref nsmgr, doc.DocumentElement, "x");
          // The variable name is inserted into the XPath unescaped, so a name containing a quote
          // breaks the expression. If the variable is missing, nothing is written back.
          var attribute = doc.SelectSingleNode(CXPATH_DTM_VARIABLE_STRING.Replace("%s", parname), nsmgr) as XmlAttribute;
          if (attribute != null)
          {
            attribute.Value = pardata;
            // The whole document is written back, so other parameters of the child are resent
            // unchanged.
            childparameter.SetParameters("FDT", doc.OuterXml);
          }
        }
      }
      DTMModule.Topology.ReleaseDtmForSystemTag(childsystemtag);
    }

    internal bool HasChildren
    {
      get
      {
        var children = OwnerDtmModule.GetChildNodes(ChannelName);
        // A null result and an empty array both mean no children.
        return children != null && children.Length != 0;
      }
    }
    /// <summary>
    /// Initializes the child station dtm before it is validated by the base class
    /// </summary>
    bool IFdtChannelSubTopology.ValidateAddChild(string childsystemTag)
    {
      // Under the standard frame only one child is allowed per channel; once one exists every
      // further add is refused before the child DTM is touched.
      if (OwnerDtmModule.IsRunningUnderStandardFrame && HasChildren)
      {
        // No more devices allowed to add, as the standard frame is running.
        // do not validate !
        return false;
      }
      // The child is initialized before the base validation, so InitStation runs even if the base
      // later refuses the add.
      var childdatatype = DTMModule.Topology.GetDtmForSystemTag(childsystemTag) as IHeadDtm;
      try
      {
        if (childdatatype != null)
        {
          childdatatype.InitStation(OwnerDtmModule.ScanXmlParameter, default(FlexiLinkLetter), OwnerDtmModule.FlexiLinkOperations);
        }
      }
      finally
      {
        // Released in finally so an exception from InitStation still releases the DTM.
        DTMModule.Topology.ReleaseDtmForSystemTag(childsystemTag);
      }
      return base.ValidateAddChild(childsystemTag);
    }

    /// <summary>
    /// Support <see cref="RK512CommServerChannel.Rk512"/> function RunScan. 
    /// </summary>
    /// <param name="function"></param>
    /// <returns></returns>
    public override bool CanExecuteFunction(FunctionCode function)
    {
      return function == FunctionCode.RK512RunScan;
    }
    /// <summary>
    /// Execute RK512 function asynchronously if CanExecuteFunction is true
    /// </summary>
    /// <param name="function">must be supported</param>
    /// <param name="invokeId">used in fdt callback</param>
    /// <returns></returns>
    public override bool ExecuteFunction(FunctionCode function, string invokeId)
    {
      if (function == FunctionCode.RK512RunScan)
      {
        return ScanTopology(function, invokeId);
      }
      return false;
    }
    /// <summary>
    /// Scan RK512
    /// </summary>
    /// <returns>false if failure</returns>
    private bool ScanTopology(FunctionCode function, string invokeId)
    {
      // The scan starts at 0 and runs asynchronously; the return value only says whether the
      // request was accepted, and the result arrives through the FDT callback with invokeId.
      return OwnerDtmModule.RK512CommServer.ScanRequest(ChannelType, this.ChannelName, 0, function, invokeId);
    }
    #endregion
  }
  #endregion
  #region static utilities

  /// <summary>
  /// Constants of RK512 Communication DTM
  /// </summary>
  [ComVisible(false)]
  internal class DTMConsts
  {
    public static readonly DateTime CDEV_DATE = new DateTime(2008, 05, 06);

    public const string CCLASSID = "E0DBEAE4-EC53-4600-A399-8E610DC3580F";
    public const string CPROGID = "NorvatecFSCommDtm2";

#region GUI (Control progid and classes)
    public const string CGUI_PROGID_RK512UIWRAPPER = "NorvatecFSCommDtm2.RK512UiWrapperControl";
    public const string CGUI_CLASSID_RK512UIWRAPPER = "8E215F3F-7E68-4673-A7E3-87011924EDF1";
#endregion

#region Device DTM 
    public const string CDEV_COMPANY = "PRITELIN";
    public const string CDEVDTM_DEVICE = "RK512 Communication DTM";
    public const string CDEVDTM_RK512_PROTOCOL_GUID = "B0B2042D-5382-43F7-AFE1-832C45A4102A";
    public const string CDEVDTM_RK512_PROTOCOL_NAME = "RK512";
    public const string CDEVDTM_RK512_CHANNEL_NAME = "RK512";
    public const string CDEVDTM_EFILINK_PROTOCOL_GUID = "7D866005-DF1F-468F-A7CB-C5F0E4866235";
    public const string CDEVDTM_EFILINK_PROTOCOL_NAME = "FlexiLink";
    public const string CDEVDTM_EFILINK_CHANNEL_NAME = "FlexiLink";
#endregion
#region Tooking and TOOLPARAMETER XML STYLE
    public const string CDEV_VERSION = "1.4.0";
    public const string CCDS_SCANPARAMETER = "CDSScanParameter";
    /// <summary>
    /// Written into a child's CDSScanParameter to mark it as added without a scan.
    /// </summary>
    public const string CCDS_SCANPARAMETER_NO_SCAN = "{D625E873-C0B4-4fca-8951-48AE1B5FD0B9}";
#endregion

    public const byte CHART_MANUFACTURER_ID = 0;
    public const byte CHART_DEVICE_ID = 0;
    public DTMConsts()
    {
    }
  }

  /// <summary>
  /// Static utility functions
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DTMUtilFunctions
  {
    internal static string GetLabel(PacResource resource, string entryname, string defvalue, bool doxmltagging)
    {
      // GetResourceLabel returning null or empty both fall back to defvalue.
      string label = ""; // in case of an error (grrr!)
      label = resource.GetResourceLabel(entryname);
      if (label == null)
      {
        label = defvalue;
      }
      else if (label == "")
      {
        label = defvalue;
      }
      if (doxmltagging)
      {
        // Only double quotes are escaped, so the label can go inside a quoted XML attribute; other
        // XML special characters are left as they are.
        label = label.Replace("\"", "&quot;");
      }
      return label;
    }
    internal static string GetLabel(PacResource resource, string menustr)
    {
      // An untranslated entry appears as "#name#", so missing resources are visible in the UI.
      return GetLabel(resource, menustr, "#" + menustr + "#", true);
    }

    /// <summary>
    /// Get a readable description of <paramref name="guid"/>
    /// </summary>
    /// <param name="guid"></param>
    /// <returns></returns>
    internal static string GetDebugInfoForGuid(string guid)
    {
      if (guid == DTMConsts.CCLASSID)
      {
        return "CCLASSID '{" + guid + "}' for RK512 DTM of vendor 'PRITELIN'"; //NOTRANS
      }
      if (guid == DTMConsts.CDEVDTM_RK512_PROTOCOL_GUID)
      {
        return "BusCategory '{" + guid + "}' for 'RK512' protocol of vendor 'PRITELIN'"; //NOTRANS
      }
      if (guid == DTMConsts.CDEVDTM_EFILINK_PROTOCOL_GUID)
      {
        return "BusCategory '{" + guid + "}' for 'FlexiLink' protocol of vendor 'PRITELIN'"; //NOTRANS
      }
      if (guid == DTMConsts.CGUI_CLASSID_RK512UIWRAPPER)
      {
        return "UI component ID '{" + guid + "}' for '" + DTMConsts.CGUI_PROGID_RK512UIWRAPPER + "' of vendor 'PRITELIN'"; //NOTRANS
      }
      // Unknown guids are returned unchanged.
      return guid;
    }

  }
  #endregion

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DTMBO : CWCustomBusinessObject, IDisposable
  {
    #region Object management
    private bool m_Disposed;
    private bool m_IsCommunicationSet = false;

    #region Object functions
    private CWGenericDataType AddObjectInt(VAR var, object defvalue, string unit, PERSISTENT persistent, bool validity, ObjectChanged changedcallback)
    {
      CWGenericDataType objdef = new CWGenericDataType(var.ToString(), defvalue, unit, persistent);
      objdef.Validity = validity;
      AddObject((int)var, objdef, changedcallback);
      return objdef;
    }
    private void SetObjectValue(DATASET dataset, VAR var, object newvalue, bool updatehandling)
    {
      CWGenericDataType objdef = GetObject(CWBaseDefinitions.DATASET.DATASET_DISPLAY, (int)var);
      if (updatehandling)
      {
        objdef.Handling = CWBaseDefinitions.HANDLING.SYNC;
      }
      objdef.Value = newvalue;
      objdef.Status = OBJECT_STATUS.CHANGED;
      if (dataset == CWBaseDefinitions.DATASET.DATASET_CURRENT)
      {
        objdef = GetObject(CWBaseDefinitions.DATASET.DATASET_CURRENT, (int)var);
        objdef.Value = newvalue;
        objdef.Status = OBJECT_STATUS.CHANGED;
      }
    }
    #endregion

    public DTMBO()
    {
      // explicitly mark channel framework persistent datasystem uninitialized. Then Use BOModule.GetDataManager().InitializeData explicitly at the right moment
      SetDataSet(null, new CWBaseDataSet()); 
    }
    ~DTMBO()
    {
      try
      {
        // Exceptions during finalization are swallowed, because an exception thrown from a
        // finalizer would end the process.
        Dispose(false);
      }
      catch
      {}
    }
    public void Dispose()
    {
      if (!m_Disposed)
      {
        if (Dispose(true))
        {
          System.GC.SuppressFinalize(this);
        }
        m_Disposed = true;
      }
    }
    private bool Dispose(bool disposing)
    {
      bool doupcall = false;
      if (disposing)
      {
        doupcall = true;
      }
      else
      {
        doupcall = true;
      }
      return doupcall;
    }
    #endregion
    #region Communication management

    internal void SetCommunication()
    {
      Tracer.TraceIn();
      m_IsCommunicationSet = true;
      Tracer.TraceOut();
    }
    internal void ReleaseCommunication()
    {
      m_IsCommunicationSet = false;
    }
    internal bool IsCommunicationSet { get { return m_IsCommunicationSet; } }
    #endregion
    #region Event functions
    public void OnTagChanged(CWGenericDataType Changed)
    {
      Tracer.TraceIn();
      DTMModule.Parameter.Tag = Changed.String;
      DTMModule.OnParameterChanged(true);
      Tracer.TraceOut();
    }
    #endregion
    #region Overloads

    protected override void OnRelease()
    {
      Tracer.TraceIn();
      // Disposed before the base release, while the business object is still fully set up.
      Dispose();
      base.OnRelease();
      Tracer.TraceOut();
    }
    public override void InitializeDataSet(string DeviceName)
    {
      Tracer.TraceIn();
      // Add objects to the BO
      // You need to add a handler if a property has the validation flag and needs to be validated. 
      // To do this just add anothe callback as you can see it to objects with validation flag.
      AddObjectInt(VAR.DeviceName, DeviceName, "", PERSISTENT.NONPERSISTENT, true, null);
      AddObjectInt(VAR.Tagname, "", "", PERSISTENT.PERSISTENT, true, new ObjectChanged(OnTagChanged));
      // -1 marks that no serial port has been chosen yet.
      AddObjectInt(VAR.SerialPort, -1, "", PERSISTENT.PERSISTENT, true, null);
      // Baudrates are stored as strings, with 9600 as the default.
      AddObjectInt(VAR.LastBaudrate, "9600", "", PERSISTENT.PERSISTENT, true, null);
      AddObjectInt(VAR.AuxBaudrate, "9600", "", PERSISTENT.PERSISTENT, true, null);
      AddObjectInt(VAR.ServerConfiguration, "", "", PERSISTENT.PERSISTENT, true, null);

      // The objects are added before the base initialization so it can find and load them.
      base.InitializeDataSet(DeviceName);
      Tracer.TraceOut();
    }

    /// <summary>
    /// Store the server configuration, for all others leave to base class
    /// </summary>
    /// <param name="resWriter">ResourceWriter</param>
    public override void SavePersistentData(ResXResourceWriter resWriter)
    {
      Tracer.TraceIn();
      // The server configuration is saved in the exportfile of the CD-DTM instance as persistent data.
      var cdtm = ((ModDtmMain) DTMModule).RK512CommServer;
      if (cdtm != null)
      {
        // Written only to the current dataset, not the display dataset.
        var config = cdtm.GetConfiguration(true);
        this.GetObject(DATASET.DATASET_CURRENT, (int)VAR.ServerConfiguration).Value = config; 
      }
      base.SavePersistentData(resWriter);
      Tracer.TraceOut();
    }
    #endregion
  }
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class DTMComm : CWBaseCommunicationComm, IDisposable
  {
    #region Object management

    private bool m_Disposed;
    public DTMComm() : base(false)
    {
      // Set in the constructor so it applies before any connect request.
      Configuration.DirectConnect = true;
    }
    ~DTMComm()
    {
      Dispose(false);
    }
    public void Dispose()
    {
      if (!m_Disposed)
      {
        if (Dispose(true))
        {
          System.GC.SuppressFinalize(this);
        }
        m_Disposed = true;
      }
    }
    private bool Dispose(bool disposing)
    {
      var doupcall = false;
      if (disposing)
      {
        // Checked for null because Dispose can run before OnInitialized has registered the
        // handler, or after the server is gone.
        if (DTMModule != null && ((ModDtmMain) DTMModule).RK512CommServer != null)
        {
          // ReSharper disable DelegateSubtraction
          ((ModDtmMain) DTMModule).RK512CommServer.OnCloseCommunication -= OnCloseCommunication;
          // ReSharper restore DelegateSubtraction
        }
        doupcall = true;
      }
      return doupcall;
    }
    #endregion
    #region Communication functions
    private void AbortAll(bool abortflag, bool stopaction)
    {
      Tracer.TraceIn();
      Tracer.TraceOut();
    }
    #endregion
    #region Event functions
    /// <summary>
    /// Event handler <see cref="Norvatec.RK512CommServer.Common.IRK512CommServer.OnCloseCommunication"/><br/>
    /// immediate close connection, <see cref="FDTStateChangeRequest"/> to offline, set the last uses baudrate (back) into DTM parameter <see cref="VAR.AuxBaudrate"/>
    /// </summary>
    private void OnCloseCommunication()
    {
      Tracer.TraceIn();
      // The state goes offline first so the frame sees the link as down even if reading the
      // configuration fails afterwards.
      FDTStateChangeRequest(FDT_STATE.FDT_STATE_OFFLINE);
      var config = ((ModDtmMain)DTMModule).RK512CommServer.GetConfiguration(true);
      // An empty configuration is skipped because LoadXml would throw on it; if the element or
      // attribute is missing, AuxBaudrate keeps its value.
      if (config != "")
      {
        var doc = new XmlDocument();
        doc.LoadXml(config);
        XmlElement decl;
        var nasrm = new XmlNamespaceManager(doc.NameTable);
        BaseFunctions.InitializeXMLNSManager(ref nasrm, doc.DocumentElement ,"x");
        decl  = doc.SelectSingleNode("//x:RK512Configuration", nasrm) as XmlElement;

        if (decl != null && decl.HasAttribute("lastBaudRate"))
        {
          // The baudrate is written only to the current dataset and converted to an int, although
          // it was first added as a string.
          BOModule.GetObject(DATASET.DATASET_CURRENT, (int)VAR.AuxBaudrate).Value = CToolFunctions.ToInt(decl.Attributes["lastBaudRate"].Value); 
        }

      }
      Tracer.TraceOut();
    }
    #endregion
    #region Overloads
    /// <summary>
    /// <see cref="Norvatec.RK512CommServer.Common.IRK512CommServer.OnCloseCommunication"/> event handler is added.
    /// </summary>
    protected override void OnInitialized()
    {
      Tracer.TraceIn();
      base.OnInitialized();
      // Register the server's closecommunications event handler.
      // ReSharper disable DelegateSubtraction
      ((ModDtmMain)DTMModule).RK512CommServer.OnCloseCommunication += OnCloseCommunication;
      // ReSharper restore DelegateSubtraction
      Tracer.TraceOut();
    }
    protected override void OnRelease()
    {
      Tracer.TraceIn();
      Dispose();
      base.OnRelease();
      Tracer.TraceOut();
    }
    public override bool ConnectRequest()
    {
      Tracer.TraceIn();
      var res = ConnectRequestCore();
      Tracer.TraceOut();
      return res;
    }

    private bool ConnectRequestCore()
    {
      // The state must be online-connect before the port is opened; if the frame refuses this
      // change, the server is never contacted.
      bool res = FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_CONNECT); // -> onlineconnect
      if (res)
      {
        res = ((ModDtmMain) DTMModule).RK512CommServer.OpenCommunication();
      }
      if (res)
      {
        // connect OK -> do online download and go to monitor idle
        FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_DOWNLOADING);
        FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_MONITOR_IDLE);
      }
      else
      {
        // connect failed -> back o offline state
        FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_DISCONNECT);
        FDTStateChangeRequest(FDT_STATE.FDT_STATE_OFFLINE);
      }
      return res;
    }
    public override bool DisconnectRequest()
    {
      var res = false;
      Tracer.TraceIn();
      // If the frame refuses the disconnect state, CloseCommunication is never called.
      res = FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_DISCONNECT);
      if (res)
      {
        res = ((ModDtmMain) DTMModule).RK512CommServer.CloseCommunication();
      }
      // When the disconnect fails, the state is set back to online monitoring, because the link is
      // still open.
      if (!res)
      {
        FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_CONNECT);
        FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_MONITOR_IDLE);
      }
      Tracer.TraceOut();
      return res;
    }
    #endregion

    #region Helper methods
    internal bool SetCommunication()
    {
      Tracer.TraceIn();
      bool res = true;
      Tracer.TraceOut();
      return res;
    }
    internal bool ReleaseCommunication()
    {
      Tracer.TraceIn();
      AbortAll(false, true);
      bool res = true;
      Tracer.TraceOut();
      return res;
    }

    /// <summary>
    /// error message and disconnect
    /// </summary>
    /// <param name="errormsg"></param>
    internal void DoDisconnect(string errormsg)
    {
      Tracer.TraceIn();
      DTMModule.Events.OnErrorMessage(errormsg);
      // The error is reported before disconnecting, so the message is shown even if the disconnect
      // fails.
      DoDisconnect();
      Tracer.TraceOut();      
    }
    /// <summary>
    /// same as DisconnectRequest, with tracing
    /// </summary>
    internal void DoDisconnect()
    {
      Tracer.TraceIn();
      DisconnectRequest(); 
      Tracer.TraceOut();
    }
    #endregion
  }
}
