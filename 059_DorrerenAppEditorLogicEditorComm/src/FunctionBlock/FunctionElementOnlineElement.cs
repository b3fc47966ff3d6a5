/*
 * Wraps an online element for display: it exposes the element's UI data as Value, together with
 * captions, an icon and a visibility flag, and shows an up or down arrow whenever a numeric value
 * changes. The constructor subscribes to the value's PropertyChanged; on each "Value" change the
 * new value is compared with the last one kept in FunctionElementOnlineElementData, the arrow is
 * chosen and a ValueIcon change is announced. Dispose removes that subscription and disposes the
 * wrapped online element.
 */
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.Windows.Media.Imaging;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public class FunctionElementOnlineElement : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Loaded once and shared by every instance.
        /// </summary>
        public static readonly BitmapSource ArrowUp = ImageHelper.LoadBitmap(ImageResourceHelper.OnlineElementUp_32, true);
        public static readonly BitmapSource ArrowDown = ImageHelper.LoadBitmap(ImageResourceHelper.OnlineElementDown_32, true);

        private readonly IOnlineElement _onlineElement;
        private readonly bool _supportValueIcon;

        public FunctionElementOnlineElement(IOnlineElement onlineElement, bool supportValueIcon = true)
        {
            _onlineElement = onlineElement;
            _supportValueIcon = supportValueIcon;

            Icon = null;
            ValueIcon = null;
            Caption = string.Empty;
            ParamCaption = string.Empty;

            // Registrate Valuechanged
            Value = onlineElement.OnlineElement.UIData;
            Value.PropertyChanged += ValuePropertyChanged;
            this.IsVisible = true;
        }

        public void Dispose()
        {
            // remove evenhandler that was added TO this event.
            this.Value.PropertyChanged -= ValuePropertyChanged;


            _onlineElement.Dispose();
        }

        /// <summary>
        /// Arrows appear only when enabled at construction and the value is numeric data other than
        /// the bool kind.
        /// </summary>
        private bool SupportValueIcon()
        {
            if (_supportValueIcon == false)
            {
                return false;
            }

            if (Value is NumericUIData<bool>)
            {
                return false;
            }

            return Value is NumericUIData;
        }

        public BitmapSource Icon { get; set; }


        public BitmapSource ValueIcon { get; private set; }


        public string Caption { get; set; }

        public string ParamCaption { get; set; }

        public IUIData Value { get; private set; }


        /// <summary>
        ///     This handles the handling of the changes regarding to arrow up/down in online dialog
        /// </summary>
        private void ValuePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FunctionElementOnlineElementData data = Value.Data as FunctionElementOnlineElementData;
            // Only changes of the "Value" property count, and only when the data carry
            // FunctionElementOnlineElementData to remember the previous value.
            if ((e.PropertyName.Equals("Value")) && data != null && SupportValueIcon())
            {
                ValueIcon = null;


                // On the first change LastValue is null, so no arrow is shown. With last 5 and new
                // 7 the up arrow is set; 5 after 7 sets the down arrow, and equal values also give
                // down because only a positive comparison picks up.
                IComparable lastValue = data.LastValue as IComparable;
                IComparable actValue = Value.Value as IComparable;
                if (lastValue != null && actValue != null)
                {
                    ValueIcon = actValue.CompareTo(lastValue) > 0 ? ArrowUp : ArrowDown;
                }
                // Saved even when no arrow was set, so the next change compares against this
                // value.
                data.LastValue = Value.Value;

                OnPropertyChanged("ValueIcon");
            }
        }

        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        #endregion
        public bool IsVisible { get; set; }
    }

    /// <summary>
    /// Per-value data carried in the UI data: a state, a unit text and the previous value the arrow
    /// comparison uses.
    /// </summary>
    public class FunctionElementOnlineElementData
    {
        public FunctionElementOnlineElementState State { get; set; }

        public string UnitString { get; set; }
        public object LastValue { get; set; }

        public FunctionElementOnlineElementData(FunctionElementOnlineElementState state)
        {
            State = state;
            UnitString = string.Empty;
            LastValue = null;
        }
    }

    /// <summary>
    /// Adds an untyped motion UI adapter object to the shared data.
    /// </summary>
    public class FunctionElementOnlineElementDataMotion : FunctionElementOnlineElementData
    {
        public object MotionUiAdapter { get; set; }
        public FunctionElementOnlineElementDataMotion(FunctionElementOnlineElementState state) : base(state)
        {
        }
    }
}
