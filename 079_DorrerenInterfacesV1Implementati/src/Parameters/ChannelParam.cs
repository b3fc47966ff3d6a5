/*
 * Base for channel parameters: holds the fixed name and the config-page settings (visibility,
 * style and mandatory flag), raising PropertyChanged when a setting changes value. The copy
 * constructor takes the name and settings from another parameter without raising events and leaves
 * the container unset. Container stays null until Init attaches the owning container.
 */
using System;
using System.ComponentModel;
using FSInterfaces.V1.ChannelParameter;
using Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
    public abstract class ChannelParam : IChannelParameter, INotifyPropertyChanged
    {
        private bool _mandatory;

        /// <summary>
        /// Readonly and set only by a constructor, so a parameter's name cannot change after
        /// construction; the name lookups in BaseParamContainerWrapper read it.
        /// </summary>
        private readonly string _name;

        private string _styleOnConfigPage;

        private bool _visibleOnConfigPage;

        private ChannelParamContainerWrapper _paramContainer;

        internal ChannelParamContainerWrapper Container => _paramContainer;

        public bool Mandatory
        {
            get => _mandatory;
            set
            {
                if (_mandatory == value)
                {
                    return;
                }
                _mandatory = value;
                OnPropertyChanged("Mandatory");
            }
        }

        public string Name => _name;

        public string StyleOnConfigPage
        {
            get => _styleOnConfigPage;
            set
            {
                if (_styleOnConfigPage == value)
                {
                    return;
                }
                _styleOnConfigPage = value;
                OnPropertyChanged("StyleOnConfigPage");
            }
        }

        public bool VisibleOnConfigPage
        {
            get => _visibleOnConfigPage;
            set
            {
                if (_visibleOnConfigPage == value)
                {
                    return;
                }
                _visibleOnConfigPage = value;
                OnPropertyChanged("VisibleOnConfigPage");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected ChannelParam(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Throws on null. Fields are written directly rather than through the setters, so no
        /// PropertyChanged is raised while copying.
        /// </summary>
        protected ChannelParam(IChannelParameter other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }
            _name = other.Name;
            _styleOnConfigPage = other.StyleOnConfigPage;
            _visibleOnConfigPage = other.VisibleOnConfigPage;
            _mandatory = other.Mandatory;
        }

        /// <summary>
        /// Each call builds a new wrapper around the container and replaces any earlier one;
        /// Container exposes it within the assembly.
        /// </summary>
        internal void Init(IChannelParamContainer container)
        {
            _paramContainer = new ChannelParamContainerWrapper(container);
        }

        /// <summary>
        /// Subclasses overriding this see every notification raised by the setters above.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        public override string ToString()
        {
            return StringHelper.Format("{0}: VisibleOnConfigPage = {1}, StyleOnConfigPage = {2}, Mandatory = {3}", Name, VisibleOnConfigPage, StyleOnConfigPage, Mandatory);
        }
    }
}
