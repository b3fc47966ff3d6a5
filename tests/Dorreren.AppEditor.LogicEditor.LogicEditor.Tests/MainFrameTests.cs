using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    public class MainFrameTests
    {
        [Fact]
        public void MainFrame_Opens_WithOnePage()
        {
            using (var editor = new Editor())
            {
                var pages = editor.Get<IPageManager>();
                Assert.Single(pages.WorkSpaceList);
                editor.NoDialogs();
            }
        }
    }
}
