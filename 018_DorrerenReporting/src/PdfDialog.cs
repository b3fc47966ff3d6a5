/*
 * Shows a PDF in a modal form by navigating an embedded browser control to the file, so rendering
 * depends on an installed PDF handler. ShowPdfDialog is the entry point: it checks that a viewer
 * can be found, through the file association or Adobe Reader registry keys, and then that the file
 * exists, before it creates and shows the dialog. Disposal is split between Dispose and the
 * browser's Navigated handler so that the browser is blanked first.
 */
using Microsoft.Win32;
using Dorreren.Reporting.Properties;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Dorreren.Reporting {
  /// <summary>
  /// A dialog to display a PDF.
  /// </summary>
  public partial class PdfDialog: Form {
    string _pdfFilePath;

    #region Properties
    [Category("Data")]
    [Description("The absolute path to the PDF file.")]
    [DefaultValue(null)]
    public string PdfFilePath {
      get {
        return _pdfFilePath;
      }
      set {
        try {
          _pdfFilePath = value;
          // The Uri constructor throws for null or relative paths, and that error or a navigation
          // failure is reported as a missing PDF viewer; the field keeps the new value either way.
          _webBrowser.Navigate(new Uri(value, UriKind.Absolute));
        } catch(Exception) {
          MessageBox.Show(ResourceHelper.cf0NoPdfInstalled);
        }
      }
    }
    #endregion

    #region Constructor
    private PdfDialog() {
      InitializeComponent();
      _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
    }
    #endregion

    #region Public methods
    protected override void Dispose(bool disposing) {
      if(disposing) {
        // Disposal is deferred: the handler calls base.Dispose(true) only after the browser has
        // loaded the blank page, which unloads the PDF content first.
        _webBrowser.Navigated += WebBrowser_Navigated;
        _webBrowser.Navigate("about:blank");
      } else {
        base.Dispose(false);
      }

      // Pumps pending messages so the navigation can go ahead, then lets COM unload unused
      // libraries.
      Application.DoEvents();
      NativeMethods.CoFreeUnusedLibraries();
    } // Dispose

    void WebBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
      // Unsubscribes first so a later navigation cannot dispose the form a second time.
      _webBrowser.Navigated -= WebBrowser_Navigated;

      try {
        MemberDisposer.Dispose(ref components);
      } finally {
        base.Dispose(true);
      } // try
    } // WebBrowser_Navigated

    public static bool CanShowPdfDialog(string pdfFilePath) {
      // First check if we can find an exe for this file
      if(!string.IsNullOrEmpty(FindExecutable(pdfFilePath))) {
        return true;
      }

      // if not try Acrobat reader
      if(IsAdobeReaderInstalled()) {
        return true;
      }

      return false;
    } // CanShowPdfDialog

    public static void ShowPdfDialog(IWin32Window owner, string pdfFilePath) {
      if(CanShowPdfDialog(pdfFilePath)) {
        if(!System.IO.File.Exists(pdfFilePath)) {
          MBox.Error(owner, "PDF file '" + pdfFilePath + "' doesn't exist.\n\n"
            + "Probably an error occured while generating the report.");
          return;
        } // if
        using(PdfDialog dlg = new PdfDialog()) {
          dlg.PdfFilePath = pdfFilePath;
          dlg.ShowDialog(owner);
        } // using
      } else {
        MBox.Error(owner, ResourceHelper.cl0NoAcrobatInstalled);
      } // if
    } // ShowPdfDialog

    static string FindExecutable(string pvStrFilename) {
      try {
        StringBuilder objResultBuffer = new StringBuilder(1024);
        // Values of 32 or more count as success, but the buffer must also be non-empty before it
        // is used.
        long hRes = NativeMethods.FindExecutable(pvStrFilename, string.Empty, objResultBuffer);
        if(hRes >= 32) {
          if(!string.IsNullOrEmpty(objResultBuffer?.ToString())) {
            return objResultBuffer.ToString();
          } // if
        } // if

        // Falls back to the executable registered for the .pdf extension, whatever the extension
        // of the given file.
        return NativeMethods.AssocQueryString(
          NativeMethods.AssocStr.Executable,
          ".pdf");
      } catch(Exception e) {
        log4net.LogManager.GetLogger(typeof(PdfDialog)).Warn("Couldn't determine if there is an application for PDF files: " + e, e);
        return null;
      } // try
    } // FindExecutable

    static bool IsAdobeReaderInstalled() {
      try {
        return IsAdobeReaderInstalled(@"Software\Adobe\Acrobat Reader") ||
          IsAdobeReaderInstalled(@"Software\Policies\Adobe\Acrobat Reader");
      } catch(Exception e) {
        log4net.LogManager.GetLogger(typeof(PdfDialog)).Warn("Couldn't determine if Adobe Reader is installed: " + e, e);
        return false;
      } // try
    } // IsAdobeReaderInstalled

    static bool IsAdobeReaderInstalled(string regPath) {
      using(RegistryKey reg = Registry.LocalMachine.OpenSubKey(regPath)) {
        if(reg == null) return false;

        // A key counts as an installation only if it exists and has at least one subkey; registry
        // errors are caught by the other overload.
        return reg.GetSubKeyNames().Any();
      } // using
    } // IsAdobeReaderInstalled

    public override string ToString() {
      return PdfFilePath;
    } // ToString
    #endregion
  } // class PdfDialog
} // namespace Dorreren.Reporting
