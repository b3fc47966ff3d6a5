/*
 * Backs the speed-output-mode page by exposing the three output-mode choices of an injected
 * ISpeedCrossCheckBL. The BL arrives through the SpeedCrossCheckBL property. If it implements
 * INotifyPropertyChanged, the page subscribes, passes only SpeedOutputMode changes on to its
 * bindings, and removes that subscription in Dispose.
 */
using System.ComponentModel;
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.View;
using SpeedCrossCheckCommon;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedCrossCheck.ViewModels
{
    internal sealed class Nfsccv2SpeedOutputModeVM : BaseFePageViewModel<SccSpeedOutputModeView>, IBuilderAware
    {
        /// <summary>
        /// Set by dependency injection after construction, so it is null until then, and the three
        /// UIData getters throw if they are read earlier.
        /// </summary>
        private ISpeedCrossCheckBL _speedCrossCheckBL;

        public Nfsccv2SpeedOutputModeVM()
            : base(SccResourcePackage.Resources)
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            // Uses the same cast as the setter, so it unsubscribes only when a subscription could
            // have been made.
            var speedCrossCheckBl = _speedCrossCheckBL as INotifyPropertyChanged;
            if (speedCrossCheckBl != null)
            {
                speedCrossCheckBl.PropertyChanged -= NotifyOnPropertyChanged;
            }
            if (FooterProvider != null)
            {
                FooterProvider.Dispose();
            }
        }

        public override string HeadLine
        {
            get { return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText; }
        }

        #region IBuilderAware implementation

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
        #endregion // IBuilderAware implementation

        /// <summary>
        /// The container assigns this after the parameterless constructor has run.
        /// </summary>
        [ServiceDependency]
        public ISpeedCrossCheckBL SpeedCrossCheckBL
        {
            get
            {
                return _speedCrossCheckBL;
            }
            set
            {
                // The BL is stored even when it does not implement INotifyPropertyChanged; in that
                // case no change notices are forwarded.
                _speedCrossCheckBL = value;
                var speedCrossCheckBl = _speedCrossCheckBL as INotifyPropertyChanged;
                if (speedCrossCheckBl != null)
                {
                    speedCrossCheckBl.PropertyChanged += NotifyOnPropertyChanged;
                }
            }
        }

        private void NotifyOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // All other names are dropped, so only bindings to SpeedOutputMode are told to
            // refresh.
            if (propertyChangedEventArgs.PropertyName.Equals("SpeedOutputMode"))
            {
                OnPropertyChanged(propertyChangedEventArgs.PropertyName);
            }
        }

        /// <summary>
        /// Each of the three choices reads through the property, so the BL must already be
        /// injected.
        /// </summary>
        public UIData SpeedOutputModeMotionIn1
        {
            get { return SpeedCrossCheckBL.SpeedOutputModeMotionIn1; }
        }

        public UIData SpeedOutputModeGreater
        {
            get { return SpeedCrossCheckBL.SpeedOutputModeGreater; }
        }

        public UIData SpeedOutputModeMean
        {
            get { return SpeedCrossCheckBL.SpeedOutputModeMean; }
        }

        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle;
        }
    }
}
