/*
 * Declares Windows shell and COM imports used to find which program opens a file and to release
 * unused COM libraries. The managed AssocQueryString overload wraps the native one in two calls:
 * first ask for the needed length, then fill a buffer of that size.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Dorreren.Reporting {
  public static class NativeMethods {
    [DllImport("shell32.dll")]
    public static extern long FindExecutable(string lpFile, string lpDirectory,
      StringBuilder lpResult);

    [Flags]
    public enum AssocF: uint {
      None = 0x00000000,
      Init_NoRemapCLSID = 0x00000001,
      Init_ByExeName = 0x00000002,
      Open_ByExeName = 0x00000002,
      Init_DefaultToStar = 0x00000004,
      Init_DefaultToFolder = 0x00000008,
      NoUserSettings = 0x00000010,
      NoTruncate = 0x00000020,
      Verify = 0x00000040,
      RemapRunDll = 0x00000080,
      NoFixUps = 0x00000100,
      IgnoreBaseClass = 0x00000200,
      Init_IgnoreUnknown = 0x00000400,
      Init_FixedProgId = 0x00000800,
      IsProtocol = 0x00001000,
      InitForFile = 0x00002000
    }

    public enum AssocStr {
      Command = 1,
      Executable,
      FriendlyDocName,
      FriendlyAppName,
      NoOpen,
      ShellNewValue,
      DDECommand,
      DDEIfExec,
      DDEApplication,
      DDETopic,
      InfoTip,
      QuickTip,
      TileInfo,
      ContentType,
      DefaultIcon,
      ShellExtension,
      DropTarget,
      DelegateExecute,
      SupportedUriProtocols,
      Max
    }

    [DllImport("Shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
    public static extern uint AssocQueryString(
      AssocF flags,
      AssocStr str,
      string pszAssoc,
      string pszExtra,
      [Out] StringBuilder pszOut,
      ref uint pcchOut);

    /// <summary>
    /// Returns null instead of throwing when there is no association or either call fails; pass the
    /// extension with its leading dot, e.g. ".pdf".
    /// </summary>
    public static string AssocQueryString(AssocStr association, string extension) {
      uint length = 0;
      // With a null output buffer the call only writes the required character count into length;
      // S_FALSE (1) is expected here, and any other result means there is no usable association.
      uint ret = AssocQueryString(AssocF.None, association, extension, null, null, ref length);
      if(ret != 1) {
        return null;
      } // if

      // The count from the first call includes the terminating null, so this buffer fits the
      // second call, which must return S_OK (0).
      StringBuilder sb = new StringBuilder((int)length);
      ret = AssocQueryString(AssocF.None, association, extension, null, sb, ref length);
      if(ret != 0) {
        return null;
      } // if

      return sb.ToString();
    }

    /// <summary>
    /// Asks COM to unload DLLs that are no longer in use; PdfDialog calls it after releasing its
    /// browser.
    /// </summary>
    [DllImport("ole32.dll")]
    public static extern void CoFreeUnusedLibraries();
  } // class NativeMethods
} // namespace Dorreren.Reporting
