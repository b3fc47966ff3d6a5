/*
 * Contract for the configuration dialog of a function block, reachable as a WinForms Control or as
 * a WPF UserControl. Pages are inserted with the block, its in/out parameters, a parent object,
 * and flags for activity, read-only state and position. Close and parameter-change events report
 * back to the owner; the close event carries the WinForms DialogResult.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp;
using System;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public delegate void OnJumpToContentHandler(object content);

    public delegate void OnFooterContentChangedHandler();

    public delegate void OnEasyAppStatesChangedHandler(IFunctionBlockConfigPage sender);

    public delegate void OnFunctionBlockConfigDialogCloseHandler(object sender, System.Windows.Forms.DialogResult result);

    public delegate void OnFunctionBlockConfigDialogParameterChangedHandler();


    public interface IFunctionBlockConfigDialog
    {
        event OnFunctionBlockConfigDialogCloseHandler OnFunctionBlockConfigDialogClose;

        event OnFunctionBlockConfigDialogParameterChangedHandler OnFunctionBlockConfigDialogParameterChanged;

        /// <summary>
        /// Registers disposables with the dialog so that they are tied to its closing.
        /// </summary>
        void AddItemThatShouldDisposeWhileClosing(IDisposable disposable);

        Control GetControl();

        System.Windows.Controls.UserControl GetWpfControl();

        bool CanClose();

        void ControlIsClosing(DialogResult dialogResult);

        /// <summary>
        /// The two optional flags default to false, so callers that omit them request neither
        /// first-position nor always-at-the-end placement.
        /// </summary>
        object InsertConfigPage(IFunctionBlock functionBlock,
            IFunctionBlockInOutParamter fbInOut,
            IFunctionBlockConfigPage configPage,
            object parent,
            bool isActive,
            bool readOnly,
            bool insertAtFirstPosition = false,
            bool isAlwaysAtTheEnd = false);

        bool IsExpertMode { get; set; }

        void AdoptAllValues();

        bool HideSuggestions { get; set; }

        bool UnlockedConflictedParamsExist { get; }
    }
}
