/*
 * Checks the editor's formatting buttons, menu items and Ctrl+Shift shortcuts inside the main
 * window. SetUp gives each test a fresh main window with a note holding "Hallo Welt", calls the
 * handler tsbToggleShowFormat_Click and selects "Hallo". Press and Shortcut select those five
 * characters again afterwards, so several actions in a row work on the same word. Results are read
 * back from the RichTextBox selection properties, one character at a time where a test checks
 * exactly how far a format reaches.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using MyRtbExtended;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class EditorTests : FormTests
    {
        FormMain form;
        RtbExtended editor;
        RichTextBox rtb;

        [SetUp]
        public void NoteWithSelection()
        {
            form = Ui.Start();
            Ui.AddNote(form, "Notiz", "Hallo Welt");
            Ui.Click(form, "tsbToggleShowFormat_Click");
            editor = Ui.Editor(form);
            rtb = editor.RichTextBox;
            rtb.Select(0, 5);
        }

        /// <summary>
        /// Clicks the item: a toolbar button reports its click through the toolbar's ItemClicked
        /// (which PerformClick does not raise here), a menu item through its drop-down's.
        /// </summary>
        void Press(string name)
        {
            ToolStripItem item = Ui.Get<ToolStripItem>(editor, name);
            if (item.Owner is ToolStripDropDown)
            {
                item.PerformClick();
            }
            else
            {
                Ui.Call(item.Owner, "OnItemClicked", new ToolStripItemClickedEventArgs(item));
            }
            rtb.Select(0, 5);
        }

        /// <summary>
        /// Presses Ctrl+Shift and the key in the editor.
        /// </summary>
        void Shortcut(Keys key)
        {
            Ui.Call(editor, "rtb1_KeyDown", rtb, new KeyEventArgs(Keys.Control | Keys.Shift | key));
            rtb.Select(0, 5);
        }

        [Test]
        public void FontStylesByButtonAndShortcut()
        {
            Press("tsbBold");
            Assert.IsTrue(rtb.SelectionFont.Bold);
            // Bold set by the button is taken off by Ctrl+Shift+F, so both paths toggle the same
            // style.
            Shortcut(Keys.F);
            Assert.IsFalse(rtb.SelectionFont.Bold);

            // K, the underline button and D add italic, underline and strikeout; U then removes
            // only underline, so each toggle leaves the other styles alone.
            Shortcut(Keys.K);
            Press("tsbUnderline");
            Shortcut(Keys.D);
            Assert.AreEqual(FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout, rtb.SelectionFont.Style);
            Shortcut(Keys.U);
            Assert.AreEqual(FontStyle.Italic | FontStyle.Strikeout, rtb.SelectionFont.Style);

            // Characters 6 to 9 are "Welt", which none of the actions above touched.
            rtb.Select(6, 4);
            Assert.AreEqual(FontStyle.Regular, rtb.SelectionFont.Style, "only the selection");
        }

        [Test]
        public void LargerSmallerAndColours()
        {
            // From size s, one increase and two decreases end at s - 1, so each step changes the
            // size by exactly one.
            float size = rtb.SelectionFont.Size;
            Press("tsbIncreaseFontSize");
            Assert.AreEqual(size + 1, rtb.SelectionFont.Size);
            Press("tsbDecreaseFontSize");
            Press("tsbDecreaseFontSize");
            Assert.AreEqual(size - 1, rtb.SelectionFont.Size);

            Press("tsmiRedForeColor");
            Assert.AreEqual(Color.Red.ToArgb(), rtb.SelectionColor.ToArgb());
            // the full font dialog starts from the selection's colour, so OK keeps it
            Ui.WithDialogs(() => Press("tsmiFont"), dialog => ((Button)dialog.AcceptButton).PerformClick());
            Assert.AreEqual(Color.Red.ToArgb(), rtb.SelectionColor.ToArgb());
            Press("tsmiYellowBackColor");
            Assert.AreEqual(Color.Yellow.ToArgb(), rtb.SelectionBackColor.ToArgb());
        }

        [Test]
        public void ParagraphAlignment()
        {
            Press("tsbCenter");
            Assert.AreEqual(HorizontalAlignment.Center, rtb.SelectionAlignment);
            Press("tsbRight");
            Assert.AreEqual(HorizontalAlignment.Right, rtb.SelectionAlignment);
            // After a press, only the button for the current alignment is checked.
            Assert.IsTrue(Ui.Get<ToolStripButton>(editor, "tsbRight").Checked);
            Assert.IsFalse(Ui.Get<ToolStripButton>(editor, "tsbCenter").Checked);
            Press("tsbLeft");
            Assert.AreEqual(HorizontalAlignment.Left, rtb.SelectionAlignment);
        }

        [Test]
        public void BulletsAndIndents()
        {
            // An indent of 1 is set as a probe. Where it does not stick, Assume makes the test
            // inconclusive instead of failed, and the probe is undone before the real checks.
            rtb.SelectionIndent = 1;
            Assume.That(rtb.SelectionIndent, Is.EqualTo(1), "this platform's RichTextBox keeps no paragraph indents or bullets");
            rtb.SelectionIndent = 0;

            Press("tsbBullets");
            Assert.IsTrue(rtb.SelectionBullet);
            Press("tsbBullets");
            Assert.IsFalse(rtb.SelectionBullet);

            // Two increases and one decrease leave 25, so one indent step is 25.
            Press("tsbIncreaseIndent");
            Press("tsbIncreaseIndent");
            Press("tsbDecreaseIndent");
            Assert.AreEqual(25, rtb.SelectionIndent);

            // the hanging indent has no button of its own: it is an item tagged "hangingindent"
            ToolStripButton hanging = new ToolStripButton();
            hanging.Tag = "hangingindent";
            // The handler is called directly with a null sender and the tagged item. The first
            // call sets a hanging indent of 25 and the second removes it.
            Ui.Call(editor, "ts1_ItemClicked", null, new ToolStripItemClickedEventArgs(hanging));
            Assert.AreEqual(25, rtb.SelectionHangingIndent);
            Ui.Call(editor, "ts1_ItemClicked", null, new ToolStripItemClickedEventArgs(hanging));
            Assert.AreEqual(0, rtb.SelectionHangingIndent);
        }

        [Test]
        public void CaretAtTheEndAndSelectionOverAnEmptyLineInAReloadedNote()
        {
            TreeNode note = Ui.AddNote(form, "Fett", "\neins zwei\n\ndrei");
            // Index 0 is the leading line break, so 1 to 4 is "eins".
            rtb.Select(1, 4);
            rtb.SelectionFont = new Font(rtb.Font, FontStyle.Bold);
            // With Modified set, another node is selected and then this note again. The text is
            // read only after that, so the checks below work on the note as shown after coming
            // back to it.
            rtb.Modified = true;
            Ui.Tree(form).SelectedNode = Ui.Tree(form).Nodes[0];
            Ui.Tree(form).SelectedNode = note;
            string text = rtb.Text;
            ToolStripButton bold = Ui.Get<ToolStripButton>(editor, "tsbBold");
            rtb.Select(1, 4);
            Assert.IsTrue(bold.Checked);

            // Ctrl+End: where the box gives no font for the caret, the toolbar shows the box's font
            rtb.Select(rtb.TextLength, 0);
            Assert.IsFalse(bold.Checked);
            // Shift+Up twice from "drei" selects from the start of "eins zwei" over the empty line
            rtb.Select(1, text.IndexOf("drei") - 1);
            Assert.IsTrue(form.Visible);
            Assert.AreEqual(text, rtb.Text);
        }

        [Test]
        public void BoldAndSizeReachExactlyTheSelectionAtTheEndAndOverLineBreaks()
        {
            var fontSize = (ToolStripDropDownButton)editor.ToolStrip.Items["tsddbFontSize"];
            ToolStripItem size14 = fontSize.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "14");
            // the last word; from the "i" of "eins" to the space after "zwei", over a line break
            // and over an empty line: text, start and end of the selection
            var notes = new[] { Tuple.Create("eins zwei drei", 10, 14), Tuple.Create("eins\nzwei drei", 1, 10),
                Tuple.Create("eins\n\nzwei drei", 1, 11) };
            foreach (var note in notes)
            {
                foreach (bool bold in new[] { true, false })
                {
                    // Each run sets the text anew, so the bold run and the size run both start
                    // from the same text.
                    rtb.Text = note.Item1;
                    // Select takes a start and a length, so Item3 - Item2 turns the end index into
                    // a length; for "eins\nzwei drei", 1 to 10 selects "ins\nzwei ".
                    rtb.Select(note.Item2, note.Item3 - note.Item2);
                    if (bold)
                    {
                        Press("tsbBold");
                    }
                    else
                    {
                        size14.PerformClick();
                    }

                    Assert.IsTrue(form.Visible);
                    Assert.AreEqual(note.Item1, rtb.Text);
                    // Each character except line breaks is selected alone and must have the format
                    // exactly when its index lies from start up to, but not including, end. The
                    // message names the note and index of a mismatch.
                    for (int i = 0; i < note.Item1.Length; i++)
                    {
                        if (note.Item1[i] != '\n')
                        {
                            rtb.Select(i, 1);
                            Assert.AreEqual(i >= note.Item2 && i < note.Item3,
                                bold ? rtb.SelectionFont.Bold : rtb.SelectionFont.Size == 14f, note.Item1 + ": " + i);
                        }
                    }
                }
            }
        }

        [Test]
        public void BarStartsFromAndColourReachesExactlyASelectionOverALineBreak()
        {
            var fontSize = (ToolStripDropDownButton)editor.ToolStrip.Items["tsddbFontSize"];
            rtb.Text = "eins\nzwei drei";
            // from the "i" of "eins" to the space after "zwei": bold, then bold once more takes it away
            rtb.Select(1, 9);
            Press("tsbBold");
            rtb.Select(1, 9);
            Press("tsbBold");
            rtb.Select(1, 9);
            fontSize.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "14").PerformClick();
            // The size item was clicked without Press, so 1 to 10 is still selected for the
            // increase: 14 plus one gives the 15 checked below.
            Press("tsbIncreaseFontSize");
            rtb.Select(1, 9);
            Press("tsmiRedForeColor");

            for (int i = 0; i < rtb.TextLength; i++)
            {
                if (rtb.Text[i] != '\n')
                {
                    rtb.Select(i, 1);
                    // Indices 1 to 9 are "ins\nzwei ", the selection used above. Bold was set and
                    // taken off again, so no character may be bold.
                    bool selected = i >= 1 && i < 10;
                    Assert.IsFalse(rtb.SelectionFont.Bold, "bold: " + i);
                    Assert.AreEqual(selected ? 15f : 10f, rtb.SelectionFont.Size, "size: " + i);
                    Assert.AreEqual(selected, rtb.SelectionColor.ToArgb() == Color.Red.ToArgb(), "red: " + i);
                }
            }
        }

        [Test]
        public void ZoomAndDate()
        {
            Press("tsmiZoom200");
            Assert.AreEqual(2f, rtb.ZoomFactor);
            // The opening handler is called by hand, with a null sender, before the check marks of
            // the 200 and 100 items are compared.
            Ui.Call(editor, "tsddbZoom_DropDownOpening", null, EventArgs.Empty);
            Assert.IsTrue(Ui.Get<ToolStripMenuItem>(editor, "tsmiZoom200").Checked);
            Assert.IsFalse(Ui.Get<ToolStripMenuItem>(editor, "tsmiZoom100").Checked);

            ToolStripDropDownButton date = Ui.Get<ToolStripDropDownButton>(editor, "tsddbDateTime");
            date.ShowDropDown();
            ToolStripItem today = date.DropDownItems[0];
            date.HideDropDown();
            // Selecting 6 to 9 puts the date in place of "Welt", written in the current culture's
            // short date format; TrimEnd lets trailing whitespace after it pass.
            rtb.Select(6, 4);
            today.PerformClick();
            Assert.AreEqual("Hallo " + DateTime.Now.ToShortDateString(), rtb.Text.TrimEnd());
        }
    }
}
