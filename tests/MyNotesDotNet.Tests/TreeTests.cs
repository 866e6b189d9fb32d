/*
 * Tests editing the tree in the main form, with the status bar switched on in SetUp. The tests
 * cover creating and renaming folders and notes, removing after a confirmation, copy, cut and
 * paste, the refusal to paste a folder into itself, a drop below the last node, expand and
 * collapse, and the list of a selected folder's children. Rename drives the tree's edit_text_box,
 * and TextOf reads a note's text by selecting it. The status texts count the root folder and use
 * the singular for one item.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using MyRtfTreeView;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class TreeTests : FormTests
    {
        FormMain form;
        RtfTreeView tree;

        [SetUp]
        public void StartWithStatusBar()
        {
            form = Ui.Start();
            tree = Ui.Tree(form);
            Ui.Click(form, "tsmiShowStatusbar_Click");
        }

        /// <summary>
        /// Starts a label edit, writes the text into the edit box and ends the edit with cancel set
        /// to false, so the new name is kept.
        /// </summary>
        void Rename(string text)
        {
            Ui.Click(form, "tsmiRenameNode_Click");
            Ui.Get<TextBox>(tree, "edit_text_box").Text = text;
            tree.SelectedNode.EndEdit(false);
        }

        [Test]
        public void NewFolderAndNoteWhereTheSelectionSaysAndRename()
        {
            // With the root selected, the new folder goes into the root; the asserts below expect
            // the notes to go into that folder.
            tree.SelectedNode = tree.Nodes[0];
            Ui.Click(form, "tsmiNewFolder_Click");
            Rename("Ordner");
            Ui.Click(form, "tsmiNewNote_Click");
            Rename("Erste");
            Assert.AreEqual("2 Ordner, 1 Notiz", Ui.Status(form));

            // The toolbar button adds the second note to the same folder, after Erste.
            Ui.Click(form, "tsbAddNote_Click");
            Rename("Zweite");
            TreeNode folder = tree.Nodes[0].Nodes[0];
            Assert.AreEqual("Ordner", folder.Text);
            CollectionAssert.AreEqual(new[] { "Erste", "Zweite" }, folder.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.AreEqual("2 Ordner, 2 Notizen", Ui.Status(form));
            Assert.IsTrue(tree.Modified);
        }

        [Test]
        public void RemoveAfterTheQuestionButNeverTheRootFolder()
        {
            TreeNode folder = Ui.AddFolder(form, tree.Nodes[0], "Ordner");
            Ui.AddNote(form, "Notiz", "Text");
            tree.SelectedNode = folder;

            // Answering No keeps the folder; the question speaks of the folder and its whole
            // content.
            var question = Ui.Answering(DialogResult.No, () => Ui.Click(form, "tsmiRemovenode_Click")).Single();
            StringAssert.StartsWith("Sollen dieser Ordner mit seinem gesamten Inhalt gelöscht werden?", question);
            Assert.AreSame(folder, tree.Nodes[0].Nodes[0]);

            // The toolbar button, answered Yes, removes the folder together with its note.
            Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "tsbRemoveNode_Click"));
            Assert.AreEqual(0, tree.Nodes[0].Nodes.Count);
            Assert.AreEqual("1 Ordner, 0 Notizen", Ui.Status(form));

            // The root folder cannot be removed: a refusal is shown and the tree keeps its one
            // root.
            tree.SelectedNode = tree.Nodes[0];
            var refusal = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiRemovenode_Click")).Single();
            Assert.AreEqual("Der Stammordner kann nicht gelöscht werden.", refusal);
            Assert.AreEqual(1, tree.Nodes.Count);
        }

        [Test]
        public void RootFolderIsTheFirstNodeWhereverTheTreeIsScrolled()
        {
            // Sixty notes make the tree long enough to scroll.
            for (int i = 0; i < 60; i++)
            {
                tree.SelectedNode = tree.Nodes[0];
                tree.AddNode(RtfTreeView.NodeType.note, "Notiz " + i);
            }
            tree.Nodes[0].Expand();
            // Scrolling to the last note makes the top visible node something other than the root.
            tree.Nodes[0].LastNode.EnsureVisible();
            TreeNode shownOnTop = tree.TopNode;
            Assert.AreNotSame(tree.Nodes[0], shownOnTop, "scrolled down");

            // Removing the node shown at the top must delete that note, not the root.
            tree.SelectedNode = shownOnTop;
            Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "tsmiRemovenode_Click"));
            // A null TreeView means the node has left the tree.
            Assert.IsNull(shownOnTop.TreeView);
            Assert.AreEqual(59, tree.NotesCount);

            // with nothing selected, a folder tree is imported into the root folder
            string dir = Ui.TempDir();
            tree.SelectedNode = null;
            tree.ImportFolderFromDirTree(dir);
            // The imported folder is named after the last part of the directory path.
            Assert.AreEqual(System.IO.Path.GetFileName(dir), tree.Nodes[0].Nodes[0].Text);
        }

        [Test]
        public void CutCopyAndPaste()
        {
            TreeNode first = Ui.AddFolder(form, tree.Nodes[0], "Erster");
            TreeNode note = Ui.AddNote(form, "Notiz", "Text der Notiz");
            TreeNode second = Ui.AddFolder(form, tree.Nodes[0], "Zweiter");

            // After a copy, opening the context menu enables Paste.
            tree.SelectedNode = first;
            Ui.Click(form, "tsmiCopyNode_Click");
            Ui.Call(form, "cmsTreeView_Opening", null, new CancelEventArgs());
            Assert.IsTrue(Ui.Get<ToolStripMenuItem>(form, "tsmiPasteNode").Enabled);
            tree.SelectedNode = second;
            Ui.Click(form, "tsmiPasteNode_Click");
            // The copy brings its note and the note's text along, so there is one more folder and
            // one more note.
            TreeNode copy = second.Nodes[0];
            Assert.AreEqual("Erster", copy.Text);
            Assert.AreEqual("Notiz", copy.Nodes[0].Text);
            Assert.AreEqual("Text der Notiz", TextOf(copy.Nodes[0]));
            Assert.AreEqual("4 Ordner, 2 Notizen", Ui.Status(form));

            // Cutting moves the note: the counts stay the same, Erster is left empty, and
            // afterwards Paste is disabled.
            tree.SelectedNode = note;
            Ui.Click(form, "tsmiCutNode_Click");
            tree.SelectedNode = second;
            Ui.Click(form, "tsmiPasteNode_Click");
            Assert.AreEqual(0, first.Nodes.Count);
            Assert.AreEqual("Notiz", second.Nodes[0].Text);
            Assert.AreEqual("4 Ordner, 2 Notizen", Ui.Status(form));
            Ui.Call(form, "cmsTreeView_Opening", null, new CancelEventArgs());
            Assert.IsFalse(Ui.Get<ToolStripMenuItem>(form, "tsmiPasteNode").Enabled);
        }

        [Test]
        public void CopyAndCutRightAfterTypingKeepTheTypedText()
        {
            TreeNode first = Ui.AddFolder(form, tree.Nodes[0], "Erster");
            TreeNode note = Ui.AddNote(form, "Kuchen", "Mehl");
            TreeNode second = Ui.AddFolder(form, tree.Nodes[0], "Zweiter");
            RichTextBox rtb = Ui.Editor(form).RichTextBox;

            // Copy and then cut of the same note, each right after appending text; the pasted note
            // must carry the appended text both times.
            foreach (string handler in new[] { "tsmiCopyNode_Click", "tsmiCutNode_Click" })
            {
                tree.SelectedNode = note;
                rtb.AppendText(" und Zucker");
                rtb.Modified = true;  // as typing leaves it
                // Read before the handler runs, so the expected text includes the words appended
                // in this round.
                string typed = rtb.Text.TrimEnd();
                Ui.Click(form, handler);
                tree.SelectedNode = second;
                Ui.Click(form, "tsmiPasteNode_Click");
                Assert.AreEqual(typed, TextOf(second.Nodes[0]), handler);
                Assert.AreEqual("3 Ordner, 2 Notizen", Ui.Status(form));
            }
            Assert.AreEqual(0, first.Nodes.Count);
        }

        /// <summary>
        /// Selecting the note loads it into the editor, and its trimmed text is returned.
        /// </summary>
        string TextOf(TreeNode note)
        {
            tree.SelectedNode = note;
            return Ui.Editor(form).RichTextBox.Text.TrimEnd();
        }

        [Test]
        public void FolderIsNotPastedIntoItself()
        {
            TreeNode folder = Ui.AddFolder(form, tree.Nodes[0], "Ordner");
            TreeNode inner = Ui.AddFolder(form, folder, "Innen");
            tree.SelectedNode = folder;
            TreeNode note = Ui.AddNote(form, "Notiz", "Text");

            // A folder inside the cut folder and a note inside it are both targets within it; each
            // paste is refused, and the folder keeps its place and its children.
            foreach (TreeNode target in new[] { inner, note })
            {
                tree.SelectedNode = folder;
                Ui.Click(form, "tsmiCutNode_Click");
                tree.SelectedNode = target;

                var refusal = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiPasteNode_Click")).Single();
                Assert.AreEqual("Ein Ordner kann nicht in sich selbst kopiert oder verschoben werden.", refusal);
                Assert.AreSame(folder, tree.Nodes[0].Nodes[0]);
                CollectionAssert.AreEqual(new[] { note, inner }, folder.Nodes);
            }
        }

        [Test]
        public void DragOverAndDropBelowTheLastNodeMoveNothing()
        {
            TreeNode note = Ui.AddNote(form, "Notiz", "Text");
            // Five pixels above the tree's bottom edge, in screen coordinates, as DragEventArgs
            // carries them; no node lies there.
            Point below = tree.PointToScreen(new Point(10, tree.ClientSize.Height - 5));
            Assert.IsNull(tree.GetNodeAt(tree.PointToClient(below)));
            DragEventArgs drag = new DragEventArgs(new DataObject(note), 0, below.X, below.Y, DragDropEffects.Move, DragDropEffects.Move);

            // DragOver and DragDrop with no node under the point must leave the note where it was.
            Ui.Call(tree, "RtfTreeView_DragOver", tree, drag);
            Ui.Call(tree, "RtfTreeView_DragDrop", tree, drag);
            Assert.AreSame(note, tree.Nodes[0].Nodes[0]);
        }

        [Test]
        public void ExpandAndCollapseAll()
        {
            TreeNode folder = Ui.AddFolder(form, tree.Nodes[0], "Ordner");
            TreeNode inner = Ui.AddFolder(form, folder, "Innen");
            Ui.AddNote(form, "Notiz", "");
            // Everything is collapsed first, so the expanded state checked below comes from the
            // menu handler.
            tree.CollapseAll();

            Ui.Click(form, "tsmiExpandAll_Click");
            Assert.IsTrue(tree.Nodes[0].IsExpanded && folder.IsExpanded && inner.IsExpanded);

            // With the root selected, Collapse All collapses the root while Ordner keeps its
            // expanded state.
            tree.SelectedNode = tree.Nodes[0];
            Ui.Click(form, "tsmiCollapseAll_Click");
            Assert.IsFalse(tree.Nodes[0].IsExpanded);
            Assert.IsTrue(folder.IsExpanded);

            // With Innen selected, both Innen and Ordner end up collapsed.
            tree.SelectedNode = inner;
            Ui.Click(form, "tsmiCollapseAll_Click");
            Assert.IsFalse(folder.IsExpanded || inner.IsExpanded);
        }

        [Test]
        public void FolderListsItsChildrenAndActivatingSelects()
        {
            TreeNode folder = Ui.AddFolder(form, tree.Nodes[0], "Ordner");
            Ui.AddFolder(form, folder, "Innen");
            Ui.AddNote(form, "Notiz", "");
            tree.SelectedNode = folder;
            Ui.AddNote(form, "Oben", "");

            // Selecting a folder lists its children with "..." after folder names and disables the
            // editor.
            tree.SelectedNode = tree.Nodes[0];
            ListView list = Ui.Get<ListView>(form, "lvFolderSelected");
            CollectionAssert.AreEqual(new[] { "Ordner..." }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.IsTrue(list.Enabled);
            Assert.IsFalse(Ui.Editor(form).Enabled);

            // Activating the focused item selects that node, and for a folder the list then shows
            // its children, newest first.
            list.Items[0].Focused = true;
            Ui.Click(form, "lvFolderSelected_ItemActivate");
            Assert.AreSame(folder, tree.SelectedNode);
            CollectionAssert.AreEqual(new[] { "Oben", "Innen..." }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            // Activating a note selects it and enables the editor again.
            list.Items[0].Focused = true;
            Ui.Click(form, "lvFolderSelected_ItemActivate");
            Assert.AreEqual("Oben", tree.SelectedNode.Text);
            Assert.IsTrue(Ui.Editor(form).Enabled);
        }
    }
}
