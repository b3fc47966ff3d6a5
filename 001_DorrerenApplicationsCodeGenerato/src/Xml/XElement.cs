using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dorreren.Applications.CodeGenerator.Xml
{
	///<remarks/>
	[GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://www.norvatec.de/NessyApplication.xsd")]
	public partial class XElement
	{

		private XSubElement[] subElementField;

		private int typeIDField;

		private short internalIDField;

		private string tagnameField;

		private int pieceCountField;

		private bool pieceCountFieldSpecified;

		/// <remarks/>
		[XmlElementAttribute("SubElement")]
		public XSubElement[] SubElement
		{
			get
			{
				return this.subElementField;
			}
			set
			{
				this.subElementField = value;
			}
		}
		

		///<remarks/>
		[XmlAttributeAttribute()]
		public int TypeID
		{
			get
			{
				return this.typeIDField;
			}
			set
			{
				this.typeIDField = value;
			}
		}
		

		///<remarks/>
		[XmlAttributeAttribute()]
		public short InternalID
		{
			get
			{
				return this.internalIDField;
			}
			set
			{
				this.internalIDField = value;
			}
		}
		

		///<remarks/>
		[XmlAttributeAttribute()]
		public string Tagname
		{
			get
			{
				return this.tagnameField;
			}
			set
			{
				this.tagnameField = value;
			}
		}
		

		///<remarks/>
		[XmlAttributeAttribute()]
		public int PieceCount
		{
			get
			{
				return this.pieceCountField;
			}
			set
			{
				this.pieceCountField = value;
			}
		}

		///<remarks/>
		[XmlIgnoreAttribute()]
		public bool PieceCountSpecified
		{
			get
			{
				return this.pieceCountFieldSpecified;
			}
			set
			{
				this.pieceCountFieldSpecified = value;
			}
		}
	}
}
