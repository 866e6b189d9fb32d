/*
 * Tests the two folder sort commands and NaturalComparer. SortFolder fills the root with three
 * folders and twelve notes in reverse order, runs one sort handler and returns the titles of the
 * root's children, which the tests compare with Folders and Notes in the expected order.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using MyNaturalComparer;
using MyRtfTreeView;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class SortTests : FormTests
    {
        static string[] SortFolder(string handler)
        {
            FormMain form = Ui.Start();
            RtfTreeView tree = Ui.Tree(form);
            tree.SelectedNode = tree.Nodes[0];
            // AddNode inserts at the top: the folder holds Notiz 12, ..., Notiz 1, Ordner b, Ordner A, Ordner A
            tree.AddNode(RtfTreeView.NodeType.folder, "Ordner A");
            tree.AddNode(RtfTreeView.NodeType.folder, "Ordner A");
            tree.AddNode(RtfTreeView.NodeType.folder, "Ordner b");
            for (int i = 1; i <= 12; i++)
            {
                tree.AddNode(RtfTreeView.NodeType.note, "Notiz " + i);
            }

            Ui.Click(form, handler);
            return tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Duplicate names stay side by side, and "Ordner A" comes before "Ordner b" even though
        /// lower-case b differs in case.
        /// </summary>
        static readonly string[] Folders = { "Ordner A", "Ordner A", "Ordner b" };
        static readonly string[] Notes = Enumerable.Range(1, 12).Select(i => "Notiz " + i).ToArray();

        [Test]
        public void SortFoldersThenNotes()
        {
            CollectionAssert.AreEqual(Folders.Concat(Notes), SortFolder("tsmiSortFolderNotes_Click"));
        }

        [Test]
        public void SortNotesThenFolders()
        {
            CollectionAssert.AreEqual(Notes.Concat(Folders), SortFolder("tsmiSortNotesFolder_Click"));
        }

        [Test]
        public void NaturalOrderAndZeroOnlyForEqualStrings()
        {
            NaturalComparer comparer = new NaturalComparer();
            // Digit runs compare as numbers, so 9 comes before 10.
            Assert.Less(comparer.Compare("Notiz 9", "Notiz 10"), 0);
            Assert.Less(comparer.Compare("apfel", "Birne"), 0);
            // A string that is a prefix of another sorts first.
            Assert.Less(comparer.Compare("Teil", "Teil 1"), 0);
            // Numbers beyond the range of long still compare by value: 10^20 is greater than
            // twenty nines.
            Assert.Greater(comparer.Compare("a 100000000000000000000", "a 99999999999999999999"), 0);

            // Case and leading zeros break ties, so Compare gives 0 only for identical strings.
            Assert.AreNotEqual(0, comparer.Compare("A", "a"));
            Assert.AreNotEqual(0, comparer.Compare("01", "1"));
            Assert.AreEqual(0, comparer.Compare("Notiz 1", "Notiz 1"));
        }
    }
}
