/*
 * A borderless 10 by 10 flat button that shows one of two images to mark an expanded or collapsed
 * state. The constructor styles the button and shows the collapsed image. Setting IsExpanded swaps
 * the image through UpdateImage, but only when the value actually changes. Both images are
 * released when the button is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Norvatec.Nessy.Misc.Resources;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls.Buttons
{
    public sealed class ExpandButton : Button
    {
        private bool _isExpanded;

        private Image _imgExpanded = ImageResourceHelper.Expanded;

        private Image _imgCollapsed = ImageResourceHelper.Collapsed;

        public ExpandButton()
        {
            FlatAppearance.BorderSize = 0;
            // Transparent hover and press colors stop the flat style from painting a highlight, so
            // only the image changes on screen.
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            FlatStyle = FlatStyle.Flat;
            Size = new Size(10, 10);
            TabStop = false;

            UpdateImage();
        }

        /// <summary>
        /// Gets or sets the background image.
        /// </summary>
        /// <value>The background image.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
            // Both accessors pass straight to the base image. The attributes hide the property
            // from the designer and keep it out of designer-generated code, because the image is
            // chosen from IsExpanded.
            get { return base.Image; }
            set { base.Image = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        /// <value><c>true</c> if this instance is expanded; otherwise, <c>false</c>.</value>
        [Category("Action")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Returns true or false if the node is expanded. Setting this property will expand or collapse the node.")]
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

            set
            {
                // Setting the same value again leaves the image untouched.
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    UpdateImage();
                }
            }
        }

        private void UpdateImage()
        {
            Image = IsExpanded ? _imgExpanded : _imgCollapsed;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    MemberDisposer.Dispose(ref _imgExpanded);
                    MemberDisposer.Dispose(ref _imgCollapsed);
                }
            }
            finally
            {
                // The base disposal sits in finally so it still runs if releasing an image throws.
                base.Dispose(disposing);
            }
        }

        public override string ToString()
        {
            return IsExpanded ? @"Expanded" : @"Collapsed";
        }
    }
}
