/*
 * Loads the document formatter assembly at run time and drives its formatter object through
 * reflection, so nothing is bound to it at compile time. The first construction of a proxy
 * resolves the assembly and two of its types; every wrapper property after that reads or writes
 * the inner object's property of the same name and type. A caller sets the input and output
 * properties, calls Execute, and can then read the error properties or GetFormattingError, which
 * copies each reported error into an XfoError. Dispose releases the inner object reference only
 * once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml;
using log4net;
using BelteVex.Misc.Utils;

namespace BelteVex.FSReporting.BL
{
    /// <summary>
    /// Holds one inner formatter object, created in the constructor and released by Dispose.
    /// </summary>
    internal sealed class XfoObjProxy: IDisposable
    {
        private object _xfoObj;

        private static readonly ILog _log = LogManager.GetLogger(typeof(XfoObjProxy));

        /// <summary>
        /// Both types are cached statically and shared by all proxies, so the assembly is loaded at
        /// most once per successful resolution.
        /// </summary>
        private static Type _xfoObjType;
        private static Type _xfoErrorInformationType;

        /// <summary>
        /// Resolves the formatter type lazily; the error-information type is filled in by the same
        /// branch, so it is set whenever this getter has returned.
        /// </summary>
        private static Type XfoObjType
        {
            get
            {
                if (_xfoObjType == null)
                {
                    // The assembly path is built under the machine's common program files folder,
                    // not the application folder.
                    var strPath = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles),
                        @"PDFLib2\XfoDotNet40Ctl74.dll");

                    // The flag is set as soon as this path is chosen, before the load is
                    // attempted.
                    UsingNewPdfLib74 = true;
                    
                    _log.Info("Loading assembly '" + strPath + "'");
                    Assembly assembly;
                    
                    try
                    {
                        assembly = Assembly.LoadFrom(strPath);
                    }
                    catch (System.BadImageFormatException baEx)
                    {
                        // A bad image format seen from a 64-bit process is wrapped in an exception
                        // that tells the caller to run the process as 32-bit; any other bad image
                        // is rethrown unchanged.
                        if (Environment.Is64BitProcess)
                        {
                            throw new Exception(string.Format("Process '{0}' runs as 64bit process, this causes problems when loading PDFLib!\n" +
                                                              "Please set PlatformTarget to x86 or use another strategy to run process in 32 bit mode.", 
                                                              Process.GetCurrentProcess().ProcessName), baEx);
                        }
                        
                        throw;
                    }
                    catch (Exception ex)
                    {
                        _log.Warn(ex.Message ?? "", ex);
                        throw;
                    }

                    // Type.GetType with a name returns null when the assembly lacks the type, and
                    // later reflection on it then throws.
                    _xfoObjType = assembly.GetType("XfoDotNetCtl.XfoObj");
                    _xfoErrorInformationType = assembly.GetType("XfoDotNetCtl.XfoErrorInformation");
                }

                return _xfoObjType;
            }
        }

        /// <summary>
        /// Static and set only by the loader, so it reports on the process rather than on one
        /// instance.
        /// </summary>
        public static bool UsingNewPdfLib74 { get; private set; }

        public XmlDocument XmlDomDocument
        {
            get { return GetProperty<XmlDocument>("XmlDomDocument"); }
            set { SetProperty("XmlDomDocument", value); }
        }

        public string StylesheetURI
        {
            get { return GetProperty<string>("StylesheetURI"); }
            set { SetProperty("StylesheetURI", value); }
        }

        public string OutputFilePath
        {
            get { return GetProperty<string>("OutputFilePath"); }
            set { SetProperty("OutputFilePath", value); }
        }

        public string PrinterName
        {
            get { return GetProperty<string>("PrinterName"); }
            set { SetProperty("PrinterName", value); }
        }

        public int ErrorStreamType
        {
            get { return GetProperty<int>("ErrorStreamType"); }
            set { SetProperty("ErrorStreamType", value); }
        }

        public int ExitLevel
        {
            get { return GetProperty<int>("ExitLevel"); }
            set { SetProperty("ExitLevel", value); }
        }

        public int PdfVersion
        {
            get { return GetProperty<int>("PdfVersion"); }
            set { SetProperty("PdfVersion", value); }
        }

        public int PdfEncryptLevel
        {
            get { return GetProperty<int>("PdfEncryptLevel"); }
            set { SetProperty("PdfEncryptLevel", value); }
        }

        public bool PdfNoChanging
        {
            get { return GetProperty<bool>("PdfNoChanging"); }
            set { SetProperty("PdfNoChanging", value); }
        }

        public bool PdfNoAssembleDoc
        {
            get { return GetProperty<bool>("PdfNoAssembleDoc"); }
            set { SetProperty("PdfNoAssembleDoc", value); }
        }

        public bool PdfEmbedAllFonts
        {
            get { return GetProperty<bool>("PdfEmbedAllFonts"); }
            set { SetProperty("PdfEmbedAllFonts", value); }
        }
        
        public bool PdfCompressContentStream
        {
            get { return GetProperty<bool>("PdfCompressContentStream"); }
            set { SetProperty("PdfCompressContentStream", value); }
        }
        
        public string PdfMasterPassword
        {
            get { return GetProperty<string>("PdfMasterPassword"); }
            set { SetProperty("PdfMasterPassword", value); }
        }

        /// <summary>
        /// The error and version properties are read-only here; the proxy gives no way to set them.
        /// </summary>
        public int ErrorLevel
        {
            get { return GetProperty<int>("ErrorLevel"); }
        }

        public int ErrorCode
        {
            get { return GetProperty<int>("ErrorCode"); }
        }

        public string ErrorMessage
        {
            get { return GetProperty<string>("ErrorMessage"); }
        }

        public int FormattedPages
        {
            get { return GetProperty<int>("FormattedPages"); }
        }

        public string OutputFOPath
        {
            get { return GetProperty<string>("OutputFOPath"); }
            set { SetProperty("OutputFOPath", value); }
        }

        public string ExternalXSLT
        {
            get { return GetProperty<string>("ExternalXSLT"); }
            set { SetProperty("ExternalXSLT", value); }
        }

        public int PdfPrintingAllowed
        {
            get { return GetProperty<int>("PdfPrintingAllowed"); }
            set { SetProperty("PdfPrintingAllowed", value); }
        }

        public string DocumentURI
        {
            get { return GetProperty<string>("DocumentURI"); }
            set { SetProperty("DocumentURI", value); }
        }

        public int FormatterType
        {
            get { return GetProperty<int>("FormatterType"); }
            set { SetProperty("FormatterType", value); }
        }

        public string Version
        {
            get { return GetProperty<string>("Version"); }
        }

        public XfoObjProxy()
        {
            // Accessing XfoObjType here means the first proxy ever created triggers the assembly
            // load and any exception it throws.
            _xfoObj = XfoObjType.GetConstructor(new Type[0]).Invoke(null);
        }

        private T GetProperty<T>(string propertyName)
        {
            // The property is found by both name and exact type T, so a mismatch such as asking
            // for int on a string property gets null from GetProperty and ends in an exception.
            return (T)XfoObjType.GetProperty(propertyName, typeof(T)).GetValue(_xfoObj, null);
        }

        /// <summary>
        /// Looks up a public method with no parameters and calls it either on the type or on the
        /// given instance.
        /// </summary>
        private static void InvokeFunction(string functionName, bool isStatic, object xfoObj)
        {
            if (isStatic)
            {
                XfoObjType.GetMethod(functionName, BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[0], null).Invoke(null, null);
            }
            else
            {
                XfoObjType.GetMethod(functionName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[0], null).Invoke(xfoObj, null);
            }
        }

        private void SetProperty<T>(string propertyName, T value)
        {
            XfoObjType.GetProperty(propertyName, typeof(T)).SetValue(_xfoObj, value, null);
        }

        public void DisposeInnerObject()
        {
            // Calls the inner object's own Dispose method; this is separate from Dispose on the
            // proxy, which handles only the field.
            InvokeFunction("Dispose", false, _xfoObj);
        }

        public void Execute()
        {
            InvokeFunction("Execute", false, _xfoObj);
        }

        private void GetFormattingError(ArrayList infoList)
        {
            string strFunc = "GetFormattingError";
            // The inner method takes the list and fills it with error-information objects rather
            // than returning them.
            MethodInfo methodInfo = XfoObjType.GetMethod(strFunc, BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(ArrayList) }, null);
            object[] parameters = new object[] { infoList };
            methodInfo.Invoke(_xfoObj, parameters);
        }

        public List<XfoError> GetFormattingError()
        {
            ArrayList infoList = new ArrayList();
            GetFormattingError(infoList);
            List<XfoError> errors = new List<XfoError>();
            // Each entry is read as an error-information object, and its message, level and code
            // are copied into a plain XfoError so callers need no reflection.
            foreach (var item in infoList)
            {
                var err = new XfoError
                          {
                              ErrorMessage = GetProperty<string>(_xfoErrorInformationType, item, "ErrorMessage"),
                              ErrorLevel = GetProperty<int>(_xfoErrorInformationType, item, "ErrorLevel"),
                              ErrorCode = GetProperty<int>(_xfoErrorInformationType, item, "ErrorCode")
                          };
                errors.Add(err);
            }
            return errors;
        }

        private T GetProperty<T>(Type type, object item, string propertyName)
        {
            // Like the instance GetProperty above, but it reads from any object of the given type,
            // here the error entries.
            return (T)type.GetProperty(propertyName, typeof(T)).GetValue(item, null);
        }

        #region IDispose "implementation"

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// FxCop violation: <br />
        /// If you have an IDisposable object as an instance field
        /// of a type, make sure that the containing type implements
        /// IDisposable.Then, in the containing type's Dispose method,
        /// invoke the Dispose method of the contained instance.<br />
        /// See also http://msdn.microsoft.com/en-us/library/9bwwkaxc.aspx
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The flag is set after the release, so a second Dispose call finds it true and skips
            // the work.
            IsDisposed = true;

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        private void Dispose(bool disposing)
        {
            // Guards against releasing the inner object twice.
            if (IsDisposed)
            {
                return;
            }

            if (disposing)
            {
                MemberDisposer.Dispose(ref _xfoObj);
            }
        }
        
        #endregion
        
    }

    /// <summary>
    /// A plain record of one formatting error as copied out of the formatter.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, ErrorLevel = {ErrorLevel}, ErrorCode = {ErrorCode}, ErrorMessage = {ErrorMessage}")]
    public class XfoError
    {
        public string ErrorMessage { get; set; }
        public int ErrorLevel { get; set; }
        public int ErrorCode { get; set; }
    }
}
