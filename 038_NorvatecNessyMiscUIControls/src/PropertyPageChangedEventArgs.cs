using System;

namespace Norvatec.Nessy.Misc.UIControls
{
    #region CurrentPageChangedEventArgs
    /// <summary>
    /// Event arguments for CurrentPageChanged-Event
    /// </summary>
    public sealed class CurrentPageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Both pages are fixed at construction; handlers can read but not replace them.
        /// </summary>
        private readonly PropertyPage _oldPage;

        /// <summary>
        /// Get the old (current) page
        /// </summary>
        public PropertyPage OldPage
        {
            get
            {
                return this._oldPage;
            }
        }

        private readonly PropertyPage _newPage;

        /// <summary>
        /// Get the new page
        /// </summary>
        public PropertyPage NewPage
        {
            get
            {
                return this._newPage;
            }
        }

        /// <summary>
        /// EventArgs for CurrentPageChanged event
        /// </summary>
        /// <param name="oldPage">Current page</param>
        /// <param name="newPage">New page</param>
        public CurrentPageChangedEventArgs(PropertyPage oldPage, PropertyPage newPage)
        {
            this._oldPage = oldPage;
            this._newPage = newPage;
        }
    }
    #endregion

    #region CurrentPageChangingEventArgs
    /// <summary>
    /// Event arguments for CurrentPageChanging event
    /// </summary>
    public sealed class CurrentPageChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Inherits Cancel, so a handler can set it to veto the switch to NewPage.
        /// </summary>
        private readonly PropertyPage _newPage;

        /// <summary>
        /// Get the new page
        /// </summary>
        public PropertyPage NewPage
        {
            get
            {
                return this._newPage;
            }
        }

        /// <summary>
        /// EventArgs for CurrentPageChanging event
        /// </summary>
        /// <param name="newPage"></param>
        public CurrentPageChangingEventArgs(PropertyPage newPage)
        {
            this._newPage = newPage;
        }
    }
    #endregion
}
