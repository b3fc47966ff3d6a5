/*
 * Tree item for one process-image byte, held by a weak reference. The tag name is read and written
 * through IEditablePIByte, and IEditablePIByte2 can further restrict editability. The byte has no
 * export key of its own: export and import use the Id of its first child bit item, prefixed with
 * "Byte". AvailableBits feeds the bitmask display with the locations of bits not hidden in logic.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;
using BelteVex.FSTagNameManager.ImportExport.Core;
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using System.Collections.Generic;
using System.Linq;

namespace BelteVex.FSTagNameManager.BL
{
    internal sealed class TnmByteItem : TnmTreeItem, ITnmByteItem, ITnmItemWithBitmask, ITnmImportExportItem
    {
        private readonly GenericNode _node;
        private readonly WeakReference<IProcessImageByte> _piByte;


        public TnmByteItem(GenericNode node, IProcessImageByte piByte) : base(node)
        {
            _node = node;
            _piByte = new WeakReference<IProcessImageByte>(piByte);
        }

        public override IImageAccess Image
        {
            get
            {
                var piByte = _piByte.Target;
                return piByte != null ? piByte.Image : ImageAccess.Create(null);
            }
        }


        public override string Title
        {
            get
            {
                var piByte = _piByte.Target;
                return piByte != null ? piByte.FixedName : null;
            }
        }


        /// <summary>
        /// Visible for any editable byte type, even one whose IEditablePIByte2 reports the name as
        /// not editable.
        /// </summary>
        public bool IsTagNameVisible
        {
            get { return _piByte.Target is IEditablePIByte; }
        }


        /// <summary>
        /// IEditablePIByte2 decides when present. Otherwise any IEditablePIByte is editable.
        /// </summary>
        public bool IsTagNameEditable
        {
            get
            {
                var byteV2 = _piByte.Target as IEditablePIByte2;
                if (byteV2 != null)
                {
                    return byteV2.IsTagNameEditable;
                }

                return _piByte.Target is IEditablePIByte;
            }
        }


        public string TagName
        {
            get
            {
                var piByteEditable = _piByte.Target as IEditablePIByte;
                return piByteEditable != null ? piByteEditable.TagName : null;
            }
            // The setter checks only the interface, not IsTagNameEditable; Import makes that check
            // before assigning.
            set
            {
                var piByteEditable = _piByte.Target as IEditablePIByte;
                if (piByteEditable != null)
                {
                    piByteEditable.TagName = value;
                }
            }
        }


        /// <summary>
        /// The LINQ query is deferred, so the HideInLogic filter runs each time the result is
        /// enumerated. The result is empty once the byte is gone.
        /// </summary>
        public IEnumerable<BitLocation> AvailableBits
        {
            get
            {
                var piByte = _piByte.Target;
                if (piByte != null)
                {
                    var bits = piByte.InformationBits.Where(piBit=> !piBit.HideInLogic);
                    return bits.Select(piBit => piBit.Location);
                }
                else
                {
                    return Enumerable.Empty<BitLocation>();
                }
            }
        }


        public bool ShowBitMask
        {
            get { return true; }
        }

        /// <summary>
        /// Returns null, not an empty sequence, when no child bit item exists, so callers must
        /// handle null. With a first child bit whose Id is "17", the record Id becomes "Byte17".
        /// </summary>
        public IEnumerable<ImportExportRecord> Export()
        {
            var id = GetIdOfFirstBit();
            if (id == null)
            {
                return null;
            }

            var records = new[]
            {

                new  ImportExportRecord
                {
                    Category = null,
                    Id = "Byte" + id,
                    Position = GetPosition(),
                    FixedName = Title,
                    TagName = TagName
                }
            };

            return records;
        }

        /// <summary>
        /// Uses the title of the parent node's PI location when there is one, otherwise this byte's
        /// own title.
        /// </summary>
        private string GetPosition()
        {
            if (_node.Parent == null)
            {
                return Title;
            }

            var piLocation = _node.Parent.PIObject as IPILocation;
            if (piLocation == null)
            {
                return Title;
            }

            return piLocation.Title;
        }

        /// <summary>
        /// Same matching as TnmBitItem.Import, but with the "Byte" prefix and the first child bit's
        /// Id as the key. id is already a string, so ToString returns the same text.
        /// </summary>
        public void Import(IEnumerable<ImportExportRecord> records, System.Action incrementProgress)
        {
            if (IsTagNameEditable == false)
            {
                return;
            }

            var id = GetIdOfFirstBit();
            if (id == null)
            {
                return;
            }

            foreach (var record in records)
            {
                var recordId = record.Id.Replace("Byte", string.Empty);
                if (id.ToString() == recordId)
                {
                    TagName = record.TagName;
                    incrementProgress();
                    return;
                }
            }
        }

        /// <summary>
        /// Walks Items in order and returns the Id of the first bit item. That Id can still be null
        /// if the bit's own target is gone.
        /// </summary>
        private string GetIdOfFirstBit()
        {
            foreach (var item in Items)
            {
                var tnmBitItem = item as ITnmBitItem;

                if (tnmBitItem != null)
                {
                    return tnmBitItem.Id;
                }
            }

            return null;
        }
    }
}
