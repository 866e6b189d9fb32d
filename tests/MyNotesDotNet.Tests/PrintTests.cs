using System.Drawing.Printing;
using System.Windows.Forms;
using NUnit.Framework;

namespace MyNotesDotNet.Tests
{
    [TestFixture]
    public class PrintTests : FormTests
    {
        [Test]
        public void PreviewCopiesTheNoteAndMakesOnePage()
        {
            FormMain form = Ui.Start();
            var tree = Ui.Tree(form);
            tree.SelectedNode = tree.AddNode(MyRtfTreeView.RtfTreeView.NodeType.note, "Druck");
            RichTextBox rtb = Ui.Editor(form).RichTextBox;
            rtb.Text = "Eine Notiz zum Drucken";

            MyRtbPrinter.MyRtbPrinter printer = Ui.Editor(form).printer;
            PreviewPrintController preview = new PreviewPrintController();
            printer.PrintDocument.PrintController = preview;
            printer.PrintDocument.Print();

            Assert.AreEqual(1, preview.GetPreviewPageInfo().Length);
            Assert.AreEqual(rtb.Text, Ui.Get<RichTextBox>(printer, "printRichTextBox").Text.TrimEnd());
        }
    }
}
