/*
 * Tests how the main form starts: with a new untitled notebook, with a notebook file given as
 * secondArgument, and with settings that are saved to the settings file and read back.
 */
using System.IO;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class StartTests : FormTests
    {
        [Test]
        public void NewNotebookOnStart()
        {
            FormMain form = Ui.Start();
            var tree = Ui.Tree(form);

            // The notebook holds only the root folder Notizen, and the root counts as a folder.
            Assert.AreEqual(1, tree.Nodes.Count);
            Assert.AreEqual("Notizen", tree.Nodes[0].Text);
            Assert.AreEqual("Unbenannt - MyNotesDotNet", form.Text);
            Assert.AreEqual(1, tree.FoldersCount);
            Assert.AreEqual(0, tree.NotesCount);
        }

        [Test]
        public void StartFileArgumentOpensThatNotebook()
        {
            string file = Path.Combine(Ui.TempDir(), "start.notnet");
            FormMain source = Ui.Start();
            var sourceTree = Ui.Tree(source);
            sourceTree.AddNode(MyRtfTreeView.RtfTreeView.NodeType.note, "Erste Notiz");
            // The notebook file is written through the tree itself, without the form's save.
            sourceTree.SaveToXml(file, sourceTree.Nodes[0], true);

            // Built without loading, so secondArgument is set before Load_Method is called.
            FormMain form = Ui.Build();
            Ui.Set(form, "secondArgument", file);
            Ui.Call(form, "Load_Method", Ui.Mode("LoadMode", "newtreeonstart"));

            var tree = Ui.Tree(form);
            Assert.AreEqual("start.notnet - MyNotesDotNet", form.Text);
            Assert.AreEqual("Erste Notiz", tree.Nodes[0].Nodes[0].Text);
            Assert.AreEqual(1, tree.NotesCount);
            // A notebook that was just opened has no unsaved changes.
            Assert.IsFalse(tree.Modified);
        }

        [Test]
        public void SavedSettingsComeBackOnStart()
        {
            FormMain form = Ui.Start();
            Settings settings = Program.progSettings;
            settings.ShowStatusBar = true;
            settings.RtfFontSize = 14;
            settings.StartFileName = "notes.notnet";
            // The settings are marked as changed along with the new values before they are saved.
            settings.SettingsChanged = true;
            string file = Program.GetSettingsFileName();
            // a new user account here may not have its application data folder yet
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The settings file is deleted in finally so that later runs do not start with these
            // values.
            try
            {
                Ui.Call(form, "SaveSettingsToFile");

                Settings read = new Settings();
                // The Settings object travels in an argument array and is read back from args[0]
                // after the call, in case the method hands back its result through that argument.
                object[] args = { read };
                Ui.Call(typeof(Program), "ReadSettingsFromFile", args);
                read = (Settings)args[0];
                Assert.IsTrue(read.ShowStatusBar);
                Assert.AreEqual(14f, read.RtfFontSize);
                Assert.AreEqual("notes.notnet", read.StartFileName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
