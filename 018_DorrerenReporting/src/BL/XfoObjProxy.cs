/*
 * Wraps an XfoObj from an assembly loaded at runtime, reaching each method and property through
 * reflection so no compile-time reference is needed. The assembly and type are resolved on the
 * first use of XfoObjType and cached in a static field shared by all instances. Initialize and
 * Terminate call static methods on that type, while Execute and the properties act on the one
 * instance made in the constructor. Dispose releases that instance once.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Reporting.BL
{
  internal sealed class XfoObjProxy
    : IDisposable
  {
    public XfoObjProxy()
    {
      // The first construction triggers loading of the assembly; the public parameterless
      // constructor is then invoked.
      _xfoObj = XfoObjType.GetConstructor(Type.EmptyTypes).Invoke(null);
    }

    private T GetProperty<T>(string propertyName)
    {
      // The lookup matches both name and return type, so a type argument that differs from the
      // declared property type finds no property and the call throws.
      return (T) XfoObjType.GetProperty(propertyName, typeof (T)).GetValue(_xfoObj, null);
    }

    private static void InvokeFunction(string functionName, bool isStatic, object xfoObj)
    {
      // Static methods are looked up with Static binding and invoked with a null target, instance
      // ones with Instance binding on xfoObj; both must be public and take no arguments.
      if(isStatic)
      {
        XfoObjType.GetMethod(functionName,
                             System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                             System.Reflection.BindingFlags.InvokeMethod,
                             null,
                             Type.EmptyTypes,
                             null).Invoke(null, null);
      }
      else
      {
        XfoObjType.GetMethod(functionName,
                                   System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                                   System.Reflection.BindingFlags.InvokeMethod,
                                   null,
                                   Type.EmptyTypes,
                                   null).Invoke(xfoObj, null);
      }
    }

    private void SetProperty<T>(string propertyName, T value)
    {
      // Uses the same name-and-type lookup as GetProperty; int and bool values are boxed for the
      // reflection call.
      XfoObjType.GetProperty(propertyName, typeof(T)).SetValue(_xfoObj, value, null);
    }

    public void Execute()
    {
      InvokeFunction("Execute", false, _xfoObj);
    }

    /// <summary>
    /// This and each property below forward to the same-named property of the wrapped object, with
    /// the type declared here.
    /// </summary>
    public XmlDocument XmlDomDocument
    {
      get { return (GetProperty<XmlDocument>("XmlDomDocument")); }
      set { SetProperty<XmlDocument>("XmlDomDocument", value); }
    }

    #region Properties that are relevant for XES
    public string StylesheetURI
    {
      get { return (GetProperty<string>("StylesheetURI")); }
      set { SetProperty<string>("StylesheetURI", value); }
    }

    public string OutputFilePath
    {
      get { return (GetProperty<string>("OutputFilePath")); }
      set { SetProperty<string>("OutputFilePath", value); }
    }

    public string PrinterName
    {
      get { return (GetProperty<string>("PrinterName")); }
      set { SetProperty<string>("PrinterName", value); }
    }

    public int ErrorStreamType
    {
      get { return (GetProperty<int>("ErrorStreamType")); }
      set { SetProperty<int>("ErrorStreamType", value); }
    }

    public int ExitLevel
    {
      get { return (GetProperty<int>("ExitLevel")); }
      set { SetProperty<int>("ExitLevel", value); }
    }

    public int PdfVersion
    {
      get { return (GetProperty<int>("PdfVersion")); }
      set { SetProperty<int>("PdfVersion", value); }
    }

    public int PdfEncryptLevel
    {
      get { return (GetProperty<int>("PdfEncryptLevel")); }
      set { SetProperty<int>("PdfEncryptLevel", value); }
    }

    public bool PdfNoChanging
    {
      get { return (GetProperty<bool>("PdfNoChanging")); }
      set { SetProperty<bool>("PdfNoChanging", value); }
    }

    public bool PdfNoAssembleDoc
    {
      get { return (GetProperty<bool>("PdfNoAssembleDoc")); }
      set { SetProperty<bool>("PdfNoAssembleDoc", value); }
    }

    public bool PdfEmbedAllFonts
    {
      get { return (GetProperty<bool>("PdfEmbedAllFonts")); }
      set { SetProperty<bool>("PdfEmbedAllFonts", value); }
    }

    public bool PdfCompressContentStream
    {
      get { return (GetProperty<bool>("PdfCompressContentStream")); }
      set { SetProperty<bool>("PdfCompressContentStream", value); }
    }

    public string PdfMasterPassword
    {
      get { return (GetProperty<string>("PdfMasterPassword")); }
      set { SetProperty<string>("PdfMasterPassword", value); }
    }
    /// <summary>
    /// Terminate and Initialize act on the type itself rather than on any proxy instance.
    /// </summary>
    public static void Terminate()
    {
      InvokeFunction("Terminate", true, null);
    }

    public static void Initialize()
    {
      InvokeFunction("Initialize", true, null);
    }
    #endregion

    public bool IsDisposed { get; private set; }

    public void Dispose()
    {
      Dispose(true);
      // IsDisposed is set only after Dispose(true) returns, so the guard at the top of
      // Dispose(bool) makes a second call do nothing.
      IsDisposed = true;
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
      if(IsDisposed)
      {
        return;
      }

      // There is no finalizer and Dispose(bool) is only called with true, so this branch always
      // runs on the first Dispose.
      if(disposing)
      {
        MemberDisposer.Dispose(ref _xfoObj);
      }
    }

    private object _xfoObj;
    /// <summary>
    /// Stays null until a load finds the type, then is reused by every instance and static call.
    /// </summary>
    private static Type _xfoObjType;

    private static Type XfoObjType
    {
      get
      {
        if(_xfoObjType == null)
        {
          // Expected under the Common Program Files folder, else the stand-in (stubs/XfoDotNet) beside
          // this assembly; a missing file makes Assembly.LoadFrom throw, and the exception is rethrown.
          var dllPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles),
                                     @"PDFLib\XfoDotNetCtl11.dll");
          if(!File.Exists(dllPath)) dllPath = Path.Combine(Path.GetDirectoryName(typeof(XfoObjProxy).Assembly.Location), "XfoDotNet40Ctl74.dll");
          Assembly asm;
          try
          {
            asm = Assembly.LoadFrom(dllPath);
          }
          catch(Exception)
          {
            throw;
          }

          // If the type name is not in the assembly, GetType returns null, the cache stays empty
          // and the next access loads the assembly again.
          _xfoObjType = asm.GetType("XfoDotNetCtl.XfoObj");
        }

        return _xfoObjType;
      }
    }
  }
}
