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
	[XmlRootAttribute("NessyApplication", Namespace="http://www.norvatec.de/NessyApplication.xsd", IsNullable=false)]
	public partial class XNessyApplication
	{
		
		private string titleField;
		
		private string descriptionField;

		private string supportedModuleTypeKeysField;

		private byte[] imageField;
		
		private byte[] nessyConfigStreamField;
		
		private byte[] appGenConfigStreamField;

		private XElement[] elementField;

		private XStreamPosition[] streamPositionsField;
		

		///<remarks/>
		public string Title
		{
			get
			{
				return this.titleField;
			}
			set
			{
				this.titleField = value;
			}
		}
		

		///<remarks/>
		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}

		/// <summary>
		/// Semicolon-separated list of the keys of supported module types.
		/// </summary>
		/// <remarks/>
		public string SupportedModuleTypeKeys
		{
			get
			{
				return this.supportedModuleTypeKeysField;
			}
			set
			{
				this.supportedModuleTypeKeysField = value;
			}
		}
		

		///<remarks/>
		[XmlElementAttribute(DataType="base64Binary")]
		public byte[] Image
		{
			get
			{
				return this.imageField;
			}
			set
			{
				this.imageField = value;
			}
		}
		

		///<remarks/>
		[XmlElementAttribute(DataType="base64Binary")]
		public byte[] NessyConfigStream
		{
			get
			{
				return this.nessyConfigStreamField;
			}
			set
			{
				this.nessyConfigStreamField = value;
			}
		}
		

		///<remarks/>
		[XmlElementAttribute(DataType="base64Binary")]
		public byte[] AppGenConfigStream
		{
			get
			{
				return this.appGenConfigStreamField;
			}
			set
			{
				this.appGenConfigStreamField = value;
			}
		}
		

		///<remarks/>
		[XmlElementAttribute("Element")]
		public XElement[] Element
		{
			get
			{
				return this.elementField;
			}
			set
			{
				this.elementField = value;
			}
		}

		/// <summary>
		/// Note: The actual element is StreamPositions. It's left out here so the serializer generates a list of
		/// positions directly.
		/// </summary>
		/// <remarks/>
		[XmlArrayItemAttribute("Position", IsNullable=false)]
		public XStreamPosition[] StreamPositions
		{
			get
			{
				return this.streamPositionsField;
			}
			set
			{
				this.streamPositionsField = value;
			}
		}
	}
}
