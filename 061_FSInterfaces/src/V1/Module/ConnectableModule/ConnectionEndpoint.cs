/*
 * An abstract component base for one connection point of a module. It tracks which sub-element is
 * connected to it, along with status flags and an LED state, and raises PropertyChanged only when
 * a value really changes. IsConnected and ConnectedElement are derived from ConnectedSubElement on
 * every read, so they raise no change events of their own. Module can be assigned once and is
 * fixed after that. Subclasses supply Children and may override Title, which ToString returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using FSInterfaces.V1.Element;

namespace FSInterfaces.V1.Module.ConnectableModule
{
    [DebuggerDisplay("Type = {GetType().Name}, ConnectedElement = {ConnectedElement}, Children = {Children.Count}, Module = {Module}, Title = {Title}")]
    public abstract class ConnectionEndpoint : Component, INotifyPropertyChanged
    {
        /// <summary>
        /// Single source for IsConnected and ConnectedElement; a listener that wants those must
        /// watch the "ConnectedSubElement" notification.
        /// </summary>
        private ISubElement _connectedSubElement;
        private bool _isConnectedToFsoBlock;
        private bool _isErroneous;
        private bool _isHighlighted;
        private bool _isMarked;
        private bool _isNotBestTestConfig;
        private bool _isTested;
        private bool _isUsedInLogicEditor;
        private bool _isValueDifferentOnDeviceAndLogic;
        private OnlineMonitorLedState _informationBitLedState;
        private IConnectableModule _module;

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IElement ConnectedElement
        {
            get
            {
                // With no sub-element this yields null rather than throwing.
                return ConnectedSubElement == null ? null : ConnectedSubElement.Element;
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISubElement ConnectedSubElement
        {
            get { return _connectedSubElement; }
            set
            {
                // On an interface type, != compares references, so assigning the instance already
                // held raises no event.
                if (_connectedSubElement != value)
                {
                    _connectedSubElement = value;
                    OnPropertyChanged("ConnectedSubElement");
                }
            }
        }

        [Description("Returns true if a subelement is connected to the endpoint.")]
        [Category("Data")]
        [DefaultValue(false)]
        public bool IsConnected
        {
            get
            {
                // Computed on each read; no "IsConnected" notification is ever raised.
                return ConnectedSubElement != null;
            }
        }

        [Description("true if the subelement of the endpoint is connected to an FSO function block in the logic.")]
        [Category("Data")]
        [DefaultValue(false)]
        public bool IsConnectedToFsoBlock
        {
            get { return _isConnectedToFsoBlock; }
            set
            {
                // Every setter below follows the same pattern: compare, store, then notify with
                // the property's own name, so equal assignments stay silent.
                if (_isConnectedToFsoBlock != value)
                {
                    _isConnectedToFsoBlock = value;
                    OnPropertyChanged("IsConnectedToFsoBlock");
                }
            }
        }

        [Description("true if a subelement is connected to the endpoint and the parameter values of the subelement conflict with the possible values of the module at that endpoint.")]
        [Category("Data")]
        [DefaultValue(false)]
        public bool IsErroneous
        {
            get { return _isErroneous; }
            set
            {
                if (_isErroneous != value)
                {
                    _isErroneous = value;
                    OnPropertyChanged("IsErroneous");
                }
            }
        }

        public bool IsValueDifferentOnDeviceAndLogic
        {
            get { return _isValueDifferentOnDeviceAndLogic; }
            set
            {
                if (_isValueDifferentOnDeviceAndLogic != value)
                {
                    _isValueDifferentOnDeviceAndLogic = value;
                    OnPropertyChanged("IsValueDifferentOnDeviceAndLogic");
                }
            }
        }

        [Description("If true, the endpoint is highlighted. This is only useful for UI purposes.")]
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool IsHighlighted
        {
            get { return _isHighlighted; }
            set
            {
                if (_isHighlighted != value)
                {
                    _isHighlighted = value;
                    OnPropertyChanged("IsHighlighted");
                }
            }
        }

        [Description("If true, the endpoint is highlighted. This is only useful for UI purposes.")]
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool IsMarked
        {
            get { return _isMarked; }
            set
            {
                if (_isMarked != value)
                {
                    _isMarked = value;
                    OnPropertyChanged("IsMarked");
                }
            }
        }

        [Description("If true, the endpoint is tested but it's not the best test configuration.")]
        [Category("Data")]
        [DefaultValue(false)]
        public bool IsNotBestTestConfig
        {
            get { return _isNotBestTestConfig; }
            set
            {
                if (_isNotBestTestConfig != value)
                {
                    _isNotBestTestConfig = value;
                    OnPropertyChanged("IsNotBestTestConfig");
                }
            }
        }

        [Description("If true, the endpoint is tested.")]
        [Category("Data")]
        [DefaultValue(false)]
        public bool IsTested
        {
            get { return _isTested; }
            set
            {
                if (_isTested != value)
                {
                    _isTested = value;
                    OnPropertyChanged("IsTested");
                }
            }
        }

        [Description("The subelement of the endpoint is used in the logic editor.")]
        [Category("Data")]
        [DefaultValue(false)]
        public bool IsUsedInLogicEditor
        {
            get { return _isUsedInLogicEditor; }
            set
            {
                if (_isUsedInLogicEditor != value)
                {
                    _isUsedInLogicEditor = value;
                    OnPropertyChanged("IsUsedInLogicEditor");
                }
            }
        }

        [Description("The LED state of the information bit of this endpoint.")]
        [Category("Data")]
        [DefaultValue(OnlineMonitorLedState.Off)]
        public OnlineMonitorLedState InformationBitLedState
        {
            get { return _informationBitLedState; }
            set
            {
                if (_informationBitLedState != value)
                {
                    _informationBitLedState = value;
                    OnPropertyChanged("InformationBitLedState");
                }
            }
        }

        /// <summary>
        /// Each subclass defines its own child endpoints; the DebuggerDisplay above reads
        /// Children.Count.
        /// </summary>
        public abstract IList<ConnectionEndpoint> Children { get; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IConnectableModule Module
        {
            get { return _module; }
            set
            {
                // Checked before the null test, so setting null while the module is still null
                // returns quietly instead of throwing.
                if (ReferenceEquals(_module, value)) return;
                if (value == null) throw new ArgumentNullException("value");
                // Example: setting A and then A again is a no-op, but setting A and then B throws
                // NotSupportedException.
                if (_module != null)
                    throw new NotSupportedException("The endpoint cannot change it's associated module.");
                _module = value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates the endpoint without adding it to any container.
        /// </summary>
        protected ConnectionEndpoint()
        {
        }

        protected ConnectionEndpoint(IContainer container)
        {
            // A null container is accepted; otherwise the container takes the component in and
            // disposes it along with itself.
            if (container != null)
            {
                container.Add(this);
            }
        }
        #endregion

        #region Public Methods
        public override string ToString()
        {
            // Returns the empty string from the base Title unless a subclass overrides it.
            return Title;
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so that subclasses can raise notifications for their own properties or add to
        /// the raising step.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means that a handler removed between the null check and
            // the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual string Title
        {
            get { return string.Empty; }
        }
    }
}
