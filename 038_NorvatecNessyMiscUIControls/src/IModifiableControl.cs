using System;
using System.Windows.Forms;
 
namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// Indicates a control supports indicating that its members have
    /// been modified in a non-recoverable fashion. For instance, unlike
    /// a list box which supports an underlying index value that can be
    /// compared, after a DateTimePicker has been modified, comparison to
    /// an earlier version isn't possible because there isn't a 'before' version.
    /// Thus this interface is best used for part of a modeless UI control.
    /// </summary>
    public interface IModifiableControl
    {
        /// <summary>
        /// If true, the IModifiableControl indicates that
        /// one of its embedded controls has had a non-recoverable
        /// change made to it. 
        /// A user based control might usefully disable its 'Apply' button
        /// until this flag is set to true.
        /// </summary>
        bool IsModified { get; set; }
        
        /// <summary>
        /// Raised when the IsModified property is set on an
        /// IModifiableControl.
        /// </summary>
        event EventHandler IsModifiedChanged;

    }
}
