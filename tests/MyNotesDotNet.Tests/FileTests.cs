/*
 * Tests for saving, opening, importing and exporting notebooks, driving the main form through its
 * handlers by name. Many tests build their notebook with Notebook, run a menu or drop handler, and
 * then check the window title, the tree's Modified flag, the folder and note counts, and the note
 * text and formatting that come back. Dialogs are answered from inside each test. The asserted
 * message texts tie the tests to the program's German wording, so changing a message means
 * changing the matching assertion here.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using MyRtfTreeView;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class FileTests : FormTests
    {
        /// <summary>
        /// Folder the tests write their files into; NUnit runs MakeDir before every test, so each
        /// test gets a new value.
        /// </summary>
        string dir;

        [SetUp]
        public void MakeDir()
        {
            dir = Ui.TempDir();
        }

        /// <summary>
        /// A notebook with the folder "Ordner" holding the note "Notiz", whose first word is bold.
        /// </summary>
        static FormMain Notebook()
        {
            FormMain form = Ui.Start();
            Ui.AddFolder(form, Ui.Tree(form).Nodes[0], "Ordner");
            Ui.AddNote(form, "Notiz", "fett und normal");
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            // Selects "fett", the first four characters, so only that word is bold;
            // SaveAndOpenByDropping checks the same range after loading.
            rtb.Select(0, 4);
            rtb.SelectionFont = new Font(rtb.Font, FontStyle.Bold);
            // Leaves the editor flagged as changed, as typing would, before the notebook is handed
            // to a test.
            rtb.Modified = true;
            return form;
        }

        [Test]
        public void SaveAndOpenByDropping()
        {
            string file = Path.Combine(dir, "buch.notnet");
            FormMain form = Notebook();
            // After the save, the title must show the file name and the tree must no longer count
            // as Modified.
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiSave_Click"), file);
            Assert.AreEqual("buch.notnet - MyNotesDotNet", form.Text);
            Assert.IsFalse(Ui.Tree(form).Modified);

            // A second form opens the file through its drop handler instead of the Open menu, so
            // no file dialog is needed to load it.
            FormMain other = Ui.Start();
            Ui.Call(other, "Form1_DragDrop", other, Ui.Dropped(file));
            RtfTreeView tree = Ui.Tree(other);
            Assert.AreEqual("buch.notnet - MyNotesDotNet", other.Text);
            Assert.IsFalse(tree.Modified);
            // Two folders are the root and Ordner; the one note sits at root, then Ordner, then
            // Notiz, hence Nodes[0].Nodes[0].Nodes[0].
            Assert.AreEqual(2, tree.FoldersCount);
            Assert.AreEqual(1, tree.NotesCount);
            TreeNode note = tree.Nodes[0].Nodes[0].Nodes[0];
            Assert.AreEqual("Notiz", note.Text);
            // The note's text is read from the editor after selecting it.
            tree.SelectedNode = note;
            RichTextBox rtb = Ui.Editor(other).RichTextBox;
            Assert.AreEqual("fett und normal", rtb.Text.TrimEnd());
            // A bold first word shows that the formatting survived the round trip, not only the
            // plain text.
            rtb.Select(0, 4);
            Assert.IsTrue(rtb.SelectionFont.Bold);
        }

        [Test]
        public void ClosingStaysOpenWhereTheSaveIsCancelledOrFails()
        {
            FormMain form = Notebook();
            // First close: the save question is answered Yes and the file dialog is then
            // cancelled, so nothing is written and the form must stay open.
            Ui.WithDialogs(form.Close, dialog =>
            {
                // Message boxes are recognised by their type name; any other dialog, here the file
                // dialog, is cancelled through its CancelButton.
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    dialog.DialogResult = DialogResult.Yes;
                }
                else
                {
                    ((Button)dialog.CancelButton).PerformClick();
                }
            });
            Assert.IsTrue(form.Visible);

            // The save path lies under a folder that does not exist, so writing the file has to
            // fail; IsAlreadyBeingSaved is set as well before the second close.
            Ui.Set(form, "OpenedFileName", Path.Combine(dir, "fehlt", "buch.notnet"));
            Ui.Set(form, "IsAlreadyBeingSaved", true);
            var messages = Ui.Answering(DialogResult.Yes, form.Close);
            // The failure message is the last one shown, and after it the form is still open and
            // the tree still Modified.
            StringAssert.StartsWith("Die Daten konnten nicht gespeichert werden.", messages.Last());
            Assert.IsTrue(form.Visible);
            Assert.IsTrue(Ui.Tree(form).Modified);
        }

        [Test]
        public void FileThatIsNotWellFormedIsRefused()
        {
            string file = Path.Combine(dir, "kaputt.notnet");
            // The Folder and root elements are never closed, so the XML is not well-formed.
            File.WriteAllText(file, "<NotizenDotNet name=\"x\"><Folder name=\"a\">");
            FormMain form = Ui.Start();

            var messages = Ui.Answering(DialogResult.OK, () => Ui.Call(form, "Form1_DragDrop", form, Ui.Dropped(file)));
            StringAssert.StartsWith("Die angeforderte Datei ist fehlerhaft.", messages.Single());
            // After the refusal the form still holds a new untitled notebook with the root
            // "Notizen".
            Assert.AreEqual("Notizen", Ui.Tree(form).Nodes[0].Text);
            Assert.AreEqual("Unbenannt - MyNotesDotNet", form.Text);
            // A note can still be added with a parent, so the tree is usable after the failed
            // load.
            Assert.IsNotNull(Ui.Tree(form).AddNode(RtfTreeView.NodeType.note, "Neue Notiz").Parent);
        }

        [Test]
        public void ExportFolderAsNotesFileAndImportIt()
        {
            string file = Path.Combine(dir, "ordner.notnet");
            FormMain form = Notebook();
            // Ordner, the root's first child, is the folder being exported.
            Ui.Tree(form).SelectedNode = Ui.Tree(form).Nodes[0].Nodes[0];
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiExportAsMyNotes_Click"), file);

            FormMain other = Ui.Start();
            // Shows the status bar so the folder and note counts can be read from it below.
            Ui.Click(other, "tsmiShowStatusbar_Click");
            TreeNode target = Ui.AddFolder(other, Ui.Tree(other).Nodes[0], "Ziel");
            Ui.Answering(DialogResult.OK, () => Ui.Click(other, "tsmiImportFromMyNotes_Click"), file);

            Assert.AreEqual("Ordner", target.Nodes[0].Text);
            Assert.AreEqual("Notiz", target.Nodes[0].Nodes[0].Text);
            // Three folders are the root, Ziel and the imported Ordner; the one note is the
            // imported Notiz.
            Assert.AreEqual("3 Ordner, 1 Notiz", Ui.Status(other));
            // An import counts as an unsaved change to the notebook.
            Assert.IsTrue(Ui.Tree(other).Modified);
        }

        [Test]
        public void ExportFolderAsDirectoryTreeAndImportIt()
        {
            FormMain form = Notebook();
            RtfTreeView tree = Ui.Tree(form);
            TreeNode folder = tree.Nodes[0].Nodes[0];
            // Unter forces a nested directory on export; as it is added last, it sits first, and
            // the note moves to folder.Nodes[1].
            Ui.AddFolder(form, folder, "Unter");
            tree.SelectedNode = folder;

            // Exporting into dir creates a directory named after the folder, with a subdirectory
            // Unter and a file Notiz.rtf for the note.
            var messages = Ui.Answering(DialogResult.OK, () => tree.ExportSelFolderToDirTree(dir));
            StringAssert.StartsWith("Export in ", messages.Single());
            string exported = Path.Combine(dir, "Ordner");
            Assert.IsTrue(Directory.Exists(Path.Combine(exported, "Unter")));
            // Notiz.rtf has to hold exactly the note's RTF text.
            Assert.AreEqual(Ui.RtfText(folder.Nodes[1]), File.ReadAllText(Path.Combine(exported, "Notiz.rtf")));

            // A second export to the same place must not overwrite the first; the new directory
            // gets the suffix (1).
            Ui.Answering(DialogResult.OK, () => tree.ExportSelFolderToDirTree(dir));
            Assert.IsTrue(Directory.Exists(Path.Combine(dir, "Ordner(1)")));

            tree.SelectedNode = tree.Nodes[0];
            Ui.Click(form, "tsmiShowStatusbar_Click");
            tree.ImportFolderFromDirTree(exported);
            // Called by hand so the status line shows the counts after the import, which was
            // called on the tree directly.
            Ui.Call(form, "SetStatusInfoNumberNodes");
            TreeNode imported = tree.Nodes[0].Nodes[0];
            Assert.AreEqual("Ordner", imported.Text);
            // AreEquivalent, because the order of Unter and Notiz after the import is not checked.
            CollectionAssert.AreEquivalent(new[] { "Unter", "Notiz" }, imported.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode note = imported.Nodes.Cast<TreeNode>().Single(n => n.Text == "Notiz");
            Assert.AreEqual(Ui.RtfText(folder.Nodes[1]), Ui.RtfText(note));
            // Five folders are the root, Ordner, Unter and the imported Ordner and Unter; the two
            // notes are the original and the imported Notiz.
            Assert.AreEqual("5 Ordner, 2 Notizen", Ui.Status(form));
        }

        [Test]
        public void ExportFolderAsReport()
        {
            FormMain form = Ui.Start();
            TreeNode folder = Ui.AddFolder(form, Ui.Tree(form).Nodes[0], "Bericht");
            Ui.AddNote(form, "Eins", "erster Text");
            // Bericht is selected again so that Zwei is added to the folder as well.
            Ui.Tree(form).SelectedNode = folder;
            Ui.AddNote(form, "Zwei", "zweiter Text");
            Ui.Tree(form).SelectedNode = folder;

            string file = Path.Combine(dir, "bericht.rtf");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiExportAsReport_Click"), file);

            RichTextBox report = new RichTextBox();
            report.LoadFile(file, RichTextBoxStreamType.RichText);
            // The report starts with the folder name in upper case; each note then follows as its
            // title, a line of twenty asterisks and its text.
            string[] lines = report.Text.Split('\n');
            Assert.AreEqual("BERICHT", lines[0]);
            StringAssert.Contains("Zwei\n********************\nzweiter Text", report.Text);
            StringAssert.Contains("Eins\n********************\nerster Text", report.Text);
        }

        [Test]
        public void ExportNoteAndImportFilesAsNotes()
        {
            FormMain form = Ui.Start();
            RtfTreeView tree = Ui.Tree(form);
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            // The umlauts, the ß and the line break check that the text export keeps both the
            // characters and the lines.
            Ui.AddNote(form, "Notiz", "Liebe Grüße\naus München!");
            string rtfFile = Path.Combine(dir, "als rtf.rtf");
            string textFile = Path.Combine(dir, "als text.txt");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiExportAsRtf_Click"), rtfFile);
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiExportAsText_Click"), textFile);
            // Only the RTF header is checked for the RTF file, while the text file must match
            // exactly after trimming.
            StringAssert.StartsWith(@"{\rtf", File.ReadAllText(rtfFile));
            Assert.AreEqual("Liebe Grüße\naus München!", File.ReadAllText(textFile).TrimEnd());

            Ui.Click(form, "tsmiShowStatusbar_Click");
            // With the root selected, each import adds one note, which makes three notes with the
            // first.
            tree.SelectedNode = tree.Nodes[0];
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiImportFromRtf_Click"), rtfFile);
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiImportFromTxt_Click"), textFile);
            Assert.AreEqual("1 Ordner, 3 Notizen", Ui.Status(form));

            // An empty .png dropped together with the .rtf: only the .rtf is taken, and a single
            // message names the accepted extensions.
            string other = Path.Combine(dir, "bild.png");
            File.WriteAllText(other, "");
            tree.SelectedNode = tree.Nodes[0];
            var messages = Ui.Answering(DialogResult.OK, () => Ui.Call(tree, "OnDragDrop", Ui.Dropped(rtfFile, other)));
            StringAssert.StartsWith("Nicht alle Dateien wurden angenommen: Nur Dateien mit der Erweiterung .rtf oder .txt",
                messages.Single());
            // The dropped .rtf added a fourth note.
            Assert.AreEqual("1 Ordner, 4 Notizen", Ui.Status(form));

            // "als rtf" exists twice, once from the menu import and once from the drop, and every
            // copy must show the original text.
            foreach (string name in new[] { "als rtf", "als text" })
            {
                var imported = tree.Nodes[0].Nodes.Cast<TreeNode>().Where(n => n.Text == name).ToArray();
                Assert.IsNotEmpty(imported);
                foreach (TreeNode note in imported)
                {
                    // Selecting the root first makes each assignment below a real change of
                    // selection, even for a note that was already selected.
                    tree.SelectedNode = tree.Nodes[0];
                    tree.SelectedNode = note;
                    Assert.AreEqual("Liebe Grüße\naus München!", rtb.Text.TrimEnd(), name);
                }
            }
        }

        [Test]
        public void TextFilesKeepTheirLinesAndUmlautsDroppedOrInAFolder()
        {
            // The lines end in \n only and hold umlauts, so the directory import and the drop both
            // have to keep the line breaks and the characters.
            File.WriteAllText(Path.Combine(dir, "Liste.txt"), "eins\nzwei\ndrei Äpfel\n");
            string folder = Path.Combine(dir, "Urlaub");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Packen.txt"), "Sonnencreme\nBadehose\nBücher\n");
            FormMain form = Ui.Start();
            RtfTreeView tree = Ui.Tree(form);
            tree.SelectedNode = tree.Nodes[0];
            tree.ImportFolderFromDirTree(folder);
            tree.SelectedNode = tree.Nodes[0];
            Ui.Call(tree, "OnDragDrop", Ui.Dropped(Path.Combine(dir, "Liste.txt")));

            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            // Liste is the root's first child, having been added after Urlaub; Packen is the only
            // note in Urlaub.
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0];
            Assert.AreEqual("Sonnencreme\nBadehose\nBücher", rtb.Text.TrimEnd());
            // Imported plain text has to use the editor's own font, with no font of its own.
            rtb.Select(0, 4);
            Assert.AreEqual(rtb.Font, rtb.SelectionFont);
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.AreEqual("Liste", tree.SelectedNode.Text);
            Assert.AreEqual("eins\nzwei\ndrei Äpfel", rtb.Text.TrimEnd());
        }

        [Test]
        public void FileInfoAndBackup()
        {
            string file = Path.Combine(dir, "buch.notnet");
            string backup = Path.Combine(dir, "kopie.bak");
            FormMain form = Notebook();
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiSave_Click"), file);

            // The single info message has to give the file name and the size in bytes that the
            // file has on disk.
            string info = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiFileInfo_Click")).Single();
            StringAssert.Contains("Name:\tbuch.notnet", info);
            StringAssert.Contains(string.Format("({0} Bytes)", new FileInfo(file).Length), info);

            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiBackup_Click"), backup);
            // The backup must have the same text as the saved file.
            Assert.AreEqual(File.ReadAllText(file), File.ReadAllText(backup));
        }

        /// <summary>
        /// Runs once for a change and once for a deletion of the open file; the argument is also
        /// the last word of the expected warning text.
        /// </summary>
        [TestCase("geändert")]
        [TestCase("gelöscht")]
        public void FileWatcherWarnsOfChangesFromOutside(string change)
        {
            string file = Path.Combine(dir, "buch.notnet");
            FormMain form = Notebook();
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "tsmiSave_Click"), file);
            // The watcher is switched on before the file is opened again by the drop below.
            Program.progSettings.EnableFileWatcher = true;
            Ui.Call(form, "Form1_DragDrop", form, Ui.Dropped(file));

            if (change == "geändert") File.AppendAllText(file, " ");
            if (change == "gelöscht") File.Delete(file);

            ToolStripButton warning = Ui.Get<ToolStripButton>(form, "tsbFileWatcherWarning");
            Timer blink = Ui.Get<Timer>(form, "timerFileWatcher");
            // Waits up to 5000 ms until the warning button is visible and the timerFileWatcher
            // timer has stopped.
            Assert.IsTrue(Ui.WaitFor(() => warning.Visible && !blink.Enabled, 5000));
            // Clicking the warning shows one message about the kind of change and then hides the
            // button.
            string message = Ui.Answering(DialogResult.OK, warning.PerformClick).Single();
            StringAssert.StartsWith("Die geöffnete Datei wurde von außerhalb " + change, message);
            Assert.IsFalse(warning.Visible);
        }
    }
}
