/*
 * Extends the bill-of-materials data so each of its five text values can be replaced by a
 * localized string. Each text property has a companion resource id. Its overridden getter asks the
 * shared Localize method for the text, which reads it from the assigned resource package when both
 * the id and the package are set, and otherwise falls back to the stored base value. Setters are
 * inherited unchanged, so assigned values still land in the base fields and still raise change
 * events, while the resource ids and the package raise none. PieceCount is not localized.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Dorreren.ResourceManagement;

namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public class LocalizableBomInfo : BomInfo
    {
        private string _descriptionResourceId;

        private string _extendedNameResourceId;

        private string _internalItemNumberResourceId;

        private string _manufacturerResourceId;

        private string _partNumberResourceId;

        private FSResourcePackage _resourcePackage;

        /// <summary>
        /// Only the getter is overridden; assigning Description still goes through the base setter,
        /// whose equality check compares against the stored value, not the localized one.
        /// </summary>
        public override string Description
        {
            get
            {
                return Localize(DescriptionResourceId, base.Description);
            }
        }

        /// <summary>
        /// The Editor attribute lets a property grid use GenericLocalizerResourceIdTypeEditor for
        /// choosing this id.
        /// </summary>
        [Category("Data")]
        [Description("The resource id for localizing Description.")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(UITypeEditor))]
        public string DescriptionResourceId
        {
            get
            {
                return _descriptionResourceId;
            }
            // Changing the id raises no PropertyChanged, so bound views are not told that
            // Description now reads differently.
            set
            {
                _descriptionResourceId = value;
            }
        }

        public override string ExtendedName
        {
            get
            {
                return Localize(ExtendedNameResourceId, base.ExtendedName);
            }
        }

        [Category("Data")]
        [Description("The resource id for localizing ExtendedName.")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(UITypeEditor))]
        public string ExtendedNameResourceId
        {
            get
            {
                return _extendedNameResourceId;
            }
            set
            {
                _extendedNameResourceId = value;
            }
        }

        public override string InternalItemNumber
        {
            get
            {
                return Localize(InternalItemNumberResourceId, base.InternalItemNumber);
            }
        }

        [Category("Data")]
        [Description("The resource id for localizing InternalItemNumber.")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(UITypeEditor))]
        public string InternalItemNumberResourceId
        {
            get
            {
                return _internalItemNumberResourceId;
            }
            set
            {
                _internalItemNumberResourceId = value;
            }
        }

        public override string Manufacturer
        {
            get
            {
                return Localize(ManufacturerResourceId, base.Manufacturer);
            }
        }

        [Category("Data")]
        [Description("The resource id for localizing Manufacturer.")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(UITypeEditor))]
        public string ManufacturerResourceId
        {
            get
            {
                return _manufacturerResourceId;
            }
            set
            {
                _manufacturerResourceId = value;
            }
        }

        public override string PartNumber
        {
            get
            {
                return Localize(PartNumberResourceId, base.PartNumber);
            }
        }

        [Category("Data")]
        [Description("The resource id for localizing PartNumber.")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(UITypeEditor))]
        public string PartNumberResourceId
        {
            get
            {
                return _partNumberResourceId;
            }
            set
            {
                _partNumberResourceId = value;
            }
        }

        /// <summary>
        /// Hidden from property grids and from designer serialization; until it is assigned, every
        /// resource id is ignored and the base values are returned.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FSResourcePackage ResourcePackage
        {
            get
            {
                return _resourcePackage;
            }
            set
            {
                _resourcePackage = value;
            }
        }

        /// <summary>
        /// Example: with PartNumberResourceId set and no package, PartNumber returns the stored
        /// part number; once a package is assigned, the package's string for that id is returned
        /// instead, whatever the base value is. An empty id is not null, so it is still looked up
        /// in the package.
        /// </summary>
        private string Localize(string resourceId, string baseValue)
        {
            if (resourceId == null || ResourcePackage == null)
            {
                return baseValue;
            }
            return ResourcePackage.GetString(resourceId);
        }
    }
}
