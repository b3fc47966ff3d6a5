/*
 * Exposes the stationary machine's reaction time parameter as a bindable numeric field whose
 * value, default and limits are copied from the parameter once in the constructor. After that, the
 * get and set callbacks read and write the parameter directly, so the parameter holds the value
 * and the UI object only passes it through.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using NessyFE.EasyApps.Annotations;
using lib.WpfExtensions.Core.Data;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    internal sealed class SmReactionTimeBL : INotifyPropertyChanged
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        public SmReactionTimeBL(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            ReactionTime = new NumericUIData<ushort>
            {
                Value = _appStationaryMachineFE.Parameters.ReactionTime.Value,
                DefaultValue = _appStationaryMachineFE.Parameters.ReactionTime.DefaultValue,
                MaxValue = _appStationaryMachineFE.Parameters.ReactionTime.MaxValue,
                MinValue = _appStationaryMachineFE.Parameters.ReactionTime.MinValue,
                Label = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond,
                Interval = 4,
                SetValueCallback = SetReactionTime,
                GetValueCallback = GetReactionTime
            };
        }
        
        public NumericUIData<ushort> ReactionTime { get; private set; }

        private void GetReactionTime(GetValue data)
        {
            // The UI gets the parameter's current value, not the copy taken in the constructor, so
            // changes made to the parameter elsewhere still show.
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.ReactionTime.Value);
        }
        
        private void SetReactionTime(SetValue data)
        {
            // This is an unboxing cast, so it throws InvalidCastException if NewValue is not a
            // boxed ushort.
            var value = (ushort) data.NewValue;

            if (data.NewValue == data.OldValue)
            {
                return;
            }
            
            // The parameter is written before the UI value is committed, so both end up holding
            // the same number.
            _appStationaryMachineFE.Parameters.ReactionTime.Value = value;
            data.CommitValue();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
    }
}
