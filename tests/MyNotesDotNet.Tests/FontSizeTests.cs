/*
 * Checks the editor's font size drop-down: it sits right after the font name drop-down, applies
 * the chosen size to the selection, shows that size as the only checked item, and with "Standard"
 * returns the selection to the box's own font size.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class FontSizeTests : FormTests
    {
        /// <summary>
        /// Single throws if no item or more than one item has this text.
        /// </summary>
        static ToolStripItem Item(ToolStripDropDownButton button, string text)
        {
            return button.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        [Test]
        public void FontSizeDropDownSetsAndShowsTheSelectionsSize()
        {
            FormMain form = Ui.Start();
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            ToolStrip toolStrip = Ui.Editor(form).ToolStrip;
            var fontSize = (ToolStripDropDownButton)toolStrip.Items["tsddbFontSize"];
            Assert.AreEqual(toolStrip.Items.IndexOf(Ui.Get<ToolStripItem>(Ui.Editor(form), "tsddbFontName")) + 1,
                toolStrip.Items.IndexOf(fontSize));

            rtb.Text = "Hallo Welt";
            rtb.Select(0, 5);
            Item(fontSize, "14").PerformClick();
            rtb.Select(0, 5);
            Assert.AreEqual(14f, rtb.SelectionFont.Size);

            // The drop-down is opened before its check marks are read.
            fontSize.ShowDropDown();
            var checkedItems = fontSize.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked);
            Assert.AreEqual(new[] { "14" }, checkedItems.Select(i => i.Text).ToArray());
            fontSize.HideDropDown();

            Item(fontSize, "Standard").PerformClick();
            rtb.Select(0, 5);
            Assert.AreEqual(rtb.Font.Size, rtb.SelectionFont.Size);
        }
    }
}
