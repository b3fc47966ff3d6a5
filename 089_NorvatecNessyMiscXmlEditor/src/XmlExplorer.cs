/*
 * Pairs an XmlTreeView on the left with a panel on the right that shows editable fields for the
 * selected tree node. Selecting a node, or committing a label edit in the tree, rebuilds the panel
 * from pools of labels and text boxes that grow on demand and are reused on later rebuilds. Each
 * text box keeps its tree node in Tag, so typing writes straight back into the node's label, and
 * the three properties only forward to the tree.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;


namespace Norvatec.Nessy.Misc.XmlEditor {
/// <summary>
/// Summary description for XmlExplorer.
/// </summary>
public class XmlExplorer : System.Windows.Forms.UserControl {
	private System.Windows.Forms.Splitter splitter1;
	private System.Windows.Forms.Panel EditPanel;
	private Norvatec.Nessy.Misc.XmlEditor.XmlTreeView TVXml;
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Count the pool entries used by the current rebuild; they are reset to zero before each
	/// rebuild so AddLabel and AddTextBox reuse their lists from the front.
	/// </summary>
	protected int Labelzähler;
	protected int TextBoxzähler;
	protected ArrayList LabelListe		= new ArrayList();
	protected ArrayList TextBoxListe	= new ArrayList();

	public XmlExplorer() {
		InitializeComponent();
	}
	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Vom Komponenten-Designer generierter Code
	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung.
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.splitter1 = new System.Windows.Forms.Splitter();
		this.EditPanel = new System.Windows.Forms.Panel();
		this.TVXml = new Norvatec.Nessy.Misc.XmlEditor.XmlTreeView();
		this.SuspendLayout();
		// 
		// splitter1
		// 
		this.splitter1.Location = new System.Drawing.Point(121, 0);
		this.splitter1.Name = "splitter1";
		this.splitter1.Size = new System.Drawing.Size(3, 144);
		this.splitter1.TabIndex = 1;
		this.splitter1.TabStop = false;
		// 
		// EditPanel
		// 
		this.EditPanel.BackColor = System.Drawing.Color.White;
		this.EditPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.EditPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.EditPanel.Location = new System.Drawing.Point(124, 0);
		this.EditPanel.Name = "EditPanel";
		this.EditPanel.Size = new System.Drawing.Size(444, 144);
		this.EditPanel.TabIndex = 2;
		// 
		// TVXml
		// 
		this.TVXml.Dock = System.Windows.Forms.DockStyle.Left;
		this.TVXml.ImageIndex = 0;
		this.TVXml.LabelEdit = true;
		this.TVXml.Location = new System.Drawing.Point(0, 0);
		this.TVXml.Name = "TVXml";
		this.TVXml.NamenÄnderbar = false;
		this.TVXml.SelectedImageIndex = 0;
		this.TVXml.Size = new System.Drawing.Size(121, 144);
		this.TVXml.StrukturänderungenZulassen = false;
		this.TVXml.TabIndex = 0;
		this.TVXml.TooltipAnzeigen = false;
		this.TVXml.KnotenauswahlGeändert += new System.Windows.Forms.TreeViewEventHandler(this.TVXml_KnotenauswahlGeändert);
		this.TVXml.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVXml_KnotenauswahlGeändert);
		// 
		// XmlExplorer
		// 
		this.Controls.Add(this.EditPanel);
		this.Controls.Add(this.splitter1);
		this.Controls.Add(this.TVXml);
		this.Name = "XmlExplorer";
		this.Size = new System.Drawing.Size(568, 144);
		this.ResumeLayout(false);

	}
	#endregion
	/// <summary>
	/// The node's ImageIndex gives its kind. Layout runs left to right, with each Add call
	/// returning the next x: 2 + 20 icon + 40 caption = 62, where the text box starts. For an
	/// element, attribute rows start at y=24 and step by 22, so two attributes end at y=68 and the
	/// scroll height becomes 90.
	/// </summary>
	private void TVXml_KnotenauswahlGeändert(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			TreeNode knoten	= e.Node;
			int x				= 2;
			int y				= 2;
			EditPanel.Controls.Clear();
			EditPanel.AutoScrollPosition	= new Point(0,0);
			Labelzähler						= 0;
			TextBoxzähler					= 0;

			XmlTreeView.Knotentyp knotentyp	= (XmlTreeView.Knotentyp)knoten.ImageIndex;

			switch(knotentyp) {
				case XmlTreeView.Knotentyp.Attribut :
					AttributfelderAnzeigen(knoten,y);
					break;
				case XmlTreeView.Knotentyp.Attributwert :
					AttributfelderAnzeigen(knoten.Parent,y);
					break;
				case XmlTreeView.Knotentyp.Text :
					x = AddLabel(x,y,"",20,knoten.ImageIndex);
					x = AddLabel(x,y,"Text:",40,-1);
					// Height 200 makes AddTextBox switch this box to multiline.
					x = AddTextBox(x,y,300,200,knoten,!TVXml.WerteÄnderbar);
					break;
				case XmlTreeView.Knotentyp.Element:
					x = AddLabel(x,y,"",20,knoten.ImageIndex);
					x = AddLabel(x,y,"Tag:",40,-1);
					x = AddTextBox(x,y,150,18,knoten,!TVXml.NamenÄnderbar);
					y = 24;
					foreach(TreeNode knoten2 in knoten.Nodes) {
						if(knoten2.ImageIndex == (int)XmlTreeView.Knotentyp.Attribut) {
							AttributfelderAnzeigen(knoten2,y);
							y += 22;
						}
					}
					break;
			}
			y += 22;
			EditPanel.AutoScrollMinSize = new Size(410,y);
	}
	/// <summary>
	/// Zeigt den Attributnamen sowie den (ersten) Attributwert an.
	/// </summary>
	private void AttributfelderAnzeigen(TreeNode knoten,int y) {
		int x;
		x = AddLabel  (2,y,"",20,knoten.ImageIndex);
		x = AddLabel  (x,y,"Name:",40,-1);
		x = AddTextBox(x,y,150,18,knoten,!TVXml.NamenÄnderbar);
		x = AddLabel  (x,y,"Wert:",35,-1);
		// Needs the attribute node to have at least one child; the loader and
		// MNUAttributHinzufügen always give it one value node.
		x = AddTextBox(x,y,150,18,knoten.Nodes[0],!TVXml.WerteÄnderbar);
	}
	protected int AddLabel(int x, int y, string text, int breite, int imageIndex) {
		Label label;
		// Reuse a pooled label if one is left for this rebuild; otherwise create one and grow the
		// pool.
		if(Labelzähler == LabelListe.Count) {
			label	= new Label();
			LabelListe.Add(label);
		}
		else {
			label	= (Label)LabelListe[Labelzähler];
		}
		Labelzähler++;
		label.Location		= new Point(x,y);
		label.Size			= new Size(breite,18);
		label.TextAlign		= ContentAlignment.MiddleLeft;
		label.Text			= text;
		if(imageIndex<0) {
			label.ImageList	= null;
		}
		else {
			label.ImageList	= TVXml.imageList1;
			label.ImageIndex= imageIndex;
		}
		EditPanel.Controls.Add(label);
		return x + breite;
	}

	protected int AddTextBox(int x,int y,int breite,int höhe,TreeNode knoten,bool schreibgeschützt) {
		TextBox textBox;
		if(TextBoxzähler == TextBoxListe.Count) {
			textBox	= new TextBox();
			TextBoxListe.Add(textBox);
		}
		else {
			textBox	= (TextBox)TextBoxListe[TextBoxzähler];
			// Detach the handler before the Text assignment below, so loading the node's text does
			// not write back into the node and the handler is not attached twice.
			textBox.TextChanged -= new System.EventHandler(this.tb_TextChanged);
		}
		TextBoxzähler++;
		textBox.Location		= new Point(x,y);
		textBox.Size			= new Size(breite,höhe);
		textBox.Text			= knoten.Text;
		textBox.BorderStyle		= BorderStyle.FixedSingle;
		textBox.ReadOnly		= schreibgeschützt;
		textBox.Tag				= knoten;
		// Boxes taller than 20 pixels are multiline: 200 for text nodes, 18 for names.
		textBox.Multiline		= höhe>20;
		textBox.TextChanged		+= new System.EventHandler(this.tb_TextChanged);
		EditPanel.Controls.Add(textBox);
		return x + breite + 2;
	}

	[DefaultValueAttribute(true),Description("Änderungen von Element- und Attributnamen im TreeView-Label zulassen")]
	[Category("XML")]
	public bool NamenÄnderbar {
		get {
			return TVXml.NamenÄnderbar;
		}
		set {
			TVXml.NamenÄnderbar = value;
		}
	}

	[DefaultValueAttribute(true),Description("Änderungen von Text- und Attributwerten im TreeView-Label zulassen")]
	[Category("XML")]
	public bool WerteÄnderbar {
		get {
			return TVXml.WerteÄnderbar;
		}
		set {
			TVXml.WerteÄnderbar = value;
		}
	}
	[DefaultValueAttribute(null),Description("Pfad der anzuzeigenden XML-Datei")]
	[Category("XML")]
	[Editor(typeof(XmlFilenameEditor),typeof(UITypeEditor))]
	public string XmlDatei {
		get {
			return TVXml.XmlDatei;
		}
		set {
			TVXml.XmlDatei = value;
		}
	}
	private void tb_TextChanged(object sender, System.EventArgs e) {
		TextBox tb					= sender as TextBox;
		TreeNode knoten				= tb.Tag as TreeNode;
		// ImageIndex 0 and 1 are element and attribute names; an invalid name is reverted with
		// Undo and is not copied into the node.
		if(knoten.ImageIndex==0 || knoten.ImageIndex==1) {
			if(!TVXml.XmlBezeichnerPrüfen(tb.Text)) {
				tb.Undo();
				return;
			}
		}
		knoten.Text = tb.Text;
	}
}
}
