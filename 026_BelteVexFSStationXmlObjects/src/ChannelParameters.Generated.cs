using System.Xml.Serialization;

// 
// Dieser Quellcode wurde automatisch generiert von xsd, Version=4.8.3928.0.
// 
namespace BelteVex.FSStation.XmlObjects {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/sytevo/1.0/channelParameters")]
    public enum XMode {
        
        /// <remarks/>
        InputModeSingleChannel,
        
        /// <remarks/>
        InputModeSingleChannelNO,
        
        /// <remarks/>
        InputModeDualChannelEquivChain,
        
        /// <remarks/>
        InputModeDualChannelEquivChainNO,
        
        /// <remarks/>
        InputModeDualChannelEquivShortCircuit,
        
        /// <remarks/>
        InputModeDualChannelEquivShortCircuitMulti,
        
        /// <remarks/>
        InputModeDualChannelComplementary,
        
        /// <remarks/>
        OutputModeSingleChannel,
        
        /// <remarks/>
        OutputModeDualChannelEquiv,
        
        /// <remarks/>
        OutputBipolar,
        
        /// <remarks/>
        BEEncoder,
        
        /// <remarks/>
        SsiEncoder,
        
        /// <remarks/>
        PpiEncoder,
        
        /// <remarks/>
        TimeCaptureMode,
        
        /// <remarks/>
        AnalogEncoderSingleChannel,
        
        /// <remarks/>
        AnalogEncoderDualChannelEquivChain,
        
        /// <remarks/>
        AnalogEncoderDualChannel,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/sytevo/1.0/channelParameters")]
    public enum XSwitchableTestOutputValue {
        
        /// <remarks/>
        DontCare,
        
        /// <remarks/>
        OutputNotTested,
        
        /// <remarks/>
        OutputTested,
    }
}
