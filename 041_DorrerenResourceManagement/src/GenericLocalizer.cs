/*
 * Remembers, for each extended component, a property name and a resource id, and writes
 * ResourcePackage.GetString(resourceId) into that property, found by name through TypeDescriptor.
 * Localization runs when the package is assigned or raises LanguageChanged, which
 * FSResourceManager does for every package after a culture switch; AutoLocalize can turn off these
 * automatic runs but never Localize or LocalizeAll. Nothing happens while ResourcePackage is null.
 * Dispose unsubscribes from the package and empties the map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dorreren.ResourceManagement
{
    /// <summary>
    /// Extender that maps any component to a property name and a resource id, and writes the
    /// resource string into that property when asked or when the culture changes. (The
    /// FSResourcePackage twin of lib.ResourceManagement's GenericLocalizer.)
    /// </summary>
    [ProvideProperty("ResourceId", typeof(object))]
    [ProvideProperty("Property", typeof(object))]
    public sealed class GenericLocalizer : Component, IExtenderProvider
    {
        #region ++ Constructors ++

        public GenericLocalizer()
        {
        }

        /// <summary>
        /// Adding to the container lets the container dispose this localizer together with the
        /// form's other components.
        /// </summary>
        public GenericLocalizer(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        #endregion

        #region ++ Extender provider ++

        bool IExtenderProvider.CanExtend(object extendee)
        {
            // Every object but the localizer itself gets the ResourceId and Property extender
            // properties.
            return extendee != this;
        }

        #endregion

        #region ++ AutoLocalize ++

        /// <summary>
        /// Only gates the automatic runs; switching it back to true does not localize by itself.
        /// </summary>
        private bool _autoLocalize = true;

        [Description("If true, the controls are automatically localized when the language has changed or ResourcePackage has been changed.")]
        [Category("Data")]
        [DefaultValue(true)]
        public bool AutoLocalize
        {
            get
            {
                return _autoLocalize;
            }

            set
            {
                _autoLocalize = value;
            }
        }

        #endregion

        #region ++ Properties ++

        private FSResourcePackage _resourcePackage;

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
                // Assigning the same package again neither resubscribes nor localizes. The old
                // package is unsubscribed before the field changes, because
                // RegisterLanguageChangedEvent acts on the field; done later, the old package
                // would keep calling back. Assigning null only unsubscribes, since LocalizeAllCore
                // returns early.
                if (!ReferenceEquals(_resourcePackage, value))
                {
                    RegisterLanguageChangedEvent(false);
                    _resourcePackage = value;
                    RegisterLanguageChangedEvent(true);
                    LocalizeAllCore(false);
                }
            }
        }

        private Dictionary<object, ComponentData> _componentDatas;
        /// <summary>
        /// Created on first use; keys use the components' own Equals and GetHashCode.
        /// </summary>
        private IDictionary<object, ComponentData> ComponentDatas
        {
            get
            {
                if (_componentDatas == null)
                {
                    _componentDatas = new Dictionary<object, ComponentData>();
                }

                return _componentDatas;
            }
        }

        #endregion

        #region ++ Methods ++

        /// <summary>
        /// Runs even when AutoLocalize is false, but does nothing without a package.
        /// </summary>
        public void LocalizeAll()
        {
            LocalizeAllCore(true);
        }

        public void Localize(object component)
        {
            LocalizeCore(component, true);
        }

        #endregion

        #region ++ Extender methods ++

        [DisplayName("Property")]
        [Description("The component's property that's localized. Must be of type string.")]
        [Category("Localization")]
        [DefaultValue(null)]
        public string GetProperty(object component)
        {
            // Components without an entry report null, the DefaultValue, so the designer treats
            // them as unset.
            ComponentData data;
            if (ComponentDatas.TryGetValue(component, out data))
            {
                return data.Property;
            }

            return null;
        }

        [DisplayName("ResourceId")]
        [Description("Resource id for localizing the component.")]
        [Category("Localization")]
        [DefaultValue(null)]
        [Editor(typeof(GenericLocalizerResourceIdTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetResourceId(object component)
        {
            ComponentData data;
            if (ComponentDatas.TryGetValue(component, out data))
            {
                return data.ResourceId;
            }

            return null;
        }

        public void SetProperty(object component, string value)
        {
            if (component == null)
            {
                return;
            }

            // An existing entry takes any value, null and empty included, and is kept; a null
            // property then makes LocalizeCore skip it. An unknown component only gets an entry
            // for a non-empty value, so clearing it adds nothing.
            if (ComponentDatas.ContainsKey(component))
            {
                ComponentDatas[component].Property = value;
                // Of the two setters, only the second one for a component localizes:
                // SetProperty(label, "Text") creates the entry, and SetResourceId(label, "Title")
                // then finds it and writes GetString("Title") into label.Text.
                LocalizeCore(component, false);
            }
            else
            {
                if (!string.IsNullOrEmpty(value))
                {
                    ComponentData data = new ComponentData();
                    data.Property = value;
                    ComponentDatas.Add(component, data);
                }
            }
        }

        public void SetResourceId(object component, string value)
        {
            if (ComponentDatas.ContainsKey(component))
            {
                ComponentDatas[component].ResourceId = value;
                LocalizeCore(component, false);
            }
            else
            {
                if (!string.IsNullOrEmpty(value))
                {
                    ComponentData data = new ComponentData();
                    data.ResourceId = value;
                    ComponentDatas.Add(component, data);
                }
            }
        }

        #endregion

        #region ++ Remove and Clear methods ++

        public void Remove(object component)
        {
            ComponentDatas.Remove(component);
        }

        public void Clear()
        {
            ComponentDatas.Clear();
        }

        #endregion

        #region ++ Logic ++

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Unsubscribing keeps the package's LanguageChanged from reaching a disposed
                    // localizer.
                    RegisterLanguageChangedEvent(false);
                    Clear();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void LocalizeAllCore(bool externallyCalled)
        {
            if (this.ResourcePackage == null)
            {
                return;
            }

            // An event-driven run is dropped when AutoLocalize is false; an explicit LocalizeAll
            // passes.
            if (!externallyCalled && !AutoLocalize)
            {
                return;
            }

            foreach(KeyValuePair<object, ComponentData> kvp in ComponentDatas)
            {
                LocalizeCore(kvp.Key, kvp.Value);
            }
        }

        private void LocalizeCore(object component, bool externallyCalled)
        {
            if (this.ResourcePackage == null)
            {
                return;
            }

            if (!externallyCalled && !AutoLocalize)
            {
                return;
            }

            ComponentData data;
            if (ComponentDatas.TryGetValue(component, out data))
            {
                LocalizeCore(component, data);
            }
        }

        private void LocalizeCore(object component, ComponentData data)
        {
            // Half-configured entries, with only one of the two names set, are skipped without
            // error.
            if (data.Property == null)
            {
                return;
            }

            if (data.ResourceId == null)
            {
                return;
            }

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(component);
            // The name must match in case, since ignoreCase is false; an unknown name is skipped
            // silently, and the property found must accept a string.
            PropertyDescriptor property = properties.Find(data.Property, false);
            if (property != null)
            {
                property.SetValue(component, this.ResourcePackage.GetString(data.ResourceId));
            }
        }

        private void RegisterLanguageChangedEvent(bool register)
        {
            if (_resourcePackage != null)
            {
                if (register)
                {
                    _resourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;
                }
                else
                {
                    _resourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;
                }
            }
        }

        private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
        {
            // Raised after FSResourceManager has switched the package to the new culture, so
            // GetString already returns the new texts.
            LocalizeAllCore(false);
        }

        private sealed class ComponentData
        {
            public string Property;
            public string ResourceId;

            public override string ToString()
            {
                // Gives, for example, "Text => Title", which shows an entry at a glance while
                // debugging.
                return string.Format("{0} => {1}", Property, ResourceId);
            }
        }

        #endregion
    }
}
