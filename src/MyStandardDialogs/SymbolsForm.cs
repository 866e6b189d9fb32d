/*
 * A small tool window with one button per special character. Choosing a character inserts it at
 * the rich text box's caret, replacing the selection, and gives the focus back to the text in the
 * main window. When the user closes the form it is hidden instead of disposed, so the main window
 * can show the same instance again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyStandardDialogs
{
    public class SymbolsForm : Form
    {
        #region Fields and Constructor
        /// <summary>
        /// Each character here becomes one button, in this order, so adding a character adds a
        /// button.
        /// </summary>
        private const string symbols = "©®™€£§°±×÷²³µ½¼¾‰•…«»←→↑↓αβπΩ∞≈≠≤≥";

        private System.Windows.Forms.FlowLayoutPanel flpSymbols;
        private Form mainForm;
        private RichTextBox rtb;

        public SymbolsForm(Form mainForm, RichTextBox richTextBox)
        {
            InitializeComponent();
            this.Font = SystemFonts.MenuFont;
            this.mainForm = mainForm;
            this.rtb = richTextBox;

            // At the designed size the panel keeps 256 of its 262 pixels after a padding of 3 on
            // each side. That leaves room for eight 32-pixel buttons per row (30 plus a margin of
            // 1 on each side).
            foreach (char symbol in symbols)
            {
                Button btnSymbol = new Button();
                btnSymbol.Size = new System.Drawing.Size(30, 30);
                btnSymbol.Margin = new System.Windows.Forms.Padding(1);
                btnSymbol.Text = symbol.ToString();
                btnSymbol.UseVisualStyleBackColor = true;
                // All buttons share this handler, which takes the character from the clicked
                // button's Text.
                btnSymbol.Click += new EventHandler(btnSymbol_Click);
                flpSymbols.Controls.Add(btnSymbol);
            }
        }
        #endregion

        #region Event Handler Methods
        private void btnSymbol_Click(object sender, EventArgs e)
        {
            // Setting SelectedText replaces the selection, or inserts at the caret when nothing is
            // selected.
            rtb.SelectedText = (sender as Button).Text;
            // The click leaves the tool window active, so the main form is activated before Focus
            // to bring the caret back to the text box there.
            mainForm.Activate();
            rtb.Focus();
        }

        private void SymbolsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() called from code also counts as UserClosing and is turned into hiding.
            // Closes for other reasons, such as the application exiting, go on and dispose the
            // form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.flpSymbols = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();

            // flpSymbols
            this.flpSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSymbols.Location = new System.Drawing.Point(0, 0);
            this.flpSymbols.Name = "flpSymbols";
            this.flpSymbols.Padding = new System.Windows.Forms.Padding(3);
            this.flpSymbols.Size = new System.Drawing.Size(262, 168);
            this.flpSymbols.TabIndex = 0;

            // SymbolsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 168);
            this.Controls.Add(this.flpSymbols);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SymbolsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Symbol einfügen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SymbolsForm_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
