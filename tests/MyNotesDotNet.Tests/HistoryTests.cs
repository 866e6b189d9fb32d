/*
 * Tests navigation between selected notes. The form's back and forward buttons step through
 * earlier selections, and their Enabled state follows the position in the history. SimpleHistory
 * is also tested on its own: it drops its oldest entry once it holds its maximum count.
 */
using System.Windows.Forms;
using NUnit.Framework;
using MyRtfTreeView;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class HistoryTests : FormTests
    {
        [Test]
        public void BackAndForwardThroughTheSelectedNotes()
        {
            FormMain form = Ui.Start();
            RtfTreeView tree = Ui.Tree(form);
            TreeNode first = tree.AddNode(RtfTreeView.NodeType.note, "Eins");
            TreeNode second = tree.AddNode(RtfTreeView.NodeType.note, "Zwei");
            TreeNode third = tree.AddNode(RtfTreeView.NodeType.note, "Drei");
            ToolStripButton back = Ui.Get<ToolStripButton>(form, "tsbBack");
            ToolStripButton forward = Ui.Get<ToolStripButton>(form, "tsbForward");

            // Three selections leave two steps back and none forward.
            tree.SelectedNode = first;
            tree.SelectedNode = second;
            tree.SelectedNode = third;
            Assert.IsTrue(back.Enabled);
            Assert.IsFalse(forward.Enabled);

            // Two steps back reach first, the oldest entry, so back is disabled.
            back.PerformClick();
            back.PerformClick();
            Assert.AreSame(first, tree.SelectedNode);
            Assert.IsFalse(back.Enabled);

            forward.PerformClick();
            Assert.AreSame(second, tree.SelectedNode);
            Assert.IsTrue(forward.Enabled);

            // Selecting the root adds a new entry after second and drops what lay ahead, so
            // forward is disabled; one step back returns to second.
            tree.SelectedNode = tree.Nodes[0];
            Assert.IsFalse(forward.Enabled);
            back.PerformClick();
            Assert.AreSame(second, tree.SelectedNode);

            // After New_Method, with its question answered No, both buttons are disabled, so the
            // history is empty.
            Ui.Answering(DialogResult.No, () => Ui.Call(form, "New_Method"));
            Assert.IsFalse(back.Enabled);
            Assert.IsFalse(forward.Enabled);
        }

        [Test]
        public void KeepsAtMostMaxCountEntries()
        {
            ToolStripButton back = new ToolStripButton();
            ToolStripButton forward = new ToolStripButton();
            // The third argument caps the history at two entries.
            var history = new MyNavigationalHistory.SimpleHistory<string>(back, forward, 2u);
            string reached = null;
            history.GotoItem += (sender, e) => reached = e.Item;

            // With the cap at 2, adding "c" drops "a", so one step back reaches "b" and nothing
            // lies further back.
            history.CurrentItem = "a";
            history.CurrentItem = "b";
            history.CurrentItem = "c";
            back.PerformClick();
            Assert.AreEqual("b", reached);
            Assert.IsFalse(back.Enabled, "the oldest entry went");
        }
    }
}
