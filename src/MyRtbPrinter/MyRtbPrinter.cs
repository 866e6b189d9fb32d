/*
 * Prints and previews the contents of a RichTextBox over several pages. One PrintDocument is
 * shared by the print dialog and the preview dialog, so both run the same handlers. BeginPrint
 * copies the source box's RTF into a hidden private RichTextBox subclass and resets the page
 * cursor. Each PrintPage then asks that subclass to render from the cursor onward and moves the
 * cursor to where rendering stopped. The subclass renders by sending the rich edit EM_FORMATRANGE
 * message with the page's device context.
 */
namespace MyRtbPrinter {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    class MyRtbPrinter {
        private PrintDocument printDocument = new PrintDocument();
        private PrintDialog printDialog = new PrintDialog();
        private PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
        private RichTextBoxPrintCtrl printRichTextBox = new RichTextBoxPrintCtrl();
        private RichTextBox inputRichTextBox;
        /// <summary>
        /// Index of the next character to print; reset to 0 at the start of every print or preview
        /// run.
        /// </summary>
        private int checkPrint;
        /// <summary>
        /// Number of the page that PrintPage prints, counted from 1 in every print or preview run.
        /// </summary>
        private int page;

        public PrintDocument PrintDocument {
            get {
                return this.printDocument;
            }
        }

        public PrintDialog PrintDialog {
            get {
                return this.printDialog;
            }
        }

        public PrintPreviewDialog PrintPreviewDialog {
            get {
                return this.printPreviewDialog;
            }
        }
        
       
        //////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Konstruktor
        public MyRtbPrinter(RichTextBox richTextBox) {
            this.inputRichTextBox = richTextBox;

            this.printDialog.AllowSelection = this.printDialog.AllowSomePages = true;
            // The chained assignment gives both dialogs the same document and therefore the same
            // handlers.
            this.printPreviewDialog.Document = this.printDialog.Document = this.printDocument;
            this.printDocument.BeginPrint += new PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            this.printDialog.UseEXDialog = true;
        } 
        
        
        private void printDocument_BeginPrint(object sender, PrintEventArgs e) {
            // Taking a fresh copy each time means a preview and a later print both start from
            // character 0 with the current text, or with the selected text where the print dialog
            // was left on Selection.
            this.printRichTextBox.Rtf = this.printDocument.PrinterSettings.PrintRange == PrintRange.Selection ?
                this.inputRichTextBox.SelectedRtf : this.inputRichTextBox.Rtf;
            this.checkPrint = 0;
            this.page = 0;
        } 
        
        
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e) {
            // Print returns the index just past the last character that fit. Example: with 5000
            // characters and a first page that fits 0 to 2099, it returns 2100, which is below
            // 5000, so another page follows starting at 2100; pages end once the cursor reaches
            // 5000. For a page range, the pages before its first page are only measured, and pages
            // end with its last page.
            PrinterSettings settings = this.printDocument.PrinterSettings;
            bool somePages = settings.PrintRange == PrintRange.SomePages;
            for (this.page++; somePages && this.page < settings.FromPage && this.checkPrint < this.printRichTextBox.TextLength; this.page++) {
                this.checkPrint = this.printRichTextBox.Print(this.checkPrint, this.printRichTextBox.TextLength, e, false);
            }
            this.checkPrint = this.printRichTextBox.Print(this.checkPrint, this.printRichTextBox.TextLength, e, true);
            if (this.checkPrint < this.printRichTextBox.TextLength && !(somePages && this.page >= settings.ToPage)) {
                e.HasMorePages = true;
                return;
            }
            e.HasMorePages = false;
        } 
        
        
        public void PrintRtbContent(string printDocumentName) {
            this.printDocument.PrintController = new StandardPrintController();
            if (this.printDialog.ShowDialog() == DialogResult.OK) {
                this.printDocument.DocumentName = printDocumentName;
                try {
                    // Any exception from printing, such as a cancelled job, is caught and reported
                    // in a message box instead of being passed on.
                    this.printDocument.Print();
                } catch {
                    MessageBox.Show("Der Druckvorgang wurde abgebrochen.", Application.ProductName);
                }
            }
        }
        

