using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.Applications.CodeGenerator.Xml;

namespace Dorreren.Applications.CodeGenerator.Xml
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norvatec.de/NessyApplication.xsd")]
	public class XSubElement {
		
		private string pinField;
		
		private string tagnameField;
		
		private int pieceCountField;
		
		private bool pieceCountFieldSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Pin {
			get {
				return this.pinField;
			}
			set {
				this.pinField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Tagname {
			get {
				return this.tagnameField;
			}
			set {
				this.tagnameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int PieceCount {
			get {
				return this.pieceCountField;
			}
			set {
				this.pieceCountField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PieceCountSpecified {
			get {
				return this.pieceCountFieldSpecified;
			}
			set {
				this.pieceCountFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norvatec.de/NessyApplication.xsd")]
	public class XFEHeaderData {
		
		private ushort functionIdField;
		
		private byte majorVersionField;
		
		private byte minorVersionField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ushort FunctionId {
			get {
				return this.functionIdField;
			}
			set {
				this.functionIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public byte MajorVersion {
			get {
				return this.majorVersionField;
			}
			set {
				this.majorVersionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public byte MinorVersion {
			get {
				return this.minorVersionField;
			}
			set {
				this.minorVersionField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norvatec.de/NessyApplication.xsd")]
	public class XStreamPosition {
		
		private XFEHeaderData[] feField;
		
		[System.Xml.Serialization.XmlElementAttribute("FE")]
		public XFEHeaderData[] FE {
			get {
				return this.feField;
			}
			set {
				this.feField = value;
			}
		}
	}
	internal sealed class XNessyApplicationEntityFactory:EntityFactory<XNessyApplication>
{        
private static XNessyApplicationEntityFactory _instance;

public static XNessyApplicationEntityFactory Instance
{
    get
    {
        if (_instance == null)
        {
            _instance = new XNessyApplicationEntityFactory();
        }
        return _instance;
    }
}
        
        private XNessyApplicationEntityFactory()
        {
            var schemaInfo0 = new SchemaInfo(System.Reflection.Assembly.GetExecutingAssembly(),"Nessy.Applications.CodeGenerator.Xml.NessyApplication.xsd","http://www.norvatec.de/NessyApplication.xsd");
            SchemaInfos = new[]
                        {
                            schemaInfo0
                        };
        }

        protected override string Serialize(XNessyApplication data)
        {
            var serializer = XmlSerializerCreator.Create(data.GetType());

            using (var stringWriter = new StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize(stringWriter, data);
                return stringWriter.ToString();
            }
        }

        protected override XNessyApplication Deserialize(string xml)
        {
            var serializer = XmlSerializerCreator.Create<XNessyApplication>();

            using (var stringReader = new StringReader(xml))
            using (var reader = XmlReader.Create(stringReader))
            {
                if (!serializer.CanDeserialize(reader))
                    return null;

                return (XNessyApplication)serializer.Deserialize(reader);
            }
        }
}
}
