using System;

using System.Drawing;

using System.Collections.Generic;

using System.Windows.Forms;

using System.Windows.Forms.Design;

using System.ComponentModel;



using Norvatec.Nessy.Misc.Utils;



namespace Norvatec.Nessy.Misc.UIControls {

    /// <summary>

    /// PropertySheet Control

    /// </summary>

    public class PropertySheet : System.Windows.Forms.Form  {

        /// <summary>
        /// Holds the page that was selected before, so CurrentPageChanged can report both the old
        /// and the new page; it is null before the first selection.
        /// </summary>
        private PropertyPage _lastSelected;

        private TabControl _tabPages;

        private Button _btnOk;

        private Button _btnCancel;

        private Button _btnApply;

        private TableLayoutPanel _panelAll;

        private FlowLayoutPanel _panelButtons;



        /// <summary>

        /// Gets a sequentially numbered list of all tabs.

        /// </summary>

        public IList<PropertyPage> Pages {

            get {

                // A new list is built on every call from the tab Tags, so changes to it never
                // touch the sheet, and it may cost more than it looks.
                List<PropertyPage> i = new List<PropertyPage>();

                foreach (TabPage tp in _tabPages.TabPages) {

                    // Each tab page has its PropertyPage in Tag, set by AddPage; a tab added any
                    // other way would show up here as null.
                    i.Add((PropertyPage)tp.Tag);

                }

                return i;

            }

        }



        /// <summary>

        /// Gets/sets the current page.

        /// Returns null if no page is selected.

        /// </summary>

        public PropertyPage CurrentPage {

            // The page the sheet shows until a change has passed CurrentPageChanging: the tab control already
            // reports the new index while its Selecting event runs.
            get { return _lastSelected; }

            // If the page is not in this sheet, GetPagePos gives -1, which is passed straight to
            // SelectedIndex.
            set { _tabPages.SelectedIndex = this.GetPagePos(value); }

        }



        protected Button BtnOk { get { return _btnOk; } }

        protected Button BtnApply { get { return _btnApply; } }

        protected Button BtnCancel { get { return _btnCancel; } }

        protected TabControl TabPages { get { return _tabPages; } }

        protected TableLayoutPanel PanelAll { get { return _panelAll; } }

        protected FlowLayoutPanel PanelButtons { get { return _panelButtons; } }



        /// <summary>

        /// Required designer variable.

        /// </summary>

        private System.ComponentModel.IContainer components = null;



         /// <summary>

        /// PropertySheet Constructor

        /// </summary>

        public PropertySheet() {

            // This call is required by the Windows.Forms Designer.

            InitializeComponent();

        }



        /// <summary>

        /// Raised when the current page is about to change.

        /// </summary>

        public event EventHandler<CurrentPageChangingEventArgs> CurrentPageChanging;

        /// <summary>

        /// Called when the current page is about to change.

        /// </summary>

        /// <param name="e">Additional Event Args.</param>

        protected virtual void OnCurrentPageChanging(CurrentPageChangingEventArgs e) {

            if (CurrentPageChanging != null) {

                CurrentPageChanging(this, e);

            }

        }



        /// <summary>

        /// Raised when the current page has changed.

        /// </summary>

        public event EventHandler<CurrentPageChangedEventArgs> CurrentPageChanged;

        /// <summary>

        /// Called when the current page has changed.

        /// </summary>

        /// <param name="e">Additional Event Args.</param>

        protected virtual void OnCurrentPageChanged(CurrentPageChangedEventArgs e) {

            if (CurrentPageChanged != null) {

                CurrentPageChanged(this, e);

            }

        }



        private void TabPages_Selecting(object sender, TabControlCancelEventArgs e) {

            // The index is the one being selected, but the args carry the page, and the KillActive
            // handlers look at the page still current.
            CurrentPageChangingEventArgs args = new CurrentPageChangingEventArgs(GetPageAt(e.TabPageIndex));

            OnCurrentPageChanging(args);

            // A cancel from any handler stops the TabControl from switching tabs.
            e.Cancel = args.Cancel;

        }



        private void TabPages_Selected(object sender, TabControlEventArgs e) {

            // The old page is kept for the listeners; CurrentPage is the new page while they run.
            PropertyPage oldPage = _lastSelected;

            _lastSelected = GetPageAt(e.TabPageIndex);

            OnCurrentPageChanged(new CurrentPageChangedEventArgs(oldPage, _lastSelected));

        }



        private void Page_IsModifiedChanged(object sender, EventArgs e) {

            UpdateApplyButton();

        }



