using System.Diagnostics;

namespace FSInterfaces.PrivateInterfaces.SafetySystems
{
    /// <summary>
    /// Data class that represents a page protection.
    /// </summary>
    [DebuggerDisplay(
        "Type = {GetType().Name}, IsVisible = {IsVisible}, IsEditable = {IsEditable}, Password = {Password}, GroupName = {GroupName}, Comment = {Comment}")]
    public class PageProtection
    {
        /// <summary>
        /// Gets/sets a value indicating whether this instance is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsVisible { get; set; }

        /// <summary>
        /// Gets/sets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        public bool IsEditable { get; set; }

        /// <summary>
        /// Gets/sets the password for allowing to view and edit the page; may be <c>null</c>
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        public string Password { get; set; }

        /// <summary>
        /// Gets the comment for the page.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        public string Comment { get; set; }

        /// <summary>
        /// Gets the password hint (may be <code>null</code>).
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Flag determines if unprotecting by password is allowed
        /// </summary>
        public bool AllowedToUnprotectByPassword => !string.IsNullOrEmpty(Password);
    }
}
