/*
 * Shows one process-image bit as a list entry. The title, subtitle and image are read live from
 * the wrapped bit. UsedCount sets the text colour.
 */
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Norvatec.Dorreren.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.InOutSelector.PO
{
    internal class BitListItem : FSListItem
    {
        private IProcessImageBit _processImageBit = null;
        private int _usedCount = 0;

        /// <summary>
        /// Zero or any negative count gives black, and one or more gives green: 3 shows green, -1
        /// shows black.
        /// </summary>
        public int UsedCount { 
            get => _usedCount;
            set { 
                _usedCount = value; 
                if (_usedCount <= 0)
                    TextColor = Color.Black;
                else
                    TextColor = Color.Green;
			}
        }

        /// <summary>
        /// The bit is not checked here. A null bit makes the image, title and subtitle getters
        /// throw when they are read.
        /// </summary>
        public BitListItem(IProcessImageBit processImageBit)
        {
            this._processImageBit = processImageBit;
            
        }

        public override Image CurrentImage => _processImageBit.Image;
        /// <summary>
        /// The setters on these overrides do nothing, so assigned values are dropped.
        /// </summary>
        public override bool IsLeaf { get => true; set { } }
        public override string Subtitle { get => "Bit Offset: " + _processImageBit.Offset.ToString(); set { } }
        public override string Title { get => _processImageBit.TagName; set { } }

        public IProcessImageBit ProcessImageBit => _processImageBit;
    }
}
