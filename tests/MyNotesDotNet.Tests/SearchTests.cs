/*
 * Tests the full-text search panel on three notes in the folder Obst. Search fills the search box,
 * sets the tree-only and match-case options, presses Return in the box and returns the titles
 * listed as hits. HitsStatus reads the hit count from the status bar, which SetUp switches on
 * together with the search panel.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class SearchTests : FormTests
    {
        FormMain form;
        ListView hits;

        [SetUp]
        public void NotebookWithSearchPanel()
        {
            form = Ui.Start();
            Ui.AddFolder(form, Ui.Tree(form).Nodes[0], "Obst");
            Ui.AddNote(form, "Apfel", "rote Birne");
            Ui.AddNote(form, "Kuchen", "mit Apfel und Zimt");
            Ui.AddNote(form, "Brot", "nichts");
            Ui.Click(form, "tsmiShowStatusbar_Click");
            Ui.Click(form, "tsbToggleShowSearch_Click");
            hits = Ui.Get<ListView>(form, "lvSearch");
        }

        string[] Search(string text, bool treeOnly, bool matchCase)
        {
            Ui.Get<ToolStripTextBox>(form, "tstbSearchText").Text = text;
            Ui.Get<ToolStripMenuItem>(form, "tsmiSearchTreeOnly").Checked = treeOnly;
            Ui.Get<ToolStripMenuItem>(form, "tsmiSearchMatchCase").Checked = matchCase;
            // The search starts when Return is pressed in the text box.
            Ui.Call(form, "tstbSearchText_KeyDown", null, new KeyEventArgs(Keys.Return));
            return hits.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        string HitsStatus()
        {
            return Ui.Get<ToolStripStatusLabel>(form, "tsslNumberSearchHits").Text;
        }

        [Test]
        public void SearchModesAndHitsInTheStatusBar()
        {
            // Ignoring case, "apfel" is the title of Apfel and appears in the text of Kuchen, so
            // there are two hits.
            CollectionAssert.AreEquivalent(new[] { "Apfel", "Kuchen" }, Search("apfel", false, false));
            Assert.AreEqual("2 Suchergebnisse", HitsStatus());

            // Searching the tree only looks at titles, so only Apfel is found, and the status word
            // is singular.
            CollectionAssert.AreEqual(new[] { "Apfel" }, Search("apfel", true, false));
            Assert.AreEqual("1 Suchergebnis", HitsStatus());

            // With Match Case, lower-case "apfel" matches nothing.
            CollectionAssert.IsEmpty(Search("apfel", false, true));
            CollectionAssert.AreEqual(new[] { "Kuchen" }, Search("Zimt", false, true));

            // A text of spaces only gives no hits and an empty status text.
            CollectionAssert.IsEmpty(Search("  ", false, false));
            Assert.AreEqual("", HitsStatus());
        }

        [Test]
        public void ActivatingAHitSelectsTheNoteAndFindsTheText()
        {
            Search("apfel", false, false);
            // The Kuchen hit gets the focus before the activation handler runs.
            hits.Items.Cast<ListViewItem>().Single(i => i.Text == "Kuchen").Focused = true;
            Ui.Click(form, "lvSearch_ItemActivate");

            Assert.AreEqual("Kuchen", Ui.Tree(form).SelectedNode.Text);
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            // In "mit Apfel und Zimt" the match starts at offset 4.
            Assert.AreEqual("Apfel", rtb.SelectedText);
            Assert.AreEqual(4, rtb.SelectionStart);
        }
    }
}
