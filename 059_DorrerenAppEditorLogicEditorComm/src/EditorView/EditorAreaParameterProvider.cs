/*
 * Holds display settings shared by editor areas, three of which persist per user in the registry.
 * The constructor sets built-in defaults and then lets LoadDefaultsFromRegistry override any value
 * it can read. The setters of ShowItemsInOutDescriptionInView, ShowGrid and GridStyle write each
 * change straight back under the same key. The two remaining flags live only in memory and start
 * as false on every new instance.
 */
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System;
using Microsoft.Win32;

namespace Dorreren.AppEditor.LogicEditor.Common.EditorView
{
    /// <summary>
    /// The EditorAreaParameterProvider contains the public values which should be known by all editor areas.
    /// These values are used to configure the presentation.
    /// </summary>
    public class EditorAreaParameterProvider : IEditorAreaParameterProvider
    {
        /// <summary>
        /// Opened under HKEY_CURRENT_USER for both reading and writing, so the settings are kept
        /// separately for each Windows user.
        /// </summary>
        private const string LogicEditorRegKey = @"Software\NORVATEC\Nessy\LogicEditor";
        
        private const string LogicEditorRegKeyShowItemsInOutDescriptionInView = "ShowItemsInOutDescriptionInView";
        private const string LogicEditorRegKeyShowGrid = "ShowGrid";
        private const string LogicEditorRegKeyGridStyle = "GridStyle";

        private bool _showItemsInOutDescriptionInView;
        private bool _showGrid;
        private GridStyles _gridStyleType;

        public EditorAreaParameterProvider()
        {
            this.ShowInternalFunctionBlockGroupInOutTagNames = false;
            this.ShowFbParamNoteInView = false;

            // These defaults stay in effect whenever the registry key or a single value is missing
            // or cannot be parsed.
            _showItemsInOutDescriptionInView = true;

            // Grid
            _showGrid = true;
            _gridStyleType = GridStyles.Dotes;

            // Load from registry
            LoadDefaultsFromRegistry();
        }

        private void LoadDefaultsFromRegistry()
        {
            RegistryKey logEditorKey = Registry.CurrentUser.OpenSubKey(LogicEditorRegKey);
            // No key means nothing has been saved yet, so every constructor default stands.
            if (logEditorKey == null)
                return;

            object valueItemChanged = logEditorKey.GetValue(LogicEditorRegKeyShowItemsInOutDescriptionInView);
            if (valueItemChanged != null)
            {
                bool bTemp;
                // The setters pass a bool to SetValue, which stores it as the string True or
                // False, and TryParse reads that text back; any other text is ignored and the
                // default kept.
                if (Boolean.TryParse(valueItemChanged.ToString(), out bTemp))
                {
                    _showItemsInOutDescriptionInView = bTemp;
                }
            }

            object valueShowGrid = logEditorKey.GetValue(LogicEditorRegKeyShowGrid);
            if (valueShowGrid != null)
            {
                bool bTemp;
                if (Boolean.TryParse(valueShowGrid.ToString(), out bTemp))
                {
                    _showGrid = bTemp;
                }
            }

            object valueGridStyle = logEditorKey.GetValue(LogicEditorRegKeyGridStyle);
            if (valueGridStyle != null)
            {
                string gridStyle = valueGridStyle.ToString();
                // The enum is saved as its name, so only the exact, case-sensitive text Lines
                // selects Lines; any other value, such as lines or a number, falls back to Dotes.
                _gridStyleType = gridStyle.Equals(GridStyles.Lines.ToString()) ? GridStyles.Lines : GridStyles.Dotes;
            }
        }


        #region IEditorAreaParameterProvider Members

        /// <summary>
        /// The ShowInternalFunctionBlockGroupInOutTagNames shall control the visibility of the internal block/group in out tag display.
        /// </summary>
        public bool ShowInternalFunctionBlockGroupInOutTagNames { get; set; }

        /// <summary>
        /// The ShowItemsInOutDescriptionInView shall control to show or hide the in out description of
        /// signals and function blocks and function-block groups.
        /// </summary>
        public bool ShowItemsInOutDescriptionInView { 
            get { return _showItemsInOutDescriptionInView; }
            set 
            { 
                _showItemsInOutDescriptionInView = value;
                // CreateSubKey opens the key or creates it on the first save; the field is
                // assigned first, so the in-memory value changes even when the write is skipped.
                RegistryKey logEditorKey = Registry.CurrentUser.CreateSubKey(LogicEditorRegKey);
                if (logEditorKey != null)
                    logEditorKey.SetValue(LogicEditorRegKeyShowItemsInOutDescriptionInView, _showItemsInOutDescriptionInView);
            }
        }

        /// <summary>
        /// The ShowFbParamNoteInView shall control to show or hide the Fb and Fbg Params notes.
        /// </summary>
        public bool ShowFbParamNoteInView { get; set; }

        public bool ShowGrid
        {
            get { return _showGrid; }
            set 
            {
                _showGrid = value;
                RegistryKey logEditorKey = Registry.CurrentUser.CreateSubKey(LogicEditorRegKey);
                if (logEditorKey != null)
                    logEditorKey.SetValue(LogicEditorRegKeyShowGrid, _showGrid);
            }
        }

        public GridStyles GridStyle
        {
            get { return _gridStyleType;}
            set
            {
                _gridStyleType = value;
                RegistryKey logEditorKey = Registry.CurrentUser.CreateSubKey(LogicEditorRegKey);
                // Saved as the enum name, which LoadDefaultsFromRegistry compares against when the
                // next instance is built.
                if (logEditorKey != null)
                    logEditorKey.SetValue(LogicEditorRegKeyGridStyle, _gridStyleType);
            }
        }

        #endregion
    }
}
