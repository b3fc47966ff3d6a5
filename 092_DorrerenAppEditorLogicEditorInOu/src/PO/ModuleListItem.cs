/*
 * Adapts a process image module for display as a list item. Its image, name and address are read
 * from the module on each access rather than stored in the item. The item always reports itself as
 * not a leaf, and the setters of the leaf flag, title and subtitle discard whatever is assigned.
 */
using Infragistics.Win.UltraWinExplorerBar;
using Norvatec.Dorreren.Misc.UIControls;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using System;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.InOutSelector.PO
{
    internal class ModuleListItem : FSListItem
    {
        /// <summary>
        /// Set once by the constructor; every displayed value is read from it.
        /// </summary>
        private IProcessImageModule _processImageModule;

        public ModuleListItem(IProcessImageModule processImageModule)
        {
            _processImageModule = processImageModule;
        }

        public override Image CurrentImage
        {
            get
            {
                return _processImageModule.Image;
            }
        }

        /// <summary>
        /// Always false, so the item is never treated as a leaf.
        /// </summary>
        public override bool IsLeaf
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }

        public override string Subtitle
        {
            get
            {
                // An address of 5 yields the subtitle "Address 5".
                return "Address " + Convert.ToString(_processImageModule.Address);
            }
            set
            {

            }
        }

        public override string Title
        {
            get
            {
                return _processImageModule.ModuleName;
            }
            set
            {

            }
        }

        /// <summary>
        /// Gets the module of this list item
        /// </summary>
        public IProcessImageModule ProcessImageModule { get { return _processImageModule; } }
    }
}