        private void Page_TextChanged(object sender, EventArgs e) {

            PropertyPage p = (PropertyPage)sender;

            int j = GetPagePos(p);

            // A page that has been taken out of the sheet is skipped, so renaming it touches no
            // tab.
            if (j != -1) {

                _tabPages.TabPages[j].Text = p.Text;

            }

        }



        /// <summary>

        /// Adds a <see cref="PropertyPage"/> to this <see cref="PropertySheet"/>.

        /// </summary>

        /// <param name="page">The <see cref="PropertyPage"/> to add.</param>

        /// <exception cref="PropertyPageAddedTwiceException"><paramref name="page"/> has already been added to this <see cref="PropertySheet"/> before.</exception>

        public virtual void AddPage(PropertyPage page) {

            // A null page is ignored rather than rejected.
            if (page == null) {

                return;

            }

            if (this.ContainsPage(page)) {

                throw new PropertyPageAddedTwiceException();

            }

            _tabPages.TabPages.Add(page.Text); // creates a new tab page with property .Text

            _tabPages.TabPages[_tabPages.TabPages.Count - 1].Controls.Add(page); // the new tab page gets the new panel as control

            _tabPages.TabPages[_tabPages.TabPages.Count - 1].Tag = page; // set Tag property of the new tab page to the new panel

            // The dialog is measured once the page is in Pages but before it is docked, so its own
            // Size still counts toward the needed size.
            this.Size = this.MeasureSize(); // possibly resize the new dialog to hold all panels

            page.Dock = DockStyle.Fill;

            // Setting Sheet attaches the page's activation handlers, so the page only gets
            // SetActive and KillActive once it is added.
            page.Sheet = this;

            // The first page is shown without a Selected event of the tab control.
            if (_lastSelected == null) {

                _lastSelected = page;

            }

            page.TextChanged += Page_TextChanged;

            page.IsModifiedChanged += Page_IsModifiedChanged;

            // A page that is already modified when added turns Apply on at once.
            UpdateApplyButton();

        }



        /// <summary>

        /// Checks whether the given <see cref="PropertyPage"/> is contained by this <see cref="PropertySheet"/>.

        /// </summary>

        /// <param name="page">The page that will be checked.</param>

        /// <returns><code>true</code> if the page is contained by this instance.</returns>

        public bool ContainsPage(PropertyPage page) {

            return this.GetPagePos(page) != -1;

        }



        /// <summary>

        /// Gets the position of the <see cref="PropertyPage"/> in this <see cref="PropertySheet"/>.

        /// </summary>

        /// <returns>The position of the <see cref="PropertyPage"/>, or <code>-1</code> if it is not contained by this instance.</returns>

        public int GetPagePos(PropertyPage page) {

            return this.Pages.IndexOf(page);

        }



        /// <summary>

        /// Gets the page at the given position.

        /// If the position is out of bounds, this method returns null.

        /// </summary>

        /// <returns>The page at the given position, or null if none exists yet.</returns>

        public PropertyPage GetPageAt(int pos) {

            // Pages is rebuilt for both the bounds check and the lookup; SelectedIndex -1 (no tab)
            // returns null.
            return (pos >= 0 && pos < this.Pages.Count) ? this.Pages[pos] : null;

        }



        /// <summary>

        /// Returns the size needed to show all added PropertyPages

        /// </summary>

        protected virtual Size MeasureSize() {

            int max_w = 0;

            int max_h = 0;

            foreach (PropertyPage page in this.Pages) {

                // Uses the larger of a page's MinimumSize and its current Size, so a page that is
                // smaller now still gets its minimum.
                max_w = Math.Max(max_w, Math.Max(page.MinimumSize.Width, page.Size.Width));

                max_h = Math.Max(max_h, Math.Max(page.MinimumSize.Height, page.Size.Height));

            }



            // The form only grows by what the tab area is short; for example, a 400-wide page in a
            // 350-wide display area adds 50 to the form width.
            int delta_x = max_w - _tabPages.DisplayRectangle.Width;

            int delta_y = max_h - _tabPages.DisplayRectangle.Height;



            // A sheet that is already big enough is never made smaller.
            if (delta_x < 0) {

                delta_x = 0;

            }

            if (delta_y < 0) {

                delta_y = 0;

            }



            return new Size(

                this.Size.Width + delta_x,

                this.Size.Height + delta_y

                );

        }



        /// <summary>

        /// Enables or disables the Apply Button, depending on whether or not a page is modified.

        /// </summary>

        private void UpdateApplyButton() {

            // Apply is on as long as any page is modified, not only the one that just changed.
            foreach (PropertyPage c in this.Pages) {

                if (c.IsModified == true) {

                    this._btnApply.Enabled = true;

                    return;

                }

            }

            this._btnApply.Enabled = false;

        }



