/*
 * Checks three dialogs through the main window and the settings dialog: the info dialog's product
 * name, symbol insertion and reuse of the symbol window after closing, and choosing a start file
 * from the program folder. Each Ui.WithDialogs call pairs the click that opens a modal dialog with
 * a callback that reads or sets its controls and then closes it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using MyStandardDialogs;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class DialogTests : FormTests
    {
        [Test]
        public void InfoShowsTheProductName()
        {
            FormMain form = Ui.Start();
            string shown = null;
            Ui.WithDialogs(() => Ui.Click(form, "tsmiInfo_Click"), dialog =>
            {
                Assert.IsInstanceOf<AboutBox>(dialog);
                shown = Ui.Get<Label>(dialog, "lblProductName").Text;
                dialog.Close();
            });
            Assert.AreEqual("MyNotesDotNet", shown);
        }

        [Test]
        public void SymbolIsInsertedAtTheCaretAndClosingHides()
        {
            FormMain form = Ui.Start();
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            Ui.Tree(form).SelectedNode = Ui.Tree(form).AddNode(MyRtfTreeView.RtfTreeView.NodeType.note, "Notiz");
            rtb.Text = "a-b";
            // With the "-" of "a-b" selected, the expected "a©b" shows that the symbol replaces
            // the selection rather than being added beside it.
            rtb.Select(1, 1);

            Ui.Click(form, "tsmiInsertSymbol_Click");
            SymbolsForm symbols = Ui.Get<SymbolsForm>(form, "symbolsForm");
            Control.ControlCollection buttons = symbols.Controls[0].Controls;
            buttons.Cast<Button>().Single(b => b.Text == "©").PerformClick();
            Assert.AreEqual("a©b", rtb.Text);

            // Close() from code counts as a user close, so the window must end up hidden but not
            // disposed, and the second menu click must show that same instance again.
            symbols.Close();
            Assert.IsFalse(symbols.IsDisposed);
            Assert.IsFalse(symbols.Visible);
            Ui.Click(form, "tsmiInsertSymbol_Click");
            Assert.AreSame(symbols, Ui.Get<SymbolsForm>(form, "symbolsForm"));
            Assert.IsTrue(symbols.Visible);
            symbols.Hide();
        }

        /// <summary>
        /// Opens the program-folder dialog from settings whose start file is "alt.notnet" and picks
        /// fileToChoose there, or nothing when it is null. Returns the start-file box's text after
        /// OK.
        /// </summary>
        static string ChooseStartFile(string fileToChoose)
        {
            Settings settings = new Settings();
            settings.StartFileName = "alt.notnet";
            SettingsForm settingsForm = new SettingsForm(settings, new Form(), "settings.xml");
            Ui.WithDialogs(() => Ui.Click(settingsForm, "btnOpenOnStartInAppFolder_Click"), dialog =>
            {
                if (fileToChoose != null)
                {
                    Ui.Get<ListBox>(dialog, "lbFiles").SelectedItem = fileToChoose;
                }
                Ui.Get<Button>(dialog, "btnOK").PerformClick();
            });
            return Ui.Get<TextBox>(settingsForm, "txtOpenOnStartFileName").Text;
        }

        [Test]
        public void StartFileFromTheProgramFolder()
        {
            string file = Path.Combine(Application.StartupPath, "notes.notnet");
            // The folder is listed when the dialog is built, so the file exists before both calls;
            // finally deletes it even when an assertion fails.
            File.WriteAllText(file, "");
            try
            {
                Assert.AreEqual("notes.notnet", ChooseStartFile("notes.notnet"));
                Assert.AreEqual("alt.notnet", ChooseStartFile(null));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
