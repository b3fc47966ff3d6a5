using System;
using System.Collections.Generic;
using System.Windows;
using Norvatec.Nessy.Misc.Utils;
using Microsoft.Practices.ObjectBuilder;
using NessyFE.SafeStop.FooterData;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.Views;
using Microsoft.Practices.CompositeUI;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.View;
using lib.ResourceManagement;
using Dorreren.FE.Common;
using Dorreren.FE.Common.EasyApps;

namespace NessyFE.SafeStop.ViewModels
{
    /// <summary>
    /// Summary page: lists the four ramps, the delays and the units, and builds the footers linking
    /// to each detail page. IBuilderAware is implemented with empty hooks.
    /// </summary>
    internal class SsSummaryVM : BaseFePageViewModel<SsSummaryView>, IBuilderAware
    {
        readonly BaseFooter _unitFooterData;
        readonly SlopeFooter _slopeFooter;
        readonly SwitchOffDelaysFooter _switchOffDelaysFooter;
        readonly UnitVM _unitVM;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="unitFooterData">Added by DI Container</param>
        /// <param name="slopeFooter">Added by DI Container</param>
        /// <param name="switchOffDelaysFooter">Added by DI Container</param>
        /// <param name="unitVM">Added by DI Container</param>
        public SsSummaryVM(BaseFooter unitFooterData, SlopeFooter slopeFooter, SwitchOffDelaysFooter switchOffDelaysFooter, UnitVM unitVM) : base(SsResourcePackage.Resources)
        {
            _unitFooterData = unitFooterData;
            _slopeFooter = slopeFooter;
            _switchOffDelaysFooter = switchOffDelaysFooter;
            _unitVM = unitVM;
        }

        /// <inheritdoc/>
        public void OnBuiltUp(string id)
        {
        }

        /// <inheritdoc/>
        public void OnTearingDown()
        {
        }

        /// <summary>
        /// BL for the safe stop function.
        /// </summary>
        [ServiceDependency]
        public ISafeStopBL SafeStopBL { get; set; }

        /// <summary>
        /// BL for the safe stop slope function.
        /// </summary>
        [ServiceDependency]
        public ISafeStopSlope SafeStopSlopeBL { get; set; }

        /// <summary>
        /// Property phrase for the slope start delay.
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData SlopeStartDelay
        {
            get
            {
                return SafeStopBL.SlopeStartDelay;
            }
        }

        /// <summary>
        /// Property phrase for configured slope parameters.
        /// </summary>
        public IEnumerable<SlopeObjectForOverview> ConfiguredSlopeList
        {
            // Always yields all four ramps, whatever SlopeCount is. The items are built afresh on
            // each enumeration but share the BL's parameter objects.
            get
            {
                var slope1 = new SlopeObjectForOverview
                {
                    Title = StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration, 1),
                    MotionParameter = SafeStopSlopeBL.SlopeSpeed1,
                    TimeParameter = SafeStopSlopeBL.SlopeTime1,
                    SlopeParameter = SafeStopSlopeBL.BaseSlopeValue1
                };
                var slope2 = new SlopeObjectForOverview
                {
                    Title = StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration, 2),
                    MotionParameter = SafeStopSlopeBL.SlopeSpeed2,
                    TimeParameter = SafeStopSlopeBL.SlopeTime2,
                    SlopeParameter = SafeStopSlopeBL.BaseSlopeValue2
                };
                var slope3 = new SlopeObjectForOverview
                {
                    Title = StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration, 3),
                    MotionParameter = SafeStopSlopeBL.SlopeSpeed3,
                    TimeParameter = SafeStopSlopeBL.SlopeTime3,
                    SlopeParameter = SafeStopSlopeBL.BaseSlopeValue3
                };
                var slope4 = new SlopeObjectForOverview
                {
                    Title = StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration, 4),
                    MotionParameter = SafeStopSlopeBL.SlopeSpeed4,
                    TimeParameter = SafeStopSlopeBL.SlopeTime4,
                    SlopeParameter = SafeStopSlopeBL.BaseSlopeValue4
                };

                yield return slope1;
                yield return slope2;
                yield return slope3;
                yield return slope4;
            }
        }

        /// <inheritdoc/>
        public override event Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.OnJumpToContentHandler OnJumpToContent;

        /// <summary>
        /// Method to execute a navigation to a page.
        /// </summary>
        /// <param name="content">Type of page where the navigation should happen to.</param>
        public void NavigateToContent(Type content)
        {
            if (content == typeof(UnitView))
            {
                OnJumpToContent.UnsafeFire(_unitVM.View);
            }
            else if (content == typeof(SwitchOffDelaysView))
            {
                OnJumpToContent.UnsafeFire(typeof(SwitchOffDelaysVM).Name);
            }
            else if (content == typeof(SsSlopeView))
            {
                OnJumpToContent.UnsafeFire(typeof(SsSlopeVM).Name);
            }
            else
            {
                // nothing to do
            }
        }

        public override string GetPageTitle()
        {
            return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSummaryViewPageTitle;
        }

        /// <summary>
        /// Property phrase for the header line on this page.
        /// </summary>
        public override string HeadLine
        {
            get
            {
                return SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopOverviewHeaderLine;
            }
        }

        /// <summary>
        /// Property phrase for the slope start offset
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData SlopeStartOffset
        {
            get
            {
                return SafeStopBL.SlopeStartOffset;
            }
        }

        /// <summary>
        /// Property phrase for the base slope start offset.
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData BaseSlopeStartOffset
        {
            get
            {
                return SafeStopBL.BaseSlopeStartOffset;
            }
        }

        /// <summary>
        /// Property phrase for the motion unit. 
        /// </summary>
        public string MotionUnitString
        {
            // Read through the motion adapter at call time. There is no change notification here,
            // so the binding must be refreshed elsewhere when units change.
            get
            {
                return SafeStopBL.MotionUiParameterAdapter.SelectedSpeedUnitString;
            }
        }
        /// <summary>
        /// Property phrase for the position unit.
        /// </summary>
        public string PositionUnitString
        {
            get
            {
                return SafeStopBL.MotionUiParameterAdapter.SelectedPositionUnitString;
            }
        }

        /// <summary>
        /// Property phrase for the brake enable off delay
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData BrakeEnableOffDelay
        {
            get
            {
                return SafeStopBL.BrakeEnableOffDelay;
            }
        }

        /// <summary>
        /// Property phrase for the torque enable off delay
        /// </summary>
        public lib.WpfExtensions.Core.Data.IUIData TorqueEnableOffDelay
        {
            get
            {
                return SafeStopBL.TorqueEnableOffDelay;
            }
        }

        /// <summary>
        /// Property phrase for the unit page footer
        /// </summary>
        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData UnitFooterData { get { return _unitFooterData.GetFooterData(); } }

        /// <summary>
        /// Property phrase for the slope page footer
        /// </summary>
        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData SlopeFooterData { get { return _slopeFooter.GetFooterData(); } }

        /// <summary>
        /// Property phrase for the switch off dalay page footer
        /// </summary>
        public Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData SwitchOffDelaysFooterData { get { return _switchOffDelaysFooter.GetFooterData(); } }
    }
}
