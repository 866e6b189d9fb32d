using System.Collections.Generic;
using System.Windows.Forms;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class PrintTests : FormTests
    {
        [Test]
        public void PrintPreviewAndPrintAgainPrintTwiceAndPreviewOnePage()
        {
            FormMain form = Ui.Start();
            var tree = Ui.Tree(form);
            tree.SelectedNode = tree.AddNode(MyRtfTreeView.RtfTreeView.NodeType.note, "Druck");
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            rtb.Text = "Eine Notiz zum Drucken";

            MyRtbPrinter.MyRtbPrinter printer = Ui.Editor(form).printer;
            // a page each: whether it went to the preview (true) or to the printer (false)
            List<bool> pages = new List<bool>();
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
                    Ui.WaitFor(() => pages.Count > 1, 3000);
                    dialog.Close();
                }
                else
                {
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            });

            CollectionAssert.AreEqual(new[] { false, true, false }, pages);
            Assert.AreEqual(rtb.Text, Ui.Get<RichTextBox>(printer, "printRichTextBox").Text.TrimEnd());
        }
    }
}
