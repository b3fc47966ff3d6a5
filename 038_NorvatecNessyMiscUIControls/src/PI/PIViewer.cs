/*
 * Shows the bits of a process image in a grouped details list, with one list group for each
 * process-image group whose container classification passes the CPU, GW and XT checkboxes. The
 * list can be narrowed further to a comma-separated set of numeric source types. UpdateBitList
 * rebuilds the whole list from scratch whenever a filter changes. It also rebuilds on
 * process-image change events while auto-update is checked; otherwise the Refresh button rebuilds
 * it. Checkbox states, filter text, bounds and column widths are restored from user settings at
 * construction and saved back on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FSInterfaces.V1.Module;
using FSInterfaces.V1.PI;
using ModuleType = FSInterfaces.V1.Module.ModuleType;
using Norvatec.Nessy.Misc.UIControls.Properties;
using Norvatec.Nessy.Misc.Utils;
using Wintellect.PowerCollections;

namespace Norvatec.Nessy.Misc.UIControls.PI
{
    using CheckBox = System.Windows.Forms.CheckBox;

    /// <summary>
    /// A viewer of the <see cref="IProcessImage"/>.
    /// </summary>
    public sealed class PIViewer : Form
    {
        readonly IProcessImage _pi;
        readonly IProcessImageEvents _processImageEvents;
        /// <summary>
        /// An empty set means no source-type filtering; otherwise GetBits returns only bytes of the
        /// listed source types. ApplyFilteredSourceTypes is the only writer.
        /// </summary>
        readonly Set<SourceType> _filteredSourceTypes = new Set<SourceType>();

        ListView _lvBits;
        ColumnHeader _colID;
        ColumnHeader _colInput;
        ColumnHeader _colTagName;
        ColumnHeader _colHideInLogic;
        CheckBox _chkAutoUpdate;
        Label _lblSourceTypeFilter;
        TextBox _txtSourceTypeFilter;
        Button _btnRefresh;
        ColumnHeader _colOffset;
        ColumnHeader _colSourceType;
        CheckBox _chkCpuFilter;
        CheckBox _chkXTFilter;
        CheckBox _chkGWFilter;
        ColumnHeader _colHideInRouting;
        IContainer components = null;

        /// <summary>
        /// Creates a new <see cref="PIViewer"/>.
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="processImageEvents"></param>
        public PIViewer(IProcessImage pi, IProcessImageEvents processImageEvents)
        {
            InitializeComponent();

            // Must be set before LoadFromSettings, because restoring the filter text fires
            // TxtSourceTypeFilter_TextChanged, which may call UpdateBitList and read _pi.
            _pi = pi;
            _processImageEvents = processImageEvents;

            // Runs before the CheckedChanged handlers are attached, so restoring the checkboxes
            // does not trigger rebuilds. The filter text handler is already wired in
            // InitializeComponent, so it does fill _filteredSourceTypes here.
            LoadFromSettings();

            // Without auto-update, the list stays empty until Refresh is clicked, unless a
            // restored filter already caused a rebuild.
            if (_chkAutoUpdate.Checked)
                UpdateBitList();

            _processImageEvents.Changed += ProcessImageEvents_Changed;
            _chkAutoUpdate.CheckedChanged += ChkAutoUpdate_CheckedChanged;
            _chkCpuFilter.CheckedChanged += ChkCpuFilter_CheckedChanged;
            _chkXTFilter.CheckedChanged += ChkXTFilter_CheckedChanged;
            _chkGWFilter.CheckedChanged += ChkGWFilter_CheckedChanged;
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Settings are saved while the child controls still exist. Unsubscribing
                    // afterwards keeps the event source from calling into the disposed form.
                    SaveToSettings();
                    _processImageEvents.Changed -= ProcessImageEvents_Changed;
                    MemberDisposer.Dispose(ref components);
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Loads the control state from settings.
        /// </summary>
        void LoadFromSettings()
        {
            _chkAutoUpdate.Checked = Settings.Default.PIViewerAutoUpdate;
            _btnRefresh.Visible = !_chkAutoUpdate.Checked;
            _chkCpuFilter.Checked = Settings.Default.PIViewerShowCpuBits;
            _chkGWFilter.Checked = Settings.Default.PIViewerShowGWBits;
            _chkXTFilter.Checked = Settings.Default.PIViewerShowXTBits;
            _txtSourceTypeFilter.Text = Settings.Default.PIViewerSourceTypeFilter;
            try
            {
                // PIViewerBounds has no default value, so on first use unboxing the null setting
                // throws, and the designer bounds are kept.
                Bounds = Settings.Default.PIViewerBounds;
            }
            catch (NullReferenceException) { }
            if (!string.IsNullOrEmpty(Settings.Default.PIViewerColumnWidths))
            {
                // Widths are stored in column order, so "85,160,70" sets the first three columns.
                // Entries beyond the column count are ignored, and non-numeric entries leave that
                // column unchanged.
                var units = Settings.Default.PIViewerColumnWidths.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < units.Length && i < _lvBits.Columns.Count; i++)
                {
                    int result;
                    if (int.TryParse(units[i], out result))
                        _lvBits.Columns[i].Width = result;
                }
            }
        }

        /// <summary>
        /// Saves the control state to settings.
        /// </summary>
        void SaveToSettings()
        {
            Settings.Default.PIViewerAutoUpdate = _chkAutoUpdate.Checked;
            Settings.Default.PIViewerShowCpuBits = _chkCpuFilter.Checked;
            Settings.Default.PIViewerShowGWBits = _chkGWFilter.Checked;
            Settings.Default.PIViewerShowXTBits = _chkXTFilter.Checked;
            Settings.Default.PIViewerSourceTypeFilter = _txtSourceTypeFilter.Text;
            Settings.Default.PIViewerBounds = Bounds;
            var columnSizes = new List<string>();
            foreach (ColumnHeader columnHeader in _lvBits.Columns)
            {
                columnSizes.Add(columnHeader.Width.ToString());
            }
            // Produces the comma-separated format that LoadFromSettings parses.
            Settings.Default.PIViewerColumnWidths = string.Join(",", columnSizes.ToArray());
            Settings.Default.Save();
        }

        /// <summary>
        /// Updates the list of bits.
        /// </summary>
        void UpdateBitList()
        {
            // Groups are cleared together with items so that no empty groups from an earlier build
            // remain. BeginUpdate/EndUpdate suppress repainting during the rebuild.
            _lvBits.BeginUpdate();
            _lvBits.Items.Clear();
            _lvBits.Groups.Clear();

            foreach (var piGroup in _pi.Groups)
            {
                var lvGroup = CreateGroupItem(piGroup);
                // Null means the container's classification is switched off, so the group and all
                // its bits are skipped.
                if (lvGroup == null)
                    continue;

                _lvBits.Groups.Add(lvGroup);

                foreach (var piBit in GetBits(piGroup))
                {
                    var lvBit = CreateBitItem(lvGroup, piBit);
                    _lvBits.Items.Add(lvBit);
                }
            }

            _lvBits.EndUpdate();
        }

        ListViewGroup CreateGroupItem(IProcessImageGroup piGroup)
        {
            // Classifications other than these three are never filtered out.
            var classification = piGroup.Container.Type.Classification;
            if (classification == ModuleType.ModuleClassification.ControlProcessor && !_chkCpuFilter.Checked)
                return null;
            else
            if (classification == ModuleType.ModuleClassification.NetworkGateway && !_chkGWFilter.Checked)
                return null;
            else
            if (classification == ModuleType.ModuleClassification.Subsequent && !_chkXTFilter.Checked)
                return null;

            // Must create a name for the group, because "CreateBitItem" requires the group, and "CreateBitItem" attaches the bit to the group.
            var groupName = Guid.NewGuid().ToString();

            // The random key keeps two groups with equal titles distinct.
            return new ListViewGroup(groupName, piGroup.Title);
        }

        static ListViewItem CreateBitItem(ListViewGroup lvGroup, IProcessImageBit piBit)
        {
            var lvBit = new ListViewItem(piBit.Id.ToString(), lvGroup);
            // Shows the numeric enum value followed by its name.
            var sourceType = StringHelper.Format("{0} ({1})", (int)(piBit.Location.SourceType), piBit.Location.SourceType);
            lvBit.SubItems.Add(sourceType);
            // Formats as byte offset, then bit within the byte, then the absolute offset; byte 2
            // bit 5 gives "2.5 (Abs: …)". Subitems must be added in column order: ID, source type,
            // offset, I/O, tag name, hide in logic, hide in routing.
            var bitString = StringHelper.Format("{0}.{1} (Abs: {2})", piBit.Location.Byte.Offset, piBit.Location.OffsetWithinByte, piBit.Location.Offset);
            lvBit.SubItems.Add(bitString);
            lvBit.SubItems.Add(piBit.Location.IsInput ? "In" : "Out");
            lvBit.SubItems.Add(piBit.TagName);
            lvBit.SubItems.Add(piBit.HideInLogic.ToString());
            lvBit.SubItems.Add(piBit.HideInRouting.ToString());

            return lvBit;
        }

        /// <summary>
        /// Lazy iterator, so _filteredSourceTypes is read at enumeration time inside UpdateBitList.
        /// </summary>
        IEnumerable<IProcessImageBit> GetBits(IProcessImageGroup piGroup)
        {
            /* Return all source types if the set is empty. */
            if (_filteredSourceTypes.Count == 0)
            {
                foreach (var piByte in piGroup.Bytes)
                    foreach (var piBit in piByte.InformationBits)
                        yield return piBit;
            }
            else
            {
                /* Otherwise only filter for the given source types. */
                foreach (var sourceType in _filteredSourceTypes)
                {
                    // With a filter, bits are emitted per source type in the set's iteration
                    // order, not in byte order.
                    foreach (var piByte in piGroup.GetBytes(sourceType))
                        foreach (var piBit in piByte.InformationBits)
                        {
                            yield return piBit;
                        }
                }
            }
        }

        void BtnRefresh_Click(object sender, EventArgs e)
        {
            UpdateBitList();
        }

        void TxtSourceTypeFilter_TextChanged(object sender, EventArgs e)
        {
            var filteredSourceTypes = ParseFilteredSourceTypes(_txtSourceTypeFilter.Text);
            // Rebuilds only when the parsed set actually changes; typing "1," after "1" does
            // nothing. Unlike process-image events, this ignores the auto-update setting.
            if (ApplyFilteredSourceTypes(filteredSourceTypes))
                UpdateBitList();
        }

        bool ApplyFilteredSourceTypes(Set<SourceType> newFilteredSourceTypes)
        {
            // Compares contents, so the same types in a different order count as equal.
            if (!_filteredSourceTypes.IsEqualTo(newFilteredSourceTypes))
            {
                _filteredSourceTypes.Clear();
                _filteredSourceTypes.AddMany(newFilteredSourceTypes);
                return true;
            }

            return false;
        }

        static Set<SourceType> ParseFilteredSourceTypes(string text)
        {
            var sourceTypes = new Set<SourceType>();
            var separatedByComma = text.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var elem in separatedByComma)
            {
                uint candidate;
                // "3, x, 7" yields {3, 7}. Input where nothing parses yields an empty set, which
                // shows all bits. Any uint is cast, even one with no named enum member.
                if (uint.TryParse(elem.Trim(), out candidate))
                {
                    sourceTypes.Add((SourceType)candidate);
                }
            }

            return sourceTypes;
        }

        void ChkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Turning auto-update on rebuilds at once, so changes missed while it was off appear.
            _btnRefresh.Visible = !_chkAutoUpdate.Checked;
            if (_chkAutoUpdate.Checked)
                UpdateBitList();
        }

        void ProcessImageEvents_Changed(object sender, PIChangedEventArgs e)
        {
            // The event may arrive off the UI thread, so the auto-update check and the rebuild run
            // inside UIContext.Send.
            UIContext.Send(this, new MethodInvoker(() =>
            {
                if (_chkAutoUpdate.Checked)
                    UpdateBitList();
            }));
        }

        /// <summary>
        /// Classification filters rebuild immediately, whether or not auto-update is on.
        /// </summary>
        void ChkCpuFilter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBitList();
        }

        void ChkGWFilter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBitList();
        }

        void ChkXTFilter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBitList();
        }

        void InitializeComponent()
        {
            _lvBits = new ListView();
            _colID = new ColumnHeader();
            _colSourceType = new ColumnHeader();
            _colOffset = new ColumnHeader();
            _colInput = new ColumnHeader();
            _colTagName = new ColumnHeader();
            _colHideInLogic = new ColumnHeader();
            _chkAutoUpdate = new CheckBox();
            _lblSourceTypeFilter = new Label();
            _txtSourceTypeFilter = new TextBox();
            _btnRefresh = new Button();
            _chkCpuFilter = new CheckBox();
            _chkXTFilter = new CheckBox();
            _chkGWFilter = new CheckBox();
            _colHideInRouting = new ColumnHeader();
            SuspendLayout();
            //
            // _lvBits
            //
            _lvBits.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _lvBits.Columns.AddRange(new[] { _colID, _colSourceType, _colOffset, _colInput, _colTagName, _colHideInLogic, _colHideInRouting });
            _lvBits.FullRowSelect = true;
            _lvBits.Location = new Point(12, 42);
            _lvBits.Name = "_lvBits";
            _lvBits.Size = new Size(739, 305);
            _lvBits.TabIndex = 4;
            _lvBits.UseCompatibleStateImageBehavior = false;
            _lvBits.View = View.Details;
            //
            // columns
            //
            _colID.Text = "ID";
            _colID.Width = 85;
            _colSourceType.Text = "Source type";
            _colSourceType.Width = 160;
            _colOffset.Text = "Offset";
            _colOffset.Width = 70;
            _colInput.Text = "I/O";
            _colInput.Width = 40;
            _colTagName.Text = "Tag name";
            _colTagName.Width = 300;
            _colHideInLogic.Text = "Hide in logic";
            _colHideInLogic.Width = 80;
            _colHideInRouting.Text = "Hide in routing";
            _colHideInRouting.Width = 80;
            //
            // _chkAutoUpdate
            //
            _chkAutoUpdate.AutoSize = true;
            _chkAutoUpdate.Checked = true;
            _chkAutoUpdate.CheckState = CheckState.Checked;
            _chkAutoUpdate.Location = new Point(559, 12);
            _chkAutoUpdate.Name = "_chkAutoUpdate";
            _chkAutoUpdate.Size = new Size(111, 17);
            _chkAutoUpdate.TabIndex = 2;
            _chkAutoUpdate.Text = "Track PI changes";
            _chkAutoUpdate.UseVisualStyleBackColor = true;
            //
            // _lblSourceTypeFilter
            //
            _lblSourceTypeFilter.AutoSize = true;
            _lblSourceTypeFilter.Location = new Point(12, 13);
            _lblSourceTypeFilter.Name = "_lblSourceTypeFilter";
            _lblSourceTypeFilter.Size = new Size(89, 13);
            _lblSourceTypeFilter.TabIndex = 0;
            _lblSourceTypeFilter.Text = "Source type filter:";
            //
            // _txtSourceTypeFilter
            //
            _txtSourceTypeFilter.Location = new Point(107, 10);
            _txtSourceTypeFilter.Name = "_txtSourceTypeFilter";
            _txtSourceTypeFilter.Size = new Size(83, 20);
            _txtSourceTypeFilter.TabIndex = 1;
            _txtSourceTypeFilter.TextChanged += TxtSourceTypeFilter_TextChanged;
            //
            // _btnRefresh
            //
            _btnRefresh.Location = new Point(676, 9);
            _btnRefresh.Name = "_btnRefresh";
            _btnRefresh.Size = new Size(75, 23);
            _btnRefresh.TabIndex = 3;
            _btnRefresh.Text = "Refresh";
            _btnRefresh.UseVisualStyleBackColor = true;
            _btnRefresh.Visible = false;
            _btnRefresh.Click += BtnRefresh_Click;
            //
            // _chkCpuFilter
            //
            _chkCpuFilter.AutoSize = true;
            _chkCpuFilter.Checked = true;
            _chkCpuFilter.CheckState = CheckState.Checked;
            _chkCpuFilter.Location = new Point(202, 12);
            _chkCpuFilter.Name = "_chkCpuFilter";
            _chkCpuFilter.Size = new Size(97, 17);
            _chkCpuFilter.TabIndex = 5;
            _chkCpuFilter.Text = "Show CPU bits";
            _chkCpuFilter.UseVisualStyleBackColor = true;
            //
            // _chkXTFilter
            //
            _chkXTFilter.AutoSize = true;
            _chkXTFilter.Checked = true;
            _chkXTFilter.CheckState = CheckState.Checked;
            _chkXTFilter.Location = new Point(413, 12);
            _chkXTFilter.Name = "_chkXTFilter";
            _chkXTFilter.Size = new Size(89, 17);
            _chkXTFilter.TabIndex = 6;
            _chkXTFilter.Text = "Show XT bits";
            _chkXTFilter.UseVisualStyleBackColor = true;
            //
            // _chkGWFilter
            //
            _chkGWFilter.AutoSize = true;
            _chkGWFilter.Checked = true;
            _chkGWFilter.CheckState = CheckState.Checked;
            _chkGWFilter.Location = new Point(309, 12);
            _chkGWFilter.Name = "_chkGWFilter";
            _chkGWFilter.Size = new Size(94, 17);
            _chkGWFilter.TabIndex = 7;
            _chkGWFilter.Text = "Show GW bits";
            _chkGWFilter.UseVisualStyleBackColor = true;
            //
            // PIViewer
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(763, 359);
            Controls.Add(_chkGWFilter);
            Controls.Add(_chkXTFilter);
            Controls.Add(_chkCpuFilter);
            Controls.Add(_btnRefresh);
            Controls.Add(_txtSourceTypeFilter);
            Controls.Add(_lblSourceTypeFilter);
            Controls.Add(_chkAutoUpdate);
            Controls.Add(_lvBits);
            MinimumSize = new Size(771, 386);
            Name = "PIViewer";
            Text = "PIViewer";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
