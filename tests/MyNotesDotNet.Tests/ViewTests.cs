/*
 * NUnit tests for FormMain's view menu, the status and format bar toggles, and the settings
 * dialog, both on its own and opened from the main window. Each test starts from a new notebook
 * with one added note "Notiz" holding "Text", and the FormTests teardown closes every window
 * afterwards. Handlers run through Ui.Click by reflection, and private controls are read by field
 * name with Ui.Get. The last test writes and then removes the real settings file that
 * Program.GetSettingsFileName names.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class ViewTests : FormTests
    {
        /// <summary>
        /// A new form is set for each test by the SetUp method below.
        /// </summary>
        FormMain form;

        [SetUp]
        public void NotebookWithANote()
        {
            form = Ui.Start();
            Ui.AddNote(form, "Notiz", "Text");
        }

        /// <summary>
        /// Panel 1 reads Panel1Collapsed, and any other number reads Panel2Collapsed.
        /// </summary>
        bool Collapsed(string splitContainer, int panel)
        {
            SplitContainer container = Ui.Get<SplitContainer>(form, splitContainer);
            return panel == 1 ? container.Panel1Collapsed : container.Panel2Collapsed;
        }

        bool Enabled(string button)
        {
            return Ui.Get<ToolStripButton>(form, button).Enabled;
        }

        /// <summary>
        /// The four modes run in sequence, each starting from the layout the one before left, so
        /// reordering the clicks changes what is being checked.
        /// </summary>
        [Test]
        public void ViewModes()
        {
            Ui.Click(form, "tsmiViewTextOnly_Click");
            Assert.IsTrue(Collapsed("splitContainer1", 1));
            Assert.IsFalse(Collapsed("splitContainer2", 1));
            Assert.IsFalse(Enabled("tsbAddFolder") || Enabled("tsbAddNote") || Enabled("tsbRemoveNode"));
            Assert.IsFalse(Enabled("tsbToggleShowSearch"));
            Assert.IsTrue(Enabled("tsbToggleShowFormat"));
            // tsslSelNodeText is Available in text-only mode, and the text-and-tree mode at the
            // end of this test hides it again.
            Assert.IsTrue(Ui.Get<ToolStripStatusLabel>(form, "tsslSelNodeText").Available);

            Ui.Click(form, "tsmiViewTreeOnly_Click");
            Assert.IsFalse(Collapsed("splitContainer1", 1));
            Assert.IsTrue(Collapsed("splitContainer1", 2));
            Assert.IsTrue(Enabled("tsbAddFolder") && Enabled("tsbAddNote") && Enabled("tsbRemoveNode"));
            Assert.IsFalse(Enabled("tsbToggleShowSearch") || Enabled("tsbToggleShowFormat"));

            // This mode also sets tsbToggleShowSearch to Checked while leaving it disabled.
            Ui.Click(form, "tsmiViewTreeAndSearch_Click");
            Assert.IsTrue(Collapsed("splitContainer2", 1));
            Assert.IsFalse(Collapsed("splitContainer2", 2) || Collapsed("splitContainer1", 2));
            Assert.IsTrue(Ui.Get<ToolStripButton>(form, "tsbToggleShowSearch").Checked);
            Assert.IsFalse(Enabled("tsbToggleShowSearch") || Enabled("tsbToggleShowFormat"));

            Ui.Click(form, "tsmiViewTextAndTree_Click");
            Assert.IsFalse(Collapsed("splitContainer1", 1) || Collapsed("splitContainer1", 2) || Collapsed("splitContainer2", 1));
            Assert.IsTrue(Collapsed("splitContainer2", 2));
            Assert.IsTrue(Enabled("tsbToggleShowSearch") && Enabled("tsbToggleShowFormat"));
            Assert.IsFalse(Ui.Get<ToolStripStatusLabel>(form, "tsslSelNodeText").Available);
        }

        /// <summary>
        /// Each bar is switched by calling the same handler twice, and the format bar can be
        /// switched by both the menu item and the toolbar button.
        /// </summary>
        [Test]
        public void StatusBarAndFormatBarToggles()
        {
            StatusStrip statusBar = Ui.Get<StatusStrip>(form, "statusStrip1");
            ToolStrip formatBar = Ui.Editor(form).ToolStrip;
            Ui.Click(form, "tsmiShowStatusbar_Click");
            Assert.IsTrue(statusBar.Visible);
            // The count shows one folder, from the new notebook, and the note added in SetUp.
            Assert.AreEqual("1 Ordner, 1 Notiz", Ui.Status(form));
            Ui.Click(form, "tsmiShowStatusbar_Click");
            Assert.IsFalse(statusBar.Visible);

            Ui.Click(form, "tsmiToggleShowFormat_Click");
            Assert.IsTrue(formatBar.Visible);
            Assert.IsTrue(Ui.Get<ToolStripButton>(form, "tsbToggleShowFormat").Checked);
            Ui.Click(form, "tsbToggleShowFormat_Click");
            Assert.IsFalse(formatBar.Visible);

            // Nodes[0] is the notebook's folder, so the format toggle must leave the bar hidden.
            Ui.Tree(form).SelectedNode = Ui.Tree(form).Nodes[0];
            Ui.Click(form, "tsmiToggleShowFormat_Click");
            Assert.IsFalse(formatBar.Visible, "no format bar for a folder");
        }

        /// <summary>
        /// The dialog is built but never shown, so its handlers run directly with no modal loop and
        /// no timer.
        /// </summary>
        [Test]
        public void SettingsDialogOkStoresAndStandardRestores()
        {
            Settings settings = new Settings();
            SettingsForm dialog = new SettingsForm(settings, form, "settings.xml");
            Ui.Get<CheckBox>(dialog, "chkShowStatusStrip").Checked = true;
            Ui.Get<CheckBox>(dialog, "chkDetectRtfLinks").Checked = false;
            // The font travels in the text box's Tag. A size of 12.4 is expected to be stored as
            // 12 and the style as the string "Bold".
            Ui.Get<TextBox>(dialog, "txtDefaultRtfFont").Tag = new Font("Courier New", 12.4f, FontStyle.Bold);
            Ui.Click(dialog, "btnAcceptSettings_Click");

            // OK reports Yes and reset reports No, so the caller can tell the two apart.
            Assert.AreEqual(DialogResult.Yes, dialog.DialogResult);
            Assert.IsTrue(settings.ShowStatusBar && settings.SettingsChanged);
            Assert.IsFalse(settings.DetectRtfLinks);
            Assert.AreEqual(12f, settings.RtfFontSize);
            Assert.AreEqual("Bold", settings.RtfFontStyle);
            Assert.AreEqual(form.Location, settings.MainFormPosition);

            Ui.Click(dialog, "btnResetSettings_Click");
            Assert.AreEqual(DialogResult.No, dialog.DialogResult);
            Assert.IsFalse(settings.ShowStatusBar);
            Assert.IsTrue(settings.DetectRtfLinks);
            Assert.AreEqual(10f, settings.RtfFontSize);
        }

        /// <summary>
        /// This test uses the real settings path, so the directory is created first to let the save
        /// succeed.
        /// </summary>
        [Test]
        public void MainWindowAppliesTheSettingsAndSavesOrDeletesTheFile()
        {
            string file = Program.GetSettingsFileName();
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            // tsmiOptions_Click opens the dialog modally, and the callback, run from the
            // WithDialogs timer, fills in the dialog and accepts it.
            Ui.WithDialogs(() => Ui.Click(form, "tsmiOptions_Click"), dialog =>
            {
                Ui.Get<CheckBox>(dialog, "chkShowStatusStrip").Checked = true;
                Ui.Get<CheckBox>(dialog, "chkShowFormatToolStrip").Checked = true;
                Ui.Get<CheckBox>(dialog, "chkWrapFormatToolstrip").Checked = true;
                Ui.Get<CheckBox>(dialog, "chkDetectRtfLinks").Checked = false;
                Ui.Get<TextBox>(dialog, "txtDefaultRtfFont").Tag = new Font("Courier New", 14f);
                Ui.Get<Button>(dialog, "btnAcceptSettings").PerformClick();
            });
            try
            {
                Assert.IsTrue(File.Exists(file));
                Assert.IsTrue(Ui.Get<StatusStrip>(form, "statusStrip1").Visible);
                Assert.IsTrue(Ui.Editor(form).ToolStrip.Visible);
                Assert.AreEqual(ToolStripLayoutStyle.Flow, Ui.Editor(form).ToolStrip.LayoutStyle);
                Assert.IsFalse(rtb.DetectUrls);
                Assert.AreEqual(14f, rtb.Font.Size);
                // Applying the settings must keep the note's text in the editor.
                Assert.AreEqual("Text", rtb.Text.TrimEnd());

                Ui.WithDialogs(() => Ui.Click(form, "tsmiOptions_Click"),
                    dialog => Ui.Get<Button>(dialog, "btnResetSettings").PerformClick());
                // Reset removes the settings file and restores the default layout and font size
                // 10.
                Assert.IsFalse(File.Exists(file));
                Assert.IsFalse(Ui.Get<StatusStrip>(form, "statusStrip1").Visible);
                Assert.AreEqual(ToolStripLayoutStyle.HorizontalStackWithOverflow, Ui.Editor(form).ToolStrip.LayoutStyle);
                Assert.AreEqual(10f, rtb.Font.Size);
            }
            finally
            {
                // This runs in the finally block so that a failed assertion does not leave the
                // file behind for later runs.
                File.Delete(file);
            }
        }
    }
}
