/*
 * Adds a ResourceId property to controls at design time and hands all storage and localization to
 * one GenericLocalizer held in _implementation. Each call to SetResourceId first registers "Text"
 * with the wrapped localizer and then stores the id, so the id always applies to the control's
 * Text. AutoLocalize, ResourcePackage, LocalizeAll, Remove and Clear pass straight through to the
 * wrapped instance. Disposing this component disposes the wrapped instance as well.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dorreren.ResourceManagement
{
    /// <summary>
    /// Extender that adds a ResourceId to every control and always localizes the control's Text
    /// property through a wrapped GenericLocalizer. (The FSResourcePackage twin of
    /// lib.ResourceManagement's TextLocalizer.)
    /// </summary>
    [ProvideProperty("ResourceId", typeof(Control))]
    public sealed class TextLocalizer : Component, IExtenderProvider
    {
        #region ++ Constructors ++

        public TextLocalizer()
        {
        }

        /// <summary>
        /// Adding the component to the container lets the form's container dispose it together with
        /// its other components. A null container is allowed and is simply skipped.
        /// </summary>
        public TextLocalizer(IContainer container)
            : this()
        {
            if(container != null)
            {
                container.Add(this);
            }
        }

        #endregion

        #region ++ Extender provider ++

        bool IExtenderProvider.CanExtend(object extendee)
        {
            // Only controls get the ResourceId property; other components on the design surface
            // are not extended.
            return extendee is Control;
        }

        #endregion

        #region ++ AutoLocalize ++

        [Description("If true, the controls are automatically localized when the language has changed or ResourcePackage has been changed.")]
        [Category("Data")]
        [DefaultValue(true)]
        public bool AutoLocalize
        {
            get
            {
                return Implementation.AutoLocalize;
            }

            set
            {
                Implementation.AutoLocalize = value;
            }
        }

        #endregion

        #region ++ Properties ++

        [Browsable(false)]
        public GenericLocalizer Implementation
        {
            get
            {
                return _implementation;
            }
        }

        /// <summary>
        /// The value is hidden from both the property grid and designer serialization, so generated
        /// code never sets it; it lives only on Implementation.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FSResourcePackage ResourcePackage
        {
            get
            {
                return Implementation.ResourcePackage;
            }

            set
            {
                Implementation.ResourcePackage = value;
            }
        }

        #endregion

        #region ++ Methods ++

        public void LocalizeAll()
        {
            Implementation.LocalizeAll();
        }

        public void LocalizeControl(Control ctrl)
        {
            Implementation.Localize(ctrl);
        }

        #endregion

        #region ++ ResourceId extender method ++

        /// <summary>
        /// The Editor attribute makes the property grid use GenericLocalizerResourceIdTypeEditor.
        /// That editor finds this TextLocalizer through the extender attribute and lists the ids of
        /// its ResourcePackage.
        /// </summary>
        [DisplayName("ResourceId")]
        [Description("Resource id for localizing this control.")]
        [Category("Localization")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetResourceId(Control ctrl)
        {
            return Implementation.GetResourceId(ctrl);
        }

        public void SetResourceId(Control ctrl, string value)
        {
            // Registering Text on every set, before the id is stored, means each control that gets
            // an id through this extender is localized on its Text property.
            Implementation.SetProperty(ctrl, "Text");
            Implementation.SetResourceId(ctrl, value);
        }

        #endregion

        #region ++ Remove and Clear methods ++

        public void Remove(Control ctrl)
        {
            Implementation.Remove(ctrl);
        }

        public void Clear()
        {
            Implementation.Clear();
        }

        #endregion

        #region ++ Logic ++

        /// <summary>
        /// The field is readonly and created together with the component, so Implementation is
        /// never null and every member calls through it without checks.
        /// </summary>
        private readonly GenericLocalizer _implementation = new GenericLocalizer();

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The wrapped localizer is disposed only on explicit disposal. The finally block
                // makes base.Dispose run even if that inner Dispose throws.
                if (disposing)
                {
                    _implementation.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
