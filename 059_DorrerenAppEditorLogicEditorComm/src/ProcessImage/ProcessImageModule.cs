/*
 * Holds display data for one module node in a process image tree: name, image, tooltip, address,
 * parent module and expanded state. Each is a plain property over a private field, with no checks.
 * Name and tooltip start as empty strings, image and parent as null, the address as 0, and the
 * node collapsed.
 */
using System.Drawing;
using System.Diagnostics;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;


namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    [DebuggerDisplay("Type = {GetType().Name}, ModuleName = {ModuleName}, Address = {Address}, Tooltip = {Tooltip}, Expanded = {Expanded}")]
    public class ProcessImageModule : IProcessImageModule, ITreeFunctions
    {
        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
            set
            {
                _moduleName = value;
            }
        }

        public Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
            }
        }

        public string Tooltip
        {
            get
            {
                return _tooltip;
            }
            set
            {
                _tooltip = value;
            }
        }

        public int Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        public IProcessImageModule Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Only records the state; nothing in this class reacts when it changes.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; }
        }

        #region private Members

        private Image _image;
        /// <summary>
        /// Initialized to empty so a fresh module never returns null here, though the setters still
        /// accept null.
        /// </summary>
        private string _moduleName = "";
        private string _tooltip = "";
        private int _address;
        private IProcessImageModule _parent;
        private bool _expanded;
        #endregion

    }
}
