/*
 * Tree item for one process-image bit, held by a weak reference. Every property reads the target
 * again and falls back to null, an empty BitLocation or an empty image once the reference yields
 * nothing. Only bits implementing IEditablePIBit carry a user tag name. Export writes one record
 * whose Id is "Bit" plus the bit's Id, and Import finds its record by removing "Bit" from record
 * Ids and comparing the rest.
 */
using System.Diagnostics;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using BelteVex.FSTagNameManager.ImportExport.Core;
using BelteVex.FSTagNameManager.Interfaces;
using BelteVex.FSTagNameManager.Properties;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using System.Collections.Generic;


namespace BelteVex.FSTagNameManager.BL
{
    [DebuggerDisplay("Type = {GetType().Name}, Title = {Title}, ID = {Id}, UserTagName = {UserTagName}")]
    internal sealed class TnmBitItem : TnmTreeItem, ITnmBitItem, ITnmImportExportItem
    {
        private readonly WeakReference<IProcessImageBit> _piBit;


        public TnmBitItem(GenericNode node, IProcessImageBit piBit) : base(node)
        {
            _piBit = new WeakReference<IProcessImageBit>(piBit);
        }


        public override IImageAccess Image
        {
            get
            {
                var piBit = _piBit.Target;
                return piBit != null ? piBit.Image : ImageAccess.Create(null);
            }
        }


        /// <summary>
        /// An editable bit reports its FixedName, any other bit its TagName, and a vanished bit
        /// null.
        /// </summary>
        public override string Title
        {
            get
            {
                var piBit = _piBit.Target;
                var piBitEditable = piBit as IEditablePIBit;

                if (piBitEditable != null)
                {
                    return piBitEditable.FixedName;
                }
                else if (piBit != null)
                {
                    return piBit.TagName;
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// The bit's Id as text. This is the key used in export records, and also by byte items to
        /// identify themselves through their first bit.
        /// </summary>
        public string Id
        {
            get
            {
                var piBit = _piBit.Target;
                return piBit != null ? piBit.Id.ToString() : null;
            }
        }


        public BitLocation Location
        {
            get
            {
                var piBit = _piBit.Target;
                return piBit != null ? piBit.Location : new BitLocation();
            }
        }


        public string UserTagName
        {
            get
            {
                var piBitEditable = _piBit.Target as IEditablePIBit;
                return piBitEditable != null ? piBitEditable.UserTagName : null;
            }
            // Writes are silently dropped when the bit is gone, isn't editable, or reports
            // IsUserTagNameEditable as false.
            set
            {
                var piBitEditable = _piBit.Target as IEditablePIBit;
                if (piBitEditable != null && piBitEditable.IsUserTagNameEditable)
                {
                    piBitEditable.UserTagName = value;
                }
            }
        }


        public bool IsUserTagNameEditable
        {
            get
            {
                var piBitEditable = _piBit.Target as IEditablePIBit;
                return piBitEditable != null && piBitEditable.IsUserTagNameEditable;
            }
        }


        /// <summary>
        /// A bit with a sub-element supplies its own clamp text. Other bits get the resource text
        /// cl1BitClamp formatted with the bit's offset within its byte.
        /// </summary>
        public string Clamp
        {
            get
            {
                var piBit = _piBit.Target;
                var piBitWithSubElement = piBit as IPIBitWithSubElement;

                if (piBitWithSubElement != null)
                {
                    return piBitWithSubElement.Clamp;
                }
                else if (piBit != null)
                {
                    return StringHelper.Format(ResourceHelper.cl1BitClamp, piBit.Location.OffsetWithinByte);
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Marker bits count as inputs whatever their location says. With IsOutput below, this
        /// makes a marker bit both input and output.
        /// </summary>
        public bool IsInput
        {
            get
            {
                if (Location.SourceType == SourceType.CpuMarkers)
                {
                    return true;
                }

                return Location.IsInput;
            }
        }


        public bool IsOutput
        {
            get
            {
                if (Location.SourceType == SourceType.CpuMarkers)
                {
                    return true;
                }

                return Location.IsOutput;
            }
        }


        /// <summary>
        /// Always one record with no category. If the bit is gone, Id is null and string
        /// concatenation yields just "Bit".
        /// </summary>
        public IEnumerable<ImportExportRecord> Export()
        {
            var records = new[]
                              {
                                  new ImportExportRecord
                                      {
                                          Category = null,
                                          Id = "Bit" + Id,
                                          Position = Clamp,
                                          FixedName = Title,
                                          TagName = UserTagName
                                      }
                              };

            return records;
        }


        /// <summary>
        /// Returns without a progress call when the name isn't editable. Otherwise the first record
        /// whose Id, with every "Bit" removed, equals this bit's Id sets the user tag name and
        /// counts one progress step. For example, record "Bit42" matches a bit with Id "42". Later
        /// matches are ignored, and no match means no progress call.
        /// </summary>
        public void Import(IEnumerable<ImportExportRecord> records, System.Action incrementProgress)
        {
            if (IsUserTagNameEditable == false)
            {
                return;
            }

            foreach (var record in records)
            {
                var recordId = record.Id.Replace("Bit", string.Empty);
                if (Id == recordId)
                {
                    UserTagName = record.TagName;
                    incrementProgress();
                    return;
                }
            }
        }
    }
}
