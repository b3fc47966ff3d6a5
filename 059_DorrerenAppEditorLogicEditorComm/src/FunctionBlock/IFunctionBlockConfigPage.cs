/*
 * Contract for one page of the configuration dialog. It receives its function block and in/out
 * parameters and supplies a WPF element and a title. It describes a header with text, images and
 * highlighted input and output numbers, and exposes footer content and an easy-app state. Events
 * ask the host to jump to content, refresh the footer or re-read easy-app states. A separate
 * restriction contract adds a validity check and a parameter-changed event.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public delegate void OnParameterChangedHandler(object sender);

    public interface IFunctionBlockConfigPageRestriction
    {
        event OnParameterChangedHandler OnParameterChanged;

        bool IsValid();
    }

    public interface IFunctionBlockConfigPage
    {
        event OnJumpToContentHandler OnJumpToContent;

        event OnFooterContentChangedHandler OnFooterContentChanged;

        event OnEasyAppStatesChangedHandler OnEasyAppStatesChanged;

        string ContentName { get; }

        void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter);

        void SetFunctionBlock(IFunctionBlock functionBlock);

        UIElement GetControl();

        string GetPageTitle();

        string HeadLine { get; }

        string HeadText { get; }

        ImageSource HeadImage { get; }

        ImageSource HeadImagePopup { get; }

        string ToolTipHeadImage { get; }

        /// <summary>
        /// Highlight sequences hold input and output numbers, the same kind of argument that
        /// DrawFbInOutInfo takes for highlighting.
        /// </summary>
        IEnumerable<int> HeadHighlightInputs { get; }

        IEnumerable<int> HeadHighlightOutputs { get; }

        bool ShowHeaderInfo { get; }

        bool ShowFeInfo { get; }

        bool IsEnabled { get; set; }

        ContentFooterData FooterContent { get; }

        EasyAppState EasyAppState { get; }

        void UpdateEasyAppState();
    }

    public interface IFunctionBlockConfigTabCtrl
    {
        void InsertConfigPage(IFunctionBlockConfigPage configPage, bool readOnly);
    }
}
