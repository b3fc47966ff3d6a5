/*
 * Tree item for a combined element shown as a byte. The element is held directly, not weakly, and
 * its tag name is always visible and editable. Reads come from the element's TagName, while writes
 * go through ChangeUserTagName on the supplied element operations. Export and import key on the
 * first child bit's Id with a "Byte" prefix, like TnmByteItem, and the export position is the
 * element's tag-name clamp.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.TagName;
using FSInterfaces.V1_3_2.Station;
using BelteVex.FSTagNameManager.ImportExport.Core;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.BL
{
    internal sealed class TnmCombinedElementByteItem : TnmTreeItem, ITnmByteItem, ITnmImportExportItem
    {
        private readonly IElement _element;
        private readonly IElementOperations2 _elementOperations;


        public TnmCombinedElementByteItem(GenericNode node, IElement element, IElementOperations2 elementOperations) : base(node)
        {
            _element = element;
            _elementOperations = elementOperations;
        }

        public override IImageAccess Image
        {
            // Falls back to ImageAccess.Null when the element supplies no image.
            get { return _element.UIInfo.Image ?? ImageAccess.Null; }
        }

        public override string Title
        {
            get { return (string) _element.UIInfo.Title; }
        }

        public bool IsTagNameVisible
        {
            get { return true; }
        }

        public bool IsTagNameEditable
        {
            get { return true; }
        }

        public string TagName
        {
            get { return _element.TagName.UserTagName; }
            // Writes go through the operations object rather than the TagName object that the
            // getter reads.
            set { _elementOperations.ChangeUserTagName(_element, value); }
        }

        /// <summary>
        /// Returns null when no child bit item exists. Otherwise one record with no category.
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
                    Position = _element.TagName.Clamp,
                    FixedName = Title,
                    TagName = TagName
                }
            };

            return records;
        }

        /// <summary>
        /// The editability check always passes here. A match needs a child bit Id equal to a record
        /// Id with every "Byte" removed, and only the first match is applied.
        /// </summary>
        public void Import(IEnumerable<ImportExportRecord> records, Action incrementProgress)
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
                var recordId = record.Id.Replace("Byte", String.Empty);
                if (id.ToString() == recordId)
                {
                    TagName = record.TagName;
                    incrementProgress();
                    return;
                }
            }
        }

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
