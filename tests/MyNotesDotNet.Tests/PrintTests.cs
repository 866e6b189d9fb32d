/*
 * Tests printing the selected note through the editor's printer. SetUp creates a note with a known
 * text. Printed returns the text held by the printer's printRichTextBox, which is what was
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class PrintTests : FormTests
    {
        FormMain form;
        RichTextBox rtb;
        MyRtbPrinter.MyRtbPrinter printer;

        [SetUp]
        public void NoteToPrint()
        {
            form = Ui.Start();
            var tree = Ui.Tree(form);
            tree.SelectedNode = tree.AddNode(MyRtfTreeView.RtfTreeView.NodeType.note, "Druck");
            rtb = Ui.Editor(form).RichTextBox;
            rtb.Text = "Eine Notiz zum Drucken";
            printer = Ui.Editor(form).printer;
        }

        string Printed()
        {
            return Ui.Get<RichTextBox>(printer, "printRichTextBox").Text.TrimEnd();
        }

        [Test]
        public void PrintPreviewAndPrintAgainPrintTwiceAndPreviewOnePage()
        {
            // a page each: whether it went to the preview (true) or to the printer (false)
            List<bool> pages = new List<bool>();
            // Adds one entry per page, whether the page was printed or shown in the preview.
            printer.PrintDocument.PrintPage += delegate { pages.Add(printer.PrintDocument.PrintController.IsPreview); };
            Ui.WithDialogs(() =>
            {
                Ui.Click(form, "tsmiPrint_Click");
                Ui.Click(form, "tsmiPrintPreview_Click");
                Ui.Click(form, "tsmiPrint_Click");
            }, dialog =>
            {
                if (dialog is PrintPreviewDialog)
                {
                    // Waits up to 3000 ms for the first print's page and the preview's page before
                    // closing the preview.
                    Ui.WaitFor(() => pages.Count > 1, 3000);
                    dialog.Close();
                }
                else
                {
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            });

            // One page each for the print, the preview and the second print: the preview added
            // exactly one page, and printing again still worked.
            CollectionAssert.AreEqual(new[] { false, true, false }, pages);
            Assert.AreEqual(rtb.Text, Printed());
        }

        [Test]
        public void SelectionChosenInThePrintDialogPrintsTheSelectedText()
        {
            rtb.Select(5, 5);
            // Recursive walk over a control and all its descendants; the lambda calls itself, so
            // it is declared as null first.
            Func<Control, IEnumerable<Control>> withChildren = null;
            withChildren = control => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(withChildren));
            Ui.WithDialogs(() => Ui.Click(form, "tsmiPrint_Click"), dialog =>
            {
                // The radio button is found by its text, including the ampersand of its access
                // key.
                withChildren(dialog).OfType<RadioButton>().Single(button => button.Text == "&Selection").Checked = true;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            // Characters 5 to 9 of "Eine Notiz zum Drucken" are "Notiz", so only the selection was
            // printed.
            Assert.AreEqual("Notiz", Printed());
        }
    }
}
