namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// The source of a process image byte/bit. The value occupies the upper 5 bits of a PI bit ID
    /// (see the ID helper of the implementations), so the values of the process image areas lie
    /// in 0x00..0x1F. Several areas are known by more than one name; those names share the value.
    /// </summary>
    public enum SourceType
    {
        /// <summary>No source: marks a location that points at no process image area.</summary>
        undefined = -1,

        NotUsed = 0x00,

        LocalApplicationDataAreaSection1 = 0x01,
        LocalApplicationDataAreaSection2 = 0x02,
        LocalApplicationDataAreaSection3 = 0x03,
        LocalApplicationDataAreaSection4 = 0x04,

        LocationStatusBits = 0x05,

        VisualizationInputRIBlock = 0x06,
        Cl0VisualizationInput = VisualizationInputRIBlock,

        ModStatus = 0x07,
        ModuleStatus = ModStatus,
        Cl0SdlModStatus = ModStatus,

        /// <summary>SDL1 (EFI1) input status message.</summary>
        FlexiLinkEfi1PI = 0x08,
        SdlInput1 = FlexiLinkEfi1PI,
        /// <summary>SDL1 (EFI1) output status message.</summary>
        Sdl1OutputStatusMessagePI = 0x09,
        SdlOutput1 = Sdl1OutputStatusMessagePI,
        /// <summary>SDL2 (EFI2) input status message.</summary>
        FlexiLinkEfi2PI = 0x0A,
        SdlInput2 = FlexiLinkEfi2PI,
        /// <summary>SDL2 (EFI2) output status message.</summary>
        Sdl2OutputStatusMessagePI = 0x0B,
        SdlOutput2 = Sdl2OutputStatusMessagePI,

        EmergencyAndStatusInputBitsOfSbus1 = 0x0C,
        EmergencyAndStatusInputBitsOfSbus2 = 0x0D,
        SafetyInputObjectsOfSbus = 0x0E,
        SafetyInput = SafetyInputObjectsOfSbus,
        SafetyOutputObjectsOfSbus = 0x0F,
        SafetyOutput = SafetyOutputObjectsOfSbus,
        StandardInputObjectsOfSbus = 0x10,
        StandardOutputObjectsOfSbus = 0x11,
        InputObjectOfGateway1OnSbusPlus = 0x12,
        GatewayOfSbusPlusInput = InputObjectOfGateway1OnSbusPlus,
        OutputObjectOfGateway1OnSbusPlus = 0x13,
        GatewayOfSbusPlusOutput = OutputObjectOfGateway1OnSbusPlus,
        InputObjectOfGateway2OnSbusPlus = 0x14,
        OutputObjectOfGateway2OnSbusPlus = 0x15,

        SystemStatus = 0x18,
        StatusInformationDeviceLabel = SystemStatus,
        LogicIntermediateOutputs = 0x19,
        LogicIntermediateOutput = LogicIntermediateOutputs,
        LogicResults = LogicIntermediateOutputs,

        Constant = 0x1A,
        SummarizedStatusBit = 0x1B,
        Cl0SummarizedStatus = SummarizedStatusBit,
        SbusCommandPort = 0x1C,
        StatusInOut = SbusCommandPort,
        Cl0StatusInOut = SbusCommandPort,
        /// <summary>FlexiLink (EFI API) bits.</summary>
        FlexiLinkPI = 0x1D,
        CpuMarkerPI = 0x1E,
        CpuMarkers = CpuMarkerPI,
        HmiInputOfCpu = CpuMarkerPI,
        TeachingProcessPI = 0x1F,

        // The tag name manager groups bits by the names below. Those with a plain counterpart
        // share its value; the others name groupings that have no area of their own here.
        CmtInputsCpuMarker = CpuMarkerPI,
        CmtInputsExternalGateway1 = InputObjectOfGateway1OnSbusPlus,
        CmtInputsExternalGateway2 = InputObjectOfGateway2OnSbusPlus,
        CmtOutputsInternalSsFlexiLink1 = FlexiLinkEfi1PI,
        CmtOutputsExternalSsFlexiLink1 = Sdl1OutputStatusMessagePI,
        CmtOutputsInternalSsFlexiLink2 = FlexiLinkEfi2PI,
        CmtOutputsExternalSsFlexiLink2 = Sdl2OutputStatusMessagePI,
        CmtDynamic = FlexiLinkPI,
        CmtInputsGwMarker = 0x20,
        CmtOutputsExternalSs = 0x21,
        CmtOutputsInternalSs = 0x22,
        CmtPseudoOutputsRelayCss = 0x23,
        CmtOutputsExternalSsRs232 = 0x24,
        CmtOutputsExternalSsFlexiLinkDynamic = 0x25,
    }
}
