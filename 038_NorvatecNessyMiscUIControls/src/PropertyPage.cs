using System;





using System.ComponentModel;

using System.Windows.Forms;

using System.Windows.Forms.Design;



namespace Norvatec.Nessy.Misc.UIControls {
    /// <summary>

    /// A <see cref="PropertyPage"/> must be added to a <see cref="PropertySheet"/>.

    /// </summary>

    public class PropertyPage : UserControl, IModifiableControl {

        /// <summary>
        /// Set only through the Sheet setter, which AddPage calls; it stays null until then.
        /// </summary>
        private PropertySheet _sheet;

        private bool _modified;



        #region public methods



        /// <summary>

        /// Uses the value in the <see cref="Text"/> property as label.

        /// </summary>

        [Browsable(true)]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        [EditorBrowsable(EditorBrowsableState.Always)]

        [Bindable(true)]

        public override string Text {

            get { return base.Text; }

            set { base.Text = value; }

        }



        /// <summary>

        /// The <see cref="PropertySheet"/> that this <see cref="PropertyPage"/> belongs to (if any).

        /// </summary>

        [Browsable(false)]

        public PropertySheet Sheet {

            get { return _sheet; }

            internal set {

                // Assigning the same sheet again is ignored, so the sheet event handlers are never
                // attached twice.
                if (_sheet != value) {

                    OnSetSheet(value);

                }

            }

        }



        /// <summary>

        /// Raised when this page has become the current page of its <see cref="Sheet"/>.

        /// </summary>

        public event EventHandler SetActive;

        /// <summary>

        /// Called when this page has become the current page of its <see cref="Sheet"/>.

        /// </summary>

        protected virtual void OnSetActive(EventArgs e) {

            if ( SetActive != null) {

                SetActive(this, e);

            }

        }



        /// <summary>

        /// Raised when this page is about to stop being the current page of its <seealso cref="Sheet"/>.

        /// </summary>

        public event EventHandler<CurrentPageChangingEventArgs> KillActive;

        /// <summary>

        /// Called when this page is about to stop being the current page of its <seealso cref="Sheet"/>.

        /// </summary>

        /// <param name="e">If its <code>Cancel</code> is set to <code>true</code>, deactivation is cancelled.</param>

        protected virtual void OnKillActive(CurrentPageChangingEventArgs e) {

            if (KillActive != null) {

                KillActive(this, e);

            }

        }



        #endregion methods



        #region protected methods



        /// <summary>

        /// Called when the <see cref="PropertySheet"/> has changed.

        /// </summary>

        /// <param name="newSheet">The <see cref="PropertySheet"/> newly assigned for this page.</param>

        protected virtual void OnSetSheet(PropertySheet newSheet) {

            // The old sheet's handlers are detached before the new ones are attached, so a page
            // moved between sheets reacts only to its current sheet; null detaches without
            // attaching.
            if (_sheet != newSheet) {

                if (_sheet != null) {

                    _sheet.CurrentPageChanging -= Sheet_CurrentPageChanging;

                    _sheet.CurrentPageChanged -= Sheet_CurrentPageChanged;

                }

                _sheet = newSheet;

                if (_sheet != null) {

                    _sheet.CurrentPageChanging += Sheet_CurrentPageChanging;

                    _sheet.CurrentPageChanged += Sheet_CurrentPageChanged;

                }

            }

        }



        /// <summary>

        /// Handles event <code>CurrentPageChanging</code> of the <see cref="PropertySheet"/>.

        /// Raises <code>KillActive</code> if the <see cref="PropertySheet"/>'s currenct page is this page.

        /// </summary>

        private void Sheet_CurrentPageChanging(object sender, CurrentPageChangingEventArgs e) {

            // When this runs, the sheet still reports the outgoing page as current, so only that
            // page gets KillActive and can veto the switch through e.Cancel.
            if (((PropertySheet)sender).CurrentPage == this) {

                OnKillActive(e);

            }

        }



        /// <summary>

        /// Handles event <code>CurrentPageChanged</code> of the <see cref="PropertySheet"/>.

        /// Raises <code>SetActive</code> if the <see cref="PropertySheet"/>'s currenct page is this page.

        /// </summary>

        private void Sheet_CurrentPageChanged(object sender, CurrentPageChangedEventArgs e) {

            // Unlike the changing handler, this tests the new page from the event args, so only
            // the page being shown gets SetActive.
            if (e.NewPage == this) {

                OnSetActive(EventArgs.Empty);

            }

        }



        #endregion protected methods



        #region IModifiable Member



        /// <summary>

        /// <code>true</code> if the current page contains any modifications.

        /// </summary>

        [Browsable(false)]

        public virtual bool IsModified {

            get { return _modified; }

            set {

                // The event fires only on a real change, so setting the same value repeatedly
                // never makes the sheet recheck its Apply button.
                if (_modified != value) {

                    _modified = value;

                    OnModifiedChanged(EventArgs.Empty);

                }

            }

        }



        /// <summary>

        /// Raised when <code>IsModified</code> changed.

        /// </summary>

        public event EventHandler IsModifiedChanged;

        /// <summary>

        /// Called when <code>IsModified</code> changed.

        /// </summary>

        protected virtual void OnModifiedChanged(EventArgs e) {

            if (IsModifiedChanged != null) {

                IsModifiedChanged(this, e);

            }

        }



        #endregion IModifiable Member



    }

}
