namespace Dorreren.Reporting.Infrastructure {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TElmSimpleTextAlign {

        /// <remarks/>
        center,

        /// <remarks/>
        left,

        /// <remarks/>
        right,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TElmSimpleDisplayAlign {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,

        /// <remarks/>
        after,

        /// <remarks/>
        auto,

        /// <remarks/>
        before,

        /// <remarks/>
        center,

        /// <remarks/>
        inherit,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum THTMLFormatImageResolution {

        /// <remarks/>
        irLow,

        /// <remarks/>
        irHigh,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum THTMLFormatViewSize {

        /// <remarks/>
        small,

        /// <remarks/>
        normal,

        /// <remarks/>
        large,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TTableColumnSizeing {

        /// <remarks/>
        Absolut,

        /// <remarks/>
        Auto,

        /// <remarks/>
        Prozentual,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TTableLineType {

        /// <remarks/>
        ltData,

        /// <remarks/>
        ltHeader,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TTableTitelAlign {

        /// <remarks/>
        center,

        /// <remarks/>
        left,

        /// <remarks/>
        right,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TTableViewStyle {

        /// <remarks/>
        vsStandard,

        /// <remarks/>
        vsCompact,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TTableFrame {
        
        /// <remarks/>
        NoFrame,
        
        /// <remarks/>
        HeaderFrame,
        
        /// <remarks/>
        FrameInsight,
        
        /// <remarks/>
        FrameOutside,
        
        /// <remarks/>
        FrameComplete,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TDocumentFormatChapterNumbering {
        
        /// <remarks/>
        NoNumbering,
        
        /// <remarks/>
        FirstChapter,
        
        /// <remarks/>
        FirstAndSecoundChapter,
        
        /// <remarks/>
        AllChapters,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TElmParameterTextAlign_PhysicalUnit {
        
        /// <remarks/>
        center,
        
        /// <remarks/>
        left,
        
        /// <remarks/>
        right,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum TElmParameterTextAlign_Value {
        
        /// <remarks/>
        center,
        
        /// <remarks/>
        left,
        
        /// <remarks/>
        right,
    }
}
