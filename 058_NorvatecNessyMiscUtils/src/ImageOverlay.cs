using System;
using System.Xml.Serialization;

namespace Norvatec.Nessy.Misc.Utils {
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class ImageOverlay {      
    
    private TextType[] textField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public TextType[] Text {
      get {
        return this.textField;
      }
      set {
        this.textField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TextType {
    
    private TextDimensionType dimensionField;
    
    private TextColor colorField;
    
    private string resourceIDField;
    
    private byte fontSizeField;
    
    private string fontField;
    
    /// <remarks/>
    public TextDimensionType Dimension {
      get {
        return this.dimensionField;
      }
      set {
        this.dimensionField = value;
      }
    }
    
    /// <remarks/>
    public TextColor Color {
      get {
        return this.colorField;
      }
      set {
        this.colorField = value;
      }
    }    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResourceID {
      get {
        return this.resourceIDField;
      }
      set {
        this.resourceIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public byte FontSize {
      get {
        return this.fontSizeField;
      }
      set {
        this.fontSizeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Font {
      get {
        return this.fontField;
      }
      set {
        this.fontField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TextDimensionType {
    
    private uint xPosField;
    
    private uint yPosField;
    
    private uint widthField;

    private uint heigthField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint XPos {
      get {
        return this.xPosField;
      }
      set {
        this.xPosField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint YPos {
      get {
        return this.yPosField;
      }
      set {
        this.yPosField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint Width {
      get {
        return this.widthField;
      }
      set {
        this.widthField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint Heigth {
      get {
        return this.heigthField;
      }
      set {
        this.heigthField = value;
      }
    }    
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TextColor {
    
    private byte redField;
    
    private byte greenField;
    
    private byte blueField;
   
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public byte Red {
      get {
        return this.redField;
      }
      set {
        this.redField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public byte Green {
      get {
        return this.greenField;
      }
      set {
        this.greenField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public byte Blue {
      get {
        return this.blueField;
      }
      set {
        this.blueField = value;
      }
    }
  }
}
