/*
 * Pairs a page number with a flag that limits a cut or copy to marked elements; both fields are
 * public and writable.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public class CutCopyOption
    {
        public int PageNumber;
        public bool OnlyMarkedElements;

        public CutCopyOption(int pageNumber, bool onlyMarkedElements)
        {
            PageNumber = pageNumber;
            OnlyMarkedElements = onlyMarkedElements;
        }
    }
}
