/*
 * Tests the editor's find and replace form on the note text "abc Abc abc". SetUp puts the caret at
 * 0, opens the form through the editor's Find handler and enters "abc". Press clicks a named
 * button on the form and returns the selection start afterwards, which is where a match was
 * selected.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using MyRtbExtended;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class FindReplaceTests : FormTests
    {
        RichTextBox rtb;
        SearchRtbForm search;

        [SetUp]
        public void OpenFindForm()
        {
            FormMain form = Ui.Start();
            Ui.AddNote(form, "Notiz", "abc Abc abc");
            RtbExtended editor = Ui.Editor(form);
            rtb = editor.RichTextBox;
            // The caret is placed at the start so that the first forward search finds offset 0.
            rtb.Select(0, 0);
            Ui.Click(editor, "tsmiFind_Click");
            search = Ui.Get<SearchRtbForm>(editor, "searchForm");
            Ui.Get<TextBox>(search, "textBoxSearch1").Text = "abc";
        }

        /// <summary>
        /// Only the start is returned; a search that found nothing shows up in SelectionLength, as
        /// MatchCaseAndMissingText checks.
        /// </summary>
        int Press(string button)
        {
            Ui.Get<Button>(search, button).PerformClick();
            return rtb.SelectionStart;
        }

        [Test]
        public void ForwardWrapsRoundAndBackwardFindsThePrevious()
        {
            // Without Match Case, "Abc" matches too, giving hits at 0, 4 and 8, and the fourth
            // search wraps round to 0.
            Assert.AreEqual(new[] { 0, 4, 8, 0 },
                Enumerable.Range(0, 4).Select(i => Press("btnSearchSimple")).ToArray());
            Assert.AreEqual(3, rtb.SelectionLength);

            // Searching backward from the match at 8 finds 4, then 0.
            rtb.Select(8, 3);
            Assert.AreEqual(4, Press("btnSearchPrevious"));
            Assert.AreEqual(0, Press("btnSearchPrevious"));
        }

        [Test]
        public void MatchCaseAndMissingText()
        {
            // With Match Case, "Abc" at 4 is skipped, so the hits are 0 and then 8.
            Ui.Get<CheckBox>(search, "checkBoxMatchCase1").Checked = true;
            Assert.AreEqual(0, Press("btnSearchSimple"));
            Assert.AreEqual(8, Press("btnSearchSimple"));

            Ui.Get<TextBox>(search, "textBoxSearch1").Text = "xyz";
            var message = Ui.Answering(DialogResult.OK, () => Press("btnSearchSimple")).Single();
            Assert.AreEqual("Keine Fundstellen für \"xyz\"", message);

            // present by the culture's rules alone ("ae" for "æ"), which Find does not follow
            rtb.Text = "Cæsar";
            Ui.Get<TextBox>(search, "textBoxSearch1").Text = "Caesar";
            // No match is selected: the start stays 0 and the length is 0.
            Assert.AreEqual(0, Press("btnSearchSimple"));
            Assert.AreEqual(0, rtb.SelectionLength);
        }

        [Test]
        public void ReplaceChangesOnlyASelectedMatch()
        {
            // Tab index 1 holds the replace controls.
            TabControl tabs = Ui.Get<TabControl>(search, "tabControl1");
            tabs.SelectedIndex = 1;
            Ui.Get<TextBox>(search, "textBoxReplaceBy").Text = "X";

            // "Ab" at 4 is only part of a match, so replacing must leave the text unchanged.
            rtb.Select(4, 2);
            Press("btnSearchAndReplace");
            Assert.AreEqual("abc Abc abc", rtb.Text.TrimEnd());

            // From offset 3, searching selects "Abc" at 4 as the next case-insensitive match, and
            // replacing then gives "abc X abc".
            rtb.Select(3, 0);
            Press("btnSearchToReplace");
            Press("btnSearchAndReplace");
            Assert.AreEqual("abc X abc", rtb.Text.TrimEnd());
        }
    }
}
