/*
 * Assembles the stationary machine report from seven chapters. The constructor picks either the
 * temporary or the committed function element of the block. CreateReport clones that element once
 * and hands the same object to every chapter builder. It then wraps each chapter's label and value
 * collection together with its localized page title.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmSimpleReport : BaseSimpleReport
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        /// <summary>
        /// With useTempData true the report reads TempFunctionElementRI, otherwise
        /// FunctionElementRI. The as cast leaves the field null when the element is not an
        /// EasyAppStationaryMachineFE, and in that case CreateReport throws at Clone.
        /// </summary>
        public SmSimpleReport(IFunctionBlock functionBlock, bool useTempData = false) :
        base(functionBlock)
        {
            _appStationaryMachineFE = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as EasyAppStationaryMachineFE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as EasyAppStationaryMachineFE;
        }

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var chapterReportSnippet = new List<IChapterReportSnippet>();

            var strings = EasyAppsResourcePackage.Resources.Strings;

            // All chapters read the one object returned by Clone at this call, not the stored
            // element itself.
            var clonedFe = _appStationaryMachineFE.Clone() as EasyAppStationaryMachineFE;
            var machineParameter = new SmChapterMechanicalParameter(clonedFe);
            var encoder = new SmChapterEncoder(clonedFe);
            var automaticErrorReset = new SmChapterAutomaticErrorReset(clonedFe);
            var speedMonitoring = new SmChapterSpeedMonitoring(clonedFe);
            var reactionTime = new SmChapterReactionTime(clonedFe);
            var speedLimitTransitions = new SmChapterSpeedLimitTransitions(clonedFe);
            var stopRamps = new SmChapterStopRamps(clonedFe);

            // Chapters are added, and their values computed, in this order: mechanical parameters,
            // encoder, automatic error reset, speed monitoring, reaction time, speed limit
            // transitions, stop ramps. The returned list keeps that order.
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_MachineParameterPageTitle, machineParameter.GetReportParameter()));
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_EncoderPageTitle, encoder.GetReportParameter()));
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle, automaticErrorReset.GetReportParameter()));
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle, speedMonitoring.GetReportParameter()));
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_ReactionTimePageTitle, reactionTime.GetReportParameter()));
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle, speedLimitTransitions.GetReportParameter()));
            chapterReportSnippet.Add(new ChapterReportSnippet(strings.cl0EasyApp_StationaryMachine_StopRampsPageTitle, stopRamps.GetReportParameter()));

            return chapterReportSnippet;
        }
    }
}