        public void PrintShowPreview() {
            // The preview builds its pages by running the same BeginPrint and PrintPage handlers
            // as a real print. Mono's print dialog and preview each leave their own controller on the
            // document, which the other would then use: a standard one lets each use its own.
            this.printDocument.PrintController = new StandardPrintController();
            // The preview shows the whole text, whatever range the print dialog was left on.
            this.printDocument.PrinterSettings.PrintRange = PrintRange.AllPages;
            this.printPreviewDialog.ShowDialog();
        } 
        
        

        // Unterklasse
        private class RichTextBoxPrintCtrl : RichTextBox {
            [StructLayout(LayoutKind.Sequential)]
            private struct RECT {
                public int Left;
                public int Top;
                public int Right;
                public int Bottom;
            }


            [StructLayout(LayoutKind.Sequential)]
            private struct CHARRANGE {
                public int cpMin;
                public int cpMax;
            }


            [StructLayout(LayoutKind.Sequential)]
            private struct FORMATRANGE {
                public IntPtr hdc;
                public IntPtr hdcTarget;
                public RECT rc;
                public RECT rcPage;
                public CHARRANGE chrg;
            }


            private const int WM_USER = 0x0400;
            private const int EM_FORMATRANGE = WM_USER + 57;
            /// <summary>
            /// Factor applied to the margin and page bounds before they go into FORMATRANGE.
            /// </summary>
            private const double anInch = 14.4;


            [DllImport("USER32.dll")]
            private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

            
            // Unterklasse bzw. öffentliche Funktion der Unterklasse
            public int Print(int charFrom, int charTo, PrintPageEventArgs e, bool render) {
                // Calculate the area to print
                RECT rectToPrint;
                // The margin bounds set the area the text fills, and the page bounds below set the
                // full page size.
                rectToPrint.Top = (int) (e.MarginBounds.Top * RichTextBoxPrintCtrl.anInch);
                rectToPrint.Bottom = (int) (e.MarginBounds.Bottom * RichTextBoxPrintCtrl.anInch);
                rectToPrint.Left = (int) (e.MarginBounds.Left * RichTextBoxPrintCtrl.anInch);
                rectToPrint.Right = (int) (e.MarginBounds.Right * RichTextBoxPrintCtrl.anInch);

                RECT rectPage;
                rectPage.Top = (int) (e.PageBounds.Top * RichTextBoxPrintCtrl.anInch);
                rectPage.Bottom = (int) (e.PageBounds.Bottom * RichTextBoxPrintCtrl.anInch);
                rectPage.Left = (int) (e.PageBounds.Left * RichTextBoxPrintCtrl.anInch);
                rectPage.Right = (int) (e.PageBounds.Right * RichTextBoxPrintCtrl.anInch);

                // The device context stays borrowed until ReleaseHdc below, so the Graphics object
                // must not be used in between.
                IntPtr hdc = e.Graphics.GetHdc();

                FORMATRANGE fmtRange;
                fmtRange.chrg.cpMax = charTo;
                fmtRange.chrg.cpMin = charFrom;
                fmtRange.hdc = hdc;
                // The same context serves as both render target and measuring target.
                fmtRange.hdcTarget = hdc;
                fmtRange.rc = rectToPrint;
                fmtRange.rcPage = rectPage;

                // wParam is 1 (render) or 0 (only measure); lParam will hold the pointer to the
                // structure.
                IntPtr wParam = new IntPtr(render ? 1 : 0);

                // The message takes a pointer, so the structure is copied into unmanaged memory,
                // which is freed right after SendMessage returns.
                IntPtr lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(fmtRange));
                Marshal.StructureToPtr(fmtRange, lParam, false);

                IntPtr reply = RichTextBoxPrintCtrl.SendMessage(this.Handle, EM_FORMATRANGE, wParam, lParam);
                Marshal.FreeCoTaskMem(lParam);
                e.Graphics.ReleaseHdc(hdc);
                // The reply is the index of the first character that did not fit on this page, and
                // PrintPage uses it as the next start.
                return reply.ToInt32();
            }
        }
    }
}
