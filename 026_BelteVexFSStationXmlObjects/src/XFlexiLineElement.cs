using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {
    
    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    [XmlRoot("FlexiLineElement", Namespace="http://www.norvatec.example/sytevo/1.0/elements", IsNullable=false)]
    public partial class XFlexiLineElement : XBaseElement {
    }
}
