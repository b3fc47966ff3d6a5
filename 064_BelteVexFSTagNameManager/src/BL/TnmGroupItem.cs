/*
 * Exposes a process-image group as a tree item whose title, image and tag name are read from the
 * group. It also lets the tag name be exported to and imported from records keyed by module
 * address. The group is held through a weak reference, so every member first checks whether it is
 * still alive and otherwise falls back to null, false or ImageAccess.Null. ModuleAddress is null
 * when the group is gone, its tag name is not editable or it has no container; in those cases
 * Export returns null and Import does nothing.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module;
using FSInterfaces.V1.PI;
using BelteVex.FSTagNameManager.ImportExport.Core;
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using System;
using System.Collections.Generic;

namespace BelteVex.FSTagNameManager.BL
{
    internal class TnmGroupItem : TnmTreeItem, ITnmGroupItem, ITnmImportExportItem
    {
        private readonly Norvatec.Nessy.Misc.Utils.Misc.WeakReference<IProcessImageGroup> _piGroup;

        public TnmGroupItem(GenericNode node, IProcessImageGroup piGroup)
            : base(node)
        {
            _piGroup = new Norvatec.Nessy.Misc.Utils.Misc.WeakReference<IProcessImageGroup>(piGroup);
        }

        public override IImageAccess Image
        {
            get
            {
                IProcessImageGroup piGroup = _piGroup.Target;
                return piGroup != null ? piGroup.Image : ImageAccess.Null;
            }
        }

        public override string Title
        {
            get
            {
                IProcessImageGroup piGroup = _piGroup.Target;
                return piGroup != null ? piGroup.Title : null;
            }
        }

        public bool IsTagNameEditable
        {
            get
            {
                IProcessImageGroup piGroup = _piGroup.Target;
                return piGroup != null && piGroup.CanEditTagName;
            }
        }

        public string TagName
        {
            get
            {
                IProcessImageGroup piGroup = _piGroup.Target;
                return piGroup != null ? piGroup.TagName : null;
            }
            set
            {
                // If the group has been collected, the assignment is silently ignored.
                if (_piGroup.Target != null)
                {
                    _piGroup.Target.TagName = value;
                }
            }
        }

        public IEnumerable<ImportExportRecord> Export()
        {
            if (ModuleAddress == null)
            {
                return null;
            }

            ImportExportRecord records = new ImportExportRecord();
            records.Category = null;
            // The Id encodes the module address, so address 12 gives "Module12". Import reverses
            // this by removing "Module".
            records.Id = "Module" + ModuleAddress;
            records.Position = Title;
            records.FixedName = Title;
            records.TagName = TagName;
            return new ImportExportRecord[] { records };
        }

        public void Import(IEnumerable<ImportExportRecord> records, Action incrementProgress)
        {
            if (!IsTagNameEditable || ModuleAddress == null)
            {
                return;
            }

            foreach (ImportExportRecord record in records)
            {
                // Every occurrence of "Module" is removed and the rest is compared as text with
                // the address, so "Module12" matches address 12.
                string moduleAddressRaw = record.Id.Replace("Module", string.Empty);
                if (ModuleAddress.ToString() == moduleAddressRaw)
                {
                    // Only the first matching record is applied, and progress is reported once,
                    // even if more records carry the same Id.
                    TagName = record.TagName;
                    incrementProgress();
                    break;
                }
            }
        }

        private byte? ModuleAddress
        {
            get
            {
                IProcessImageGroup piGroup = _piGroup.Target;
                return piGroup != null && IsTagNameEditable && piGroup.Container != null
                    ? piGroup.Container.ModuleAddress
                    : null;
            }
        }
    }
}
