namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    /// <summary>
    /// resource helper class.
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// gets the resource cl0FunctionBlockLatchInput4.
        /// </summary>
        public static string cl0FunctionBlockLatchInput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchInput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchInput5.
        /// </summary>
        public static string cl0FunctionBlockLatchInput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchInput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchInput6.
        /// </summary>
        public static string cl0FunctionBlockLatchInput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchInput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchInput7.
        /// </summary>
        public static string cl0FunctionBlockLatchInput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchInput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchInput8.
        /// </summary>
        public static string cl0FunctionBlockLatchInput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchInput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput1.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput2.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput3.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput4.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput5.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput6.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput7.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockLatchOutput8.
        /// </summary>
        public static string cl0FunctionBlockLatchOutput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLatchOutput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringBlockName.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringBlockName);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringIconName.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringIconName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringIconName);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringInput1.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringInput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringInput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringInput2.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringInput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringInput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringOutput1.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringOutput2.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringOutput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringOutput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringOutput3.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringOutput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringOutput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitoringOutput4.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitoringOutput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitoringOutput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTime.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTime);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeMultipier.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeMultipier => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeMultipier);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeValueRange.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeValueRange => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageDiscrepancyTimeValueRange);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageInputType.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageInputType => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageInputType);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageInputTypeComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockLightCurtainMonitorPageTitle.
        /// </summary>
        public static string cl0FunctionBlockLightCurtainMonitorPageTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLightCurtainMonitorPageTitle);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorBlockName.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorBlockName);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput1.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput2.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput3.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput4.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput5.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput6.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput7.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorInput8.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorInput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorInput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput1.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput2.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput3.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput4.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput5.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput6.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput7.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockLogGeneratorOutput8.
        /// </summary>
        public static string cl0FunctionBlockLogGeneratorOutput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockLogGeneratorOutput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchBlockName.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchBlockName);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchIconName.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchIconName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchIconName);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchInput1.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchInput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchInput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchInput2.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchInput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchInput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchOutput1.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchOutput2.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchOutput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchOutput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageDiscrepancyTime.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageDiscrepancyTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageDiscrepancyTime);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeMultipier.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeMultipier => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeMultipier);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeValueRange.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeValueRange => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageDiscrepancyTimeValueRange);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageInputType.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageInputType => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageInputType);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageInputTypeComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMagneticSwitchPageTitle.
        /// </summary>
        public static string cl0FunctionBlockMagneticSwitchPageTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMagneticSwitchPageTitle);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableBlockName.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableBlockName);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput1.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput2.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput3.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput4.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput5.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput6.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput7.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableInput8.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableInput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableInput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput1.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput2.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput3.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput4.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput5.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput6.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiEnableOutput7.
        /// </summary>
        public static string cl0FunctionBlockMultiEnableOutput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiEnableOutput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorBlockName.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorBlockName);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorIconName.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorIconName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorIconName);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorInput1.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorInput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorInput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorInput2.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorInput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorInput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorInput3.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorInput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorInput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorInput4.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorInput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorInput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorInput5.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorInput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorInput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorInput6.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorInput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorInput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfOperators.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfOperators => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfOperators);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfOperatorsComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfStaticReleases.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleases => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfStaticReleases);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam3.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorNumberOfStaticReleasesComboxParam3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorOutput1.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorTitle.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorTitle => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorTitle);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorTriggerCondition.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorTriggerCondition => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorTriggerCondition);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorTriggerConditionComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorTriggerConditionComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorTriggerConditionComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiOperatorTriggerConditionComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMultiOperatorTriggerConditionComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiOperatorTriggerConditionComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteBlockName.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteBlockName => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteBlockName);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput1.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput2.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput3.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput4.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput5.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput6.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput7.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteInput8.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteInput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteInput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput1.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput2.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput3.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput4.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput4);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput5.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput5 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput5);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput6.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput6 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput6);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput7.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput7 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput7);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteOutput8.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteOutput8 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteOutput8);

        /// <summary>
        /// gets the resource cl0FunctionBlockMultiRouteParameterPage.
        /// </summary>
        public static string cl0FunctionBlockMultiRouteParameterPage => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMultiRouteParameterPage);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageC1Input.
        /// </summary>
        public static string cl0FunctionBlockMutingPageC1Input => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageC1Input);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageC1InputComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageC1InputComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageC1InputComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageC1InputComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMutingPageC1InputComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageC1InputComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageConcurrencyMonitoringTime.
        /// </summary>
        public static string cl0FunctionBlockMutingPageConcurrencyMonitoringTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageConcurrencyMonitoringTime);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageConcurrencyMonitoringTimeValueRange.
        /// </summary>
        public static string cl0FunctionBlockMutingPageConcurrencyMonitoringTimeValueRange => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageConcurrencyMonitoringTimeValueRange);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageConveyerInput.
        /// </summary>
        public static string cl0FunctionBlockMutingPageConveyerInput => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageConveyerInput);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageConveyerInputComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageConveyerInputComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageConveyerInputComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageConveyerInputComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMutingPageConveyerInputComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageConveyerInputComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageDirectionDetection.
        /// </summary>
        public static string cl0FunctionBlockMutingPageDirectionDetection => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageDirectionDetection);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageDirectionDetectionComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageDirectionDetectionComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageDirectionDetectionComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageDirectionDetectionComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMutingPageDirectionDetectionComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageDirectionDetectionComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageDirectionDetectionComboxParam3.
        /// </summary>
        public static string cl0FunctionBlockMutingPageDirectionDetectionComboxParam3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageDirectionDetectionComboxParam3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMinOverridePulseTime.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMinOverridePulseTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMinOverridePulseTime);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMinOverridePulseTimeComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingEnd.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingEnd => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingEnd);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingEndComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingEndComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingEndComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingEndComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingEndComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingEndComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTimeESPEclear.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTimeESPEclear => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTimeESPEclear);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam1);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam2.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam2 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam2);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam3.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam3 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam3);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam4.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam4 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTimeESPEclearComboxParam4);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTotalTime.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTotalTime => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTotalTime);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageMutingTotalTimeValueRange.
        /// </summary>
        public static string cl0FunctionBlockMutingPageMutingTotalTimeValueRange => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageMutingTotalTimeValueRange);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageOverrideInput.
        /// </summary>
        public static string cl0FunctionBlockMutingPageOverrideInput => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageOverrideInput);

        /// <summary>
        /// gets the resource cl0FunctionBlockMutingPageOverrideInputComboxParam1.
        /// </summary>
        public static string cl0FunctionBlockMutingPageOverrideInputComboxParam1 => ResourcePackage.GetString(ResourceHelper.ResourceIds.cl0FunctionBlockMutingPageOverrideInputComboxParam1);
    }
}
