/*
 * A modal dialog that gathers a name, an icon and, when asked for, a password for a grouped
 * function block. The icon comes either from the supplied icon list, chosen by ID through
 * ImageIndex, or from an image file shrunk to fit 32x32. Both paths end in the preview picture
 * box. The constructor disables controls according to the rename mode and hides the password
 * controls unless they are requested. Pressing OK sets a flag, and OnFormClosing then validates
 * the input and cancels the close on failure; callers read the public properties once the dialog
 * has closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Dorreren.ResourceManagement;
using Infragistics.Win.UltraWinListView;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.XmlEntities;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO
{
	public class GroupedFunctionBlockSettings : Form
	{	
		#region class members

	    /// <summary>
	    /// Source of the template icons; ImageIndex only accepts IDs found in this list.
	    /// </summary>
	    private readonly IList<CustomFunctionBlockIcon> _iconList;
	    private readonly bool _usePasswordSettings;
	    /// <summary>
	    /// Set by the OK click and read in OnFormClosing, so that only an OK close is validated; it
	    /// is cleared again when validation fails.
	    /// </summary>
	    private bool _buttonOkPressed; 
		/// <summary>
		/// Non-null only while a file-based icon is chosen; choosing a list icon resets it.
		/// </summary>
		private Image _userChoosenImage;
		/// <summary>
		/// Keeps the last accepted list icon ID, even after a file image has replaced the preview.
		/// </summary>
		private uint _imageIndex;
		
		#region for designing the GUI

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _button_SelectTemplateIcons;
        private System.Windows.Forms.Button _button_BrowseIcon;
        private System.Windows.Forms.TextBox _textBox_FunctionBlockName;
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;
        private System.Windows.Forms.GroupBox _groupBox_FunctionBlockName;
        private System.Windows.Forms.GroupBox _groupBox_IconSelection;
        private System.Windows.Forms.Button _button_Ok;
        private System.Windows.Forms.Button _button_Cancel;
        private System.Windows.Forms.PictureBox _picImage;
        private System.Windows.Forms.OpenFileDialog _openImageFile;
        private System.Windows.Forms.CheckBox _ckEbablePasswordProtection;
        private System.Windows.Forms.GroupBox _groupBox_PasswordSettings;
        private System.Windows.Forms.TextBox _textBox_ReTypePassword;
        private System.Windows.Forms.TextBox _textBox_Password;
        private System.Windows.Forms.Label _label_ReTypePassword;
        private System.Windows.Forms.Label _label_Password;
        private System.Windows.Forms.CheckBox _ckShowPassword;
	    #endregion

		#endregion
		
		#region public class Functions

        public GroupedFunctionBlockSettings(IList<CustomFunctionBlockIcon> iconList, CustomFbRenameMode renameMode) : this(iconList, renameMode, false)
        {
        }

        public GroupedFunctionBlockSettings(IList<CustomFunctionBlockIcon> iconList, CustomFbRenameMode renameMode, bool usePasswordSettings)
		{
            _iconList = iconList;
		    _usePasswordSettings = usePasswordSettings;
				//
				// The InitializeComponent() call is required for Windows Forms designer support.
				//
				InitializeComponent();
                _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
                // Must run after InitializeComponent because the setter writes to _picImage; if
                // the default ID is not in the list, _imageIndex stays 0 and no preview is shown.
                ImageIndex = GlobalConfiguration.EditorAreaSettings.DefaultItemIndex;

			// Any other mode leaves the name box and both icon buttons enabled.
			switch (renameMode)
			{
				case CustomFbRenameMode.OnlyName:
					_button_SelectTemplateIcons.Enabled = false;
                    _button_BrowseIcon.Enabled = false;
				    break;
                case CustomFbRenameMode.OnlyIcon:
                    _textBox_FunctionBlockName.Enabled = false;
			        break;
			}

		    if (!_usePasswordSettings)
		    {
                _ckEbablePasswordProtection.Visible = false;
                _groupBox_PasswordSettings.Visible = false;
		        // Shrinks the form from its designed 407-pixel client height to drop the hidden
		        // password area; OK and Cancel are bottom-anchored, so they move up with the edge.
		        Height = 280;
		    }
		}

        public uint ImageIndex
        {
            get { return _imageIndex; }

            // An ID that matches no icon is ignored silently, leaving the index and the preview
            // unchanged; if several icons share the ID, each match decodes its image and the last
            // one stays shown.
            set
            {
                foreach (CustomFunctionBlockIcon icon in _iconList)
                {
                    if (icon.IconID == value)
                    {
                        _imageIndex = value;
                        // Setting null only clears the field, because that setter touches the
                        // picture box only for non-null values; the next line then replaces the
                        // preview.
                        UserChoosenImage = null;
                        _picImage.Image = CommonFunctions.ConvertByteStreamToImage(icon.Image.Value);
                    }
                }
            }
        }

	    public Image UserChoosenImage
		{
			get { return _userChoosenImage; }

			// A null value clears the choice but leaves the current preview in place.
			set 
			{
				_userChoosenImage = value; 

				if (_userChoosenImage != null) 
				{
				    _picImage.Image = _userChoosenImage;
				}
			}
		}

        /// <summary>
        /// When password settings are off the checkbox is hidden, so the user cannot change it from
        /// its initial state.
        /// </summary>
        public bool PasswordRestrictionSet
        {
            get { return _ckEbablePasswordProtection.Checked; }
        }

	    /// <summary>
	    /// Returns the raw text, without the trimming that FunctionBlockName applies.
	    /// </summary>
	    public string EnteredPassword 
		{
		    get { return _textBox_Password.Text; }
		}

		public string FunctionBlockName 
		{	
			// Trimmed, so a name made only of whitespace fails the empty-name check.
			get { return _textBox_FunctionBlockName.Text.Trim(); }
			set { _textBox_FunctionBlockName.Text = value; }
		}

		public bool EnableBrowseIconButton 
		{	
            // Toggles visibility, independent of the Enabled state set by the rename mode.
            get { return _button_BrowseIcon.Visible; }
            set { _button_BrowseIcon.Visible = value; }
		}

	    #endregion
        		
		#region methods

		/// <summary>
		/// Checks run in order: empty name, then empty password, then mismatched retype. The first
		/// failure shows its message and returns false.
		/// </summary>
		private bool PassedClosingRestrictions() 
		{
			if (string.IsNullOrEmpty(FunctionBlockName)) 
			{
				_ = MessageBox.Show(ResourceHelper.cl0AppGenLePleaseDefineAnNameForCustomFunctionBlock, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

		    if (_ckEbablePasswordProtection.Checked && _usePasswordSettings)
		    {
                // Ordinal, case-sensitive comparison of the two boxes.
                bool retypedPwMatches = _textBox_Password.Text.Equals(_textBox_ReTypePassword.Text);
			    
			    if (string.IsNullOrEmpty(_textBox_Password.Text))
			    {
			        _ = MessageBox.Show(ResourceHelper.cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsEmpty, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                
                if (!retypedPwMatches)
				{
                    _ = MessageBox.Show(ResourceHelper.cl0AppGenLeGroupFunctionBlockSettingsDialogPasswordIsNotEqual, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
				}
            }

			return true;
		}
		
		/// <summary>
		/// Fits the image inside newWidth by maxHeight while keeping its ratio, using integer
		/// division. For 64x48 into 32,32 the height is 48*32/64=24, giving 32x24. For 40x100 the
		/// height would be 80, so the width becomes 40*32/100=12, giving 12x32. The original image
		/// is disposed, so callers must use only the returned image.
		/// </summary>
		Image ResizeImage(Image originalImage, int newWidth, int maxHeight)
		{
			//To prevent stupid things we have to rotate the Image 2 times to update some private properties.
    		originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
   			originalImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

			//we don't want to skrink the image on its entire height
			//that will look really strange and not good
			//to keep the original ratio: ( Height / Width ) -> newHeight / newWidth
			int newHeight = originalImage.Height * newWidth / originalImage.Width;
			if (newHeight > maxHeight) {

				// Resize with height instead
				newWidth = originalImage.Width * maxHeight / originalImage.Height;
				newHeight = maxHeight;
			}

			// No abort callback is needed here, so null and IntPtr.Zero are passed.
			Image resizedImage = originalImage.GetThumbnailImage(newWidth, newHeight, null, IntPtr.Zero);
			
			originalImage.Dispose();

			return resizedImage; 
		}

		void ButtonBrowseIconClick(object sender, EventArgs e)
		{
			if (_openImageFile.ShowDialog(this) == DialogResult.OK) 
			{
                // Only the first selected file is used.
                if (_openImageFile.FileNames.Length != 0) 
                {
				    Image image = Image.FromFile(_openImageFile.FileNames[0]);

				    // Images of 32x32 or smaller are used at their loaded size.
				    if (image.Size.Height > 32 || image.Size.Width > 32) 
				    {
				        image = ResizeImage(image, 32, 32);
				    }

				    UserChoosenImage = image;
                }
			}
		}
		
		/// <summary>
		/// _button_Ok has DialogResult.OK, so the click also starts closing; this flag lets
		/// OnFormClosing tell OK apart from Cancel, Escape or the close box.
		/// </summary>
		void ButtonOkClick(object sender, EventArgs e)
		{
			_buttonOkPressed = true;
        }
		
		void ButtonSelectTemplateIconsClick(object sender, EventArgs e)
        {
            // Each icon becomes a list item tagged with its icon object, and the item matching the
            // current ImageIndex is made active so the selector opens on the current choice.
            using (IconSelectorPO iconSelector = new IconSelectorPO())
            {
                UltraListViewItem finalSelectedItem = null;

                foreach (CustomFunctionBlockIcon customFunctionBlockIcon in _iconList)
                {
                    //it is necessary, to parse the bytestream to an image in order to be able to set each image as seperate appearance
                    Image image = CommonFunctions.ConvertByteStreamToImage(customFunctionBlockIcon.Image.Value);

                    UltraListViewItem itemToAdd = new UltraListViewItem 
                    {
                        Tag = customFunctionBlockIcon,
                        Appearance = 
                        {
                            Image = image
                        },
                        Value = customFunctionBlockIcon.IconID.ToString(CultureInfo.InvariantCulture)
                    };

                    // If several icons share this ID, the last one becomes the active item.
                    if (ImageIndex == customFunctionBlockIcon.IconID)
                        finalSelectedItem = itemToAdd;

                    iconSelector._ultraListView_IconSelector.Items.Add(itemToAdd);
                }
                
                if (finalSelectedItem != null)
                    iconSelector._ultraListView_IconSelector.ActiveItem = finalSelectedItem;

                if (iconSelector.ShowDialog() == DialogResult.OK)
                {
                    UltraListViewSelectedItemsCollection selectedItems = iconSelector._ultraListView_IconSelector.SelectedItems;
                    // Applies a choice only when exactly one item is selected; setting ImageIndex
                    // also drops any file-based image.
                    if (selectedItems.Count == 1)
                        ImageIndex = (selectedItems[0].Tag as CustomFunctionBlockIcon).IconID;
                }
            }
        }


        private void CkEbablePasswordProtectionCheckedChanged(object sender, EventArgs e)
        {
            // The group starts disabled in the designer and is usable only while the checkbox is
            // ticked.
            _groupBox_PasswordSettings.Enabled = _ckEbablePasswordProtection.Checked;
        }

        private void CkShowPasswordCheckedChanged(object sender, EventArgs e)
        {
            // When checked, both boxes show plain text.
            _textBox_Password.UseSystemPasswordChar = !_ckShowPassword.Checked;
            _textBox_ReTypePassword.UseSystemPasswordChar = !_ckShowPassword.Checked;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (_buttonOkPressed) 
			{
				if (!PassedClosingRestrictions()) 
				{
					// Keeps the dialog open for correction; clearing the flag means a later Cancel
					// or close-box close is not validated.
					e.Cancel = true;
					_buttonOkPressed = false;
				}
			}

			base.OnFormClosing(e);
		}

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and the components it holds, such as the localizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
		
		#region Windows Forms Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() 
		{
            this.components = new System.ComponentModel.Container();
            this._button_SelectTemplateIcons = new System.Windows.Forms.Button();
            this._button_BrowseIcon = new System.Windows.Forms.Button();
            this._textBox_FunctionBlockName = new System.Windows.Forms.TextBox();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._groupBox_FunctionBlockName = new System.Windows.Forms.GroupBox();
            this._groupBox_IconSelection = new System.Windows.Forms.GroupBox();
            this._picImage = new System.Windows.Forms.PictureBox();
            this._button_Ok = new System.Windows.Forms.Button();
            this._button_Cancel = new System.Windows.Forms.Button();
            this._ckEbablePasswordProtection = new System.Windows.Forms.CheckBox();
            this._groupBox_PasswordSettings = new System.Windows.Forms.GroupBox();
            this._ckShowPassword = new System.Windows.Forms.CheckBox();
            this._textBox_ReTypePassword = new System.Windows.Forms.TextBox();
            this._textBox_Password = new System.Windows.Forms.TextBox();
            this._label_ReTypePassword = new System.Windows.Forms.Label();
            this._label_Password = new System.Windows.Forms.Label();
            this._openImageFile = new System.Windows.Forms.OpenFileDialog();
            this._groupBox_FunctionBlockName.SuspendLayout();
            this._groupBox_IconSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picImage)).BeginInit();
            this._groupBox_PasswordSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // _button_SelectTemplateIcons
            // 
            this._button_SelectTemplateIcons.Location = new System.Drawing.Point(97, 44);
            this._button_SelectTemplateIcons.Name = "_button_SelectTemplateIcons";
            this._genericLocalizer.SetProperty(this._button_SelectTemplateIcons, "Text");
            this._genericLocalizer.SetResourceId(this._button_SelectTemplateIcons, "cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons");
            this._button_SelectTemplateIcons.Size = new System.Drawing.Size(84, 23);
            this._button_SelectTemplateIcons.TabIndex = 1;
            this._button_SelectTemplateIcons.Text = "cl0AppGenLeGroupFunctionBlockSettingsDialogSelectTemplateIcons";
            this._button_SelectTemplateIcons.UseVisualStyleBackColor = true;
            this._button_SelectTemplateIcons.Click += new System.EventHandler(this.ButtonSelectTemplateIconsClick);
            // 
            // _button_BrowseIcon
            // 
            this._button_BrowseIcon.Location = new System.Drawing.Point(216, 44);
            this._button_BrowseIcon.Name = "_button_BrowseIcon";
            this._genericLocalizer.SetProperty(this._button_BrowseIcon, "Text");
            this._genericLocalizer.SetResourceId(this._button_BrowseIcon, "cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons");
            this._button_BrowseIcon.Size = new System.Drawing.Size(82, 23);
            this._button_BrowseIcon.TabIndex = 2;
            this._button_BrowseIcon.Text = "cl0AppGenLeGroupFunctionBlockSettingsDialogBrowseIcons";
            this._button_BrowseIcon.UseVisualStyleBackColor = true;
            this._button_BrowseIcon.Click += new System.EventHandler(this.ButtonBrowseIconClick);
            // 
            // _textBox_FunctionBlockName
            // 
            this._textBox_FunctionBlockName.Location = new System.Drawing.Point(24, 31);
            this._textBox_FunctionBlockName.MaxLength = 64;
            this._textBox_FunctionBlockName.Name = "_textBox_FunctionBlockName";
            this._textBox_FunctionBlockName.Size = new System.Drawing.Size(274, 20);
            this._textBox_FunctionBlockName.TabIndex = 3;
            // 
            // _groupBox_FunctionBlockName
            // 
            this._groupBox_FunctionBlockName.Controls.Add(this._textBox_FunctionBlockName);
            this._groupBox_FunctionBlockName.Location = new System.Drawing.Point(12, 12);
            this._groupBox_FunctionBlockName.Name = "_groupBox_FunctionBlockName";
            this._genericLocalizer.SetProperty(this._groupBox_FunctionBlockName, "Text");
            this._genericLocalizer.SetResourceId(this._groupBox_FunctionBlockName, "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName");
            this._groupBox_FunctionBlockName.Size = new System.Drawing.Size(320, 73);
            this._groupBox_FunctionBlockName.TabIndex = 4;
            this._groupBox_FunctionBlockName.TabStop = false;
            this._groupBox_FunctionBlockName.Text = "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxFunctionBlockName";
            // 
            // _groupBox_IconSelection
            // 
            this._groupBox_IconSelection.Controls.Add(this._picImage);
            this._groupBox_IconSelection.Controls.Add(this._button_SelectTemplateIcons);
            this._groupBox_IconSelection.Controls.Add(this._button_BrowseIcon);
            this._groupBox_IconSelection.Location = new System.Drawing.Point(12, 107);
            this._groupBox_IconSelection.Name = "_groupBox_IconSelection";
            this._genericLocalizer.SetProperty(this._groupBox_IconSelection, "Text");
            this._genericLocalizer.SetResourceId(this._groupBox_IconSelection, "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection");
            this._groupBox_IconSelection.Size = new System.Drawing.Size(320, 88);
            this._groupBox_IconSelection.TabIndex = 5;
            this._groupBox_IconSelection.TabStop = false;
            this._groupBox_IconSelection.Text = "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxIconSelection";
            // 
            // _picImage
            // 
            this._picImage.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._picImage.Location = new System.Drawing.Point(24, 35);
            this._picImage.Name = "_picImage";
            this._picImage.Size = new System.Drawing.Size(38, 38);
            this._picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._picImage.TabIndex = 3;
            this._picImage.TabStop = false;
            // 
            // _button_Ok
            // 
            this._button_Ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._button_Ok.Location = new System.Drawing.Point(109, 371);
            this._button_Ok.Name = "_button_Ok";
            this._genericLocalizer.SetProperty(this._button_Ok, "Text");
            this._genericLocalizer.SetResourceId(this._button_Ok, "cl0AppGenLeEditorOkButton");
            this._button_Ok.Size = new System.Drawing.Size(84, 23);
            this._button_Ok.TabIndex = 6;
            this._button_Ok.Text = "cl0AppGenLeEditorOkButton";
            this._button_Ok.UseVisualStyleBackColor = true;
            this._button_Ok.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // _button_Cancel
            // 
            this._button_Cancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._button_Cancel.Location = new System.Drawing.Point(228, 371);
            this._button_Cancel.Name = "_button_Cancel";
            this._genericLocalizer.SetProperty(this._button_Cancel, "Text");
            this._genericLocalizer.SetResourceId(this._button_Cancel, "cl0AppGenLeEditorCancelButton");
            this._button_Cancel.Size = new System.Drawing.Size(82, 23);
            this._button_Cancel.TabIndex = 7;
            this._button_Cancel.Text = "cl0AppGenLeEditorCancelButton";
            this._button_Cancel.UseVisualStyleBackColor = true;
            // 
            // _ckEbablePasswordProtection
            // 
            this._ckEbablePasswordProtection.AccessibleName = "_ckEbablePasswordProtection";
            this._ckEbablePasswordProtection.AutoEllipsis = true;
            this._ckEbablePasswordProtection.Location = new System.Drawing.Point(12, 214);
            this._ckEbablePasswordProtection.Name = "_ckEbablePasswordProtection";
            this._genericLocalizer.SetProperty(this._ckEbablePasswordProtection, "Text");
            this._genericLocalizer.SetResourceId(this._ckEbablePasswordProtection, "cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection");
            this._ckEbablePasswordProtection.Size = new System.Drawing.Size(320, 20);
            this._ckEbablePasswordProtection.TabIndex = 8;
            this._ckEbablePasswordProtection.Text = "cl0AppGenLeGroupFunctionBlockSettingsDialogCheckBoxEnablePasswordProtection";
            this._ckEbablePasswordProtection.UseVisualStyleBackColor = true;
            this._ckEbablePasswordProtection.CheckedChanged += new System.EventHandler(this.CkEbablePasswordProtectionCheckedChanged);
            // 
            // _groupBox_PasswordSettings
            // 
            this._groupBox_PasswordSettings.Controls.Add(this._ckShowPassword);
            this._groupBox_PasswordSettings.Controls.Add(this._textBox_ReTypePassword);
            this._groupBox_PasswordSettings.Controls.Add(this._textBox_Password);
            this._groupBox_PasswordSettings.Controls.Add(this._label_ReTypePassword);
            this._groupBox_PasswordSettings.Controls.Add(this._label_Password);
            this._groupBox_PasswordSettings.Enabled = false;
            this._groupBox_PasswordSettings.Location = new System.Drawing.Point(12, 240);
            this._groupBox_PasswordSettings.Name = "_groupBox_PasswordSettings";
            this._genericLocalizer.SetProperty(this._groupBox_PasswordSettings, "Text");
            this._genericLocalizer.SetResourceId(this._groupBox_PasswordSettings, "cl0AppGenLeGroupFunctionBlockSettingsDialogGroupBoxEnablePasswordProtectionTitle");
            this._groupBox_PasswordSettings.Size = new System.Drawing.Size(320, 111);
            this._groupBox_PasswordSettings.TabIndex = 9;
            this._groupBox_PasswordSettings.TabStop = false;
            this._groupBox_PasswordSettings.Text = "Password settings";
            // 
            // _ckShowPassword
            // 
            this._ckShowPassword.AutoEllipsis = true;
            this._ckShowPassword.Location = new System.Drawing.Point(9, 79);
            this._ckShowPassword.Name = "_ckShowPassword";
            this._genericLocalizer.SetProperty(this._ckShowPassword, "Text");
            this._genericLocalizer.SetResourceId(this._ckShowPassword, "cl0AppGenLeGroupFunctionBlockShowPassword");
            this._ckShowPassword.Size = new System.Drawing.Size(289, 24);
            this._ckShowPassword.TabIndex = 4;
            this._ckShowPassword.Text = "cl0AppGenLeGroupFunctionBlockShowPassword";
            this._ckShowPassword.UseVisualStyleBackColor = true;
            this._ckShowPassword.CheckedChanged += new System.EventHandler(this.CkShowPasswordCheckedChanged);
            // 
            // _textBox_ReTypePassword
            // 
            this._textBox_ReTypePassword.Location = new System.Drawing.Point(164, 52);
            this._textBox_ReTypePassword.Name = "_textBox_ReTypePassword";
            this._textBox_ReTypePassword.Size = new System.Drawing.Size(134, 20);
            this._textBox_ReTypePassword.TabIndex = 3;
            this._textBox_ReTypePassword.UseSystemPasswordChar = true;
            // 
            // _textBox_Password
            // 
            this._textBox_Password.Location = new System.Drawing.Point(164, 24);
            this._textBox_Password.Name = "_textBox_Password";
            this._textBox_Password.Size = new System.Drawing.Size(134, 20);
            this._textBox_Password.TabIndex = 2;
            this._textBox_Password.UseSystemPasswordChar = true;
            // 
            // _label_ReTypePassword
            // 
            this._label_ReTypePassword.AccessibleName = "_label_ReTypePassword";
            this._label_ReTypePassword.AutoEllipsis = true;
            this._label_ReTypePassword.Location = new System.Drawing.Point(6, 55);
            this._label_ReTypePassword.Name = "_label_ReTypePassword";
            this._genericLocalizer.SetProperty(this._label_ReTypePassword, "Text");
            this._genericLocalizer.SetResourceId(this._label_ReTypePassword, "cl0AppGenLeGroupFunctionBlockReTypePassword");
            this._label_ReTypePassword.Size = new System.Drawing.Size(152, 17);
            this._label_ReTypePassword.TabIndex = 1;
            this._label_ReTypePassword.Text = "cl0AppGenLeGroupFunctionBlockReTypePassword";
            // 
            // _label_Password
            // 
            this._label_Password.AccessibleName = "_label_Password";
            this._label_Password.AutoEllipsis = true;
            this._label_Password.Location = new System.Drawing.Point(6, 27);
            this._label_Password.Name = "_label_Password";
            this._genericLocalizer.SetProperty(this._label_Password, "Text");
            this._genericLocalizer.SetResourceId(this._label_Password, "cl0AppGenLeGroupFunctionBlockPassword");
            this._label_Password.Size = new System.Drawing.Size(152, 17);
            this._label_Password.TabIndex = 0;
            this._label_Password.Text = "cl0AppGenLeGroupFunctionBlockPassword";
            // 
            // _openImageFile
            // 
            this._openImageFile.Filter = "Image files (*.bmp, *.jpg, *.gif, *.png, *.ico)|*.bmp;*.jpg;*.gif;*.png;*.ico";
            this._openImageFile.RestoreDirectory = true;
            // 
            // GroupedFunctionBlockSettings
            // 
            this.AcceptButton = this._button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 407);
            this.Controls.Add(this._groupBox_PasswordSettings);
            this.Controls.Add(this._ckEbablePasswordProtection);
            this.Controls.Add(this._button_Cancel);
            this.Controls.Add(this._button_Ok);
            this.Controls.Add(this._groupBox_IconSelection);
            this.Controls.Add(this._groupBox_FunctionBlockName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GroupedFunctionBlockSettings";
            this._genericLocalizer.SetProperty(this, "Text");
            this._genericLocalizer.SetResourceId(this, "cl0AppGenLeGroupFunctionBlockSettingsDialogTitle");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cl0AppGenLeGroupFunctionBlockSettingsDialogTitle";
            this._groupBox_FunctionBlockName.ResumeLayout(false);
            this._groupBox_FunctionBlockName.PerformLayout();
            this._groupBox_IconSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._picImage)).EndInit();
            this._groupBox_PasswordSettings.ResumeLayout(false);
            this._groupBox_PasswordSettings.PerformLayout();
            this.ResumeLayout(false);

		}
		
		#endregion
	}
}
