using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using FSInterfaces.V1.Element;
using FSInterfaces.V1.TagName;

namespace Norvatec.Nessy.Misc.UIControls.Bom
{
    public sealed partial class BomControl
    {
        private System.ComponentModel.IContainer components = null;

        private Label _lblTagName;
        private BindingSource _bomBindingSource;
        private BindingSource _tagNameBindingSource;
        private Label _lblManufacturer;
        private Label _lblDescription;
        private Label _lblPartNumber;
        private Label _lblType;
        private Label _lblInternalItemNumber;
        private FSNumericUpDown _ctrlPieceCount;
        private ReadOnlyTextBox _txtManufacturer;
        private ReadOnlyTextBox _txtDescription;
        private ReadOnlyTextBox _txtPartNumber;
        private ReadOnlyTextBox _txtType;
        private Label _lblPieceCount;
        private ReadOnlyTextBox _txtInternalItemNumber;
        private ReadOnlyTextBox _txtTagName;
        private global::Dorreren.ResourceManagement.TextLocalizer _textLocalizer;
        private TableLayoutPanel _pnl;
        private ReadOnlyTextBox _txtApplicationName;
        private Label _lblApplicationName;
        private BindingSource _applicationNameBindingSource;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _lblTagName = new System.Windows.Forms.Label();
            _bomBindingSource = new System.Windows.Forms.BindingSource(components);
            _tagNameBindingSource = new System.Windows.Forms.BindingSource(components);
            _lblManufacturer = new System.Windows.Forms.Label();
            _lblDescription = new System.Windows.Forms.Label();
            _lblPartNumber = new System.Windows.Forms.Label();
            _lblType = new System.Windows.Forms.Label();
            _lblInternalItemNumber = new System.Windows.Forms.Label();
            _lblPieceCount = new System.Windows.Forms.Label();
            _ctrlPieceCount = new FSNumericUpDown();
            _textLocalizer = new global::Dorreren.ResourceManagement.TextLocalizer(components);
            _lblApplicationName = new System.Windows.Forms.Label();
            _pnl = new System.Windows.Forms.TableLayoutPanel();
            _txtApplicationName = new ReadOnlyTextBox();
            _applicationNameBindingSource = new System.Windows.Forms.BindingSource(components);
            _txtManufacturer = new ReadOnlyTextBox();
            _txtDescription = new ReadOnlyTextBox();
            _txtPartNumber = new ReadOnlyTextBox();
            _txtType = new ReadOnlyTextBox();
            _txtInternalItemNumber = new ReadOnlyTextBox();
            _txtTagName = new ReadOnlyTextBox();
            ((System.ComponentModel.ISupportInitialize)(_tagNameBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_bomBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_ctrlPieceCount)).BeginInit();
            _pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_applicationNameBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // _lblTagName
            // 
            _lblTagName.AutoEllipsis = true;
            _lblTagName.AutoSize = true;
            _lblTagName.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblTagName.Location = new System.Drawing.Point(7, 37);
            _lblTagName.Margin = new System.Windows.Forms.Padding(3);
            _lblTagName.Name = "_lblTagName";
            _textLocalizer.SetResourceId(_lblTagName, "cl0ConfigDialog_TagName");
            _lblTagName.Size = new System.Drawing.Size(179, 20);
            _lblTagName.TabIndex = 2;
            _lblTagName.Text = "cl0ConfigDialog_TagName";
            // 
            // _bomBindingSource
            // 
            _bomBindingSource.DataSource = typeof(IBomInfo);
            // 
            // _tagNameBindingSource
            // 
            _tagNameBindingSource.DataSource = typeof(ITagName);
            // 
            // _lblManufacturer
            // 
            _lblManufacturer.AutoEllipsis = true;
            _lblManufacturer.AutoSize = true;
            _lblManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblManufacturer.Location = new System.Drawing.Point(7, 193);
            _lblManufacturer.Margin = new System.Windows.Forms.Padding(3);
            _lblManufacturer.Name = "_lblManufacturer";
            _textLocalizer.SetResourceId(_lblManufacturer, "cl0ConfigDialog_Manufacturer");
            _lblManufacturer.Size = new System.Drawing.Size(179, 20);
            _lblManufacturer.TabIndex = 12;
            _lblManufacturer.Text = "cl0ConfigDialog_Manufacturer";
            // 
            // _lblDescription
            // 
            _lblDescription.AutoEllipsis = true;
            _lblDescription.AutoSize = true;
            _lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblDescription.Location = new System.Drawing.Point(7, 167);
            _lblDescription.Margin = new System.Windows.Forms.Padding(3);
            _lblDescription.Name = "_lblDescription";
            _textLocalizer.SetResourceId(_lblDescription, "cl0ConfigDialog_Description");
            _lblDescription.Size = new System.Drawing.Size(179, 20);
            _lblDescription.TabIndex = 10;
            _lblDescription.Text = "cl0ConfigDialog_Description";
            // 
            // _lblPartNumber
            // 
            _lblPartNumber.AutoEllipsis = true;
            _lblPartNumber.AutoSize = true;
            _lblPartNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblPartNumber.Location = new System.Drawing.Point(7, 141);
            _lblPartNumber.Margin = new System.Windows.Forms.Padding(3);
            _lblPartNumber.Name = "_lblPartNumber";
            _textLocalizer.SetResourceId(_lblPartNumber, "cl0ConfigDialog_PartNumber");
            _lblPartNumber.Size = new System.Drawing.Size(179, 20);
            _lblPartNumber.TabIndex = 8;
            _lblPartNumber.Text = "cl0ConfigDialog_PartNumber";
            // 
            // _lblType
            // 
            _lblType.AutoEllipsis = true;
            _lblType.AutoSize = true;
            _lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblType.Location = new System.Drawing.Point(7, 115);
            _lblType.Margin = new System.Windows.Forms.Padding(3);
            _lblType.Name = "_lblType";
            _textLocalizer.SetResourceId(_lblType, "cl0ConfigDialog_Type");
            _lblType.Size = new System.Drawing.Size(179, 20);
            _lblType.TabIndex = 6;
            _lblType.Text = "cl0ConfigDialog_Type";
            // 
            // _lblInternalItemNumber
            // 
            _lblInternalItemNumber.AutoEllipsis = true;
            _lblInternalItemNumber.AutoSize = true;
            _lblInternalItemNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblInternalItemNumber.Location = new System.Drawing.Point(7, 89);
            _lblInternalItemNumber.Margin = new System.Windows.Forms.Padding(3);
            _lblInternalItemNumber.Name = "_lblInternalItemNumber";
            _textLocalizer.SetResourceId(_lblInternalItemNumber, "cl0ConfigDialog_InternalItemNumber");
            _lblInternalItemNumber.Size = new System.Drawing.Size(179, 20);
            _lblInternalItemNumber.TabIndex = 4;
            _lblInternalItemNumber.Text = "cl0ConfigDialog_InternalItemNumber";
            // 
            // _lblPieceCount
            // 
            _lblPieceCount.AutoEllipsis = true;
            _lblPieceCount.AutoSize = true;
            _lblPieceCount.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblPieceCount.Location = new System.Drawing.Point(7, 63);
            _lblPieceCount.Margin = new System.Windows.Forms.Padding(3);
            _lblPieceCount.Name = "_lblPieceCount";
            _textLocalizer.SetResourceId(_lblPieceCount, "cl0ConfigDialog_PieceCount");
            _lblPieceCount.Size = new System.Drawing.Size(179, 20);
            _lblPieceCount.TabIndex = 4;
            _lblPieceCount.Text = "cl0ConfigDialog_PieceCount";
            // 
            // _ctrlPieceCount
            // 
            _ctrlPieceCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", _bomBindingSource, "PieceCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            _ctrlPieceCount.Location = new System.Drawing.Point(192, 63);
            _ctrlPieceCount.Name = "_ctrlPieceCount";
            _ctrlPieceCount.Size = new System.Drawing.Size(56, 20);
            _ctrlPieceCount.TabIndex = 5;
            _ctrlPieceCount.Validating += new System.ComponentModel.CancelEventHandler(CtrlPieceCount_Validating);
            // 
            // _lblApplicationName
            // 
            _lblApplicationName.AutoEllipsis = true;
            _lblApplicationName.AutoSize = true;
            _lblApplicationName.Dock = System.Windows.Forms.DockStyle.Fill;
            _lblApplicationName.Location = new System.Drawing.Point(7, 11);
            _lblApplicationName.Margin = new System.Windows.Forms.Padding(3);
            _lblApplicationName.Name = "_lblApplicationName";
            _textLocalizer.SetResourceId(_lblApplicationName, "cl0ConfigDialog_ApplicationName");
            _lblApplicationName.Size = new System.Drawing.Size(179, 20);
            _lblApplicationName.TabIndex = 0;
            _lblApplicationName.Text = "cl0ConfigDialog_ApplicationName";
            // 
            // _pnl
            // 
            _pnl.ColumnCount = 3;
            _pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            _pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            _pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _pnl.Controls.Add(_txtApplicationName, 2, 1);
            _pnl.Controls.Add(_lblApplicationName, 1, 1);
            _pnl.Controls.Add(_lblTagName, 1, 2);
            _pnl.Controls.Add(_txtManufacturer, 2, 8);
            _pnl.Controls.Add(_txtDescription, 2, 7);
            _pnl.Controls.Add(_txtPartNumber, 2, 6);
            _pnl.Controls.Add(_txtType, 2, 5);
            _pnl.Controls.Add(_txtInternalItemNumber, 2, 4);
            _pnl.Controls.Add(_lblInternalItemNumber, 1, 4);
            _pnl.Controls.Add(_lblType, 1, 5);
            _pnl.Controls.Add(_lblPartNumber, 1, 6);
            _pnl.Controls.Add(_lblDescription, 1, 7);
            _pnl.Controls.Add(_lblManufacturer, 1, 8);
            _pnl.Controls.Add(_ctrlPieceCount, 2, 3);
            _pnl.Controls.Add(_txtTagName, 2, 2);
            _pnl.Controls.Add(_lblPieceCount, 1, 3);
            _pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            _pnl.Location = new System.Drawing.Point(0, 0);
            _pnl.Name = "_pnl";
            _pnl.RowCount = 10;
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _pnl.Size = new System.Drawing.Size(285, 250);
            _pnl.TabIndex = 0;
            // 
            // _txtApplicationName
            // 
            _txtApplicationName.AsciiOnly = true;
            _txtApplicationName.DataBindings.Add(new System.Windows.Forms.Binding("Text", _applicationNameBindingSource, "ApplicationName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            _txtApplicationName.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtApplicationName.Location = new System.Drawing.Point(192, 11);
            _txtApplicationName.MaximumSize = new System.Drawing.Size(226, 30);
            _txtApplicationName.MaxLength = 22;
            _txtApplicationName.Name = "_txtApplicationName";
            _txtApplicationName.Size = new System.Drawing.Size(90, 20);
            _txtApplicationName.TabIndex = 1;
            // 
            // _applicationNameBindingSource
            // 
            _applicationNameBindingSource.DataSource = typeof(IObjectWithApplicationName);
            // 
            // _txtManufacturer
            // 
            _txtManufacturer.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bomBindingSource, "Manufacturer", true));
            _txtManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtManufacturer.Location = new System.Drawing.Point(192, 193);
            _txtManufacturer.MaximumSize = new System.Drawing.Size(226, 30);
            _txtManufacturer.Name = "_txtManufacturer";
            _txtManufacturer.Size = new System.Drawing.Size(90, 20);
            _txtManufacturer.TabIndex = 13;
            // 
            // _txtDescription
            // 
            _txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bomBindingSource, "Description", true));
            _txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtDescription.Location = new System.Drawing.Point(192, 167);
            _txtDescription.MaximumSize = new System.Drawing.Size(226, 30);
            _txtDescription.Name = "_txtDescription";
            _txtDescription.Size = new System.Drawing.Size(90, 20);
            _txtDescription.TabIndex = 11;
            // 
            // _txtPartNumber
            // 
            _txtPartNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bomBindingSource, "PartNumber", true));
            _txtPartNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtPartNumber.Location = new System.Drawing.Point(192, 141);
            _txtPartNumber.MaximumSize = new System.Drawing.Size(226, 30);
            _txtPartNumber.Name = "_txtPartNumber";
            _txtPartNumber.Size = new System.Drawing.Size(90, 20);
            _txtPartNumber.TabIndex = 9;
            // 
            // _txtType
            // 
            _txtType.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bomBindingSource, "ExtendedName", true));
            _txtType.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtType.Location = new System.Drawing.Point(192, 115);
            _txtType.MaximumSize = new System.Drawing.Size(226, 30);
            _txtType.Name = "_txtType";
            _txtType.Size = new System.Drawing.Size(90, 20);
            _txtType.TabIndex = 7;
            // 
            // _txtInternalItemNumber
            // 
            _txtInternalItemNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bomBindingSource, "InternalItemNumber", true));
            _txtInternalItemNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtInternalItemNumber.Location = new System.Drawing.Point(192, 89);
            _txtInternalItemNumber.MaximumSize = new System.Drawing.Size(226, 30);
            _txtInternalItemNumber.Name = "_txtInternalItemNumber";
            _txtInternalItemNumber.Size = new System.Drawing.Size(90, 20);
            _txtInternalItemNumber.TabIndex = 5;
            // 
            // _txtTagName
            // 
            _txtTagName.DataBindings.Add(new System.Windows.Forms.Binding("Text", _tagNameBindingSource, "UserTagName", true));
            _txtTagName.Dock = System.Windows.Forms.DockStyle.Fill;
            _txtTagName.Location = new System.Drawing.Point(192, 37);
            _txtTagName.MaximumSize = new System.Drawing.Size(226, 30);
            _txtTagName.Name = "_txtTagName";
            _txtTagName.Size = new System.Drawing.Size(90, 20);
            _txtTagName.TabIndex = 3;
            // 
            // BomControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(_pnl);
            Margin = new System.Windows.Forms.Padding(2);
            MinimumSize = new System.Drawing.Size(285, 250);
            Name = "BomControl";
            _textLocalizer.SetResourceId(this, "cl0ConfigDialog_BomPageTitle");
            Size = new System.Drawing.Size(285, 250);
            ((System.ComponentModel.ISupportInitialize)(_tagNameBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_bomBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_ctrlPieceCount)).EndInit();
            _pnl.ResumeLayout(false);
            _pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_applicationNameBindingSource)).EndInit();
            ResumeLayout(false);
        }
    }
}
