/*
 * Shows one XML document as an editable tree in which each node's ImageIndex records its kind:
 * element, attribute name, text or attribute value. Every attribute value is held as the single
 * child of its attribute-name node. Loading parses the file with XmlDocument and rebuilds the tree
 * recursively from the root element, and saving walks the tree back into a new XmlDocument written
 * as UTF-8 to the same path field. Label edits and the context menu change names, values and
 * structure, gated by the flag properties, and KnotenauswahlGeändert is raised after each accepted
 * label edit so a host can refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Design;

namespace Norvatec.Nessy.Misc.XmlEditor {
/// <summary>
/// Summary description for XmlTreeView.
/// </summary>
public class XmlTreeView : System.Windows.Forms.TreeView {
	/// <summary>
	/// Enumeration mit den unterstützten Knotentypen
	/// </summary>
	public enum Knotentyp {
		/// <summary>
		/// Element=0, Attribut=1, Text=2, Attributwert=3. These values are stored as each node's
		/// ImageIndex and also pick its icon from imageList1, so reordering them changes both the
		/// decoded kind and the icon.
		/// </summary>
		Element,
		Attribut,
		Text,
		Attributwert}

	/// <summary>
	/// Internal so XmlExplorer can show the same node icons in its editing panel.
	/// </summary>
	internal System.Windows.Forms.ImageList imageList1;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolTip toolTip1;
	private System.Windows.Forms.ContextMenu MNUElement;
	private System.Windows.Forms.MenuItem MNUEEinfügen;
	private System.Windows.Forms.MenuItem MNUENeuesKindelement;
	private System.Windows.Forms.MenuItem MNUENeuerVorgänger;
	private System.Windows.Forms.MenuItem MNUENeuerNachfolger;
	private System.Windows.Forms.MenuItem MNUTEinfügen;
	private System.Windows.Forms.MenuItem MNUTNeuesKindelement;
	private System.Windows.Forms.MenuItem MNUTNeuerVorgänger;
	private System.Windows.Forms.MenuItem MNUTNeuerNachfolger;
	private System.Windows.Forms.MenuItem MNUELöschen;
	private System.Windows.Forms.MenuItem MNUAttributHinzufügen;
	private System.Windows.Forms.MenuItem MNUSep1;
	private System.Windows.Forms.MenuItem MNUXmlLaden;
	private System.Windows.Forms.MenuItem MNUXmlSpeichern;
	private System.Windows.Forms.MenuItem MNUXmlSpeichernUnter;
	/// <summary>
	/// Path used by both loading and saving; the Laden and Speichern unter items replace it from
	/// their dialogs.
	/// </summary>
	private string dateipfad;
	/// <summary>
	/// These flags are read only when needed, in BeforeLabelEdit, the menu Popup and OnMouseMove,
	/// so a change takes effect on the next edit, menu or mouse move.
	/// </summary>
	private bool namenÄnderbar		= true;
	private bool werteÄnderbar		= true;
	private bool strukturänderungenZulassen	= true;
	private bool tooltipAnzeigen	= true;
	public XmlTreeView()	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
		base.LabelEdit	= true;
		// The menu items are created here after InitializeComponent, which has already created
		// MNUElement and hooked its Popup handler; the Index values below set each item's
		// position.
		MNUEEinfügen = new System.Windows.Forms.MenuItem();
		this.MNUENeuesKindelement = new System.Windows.Forms.MenuItem();
		this.MNUENeuerVorgänger = new System.Windows.Forms.MenuItem();
		this.MNUENeuerNachfolger = new System.Windows.Forms.MenuItem();
		this.MNUTEinfügen = new System.Windows.Forms.MenuItem();
		this.MNUTNeuesKindelement = new System.Windows.Forms.MenuItem();
		this.MNUTNeuerVorgänger = new System.Windows.Forms.MenuItem();
		this.MNUTNeuerNachfolger = new System.Windows.Forms.MenuItem();
		this.MNUELöschen = new System.Windows.Forms.MenuItem();
		this.MNUAttributHinzufügen = new System.Windows.Forms.MenuItem();
		this.MNUSep1 = new System.Windows.Forms.MenuItem();
		this.MNUXmlLaden = new System.Windows.Forms.MenuItem();
		this.MNUXmlSpeichern = new System.Windows.Forms.MenuItem();
		this.MNUXmlSpeichernUnter = new System.Windows.Forms.MenuItem();
		this.MNUElement.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.MNUEEinfügen,
		this.MNUTEinfügen,
		this.MNUAttributHinzufügen,
		this.MNUELöschen,
		this.MNUSep1,
		this.MNUXmlLaden,
		this.MNUXmlSpeichern,
		this.MNUXmlSpeichernUnter});
		this.MNUEEinfügen.Index = 0;
		this.MNUEEinfügen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.MNUENeuesKindelement,
		this.MNUENeuerVorgänger,
		this.MNUENeuerNachfolger});
		this.MNUEEinfügen.Text = "Element hinzufügen";
		this.MNUENeuesKindelement.Index = 0;
		this.MNUENeuesKindelement.Text = "Als Kindelement";
		this.MNUENeuerVorgänger.Index = 1;
		this.MNUENeuerVorgänger.Text = "Als Vorgänger";
		this.MNUENeuerNachfolger.Index = 2;
		this.MNUENeuerNachfolger.Text = "Als Nachfolger";
		this.MNUTEinfügen.Index = 1;
		this.MNUTEinfügen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.MNUTNeuesKindelement,
		this.MNUTNeuerVorgänger,
		this.MNUTNeuerNachfolger});
		this.MNUTEinfügen.Text = "Textknoten hinzufügen";
		this.MNUTNeuesKindelement.Index = 0;
		this.MNUTNeuesKindelement.Text = "Als Kindelement";
		this.MNUTNeuerVorgänger.Index = 1;
		this.MNUTNeuerVorgänger.Text = "Als Vorgänger";
		this.MNUTNeuerNachfolger.Index = 2;
		this.MNUTNeuerNachfolger.Text = "Als Nachfolger";
		this.MNUELöschen.Index = 3;
		this.MNUELöschen.Text = "Löschen";
		this.MNUAttributHinzufügen.Index = 2;
		this.MNUAttributHinzufügen.Text = "Attribut hinzufügen";
		this.MNUSep1.Index = 4;
		this.MNUSep1.Text = "-";
		this.MNUXmlLaden.Index = 5;
		this.MNUXmlLaden.Text = "Laden ...";
		this.MNUXmlSpeichern.Index = 6;
		this.MNUXmlSpeichern.Text = "Speichern";
		this.MNUXmlSpeichernUnter.Index = 7;
		this.MNUXmlSpeichernUnter.Text = "Speichern unter ...";
		this.ContextMenu = MNUElement;
		this.MNUELöschen.Click				+= new EventHandler(this.MNUELöschen_Click);
		this.MNUAttributHinzufügen.Click	+= new EventHandler(this.MNUAttributHinzufügen_Click);
		this.MNUENeuesKindelement.Click		+= new EventHandler(this.MNUENeuesKindelement_Click);
		this.MNUENeuerVorgänger.Click		+= new EventHandler(this.MNUENeuerVorgänger_Click);
		this.MNUENeuerNachfolger.Click		+= new EventHandler(this.MNUENeuerNachfolger_Click);
		this.MNUTNeuesKindelement.Click		+= new EventHandler(this.MNUTNeuesKindelement_Click);
		this.MNUTNeuerVorgänger.Click		+= new EventHandler(this.MNUTNeuerVorgänger_Click);
		this.MNUTNeuerNachfolger.Click		+= new EventHandler(this.MNUTNeuerNachfolger_Click);
		this.MNUXmlSpeichern.Click			+= new EventHandler(this.MNUXmlSpeichern_Click);
		this.MNUXmlSpeichernUnter.Click		+= new EventHandler(this.MNUXmlSpeichernUnter_Click);
		this.MNUXmlLaden.Click				+= new EventHandler(this.MNUXmlLaden_Click);
	}
		[DefaultValueAttribute(true),Description("Änderungen von Element- und Attributnamen im TreeView-Label zulassen")]
	[Category("XML")]
	public bool NamenÄnderbar {
		get {
			return namenÄnderbar;
		}
		set {
			namenÄnderbar	= value;
		}
	}

	[DefaultValueAttribute(true),Description("Änderungen von Text- und Attributwerten im TreeView-Label zulassen")]
	[Category("XML")]
	public bool WerteÄnderbar {
		get {
			return werteÄnderbar;
		}
		set {
			werteÄnderbar	= value;
		}
	}
	[DefaultValueAttribute(true),Description("Änderungen der XML-Struktur zulassen")]
	[Category("XML")]
	public bool StrukturänderungenZulassen {
		get {
			return strukturänderungenZulassen;
		}
		set {
			strukturänderungenZulassen	= value;
		}
	}
	[DefaultValueAttribute(true),Description("Hilfetexte anzeigen")]
	[Category("XML")]
	public bool TooltipAnzeigen {
		get {
			return tooltipAnzeigen;
		}
		set {
			tooltipAnzeigen	= value;
		}
	}

	[DefaultValueAttribute(null),Description("Pfad der anzuzeigenden XML-Datei")]
	[Category("XML")]
	[Editor(typeof(XmlFilenameEditor),typeof(UITypeEditor))]
	public string XmlDatei {
		get {
			return dateipfad;
		}
		set {
			dateipfad	= value;
			// Setting the path reloads at once; a path that cannot be loaded leaves an empty tree
			// because DateiLaden discards the exception.
			DateiLaden();
		}
	}

	[Browsable(false)]
	public new bool LabelEdit {
		get {
			// Label editing is always on; the setter ignores its value, and editing is instead
			// allowed or refused per node kind in BeforeLabelEdit.
			return true;
		}
		set {
			base.LabelEdit	= true;
		}
	}

	[Browsable(false)]
	public new TreeNodeCollection Nodes {
		get {
			return base.Nodes;
		}
	}

	//---------------------------------------------------------------
	// Ereignisse
	public event TreeViewEventHandler KnotenauswahlGeändert;

	//---------------------------------------------------------------
	// öffentliche Methoden der XmlTreeView
	/// <summary>
	/// Laden der XML-Datei über Dateiname.
	/// </summary>
	public void DateiLaden() {
		try {
			// The tree is cleared before parsing, so a file that fails to load leaves it empty;
			// the exception is discarded.
			Nodes.Clear();
			XmlDocument doc		= new XmlDocument();
			// With no resolver, external resources such as a referenced DTD are not fetched while
			// loading.
			doc.XmlResolver		= null;
			doc.Load(dateipfad);
			if(doc.HasChildNodes) {
				TVEbeneFuellen(this.Nodes,doc.DocumentElement);
			}
		}
		catch(Exception) {}
	}
	/// <summary>
	/// Rekursive Erstellung der TreeViewNode-Struktur gemäß XmlDocument.
	/// </summary>
	private void TVEbeneFuellen(TreeNodeCollection tvNodes,XmlElement e) {
		TreeNode tvNeuerKnoten;
		TreeNode knoten2;
		XmlElement e2;
		XmlText t;

		// Example: <a x="1">hi<b/></a> becomes node a (0) with children x (1) holding value 1 (3),
		// then hi (2), then b (0). Attributes are added before content, so loaded attribute nodes
		// lead an element's child list.
		tvNeuerKnoten					= tvNodes.Add(e.Name);
		tvNeuerKnoten.ImageIndex		= 0;
		tvNeuerKnoten.SelectedImageIndex= 0;
		foreach(XmlAttribute attr  in e.Attributes) {
			TreeNode tvAttr					= tvNeuerKnoten.Nodes.Add(attr.Name);
			tvAttr.ImageIndex				= (int)Knotentyp.Attribut;
			tvAttr.SelectedImageIndex		= (int)Knotentyp.Attribut;
			TreeNode tvAttrWert				= tvAttr.Nodes.Add(attr.Value);
			tvAttrWert.ImageIndex			= (int)Knotentyp.Attributwert;
			tvAttrWert.SelectedImageIndex	= (int)Knotentyp.Attributwert;
		}

		// Only element and XmlText children are kept; comments, CDATA sections, processing
		// instructions and whitespace nodes are not shown and so are not written back by
		// XmlDocumentFüllen.
		foreach(XmlNode n in e.ChildNodes) {
			e2	= n as XmlElement;
			if(e2!=null) {
				TVEbeneFuellen(tvNeuerKnoten.Nodes,e2);
			}
			else {
				t = n as XmlText;
				if(t != null) {
					knoten2 = tvNeuerKnoten.Nodes.Add(t.Value);
					knoten2.ImageIndex = (int)Knotentyp.Text;
					knoten2.SelectedImageIndex = (int)Knotentyp.Text;
				}
			}
		}
	}

	#region Vom Komponenten-Designer generierter Code
	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung.
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(XmlTreeView));
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.MNUElement = new System.Windows.Forms.ContextMenu();
		// 
		// imageList1
		// 
		this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
		this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
		this.imageList1.TransparentColor = System.Drawing.Color.White;
		// 
		// toolTip1
		// 
		this.toolTip1.AutoPopDelay = 1000;
		this.toolTip1.InitialDelay = 500;
		this.toolTip1.ReshowDelay = 100;
		// 
		// MNUElement
		// 
		this.MNUElement.Popup += new System.EventHandler(this.MNUElement_Popup);
		// 
		// XmlTreeView
		// 
		this.ImageIndex = 0;
		this.ImageList = this.imageList1;
		this.SelectedImageIndex = 0;
		this.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.XmlTreeView_BeforeLabelEdit);

	}
	#endregion

#region überschriebene Methoden
	protected override void OnMouseMove(MouseEventArgs e) {
		TreeNode knoten = GetNodeAt(e.X,e.Y);
		// The tooltip belongs to the whole control, so every mouse move replaces it with the text
		// for the node under the pointer, or clears it.
		if(knoten == null || !tooltipAnzeigen) {
			toolTip1.SetToolTip(this,"");
		}
		else {
			switch((Knotentyp)knoten.ImageIndex) {
				case Knotentyp.Element:
					toolTip1.SetToolTip(this,"Elementknoten");
					break;
				case Knotentyp.Attribut :
					toolTip1.SetToolTip(this,"Attributname");
					break;
				case Knotentyp.Text:
					toolTip1.SetToolTip(this,"Textknoten");
					break;
				case Knotentyp.Attributwert:
					toolTip1.SetToolTip(this,"Attributwert");
					toolTip1.SetToolTip(this,"Attributwert");
					break;
			}
		}
		base.OnMouseMove(e);
	}

	protected override void OnMouseDown(MouseEventArgs e) {
		// A right click selects the node under the pointer first, so the menu's Popup and item
		// handlers act on that node and not on the previous selection.
		base.OnMouseDown(e);
		if(e.Button==MouseButtons.Right) {
			TreeNode knoten				= GetNodeAt(e.X,e.Y);
			if(knoten != null) {
				this.SelectedNode		= knoten;
			}
		}
	}
	private void XmlTreeView_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
		Knotentyp bt				= (Knotentyp)e.Node.ImageIndex;
		// Example: with namenÄnderbar false, editing an element or attribute name is cancelled,
		// while text and attribute values stay editable if werteÄnderbar is true.
		e.CancelEdit				= (bt==Knotentyp.Element || bt==Knotentyp.Attribut) && !namenÄnderbar
			|| (bt==Knotentyp.Attributwert || bt==Knotentyp.Text) && !werteÄnderbar;
	}
	protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e) {
		base.OnAfterLabelEdit (e);
		// Label is null when the edit was cancelled or left unchanged, and nothing is updated
		// then.
		if(e.Label==null)
			return;
		if(e.Node.ImageIndex==(int)Knotentyp.Element || e.Node.ImageIndex==(int)Knotentyp.Attribut) {
			// Only names are validated, and a rejected name keeps the old label; text and values
			// are accepted as typed.
			e.CancelEdit		= !XmlBezeichnerPrüfen(e.Label);
			if(e.CancelEdit)
				return;
		}
		// Text is set explicitly so it is already updated when the event below lets XmlExplorer
		// rebuild its panel from the node.
		e.Node.Text				= e.Label;
		if(KnotenauswahlGeändert != null)
			KnotenauswahlGeändert(this,new System.Windows.Forms.TreeViewEventArgs(e.Node));
	}
	/// <summary>
	/// Checks run in order, and the first failure shows its message and returns false. The length
	/// test comes before bezeichner[0], so an empty string is never indexed, and char.IsLetter also
	/// accepts non-ASCII letters. Example: "1ab" passes the first two checks and fails the last.
	/// </summary>
	public bool XmlBezeichnerPrüfen(string bezeichner) {
		if(bezeichner.IndexOf(" ")>=0)  {
			MessageBox.Show("Ein Attribut- oder Elementename darf keine Leerzeichen enthalten");
			return false;
		}
		if(bezeichner.Length==0)  {
			MessageBox.Show("Ein Attribut- oder Elementename darf nicht leer sein");
			return false;
		}
		if(!char.IsLetter(bezeichner[0]))  {
			MessageBox.Show("Ein Attribut- oder Elementename muss mit einem Buchstaben beginnen");
			return false;
		}
		return true;
	}


#endregion
	private void MNUELöschen_Click(object sender, System.EventArgs e) {
		if(SelectedNode == null)
			return;
		// Deleting a value node removes its attribute node with it, so no attribute is left
		// without the value child that saving and the panel read through Nodes[0].
		if(SelectedNode.ImageIndex==(int)Knotentyp.Attributwert) {
			SelectedNode.Parent.Remove();
		}
		else {
			SelectedNode.Remove();
		}
	}

	private void MNUAttributHinzufügen_Click(object sender, System.EventArgs e) {
		// Find the end of the leading run of attribute nodes. For children [attr, attr, text,
		// element], i=2, so the new attribute goes after the existing ones and before the content;
		// with no non-attribute child, i equals Count and the attribute is appended.
		int i	= 0;
		for(;i<SelectedNode.Nodes.Count;i++) {
			if(SelectedNode.Nodes[i].ImageIndex!=(int)Knotentyp.Attribut)
				break;
		}
		TreeNode knoten;
		knoten	= new TreeNode("Neu",(int)Knotentyp.Attribut,(int)Knotentyp.Attribut);
		if(i==SelectedNode.Nodes.Count)
			SelectedNode.Nodes.Add(knoten);
		else
			SelectedNode.Nodes.Insert(i,knoten);
		// The value child is added at once, then the new attribute is selected and put into label
		// editing so the user names it.
		TreeNode wert	= knoten.Nodes.Add("Wert");
		wert.ImageIndex	= (int)Knotentyp.Attributwert;
		wert.SelectedImageIndex	= (int)Knotentyp.Attributwert;
		knoten.Expand();
		SelectedNode	= knoten;
		knoten.BeginEdit();
	}
	private void MNUElement_Popup(object sender, System.EventArgs e) {
		TreeNode knoten		= SelectedNode;
		// With no selection, the items keep their visibility from the previous popup.
		if(knoten == null)
			return;
		switch((Knotentyp)knoten.ImageIndex) {
			case Knotentyp.Element:
				MNUEEinfügen.Visible				= this.strukturänderungenZulassen;
				MNUTEinfügen.Visible				= this.strukturänderungenZulassen;
				MNUAttributHinzufügen.Visible		= this.strukturänderungenZulassen;
				MNUELöschen.Visible					= this.strukturänderungenZulassen;
				// True for every element except the first top-level node, so the root gets no
				// siblings and cannot be deleted, which keeps the sibling handlers that use
				// SelectedNode.Parent away from it.
				bool wurzelknoten					= knoten!=Nodes[0];
				MNUENeuerNachfolger.Enabled			= wurzelknoten;
				MNUENeuerVorgänger.Enabled			= wurzelknoten;
				MNUTNeuerNachfolger.Enabled			= wurzelknoten;
				MNUTNeuerVorgänger.Enabled			= wurzelknoten;
				MNUELöschen.Enabled					= wurzelknoten;
				MNUENeuesKindelement.Visible		= true;
				MNUTNeuesKindelement.Visible		= true;
				break;
			case Knotentyp.Attribut:
				MNUEEinfügen.Visible				= false;
				MNUTEinfügen.Visible				= false;
				MNUAttributHinzufügen.Visible		= false;
				MNUELöschen.Visible					= strukturänderungenZulassen;
				MNUELöschen.Enabled					= true;
				break;
			case Knotentyp.Text:
				// Text nodes can receive new siblings but no children, so only the child items and
				// attribute adding are hidden.
				MNUEEinfügen.Visible				= this.strukturänderungenZulassen;
				MNUTEinfügen.Visible				= this.strukturänderungenZulassen;
				MNUAttributHinzufügen.Visible		= false;
				MNUELöschen.Visible					= this.strukturänderungenZulassen;
				MNUENeuerNachfolger.Enabled			= true;
				MNUENeuerVorgänger.Enabled			= true;
				MNUENeuesKindelement.Visible		= false;
				MNUTNeuerNachfolger.Enabled			= true;
				MNUTNeuerVorgänger.Enabled			= true;
				MNUTNeuesKindelement.Visible		= false;
				MNUELöschen.Enabled					= true;
				break;
			case Knotentyp.Attributwert:
				MNUEEinfügen.Visible				= false;
				MNUTEinfügen.Visible				= false;
				MNUAttributHinzufügen.Visible		= false;
				MNUELöschen.Visible					= false;
				break;
		}
	}
	private void MNUENeuesKindelement_Click(object sender, System.EventArgs e) {
		// Each insert handler creates a node named Neu, selects it and starts label editing, so
		// OnAfterLabelEdit validates the name the user types.
		TreeNode neuerKnoten	= new TreeNode("Neu",(int)Knotentyp.Element,(int)Knotentyp.Element);
		SelectedNode.Nodes.Add(neuerKnoten);
		SelectedNode.Expand();
		SelectedNode			= neuerKnoten;
		neuerKnoten.BeginEdit();
	}

	private void MNUENeuerVorgänger_Click(object sender, System.EventArgs e) {
		TreeNode neuerKnoten	= new TreeNode("Neu",(int)Knotentyp.Element,(int)Knotentyp.Element);
		// Inserting at the selected node's own index places the new node before it; the Nachfolger
		// handlers use Index + 1.
		SelectedNode.Parent.Nodes.Insert(SelectedNode.Index,neuerKnoten);
		SelectedNode			= neuerKnoten;
		neuerKnoten.BeginEdit();
	}

	private void MNUENeuerNachfolger_Click(object sender, System.EventArgs e) {
		TreeNode neuerKnoten	= new TreeNode("Neu",(int)Knotentyp.Element,(int)Knotentyp.Element);
		SelectedNode.Parent.Nodes.Insert(SelectedNode.Index + 1,neuerKnoten);
		SelectedNode			= neuerKnoten;
		neuerKnoten.BeginEdit();
	}

	private void MNUTNeuesKindelement_Click(object sender, System.EventArgs e) {
		TreeNode neuerKnoten	= new TreeNode("Neu",(int)Knotentyp.Text,(int)Knotentyp.Text);
		SelectedNode.Nodes.Add(neuerKnoten);
		SelectedNode.Expand();
		SelectedNode			= neuerKnoten;
		neuerKnoten.BeginEdit();
	}

	private void MNUTNeuerVorgänger_Click(object sender, System.EventArgs e) {
		TreeNode neuerKnoten	= new TreeNode("Neu",(int)Knotentyp.Text,(int)Knotentyp.Text);
		SelectedNode.Parent.Nodes.Insert(SelectedNode.Index,neuerKnoten);
		SelectedNode			= neuerKnoten;
		neuerKnoten.BeginEdit();
	}

	private void MNUTNeuerNachfolger_Click(object sender, System.EventArgs e) {
		TreeNode neuerKnoten	= new TreeNode("Neu",(int)Knotentyp.Text,(int)Knotentyp.Text);
		SelectedNode.Parent.Nodes.Insert(SelectedNode.Index + 1,neuerKnoten);
		SelectedNode			= neuerKnoten;
		neuerKnoten.BeginEdit();
	}

	private void MNUXmlSpeichern_Click(object sender, System.EventArgs e) {
		DateiSpeichern();
	}

	private void MNUXmlSpeichernUnter_Click(object sender, System.EventArgs e) {
		SaveFileDialog speichernDialog			= new SaveFileDialog();
		// The dialog starts at the current path. Cancel keeps the old path; otherwise the new path
		// is stored before saving, so a later Speichern writes there.
		speichernDialog.FileName = this.dateipfad;
		speichernDialog.Filter	= "XML-Dateien (*.xml)|*.xml";
		if(speichernDialog.ShowDialog() == DialogResult.Cancel)
			return;
		this.dateipfad			= speichernDialog.FileName;
		DateiSpeichern();
	}

	private void MNUXmlLaden_Click(object sender, System.EventArgs e) {
		OpenFileDialog ladenDialog		= new OpenFileDialog();
		ladenDialog.InitialDirectory	= this.dateipfad;
		ladenDialog.Filter		= "XML-Dateien (*.xml)|*.xml";
		if(ladenDialog.ShowDialog() == DialogResult.Cancel)
			return;
		this.dateipfad			= ladenDialog.FileName;
		DateiLaden();
		// Selecting the root after loading raises AfterSelect, which lets XmlExplorer rebuild its
		// panel for the new document.
		if(Nodes.Count > 0)
			SelectedNode		= Nodes[0];
	}
	private void DateiSpeichern() {
		XmlDocument doc			= new XmlDocument();
		try {
			// Only the first top-level node is saved, as the document element. An empty tree, or a
			// name that XmlDocument rejects, throws and is reported in the message box below.
			doc.AppendChild(doc.CreateElement(Nodes[0].Text));
			XmlDocumentFüllen(doc.DocumentElement,Nodes[0]);
			// The using block disposes the writer, closing the file even when Save throws.
			using(XmlTextWriter textWriter	= new XmlTextWriter(this.dateipfad,System.Text.Encoding.UTF8)) {
				doc.PreserveWhitespace		= true;
				doc.Save(textWriter);
			}
		}
		catch(Exception exc) {
			MessageBox.Show("Fehler beim Speichern:\n" + exc.Message);
		}
	}
	/// <summary>
	/// Rekursive Erstellung der XmlDocument-Struktur gemäß TreeView.
	/// </summary>
	private void XmlDocumentFüllen(XmlElement xe,TreeNode tn) {
		foreach(TreeNode knoten in tn.Nodes) {
			// Attribute nodes become attributes whose value is their first child's text, and a
			// repeated name overwrites the earlier one through SetAttribute. Value nodes are not
			// visited here because they sit under attribute nodes, and elements and text keep
			// their tree order.
			if(knoten.ImageIndex==(int)Knotentyp.Attribut) {
				xe.SetAttribute(knoten.Text,knoten.Nodes[0].Text);
			}
			else if(knoten.ImageIndex==(int)Knotentyp.Element) {
				XmlElement neuesElement	= xe.OwnerDocument.CreateElement(knoten.Text);
				xe.AppendChild(neuesElement);
				XmlDocumentFüllen(neuesElement,knoten);
			}
			else if(knoten.ImageIndex==(int)Knotentyp.Text) {
				XmlText neuerText		= xe.OwnerDocument.CreateTextNode(knoten.Text);
				xe.AppendChild(neuerText);
			}
		}
	}
}
}
