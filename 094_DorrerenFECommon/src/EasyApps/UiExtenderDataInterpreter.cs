/*
 * Tracks extender datas and complex extender datas, classifies each value as conflicted, locked,
 * both or neither, and folds these into a single EasyAppState that it passes to a callback. The
 * callback runs once on construction, once per AppendComplexData call, on UpdateState, and on
 * every PropertyChanged raised by a subscribed item. A null state means nothing is locked or
 * conflicted. Dispose detaches the handlers but does not dispose the tracked items.
 */
namespace Dorreren.FE.Common.EasyApps
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Linq;

    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp;
    using Dorreren.FE.Helper;
    using Norvatec.Nessy.Misc.ControlExtenderLib.Contracts;

    public sealed class UiExtenderDataInterpreter : IDisposable
    {
        public delegate void ExtenderDataChangedCallback(EasyAppState easyAppState);
        /// <summary>
        /// These are instance fields, so each interpreter holds its own state objects; states are
        /// matched by Identifier rather than by reference, which lets states from different
        /// interpreters combine.
        /// </summary>
        public readonly EasyAppState EasyAppStateLocked = new EasyAppState(FeResourcePackage.Resources.Bin.easyAppParamLock, 4, "EasyAppLocked");
        public readonly EasyAppState EasyAppStateConflicted = new EasyAppState(FeResourcePackage.Resources.Bin.easyAppParamConflict, 3, "EasyAppConflicted");
        public readonly EasyAppState EasyAppStateLockedConflicted = new EasyAppState(null, 2, "EasyAppLockedConflicted");

        private enum ExtenderStateColor
        {
            Empty,
            LockedConflicted,
            Conflicted,
            Locked
        }
        private readonly ExtenderDataChangedCallback _extenderDataChangedCallback;
        private readonly IList<UiExtenderData> _uiExtenderDatas = new List<UiExtenderData>();
        private readonly IList<UiComplexExtenderData> _uiComplexExtenderDatas = new List<UiComplexExtenderData>();

        /// <summary>
        /// Each data is subscribed before the first callback so later changes are reported; the
        /// callback runs here even when no datas are passed, and then it receives null.
        /// </summary>
        public UiExtenderDataInterpreter(ExtenderDataChangedCallback callback, params UiExtenderData[] extenderDatas)
        {
            _extenderDataChangedCallback = callback;
            foreach (var extenderData in extenderDatas)
            {
                AppendData(extenderData);
            }
            ExtenderDataChanged();
        }

        public void AppendComplexData(params UiComplexExtenderData[] extenderDatas)
        {
            foreach (var extenderData in extenderDatas)
            {
                AppendDataComplexData(extenderData);
            }
            ExtenderDataChanged();
 
        }

        /// <summary>
        /// Returns the internal list itself, so items added through it count in later states but
        /// get no PropertyChanged subscription.
        /// </summary>
        public IList<UiExtenderData> UIExtenderDatas
        {
            get
            {
                return _uiExtenderDatas;
            }
        }

        public EasyAppState GetStateOfExtenderDataMode()
        {
            // IsLocked is read before Value, and the Value getter may lock the item through its
            // callback, so that item is classified with its lock state from before the read;
            // BufferedValue also refreshes the item's cached buffered value.
            var extenderColors = _uiExtenderDatas.Select(uiExtenderData => GetStateColorFromExtenderData(uiExtenderData.IsLocked, uiExtenderData.Value, uiExtenderData.BufferedValue, uiExtenderData.OldBufferedValue, uiExtenderData.ShowLockButton)).ToList();
            foreach(var uiComplexExtenderData in _uiComplexExtenderDatas)
            {
                // A complex data's single lock flag and lock-button flag apply to every one of its
                // items.
                extenderColors.AddRange(uiComplexExtenderData.Items.Select(complexListItem => GetStateColorFromExtenderData(uiComplexExtenderData.IsLocked, complexListItem.Value, complexListItem.BufferedValue, complexListItem.OldBufferedValue, uiComplexExtenderData.ShowLockButton)));
            }
            return GetEasyAppState(extenderColors);
        }

        /// <summary>
        /// Uses the same ranking as GetEasyAppState, applied to whole states: one Conflicted and
        /// one Locked input give LockedConflicted, and inputs matching none of the three
        /// identifiers give null.
        /// </summary>
        public EasyAppState GetCombinedEasyAppState(IEnumerable<EasyAppState> easyAppStates)
        {
            if (easyAppStates.Any(item => item.Identifier == EasyAppStateLockedConflicted.Identifier))
            {
                return EasyAppStateLockedConflicted;
            }

            if(easyAppStates.Any(item => item.Identifier == EasyAppStateConflicted.Identifier) &&
                easyAppStates.Any(item => item.Identifier == EasyAppStateLocked.Identifier))
            {
                return EasyAppStateLockedConflicted;
            }

            if (easyAppStates.Any(item => item.Identifier == EasyAppStateConflicted.Identifier))
            {
                return EasyAppStateConflicted;
            }

            if (easyAppStates.Any(item => item.Identifier == EasyAppStateLocked.Identifier))
            {
                return EasyAppStateLocked;
            }
            return null;
        }

        private void AppendData(UiExtenderData extenderData)
        {
            extenderData.PropertyChanged +=OnExtenderDataOnPropertyChanged;
            _uiExtenderDatas.Add(extenderData);
        }

        private void OnExtenderDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            ExtenderDataChanged();
        }

        private void AppendDataComplexData(UiComplexExtenderData extenderData)
        {
            extenderData.PropertyChanged += OnExtenderDataOnPropertyChanged;
            _uiComplexExtenderDatas.Add(extenderData);
        }

        /// <summary>
        /// Recomputes from all items on every call, so one UpdateData on an item, which raises six
        /// notifications, runs the callback six times.
        /// </summary>
        private void ExtenderDataChanged()
        {
            if(_extenderDataChangedCallback != null)
            {
                _extenderDataChangedCallback(GetStateOfExtenderDataMode());
            }
        }

        /// <summary>
        /// buffValue must be non-null because Equals is called on it. Unlocked with buffered 5 and
        /// live 7 gives Conflicted. Locked with buffered 5 against a saved 4 gives LockedConflicted
        /// when the icon is shown and Conflicted when it is hidden. Locked with no change gives
        /// Locked when the icon is shown and Empty when it is hidden.
        /// </summary>
        private ExtenderStateColor GetStateColorFromExtenderData(bool isLocked, object value, object buffValue, object oldBuffValue, bool showLockedIcon)
        {
            if (!isLocked && !buffValue.Equals(value))
            {
                return ExtenderStateColor.Conflicted;
            }

            if (isLocked && showLockedIcon && !buffValue.Equals(oldBuffValue))
            {
                return ExtenderStateColor.LockedConflicted;
            }

            if (isLocked && !showLockedIcon && !buffValue.Equals(oldBuffValue))
            {
                return ExtenderStateColor.Conflicted;
            }

            if (isLocked && showLockedIcon)
            {
                return ExtenderStateColor.Locked;
            }
            return ExtenderStateColor.Empty;
        }
 
        /// <summary>
        /// Any LockedConflicted, or Conflicted together with Locked, gives LockedConflicted;
        /// otherwise Conflicted wins over Locked, and an empty list or only Empty values give null.
        /// </summary>
        private EasyAppState GetEasyAppState(IEnumerable<ExtenderStateColor> extenderColorList)
        {
            if(extenderColorList.Contains(ExtenderStateColor.LockedConflicted))
            {
                return EasyAppStateLockedConflicted;
            }
            if(extenderColorList.Contains(ExtenderStateColor.Conflicted) && extenderColorList.Contains(ExtenderStateColor.Locked))
                return EasyAppStateLockedConflicted;
            if (extenderColorList.Contains(ExtenderStateColor.Conflicted))
            {
                return EasyAppStateConflicted;
            }
            if (extenderColorList.Contains(ExtenderStateColor.Locked))
            {
                return EasyAppStateLocked;
            }
            return null;
        }
 
        private static Bitmap CombinePictures(Bitmap bitmap1, Bitmap bitmap2)
        {
            var combiPicture = new Bitmap(bitmap1.Width, bitmap1.Height, PixelFormat.Format32bppArgb);
 
            using (Graphics graph = Graphics.FromImage(combiPicture))
            {
                graph.CompositingMode = CompositingMode.SourceOver;
                graph.DrawImage(bitmap1, 0, 0);

                int deltaX = (bitmap1.Width - bitmap2.Width)/2;
                int deltaY = (bitmap1.Height - bitmap2.Height)/2;
                graph.DrawImage(bitmap2,deltaX,deltaY);
            }
            return combiPicture;
        }
        
        /// <summary>
        /// Forces a recompute and a callback, for example after a change that raised no
        /// PropertyChanged.
        /// </summary>
        public void UpdateState()
        {
            ExtenderDataChanged();
        }

        /// <summary>
        /// Only removes this interpreter's handler; the tracked datas stay in the lists and keep
        /// their own static-event subscriptions until they are disposed.
        /// </summary>
        public void Dispose()
        {
            _uiComplexExtenderDatas.ForEach(extenderData => extenderData.PropertyChanged -= OnExtenderDataOnPropertyChanged);
            _uiExtenderDatas.ForEach(extenderData => extenderData.PropertyChanged -= OnExtenderDataOnPropertyChanged);
        }
    }
}
