/*
 * Exposes the stationary machine's mechanical parameters to WPF bindings as UI data items whose
 * get and set callbacks read and write the parameter set of the EasyAppStationaryMachineFE passed
 * in. Motion type and coupling are each modelled as a group of boolean items that write their enum
 * value only when set to true. After a write, the setter raises change notifications on the items
 * whose values depend on it, such as the coupling pictures and the swing-up option. Speed and
 * position unit choices go through the motion adapter, which holds the current selection, while
 * the linear and rotatory unit values are stored in separate parameters. Error and warning flags
 * come from plausibility checks, which rerun when motion type, coupling or expert mode change and
 * when certain items are read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

using lib.WpfExtensions.Core.Data;
using lib.ResourceManagement.WpfExtensions;

using Dorreren.FE.Common.BL;

using NessyFETypes.EasyAppStationaryMachineType;

using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;


namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    /// <summary>
    /// Keeps no parameter values in fields of its own; the getters read the parameter set each time
    /// they run, so a change made elsewhere shows up once the item is re-read.
    /// </summary>
    sealed class SmMachineParameterBL
    {
        /// <summary>
        /// Shared parameter set: the getters read it, the setters write to it, and the constructor
        /// hooks the ValueChanged events of three of its parameters.
        /// </summary>
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;
        /// <summary>
        /// Holds the selected speed and position unit and the linear and rotatory unit lists; unit
        /// getters return its selection, and unit setters pass choices through it before storing
        /// the resulting ID.
        /// </summary>
        private readonly MotionUiParameterAdapter _motionUiParameterAdapter;

        /// <summary>
        /// Every item is created before any handler is attached or called, because
        /// UpdatePossibleUnitValues and UpdateMotionErrorState dereference MotionLinear,
        /// MotionRotatory and the two unit items.
        /// </summary>
        public SmMachineParameterBL(EasyAppStationaryMachineFE appStationaryMachineFE, MotionUiParameterAdapter motionUiParameterAdapter)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            _motionUiParameterAdapter = motionUiParameterAdapter;

            // Millisecond value limited to 0–1000 in steps of 1; the default comes from the
            // parameter's own default, while reads and writes go to the parameter's current value
            // through the callbacks.
            MechanicalPeriod = new NumericUIData<ushort>()
            {
                Interval = 1,
                DefaultValue = appStationaryMachineFE.Parameters.MechanicalPeriod.DefaultValue,
                Label = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond,
                GetValueCallback = GetMechanicalDelay,
                SetValueCallback = SetMechnicalDelay,
                MinValue = 0,
                MaxValue = 1000
            };

            // The three coupling items form one group: each starts true only when the stored
            // coupling equals its own enum member, and each setter writes that member.
            CouplingModeInelastic = new UIData<Boolean>()
            {
                Value = appStationaryMachineFE.Parameters.Coupling.Value == GlbUI_ParametersCouplingValues.Inelastic,
                IsVisible = true,
                SetValueCallback = SetCouplingModeInelastic,
                GetValueCallback = GetCouplingModeInelastic
            };

            CouplingModeElastic = new UIData<Boolean>()
            {
                Value = appStationaryMachineFE.Parameters.Coupling.Value == GlbUI_ParametersCouplingValues.Elastic,
                IsVisible = true,
                SetValueCallback = SetCouplingModeElastic,
                GetValueCallback = GetCouplingModeElastic
            };

            CouplingModeElasticSwingUp = new UIData<Boolean>()
            {
                Value = appStationaryMachineFE.Parameters.Coupling.Value == GlbUI_ParametersCouplingValues.SwingingElastic,
                IsVisible = true,
                SetValueCallback = SetCouplingModeElasticSwingUp,
                GetValueCallback = GetCouplingModeElasticSwingUp
            };

            // Motion type pair, built like the coupling group but without IsVisible; MotionLinear
            // is also the switch that the image getters, the unit setters and the unit-list logic
            // test.
            MotionRotatory = new UIData<Boolean>()
            {
                Value = appStationaryMachineFE.Parameters.MotionType.Value == GlbUI_ParametersMotionTypeValues.Rotatory,
                SetValueCallback = SetMotionRotatory,
                GetValueCallback = GetMotionRotatory,
            };

            MotionLinear = new UIData<Boolean>()
            {
                Value = appStationaryMachineFE.Parameters.MotionType.Value == GlbUI_ParametersMotionTypeValues.Linear,
                SetValueCallback = SetMotionLinear,
                GetValueCallback = GetMotionLinear,
            };

            // Image items are read-only: they have only a getter callback, which converts a
            // resource from the package to a BitmapSource each time it runs.
            ImgInelastic = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgInelastic
            };
            ImgInelasticToolTip = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgInelasticToolTip
            };
            ImgElastic = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgElastic
            };
            ImgElasticToolTip = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgElasticToolTip
            };
            ImgSwingingElastic = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgSwingingElastic
            };
            ImgSwingingElasticToolTip = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgSwingingElasticToolTip
            };
            ImgInelasticDiagram = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgInelasticDiagram
            };
            ImgInelasticDiagramToolTip = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgInelasticDiagramToolTip
            };
            ImgElasticDiagram = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgElasticDiagram
            };
            ImgElasticDiagramToolTip = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgElasticDiagramToolTip
            };
            ImgSwingingElasticDiagram = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgSwingingElasticDiagram
            };
            ImgSwingingElasticDiagramToolTip = new UIData<BitmapSource>
            {
                GetValueCallback = GetImgSwingingElasticDiagramToolTip
            };

            // Read-only item that derives the swing-up option's visibility from the stored motion
            // type.
            CouplingModeElasticSwingUpVisibility = new UIData<Visibility>()
            {
                GetValueCallback = GetCouplingModeElasticSwingUpVisibility
            };

            // Speed choices are offered from the adapter's linear list; the selection itself is
            // read from and written to the adapter through the callbacks.
            SpeedUnits = new ChoiceUIData<SpeedUnit>
            {
                PossibleValues = _motionUiParameterAdapter.LinearSpeedUnitList,
                GetValueCallback = GetSpeedUnit,
                SetValueCallback = SetSpeedUnit
            };

            // Position units start on the linear position list; UpdatePossibleUnitValues replaces it
            // as it does the speed list.
            PositionUnits = new ChoiceUIData<PositionUnit>
            {
                PossibleValues = _motionUiParameterAdapter.LinearPositionUnitList,
                GetValueCallback = GetPositionUnit,
                SetValueCallback = SetPositionUnit
            };

            // Hooked to every property change on MotionLinear, whatever its name, because the
            // handler does not look at the event arguments.
            MotionLinear.PropertyChanged += UpdatePossibleUnitValues;

            // Three parameter events feed the same handler, since the error state depends on
            // motion type, coupling and expert mode together; a change to any one of them
            // re-evaluates both checks.
            appStationaryMachineFE.Parameters.MotionType.ValueChanged += UpdateMotionErrorState;
            appStationaryMachineFE.Parameters.ExpertMode.ValueChanged += UpdateMotionErrorState;
            appStationaryMachineFE.Parameters.Coupling.ValueChanged += UpdateMotionErrorState;

            // Called once with a null event argument so the unit lists and adapter selection match
            // the stored motion type before the first binding reads them; the handler ignores both
            // arguments.
            UpdatePossibleUnitValues(this, null);
        }

        /// <summary>
        /// Points the speed and position choice lists at the linear or rotary set and loads the adapter with the
        /// units stored for that motion type, since linear and rotary keep separate stored unit
        /// values.
        /// </summary>
        private void UpdatePossibleUnitValues(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Reads MotionLinear.Value, whose getter callback compares the stored motion type with
            // Linear.
            if (MotionLinear.Value)
            {
                SpeedUnits.PossibleValues = _motionUiParameterAdapter.LinearSpeedUnitList;
                PositionUnits.PossibleValues = _motionUiParameterAdapter.LinearPositionUnitList;
                // Stored ushort unit values are cast to the adapter's enums and passed with a null
                // first argument; for example, a stored linear position unit of 3 goes in as
                // GlbUI_MotionPositionUnitValues value 3.
                _motionUiParameterAdapter.Change(null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues)_appStationaryMachineFE.Parameters.PositionUnitLinear.Value, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues)_appStationaryMachineFE.Parameters.SpeedUnitLinear.Value);
            }
            else
            {
                SpeedUnits.PossibleValues = _motionUiParameterAdapter.RotatorySpeedUnitList;
                PositionUnits.PossibleValues = _motionUiParameterAdapter.RotatoryPositionUnitList;
                _motionUiParameterAdapter.Change(null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues)_appStationaryMachineFE.Parameters.PositionUnitRotatory.Value, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues)_appStationaryMachineFE.Parameters.SpeedUnitRotatory.Value);
            }
            // Both items announce Value and PossibleValues, since the adapter's selection changes
            // and the list object is replaced; a binding that missed either would keep showing the
            // previous motion type's units.
            SpeedUnits.OnPropertyChanged("Value");
            PositionUnits.OnPropertyChanged("Value");
            SpeedUnits.OnPropertyChanged("PossibleValues");
            PositionUnits.OnPropertyChanged("PossibleValues");
        }

        /// <summary>
        /// Stores a chosen position unit in the slot for the current motion type. The ID written is
        /// the adapter's SelectedPosition after the Change call, not the chosen item's ID read
        /// directly, so the stored value matches what the adapter reports.
        /// </summary>
        private void SetPositionUnit(SetValue data)
        {
            // A null selection returns without storing or committing.
            if (data.NewValue == null)
                return;

            // A null speed argument is passed, so only the position part of the selection is
            // handed to the adapter here.
            _motionUiParameterAdapter.Change(null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues)((PositionUnit)data.NewValue).PositionID, null);

            if (MotionLinear.Value)
            {
                // Linear and rotatory keep separate slots. For example, choosing a unit while
                // motion is rotatory leaves PositionUnitLinear untouched, and
                // UpdatePossibleUnitValues reloads whichever slot matches the motion type.
                _appStationaryMachineFE.Parameters.PositionUnitLinear.Value = (ushort)_motionUiParameterAdapter.SelectedPosition;
            }
            else
            {
                _appStationaryMachineFE.Parameters.PositionUnitRotatory.Value = (ushort)_motionUiParameterAdapter.SelectedPosition;
            }

            // Committed only after the parameter has been written.
            data.CommitValue();
        }

        /// <summary>
        /// Answers from the adapter's selection rather than from a stored parameter, so the
        /// displayed unit is whatever the last Change call left.
        /// </summary>
        private void GetPositionUnit(GetValue data)
        {
            data.OverrideReturnValue(_motionUiParameterAdapter.SelectedPositionUnit);
        }

        /// <summary>
        /// Mirrors SetPositionUnit for speed: a null selection stores nothing, the adapter gets
        /// only the speed argument, and its SelectedSpeed is written to the linear or rotatory
        /// slot.
        /// </summary>
        private void SetSpeedUnit(SetValue data)
        {
            if (data.NewValue == null)
                return;

            // Cast example: a SpeedUnit with UnitID 2 reaches the adapter as
            // GlbUI_MotionSpeedUnitValues value 2.
            _motionUiParameterAdapter.Change(null, null, (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues)((SpeedUnit)data.NewValue).UnitID);

            if (MotionLinear.Value)
            {
                _appStationaryMachineFE.Parameters.SpeedUnitLinear.Value = (ushort)_motionUiParameterAdapter.SelectedSpeed;
            }
            else
            {
                _appStationaryMachineFE.Parameters.SpeedUnitRotatory.Value = (ushort)_motionUiParameterAdapter.SelectedSpeed;
            }

            data.CommitValue();
        }

        /// <summary>
        /// Like GetPositionUnit, this answers from the adapter's current selection.
        /// </summary>
        private void GetSpeedUnit(GetValue data)
        {
            data.OverrideReturnValue(_motionUiParameterAdapter.SelectedSpeedUnit);
        }

        /// <summary>
        /// Returns Hidden rather than Collapsed, so in WPF the swing-up option keeps its layout
        /// space when motion is rotatory and the surrounding controls do not shift.
        /// </summary>
        private void GetCouplingModeElasticSwingUpVisibility(GetValue data)
        {
            var isRotatory = _appStationaryMachineFE.Parameters.MotionType.Value ==
                             GlbUI_ParametersMotionTypeValues.Rotatory;
            data.OverrideReturnValue(isRotatory ? Visibility.Hidden : Visibility.Visible);
        }

        /// <summary>
        /// Convert.ToUInt16 throws OverflowException outside 0–65535 and rounds fractions to even,
        /// so 12.5 becomes 12 and 13.5 becomes 14.
        /// </summary>
        private void SetMechnicalDelay(SetValue data)
        {
            _appStationaryMachineFE.Parameters.MechanicalPeriod.Value = Convert.ToUInt16(data.NewValue);
        }

        /// <summary>
        /// The stop-ramp slope check runs on every read and sets or clears the warning, so the
        /// period field is flagged whenever any stop ramp fails that check at the time the value is
        /// shown.
        /// </summary>
        private void GetMechanicalDelay(GetValue data)
        {
            if (PlausiCheckSlopes.AnyStopRampValueToSteep(_appStationaryMachineFE))
                data.UIData.Warnings.Set(new UIDataError(new Exception("")));
            else
                data.UIData.Warnings.Clear();
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.MechanicalPeriod.Value);
        }

        public IUIData<UInt16> MechanicalPeriod { get; private set; }

        public UIData<bool> MotionLinear { get; private set; }
        /// <summary>
        /// True only when the stored motion type is exactly Linear; any other value reads as false.
        /// </summary>
        private void GetMotionLinear(GetValue data)
        {
            var motionLinear = _appStationaryMachineFE.Parameters.MotionType.Value ==
                             GlbUI_ParametersMotionTypeValues.Linear;
            data.OverrideReturnValue(motionLinear);
        }

        /// <summary>
        /// Writes Linear only when the new value is true. A false value writes nothing, so clearing
        /// this item alone never changes the stored type, but the commit and the refresh still run.
        /// </summary>
        private void SetMotionLinear(SetValue data)
        {
            if ((bool)data.NewValue)
            {
                _appStationaryMachineFE.Parameters.MotionType.Value = GlbUI_ParametersMotionTypeValues.Linear;
            }
            data.CommitValue();

            // Refreshes the swing-up visibility, the swing-up option whose error depends on
            // rotatory motion, and all twelve images, four of which pick a linear or rotatory
            // figure.
            CouplingModeElasticSwingUpVisibility.OnPropertyChanged("Value");
            CouplingModeElasticSwingUp.OnPropertyChanged("Value");
            ImgInelastic.OnPropertyChanged("Value");
            ImgInelasticToolTip.OnPropertyChanged("Value");
            ImgElastic.OnPropertyChanged("Value");
            ImgElasticToolTip.OnPropertyChanged("Value");
            ImgSwingingElastic.OnPropertyChanged("Value");
            ImgSwingingElasticToolTip.OnPropertyChanged("Value");
            ImgInelasticDiagram.OnPropertyChanged("Value");
            ImgInelasticDiagramToolTip.OnPropertyChanged("Value");
            ImgElasticDiagram.OnPropertyChanged("Value");
            ImgElasticDiagramToolTip.OnPropertyChanged("Value");
            ImgSwingingElasticDiagram.OnPropertyChanged("Value");
            ImgSwingingElasticDiagramToolTip.OnPropertyChanged("Value");
        }

        public UIData<bool> MotionRotatory { get; private set; }
        private void GetMotionRotatory(GetValue data)
        {
            var motionRotatory = _appStationaryMachineFE.Parameters.MotionType.Value ==
                             GlbUI_ParametersMotionTypeValues.Rotatory;
            data.OverrideReturnValue(motionRotatory);
        }

        /// <summary>
        /// Same as SetMotionLinear with Rotatory. For example, selecting rotatory while coupling is
        /// swinging elastic makes the refreshed visibility getter return Hidden and the swing-up
        /// getter set its error.
        /// </summary>
        private void SetMotionRotatory(SetValue data)
        {
            if ((bool)data.NewValue)
            {
                _appStationaryMachineFE.Parameters.MotionType.Value = GlbUI_ParametersMotionTypeValues.Rotatory;
            }
            data.CommitValue();

            CouplingModeElasticSwingUpVisibility.OnPropertyChanged("Value");
            CouplingModeElasticSwingUp.OnPropertyChanged("Value");
            ImgInelastic.OnPropertyChanged("Value");
            ImgInelasticToolTip.OnPropertyChanged("Value");
            ImgElastic.OnPropertyChanged("Value");
            ImgElasticToolTip.OnPropertyChanged("Value");
            ImgSwingingElastic.OnPropertyChanged("Value");
            ImgSwingingElasticToolTip.OnPropertyChanged("Value");
            ImgInelasticDiagram.OnPropertyChanged("Value");
            ImgInelasticDiagramToolTip.OnPropertyChanged("Value");
            ImgElasticDiagram.OnPropertyChanged("Value");
            ImgElasticDiagramToolTip.OnPropertyChanged("Value");
            ImgSwingingElasticDiagram.OnPropertyChanged("Value");
            ImgSwingingElasticDiagramToolTip.OnPropertyChanged("Value");
        }

        public IUIData<bool> CouplingModeInelastic { get; private set; }
        private void GetCouplingModeInelastic(GetValue data)
        {
            var couplingModeInelastic = _appStationaryMachineFE.Parameters.Coupling.Value ==
                             GlbUI_ParametersCouplingValues.Inelastic;
            data.OverrideReturnValue(couplingModeInelastic);
        }

        /// <summary>
        /// Coupling setters write their enum member only on true, then refresh MotionRotatory,
        /// whose Errors or Warnings UpdateMotionErrorState sets from the motion-and-coupling check.
        /// </summary>
        private void SetCouplingModeInelastic(SetValue data)
        {
            if ((bool)data.NewValue)
            {
                _appStationaryMachineFE.Parameters.Coupling.Value = GlbUI_ParametersCouplingValues.Inelastic;
            }
            data.CommitValue();
            MotionRotatory.OnPropertyChanged("Value");
        }

        public IUIData CouplingModeElastic { get; private set; }
        private void GetCouplingModeElastic(GetValue data)
        {
            var couplingModeElastic = _appStationaryMachineFE.Parameters.Coupling.Value ==
                             GlbUI_ParametersCouplingValues.Elastic;
            data.OverrideReturnValue(couplingModeElastic);
        }

        /// <summary>
        /// Same pattern as SetCouplingModeInelastic, writing Elastic.
        /// </summary>
        private void SetCouplingModeElastic(SetValue data)
        {
            if ((bool)data.NewValue)
            {
                _appStationaryMachineFE.Parameters.Coupling.Value = GlbUI_ParametersCouplingValues.Elastic;
            }
            data.CommitValue();
            MotionRotatory.OnPropertyChanged("Value");
        }

        public UIData<bool> CouplingModeElasticSwingUp { get; private set; }

        /// <summary>
        /// Flags the swing-up option itself when swinging elastic coupling meets rotatory motion.
        /// For example, SwingingElastic with Linear clears the error; switching MotionType to
        /// Rotatory sets it on the next read.
        /// </summary>
        private void GetCouplingModeElasticSwingUp(GetValue data)
        {
            var couplingModeElasticSwingUp = _appStationaryMachineFE.Parameters.Coupling.Value ==
                                             GlbUI_ParametersCouplingValues.SwingingElastic;
            var isRotatory = _appStationaryMachineFE.Parameters.MotionType.Value ==
                             GlbUI_ParametersMotionTypeValues.Rotatory;
            if (couplingModeElasticSwingUp && isRotatory)
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            data.OverrideReturnValue(couplingModeElasticSwingUp);
        }

        /// <summary>
        /// Writes SwingingElastic only on true. The option's own error is set or cleared on its
        /// next read by GetCouplingModeElasticSwingUp, not here.
        /// </summary>
        private void SetCouplingModeElasticSwingUp(SetValue data)
        {
            if ((bool)data.NewValue)
            {
                _appStationaryMachineFE.Parameters.Coupling.Value = GlbUI_ParametersCouplingValues.SwingingElastic;
            }
            data.CommitValue();
            MotionRotatory.OnPropertyChanged("Value");
        }

        /// <summary>
        /// The diagram images and their tooltips do not branch on the motion type; each read
        /// converts the same resource.
        /// </summary>
        private void GetImgSwingingElasticDiagramToolTip(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip.ToBitmapSource());
        }

        private void GetImgSwingingElasticDiagram(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApp_StationaryMachine_MachineParameter_SwingingElastic.ToBitmapSource());
        }

        private void GetImgElasticDiagramToolTip(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic_Tooltip.ToBitmapSource());
        }

        private void GetImgElasticDiagram(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApp_StationaryMachine_MachineParameter_Elastic.ToBitmapSource());
        }

        private void GetImgInelasticDiagramToolTip(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic_Tooltip.ToBitmapSource());
        }
        private void GetImgInelasticDiagram(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApp_StationaryMachine_MachineParameter_Inelastic.ToBitmapSource());
        }

        /// <summary>
        /// The swinging elastic figure and its tooltip have one version each; unlike the elastic
        /// and inelastic figures, they do not branch on MotionLinear.
        /// </summary>
        private void GetImgSwingingElasticToolTip(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_Tooltip.ToBitmapSource());
        }

        private void GetImgSwingingElastic(GetValue data)
        {
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_SwingingElastic_small.ToBitmapSource());
        }
        /// <summary>
        /// Elastic and inelastic figures and tooltips come in linear and rotatory versions.
        /// MotionLinear.Value selects the linear one, and any motion type other than Linear falls
        /// through to the rotatory one.
        /// </summary>
        private void GetImgElasticToolTip(GetValue data)
        {
            if (MotionLinear.Value)
            {
                data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_Tooltip.ToBitmapSource());
                return;
            }
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_Tooltip.ToBitmapSource());
        }
        private void GetImgElastic(GetValue data)
        {
            if (MotionLinear.Value)
            {
                data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Linear_small.ToBitmapSource());
                return;
            }
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Elastic_Rotatory_small.ToBitmapSource());
        }
        private void GetImgInelasticToolTip(GetValue data)
        {
            if (MotionLinear.Value)
            {
                data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_Tooltip.ToBitmapSource());
                return;
            }
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_Tooltip.ToBitmapSource());
        }
        private void GetImgInelastic(GetValue data)
        {
            if (MotionLinear.Value)
            {
                data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Linear_small.ToBitmapSource());
                return;
            }
            data.OverrideReturnValue(EasyAppsResourcePackage.Resources.Bin.Figure_EasyApp_StationaryMachine_MachineParameter_Inelastic_Rotatory_small.ToBitmapSource());
        }

        /// <summary>
        /// Handles changes of motion type, coupling and expert mode. Every flag is cleared first so a
        /// previous error or warning cannot outlive the combination that caused it.
        /// </summary>
        private void UpdateMotionErrorState(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            // Clearing all four flags first means that after each run, a flag is set only if one
            // of the checks below sets it on that run.
            MotionLinear.Errors.Clear();
            MotionLinear.Warnings.Clear();
            MotionRotatory.Errors.Clear();
            MotionRotatory.Warnings.Clear();

            // The encoder check is consulted only while motion is linear; for any other motion
            // type, MotionLinear stays clear.
            if (MotionLinear.Value && !PlausiCheckMachineParameters.MotionTypeMatchesEncoder(_appStationaryMachineFE)) 
            {
                // Expert mode turns the failure into a warning; without it, the item carries an
                // error. Example: linear motion, encoder mismatch and expert mode off give a
                // MotionLinear error.
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    MotionLinear.Warnings.Set(new UIDataError(new Exception("")));
                }
                else
                {
                    MotionLinear.Errors.Set(new UIDataError(new Exception()));
                }
            }

            // Runs whatever the motion type is, and on failure flags MotionRotatory in both
            // branches; that is the item the coupling setters refresh.
            if (!PlausiCheckMachineParameters.MotionAndCouplingTypesMatch(_appStationaryMachineFE))
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    MotionRotatory.Warnings.Set(new UIDataError(new Exception("")));
                }
                else
                {
                    MotionRotatory.Errors.Set(new UIDataError(new Exception()));
                }
            }
        }

        /// <summary>
        /// Image items read by the view; both motion setters raise Value changes on all of them.
        /// </summary>
        public UIData<BitmapSource> ImgInelastic { get; private set; }
        public UIData<BitmapSource> ImgInelasticToolTip { get; private set; }
        public UIData<BitmapSource> ImgElastic { get; private set; }
        public UIData<BitmapSource> ImgElasticToolTip { get; private set; }
        public UIData<BitmapSource> ImgSwingingElastic { get; private set; }
        public UIData<BitmapSource> ImgSwingingElasticToolTip { get; private set; }
        public UIData<BitmapSource> ImgInelasticDiagram { get; private set; }
        public UIData<BitmapSource> ImgInelasticDiagramToolTip { get; private set; }
        public UIData<BitmapSource> ImgElasticDiagram { get; private set; }
        public UIData<BitmapSource> ImgElasticDiagramToolTip { get; private set; }
        public UIData<BitmapSource> ImgSwingingElasticDiagram { get; private set; }
        public UIData<BitmapSource> ImgSwingingElasticDiagramToolTip { get; private set; }
        /// <summary>
        /// Visibility item refreshed by both motion setters.
        /// </summary>
        public UIData<Visibility> CouplingModeElasticSwingUpVisibility { get; private set; }

        /// <summary>
        /// Unit choice items whose PossibleValues UpdatePossibleUnitValues replaces whenever
        /// MotionLinear raises PropertyChanged.
        /// </summary>
        public ChoiceUIData<SpeedUnit> SpeedUnits { get; set; }
        public ChoiceUIData<PositionUnit> PositionUnits { get; private set; }
    }
}
