using System.Collections.Specialized;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.Common.FooterData
{
    /// <summary>
    /// Footer listing the errors of an error collection (one per line, in the error format); it updates
    /// whenever the collection changes, and shows an empty information footer while there is no error.
    /// </summary>
    public class ErrorCollectionFooter : BaseFooter
    {
        private readonly IUIDataErrorCollection _errors;

        public ErrorCollectionFooter(IUIDataErrorCollection errors)
        {
            _errors = errors;
            _errors.CollectionChanged += ErrorsChanged;
        }

        public override ContentFooterData GetFooterData()
        {
            var texts = _errors.Select(error => (error.UIText ?? error.Error?.Message ?? string.Empty).ToParameterErrorFormat()).ToList();
            if (texts.Count == 0)
            {
                return new ContentFooterData(ContentFooterType.Information, null);
            }

            var content = FlowDocumentFactory.CreateParagraphSection(string.Join("<LineBreak/>", texts));
            return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(content));
        }

        private void ErrorsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateFooter();
        }

        public override void Dispose()
        {
            _errors.CollectionChanged -= ErrorsChanged;
            base.Dispose();
        }
    }
}
