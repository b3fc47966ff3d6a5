/*
 * Extends LogicEditorPage with a verified flag and page-protection settings. The two nullable
 * flags allow a third, unset state, and the debugger view shows the title, id and verification.
 */
using System.Diagnostics;

namespace FSInterfaces.V1_6_1.Module.Head
{
  [DebuggerDisplay(@"Type = {GetType().Name}, Title = {Title}, ID = {ID}, PageIsVerified = {PageIsVerified}")]
  public class LogicEditorPage2 : LogicEditorPage
  {
    public LogicEditorPage2(string id)
      : base(id)
    {
    }

    public bool PageIsVerified { get; set; }

    public bool? PageProtectionIsEditable { get; set; }

    public bool? PageProtectionIsVisible { get; set; }

    public bool PageProtectionIsActualVisibleForUser { get; set; }
  }
}
