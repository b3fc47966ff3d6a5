/*
 * Lets the user pick position and speed units. The lists offered depend on the adapter's system
 * type, and the selections are stored in a motion-parameter adapter. A system-type change
 * re-announces both lists and both selections, so the view reloads the rotary or linear choices
 * together. A selection arrives as an int, is cast to its unit enum, and is passed to Change with
 * nulls for the parts that are not being set. Titles and texts come from the static Strings
 * import, and the icons from the static Bin import.
 */
using System.Windows.Media;

using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;

using Dorreren.FE.Common.BL;
using static Dorreren.FE.Common.FeResourcePackage;

using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EncoderUI.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel;

    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class UnitPageViewModel : BasePageViewModel<UnitPage>
    {
        /// <summary>
        /// Holds the unit lists and the current selections; every unit read and write goes through
        /// it.
        /// </summary>
        private readonly BasicMotionUiParameterAdapter _motionAdapter;

        /// <summary>
        /// Only its SystemType field is used, to choose the lists and to trigger the notifications.
        /// </summary>
        private readonly ISystemTypeViewAdapter _viewAdapter;

        public UnitPageViewModel(
            ISystemTypeViewAdapter viewAdapter,
            IResourcePackage resources,
            BasicMotionUiParameterAdapter motionAdapter)
            : base(resources)
        {
            _viewAdapter = viewAdapter;

            _motionAdapter = motionAdapter;

            // This handler is removed again in Dispose.
            _viewAdapter.SystemType.PropertyChanged += this.SystemType_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _viewAdapter.SystemType.PropertyChanged -= this.SystemType_PropertyChanged;
            }
        }

        /// <summary>
        /// Any property change on the system-type field raises all four notifications; the
        /// selections are announced too because the list they refer to may have changed.
        /// </summary>
        private void SystemType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.SpeedUnitList));
            this.OnPropertyChanged(nameof(this.PositionUnitList));
            this.OnPropertyChanged(nameof(this.SelectedSpeedUnit));
            this.OnPropertyChanged(nameof(this.SelectedPositionUnit));
        }

        public override string Title
        {
            get
            {
                return Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
            }
        }

        public override string HeadLine
        {
            get
            {
                return Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
            }
        }

        public override string HeadText
        {
            get
            {
                return Strings.cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText;
            }
        }

        public ImageSource ImgPosIcon
        {
            get
            {
                return Bin.Position_24er.ToBitmapSource();
            }
        }

        public ImageSource ImgSpeedIcon
        {
            get
            {
                return Bin.Speed_24er.ToBitmapSource();
            }
        }

        public IEnumerable<PositionUnit> PositionUnitList
        {
            get
            {
                // Rotation picks the rotary list; both linear types, and any other value, pick the
                // linear list.
                return _viewAdapter.SystemType.Value == EncoderSystemType.Rotation
                           ? _motionAdapter.RotatoryPositionUnitList
                           : _motionAdapter.LinearPositionUnitList;
            }
        }

        public int SelectedPositionUnit
        {
            get
            {
                return _motionAdapter.SelectedPosition;
            }

            set
            {
                if (_motionAdapter.SelectedPosition != value)
                {
                    // Change gets only its middle argument, the position unit; the first and third
                    // are null. Example: value 2 is cast to the position enum member whose numeric
                    // value is 2.
                    _motionAdapter.Change(
                        null,
                        (GlbUI_MotionPositionUnitValues)value,
                        null);
                    this.OnPropertyChanged(nameof(this.SelectedPositionUnit));
                    this.OnPropertyChanged("PositionUnitLabel");
                }
            }
        }

        public IEnumerable<SpeedUnit> SpeedUnitList
        {
            get
            {
                return _viewAdapter.SystemType.Value == EncoderSystemType.Rotation
                           ? _motionAdapter.RotatorySpeedUnitList
                           : _motionAdapter.LinearSpeedUnitList;
            }
        }

        public int SelectedSpeedUnit
        {
            get
            {
                return _motionAdapter.SelectedSpeed;
            }

            set
            {
                if (_motionAdapter.SelectedSpeed != value)
                {
                    // Only the third argument, the speed unit, is given here; the first two are
                    // null.
                    _motionAdapter.Change(
                        null,
                        null,
                        (GlbUI_MotionSpeedUnitValues)value);
                    // Only the speed selection is announced, because the lists depend on the
                    // system type and not on the chosen unit.
                    this.OnPropertyChanged(nameof(this.SelectedSpeedUnit));
                }
            }
        }

        public string TxtSpeed
        {
            get
            {
                // Label text from the static Strings import; it does not depend on the system
                // type.
                return Strings.cl0FunctionElementsGeneralMotionPageParamUnitSpeed;
            }
        }

        public string TxtPosition
        {
            get
            {
                return Strings.cl0FunctionElementsGeneralMotionPageParamUnitPosition;
            }
        }
    }
}
