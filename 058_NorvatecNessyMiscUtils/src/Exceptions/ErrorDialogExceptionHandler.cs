/*
 * Exception handler that shows a modal error message box with the user message and caption given
 * at construction. The exception itself does not appear in the box.
 */
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
  sealed class ErrorDialogExceptionHandler : IExceptionHandler
  {
    private readonly IWin32Window _owner;
    private readonly string _userMessage;
    private readonly string _caption;

    public ErrorDialogExceptionHandler(IWin32Window owner, string userMessage, string caption)
    {
      _owner = owner;
      _userMessage = userMessage;
      _caption = caption;
    }

    public void Run(ExceptionHandlerContext ctx)
    {
      // Without an owner window, the box is shown unowned rather than parented to a form.
      if (_owner == null)
        MessageBox.Show(_userMessage, _caption, MessageBoxButtons.OK, MessageBoxIcon.Error );
      else
        MessageBox.Show(_owner, _userMessage, _caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public override string ToString()
    {
      return string.Format("Error Dialog (User message: '{0}')", _userMessage);
    }
  }
}
