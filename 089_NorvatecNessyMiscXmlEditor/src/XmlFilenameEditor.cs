/*
 * Limits the designer's file picker for the XmlDatei property to files with the .xml extension.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Norvatec.Nessy.Misc.XmlEditor {
/// <summary>
/// Summary description for XmlFilenameEditor.
/// </summary>
public class XmlFilenameEditor : FileNameEditor  {
	protected override void InitializeDialog(OpenFileDialog openFileDialog) {
		openFileDialog.Filter	= "XML-Dateien(*.xml)|*.xml";
	}
}
}
