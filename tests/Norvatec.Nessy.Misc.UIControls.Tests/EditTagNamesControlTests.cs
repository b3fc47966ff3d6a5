/*
 * Exports the tag names of one list to CSV through EditTagNamesControl and imports them into a
 * second control bound to another list. The test checks that a name containing a comma is quoted
 * and comes back whole, and that the import marks the target list modified.
 */
using System.Drawing;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class EditTagNamesControlTests
    {
        /// <summary>
        /// Every entry is editable; SetAllUnmodified clears the modified state so later changes can
        /// be detected.
        /// </summary>
        private static TagNameDataList Bits(params string[] tagNames)
        {
            var list = new TagNameDataList();
            for (int i = 0; i < tagNames.Length; i++)
                list.Add(new TagNameData { Title = "I" + i, TagNamePrefix = "I1." + i, TagName = tagNames[i], IsEditable = true });
            list.SetAllUnmodified();
            return list;
        }

        [Fact]
        public void TagNamesGoOutAsCsvAndComeBackIntoAnotherList()
        {
            var source = Bits("Start", "Stop, emergency");
            var target = Bits("", "");
            string csv;
            using (var control = new EditTagNamesControl())
            using (Ui.Host(control))
            {
                control.DataSource = source;
                csv = control.ExportToCsv();
            }
            // The name with a comma must be quoted, so it stays one CSV field.
            Assert.Contains("\"Stop, emergency\"", csv);

            using (var control = new EditTagNamesControl())
            using (Ui.Host(control))
            {
                control.DataSource = target;
                // Binding the list to the control must not mark it modified, so the check after
                // the import shows that the import changed it.
                Assert.False(target.IsModified());
                control.ImportFromCsv(csv);
            }
            Assert.Equal("Start", target[0].TagName);
            Assert.Equal("Stop, emergency", target[1].TagName);
            Assert.True(target.IsModified());
        }
    }
}
