using System.Xml.Serialization;

namespace BelteVex.FSReporting.ProjectFile
{
	/// <summary>
	/// The decrypted content of a project file (CompareProjectLoader.Decode): the project's FDT topology
	/// document as text. Written from its caller; the schema class itself was lost.
	/// </summary>
	[XmlRoot("ProjectFile", Namespace = "", IsNullable = false)]
	public class ProjectFileType
	{
		public ProjectFileContentType Content { get; set; }
	}

	public class ProjectFileContentType
	{
		[XmlText]
		public string Value { get; set; }
	}
}