        public override string ToString() {

            return StringHelper.Format("{0} Pages", _tabPages.TabCount);

        }



        /// <summary>

        /// Clean up any resources being used.

        /// </summary>

        protected override void Dispose( bool disposing ){

            if( disposing ){

                if(components != null){

                    components.Dispose();

                }

            }

            base.Dispose( disposing );

        }



        #region Windows Form Designer generated code

        /// <summary>

        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent() {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertySheet));

            this._tabPages = new System.Windows.Forms.TabControl();

            this._btnOk = new System.Windows.Forms.Button();

            this._btnCancel = new System.Windows.Forms.Button();

            this._btnApply = new System.Windows.Forms.Button();

            this._panelAll = new System.Windows.Forms.TableLayoutPanel();

            this._panelButtons = new System.Windows.Forms.FlowLayoutPanel();

            this._panelAll.SuspendLayout();

            this._panelButtons.SuspendLayout();

            this.SuspendLayout();

            // 

            // _tabPages

            // 

            this._tabPages.AccessibleDescription = null;

            this._tabPages.AccessibleName = null;

            resources.ApplyResources(this._tabPages, "_tabPages");

            this._tabPages.BackgroundImage = null;

            this._tabPages.Font = null;

            this._tabPages.Name = "_tabPages";

            this._tabPages.SelectedIndex = 0;

            this._tabPages.Selecting += new TabControlCancelEventHandler(this.TabPages_Selecting);

            this._tabPages.Selected += new TabControlEventHandler(this.TabPages_Selected);

            // 

            // _btnOk

            // 

            this._btnOk.AccessibleDescription = null;

            this._btnOk.AccessibleName = null;

            resources.ApplyResources(this._btnOk, "_btnOk");

            this._btnOk.BackgroundImage = null;

            this._btnOk.DialogResult = DialogResult.OK;

            this._btnOk.Font = null;

            this._btnOk.Name = "_btnOk";

            this._btnOk.UseVisualStyleBackColor = true;

            // 

            // _btnCancel

            // 

            this._btnCancel.AccessibleDescription = null;

            this._btnCancel.AccessibleName = null;

            resources.ApplyResources(this._btnCancel, "_btnCancel");

            this._btnCancel.BackgroundImage = null;

            this._btnCancel.DialogResult = DialogResult.Cancel;

            this._btnCancel.Font = null;

            this._btnCancel.Name = "_btnCancel";

            this._btnCancel.UseVisualStyleBackColor = true;

            // 

            // _btnApply

            // 

            this._btnApply.AccessibleDescription = null;

            this._btnApply.AccessibleName = null;

            resources.ApplyResources(this._btnApply, "_btnApply");

            this._btnApply.BackgroundImage = null;

            this._btnApply.Font = null;

            this._btnApply.Name = "_btnApply";

            this._btnApply.UseVisualStyleBackColor = true;

            // 

            // _panelAll

            // 

            this._panelAll.AccessibleDescription = null;

            this._panelAll.AccessibleName = null;

            resources.ApplyResources(this._panelAll, "_panelAll");

            this._panelAll.BackgroundImage = null;

            this._panelAll.Controls.Add(this._panelButtons, 0, 1);

            this._panelAll.Controls.Add(this._tabPages, 0, 0);

            this._panelAll.Font = null;

            this._panelAll.Name = "_panelAll";

            // 

            // _panelButtons

            // 

            this._panelButtons.AccessibleDescription = null;

            this._panelButtons.AccessibleName = null;

            resources.ApplyResources(this._panelButtons, "_panelButtons");

            this._panelButtons.BackgroundImage = null;

            this._panelButtons.Controls.Add(this._btnApply);

            this._panelButtons.Controls.Add(this._btnCancel);

            this._panelButtons.Controls.Add(this._btnOk);

            this._panelButtons.Font = null;

            this._panelButtons.Name = "_panelButtons";

            // 

            // PropertySheet

            // 

            this.AcceptButton = this._btnOk;

            this.AccessibleDescription = null;

            this.AccessibleName = null;

            resources.ApplyResources(this, "$this");

            this.BackgroundImage = null;

            this.CancelButton = this._btnCancel;

            this.Controls.Add(this._panelAll);

            this.Font = null;

            this.Icon = null;

            this.MaximizeBox = false;

            this.MinimizeBox = false;

            this.Name = "PropertySheet";

            this.ShowIcon = false;

            this.ShowInTaskbar = false;

            this._panelAll.ResumeLayout(false);

            this._panelButtons.ResumeLayout(false);

            this._panelButtons.PerformLayout();

            this.ResumeLayout(false);



        }

        #endregion

    }

}
