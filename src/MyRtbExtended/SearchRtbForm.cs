/*
 * Provides a search-and-replace dialog bound to one RichTextBox that is passed in at construction.
 * Both tabs feed one shared search string and one case flag through their text-changed and
 * check-changed handlers, and switching tabs copies that state back into both tabs' controls.
 * Forward search, backward search and replace each read that state and then move or change the
 * rich text box's selection. The two searches first check the whole text once to confirm the
 * string occurs at all. When the user closes the form, it is hidden instead of disposed, so the
 * same instance and its state can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyRtbExtended
{
	public class SearchRtbForm : Form
	{
		#region Fields and Constructor
            private System.ComponentModel.IContainer components;
            private System.Windows.Forms.TextBox textBoxSearch1;
            private System.Windows.Forms.Button btnSearchSimple;
            private System.Windows.Forms.Button btnSearchPrevious;
            private System.Windows.Forms.TabControl tabControl1;
            private System.Windows.Forms.TabPage tabPageSearch;
            private System.Windows.Forms.TabPage tabPageReplace;
            private System.Windows.Forms.TextBox textBoxSearch2;
            private System.Windows.Forms.Button btnSearchToReplace;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.TextBox textBoxReplaceBy;
            private System.Windows.Forms.Button btnSearchAndReplace;
            private System.Windows.Forms.Label label3;
            /// <summary>
            /// Case option shared by both tabs; false means searches and replace comparisons ignore
            /// case.
            /// </summary>
            private bool isMatchCase;
            private System.Windows.Forms.CheckBox checkBoxMatchCase1;
            private System.Windows.Forms.CheckBox checkBoxMatchCase2;
            /// <summary>
            /// The note being searched; its selection is both the starting point of each search and
            /// the target of a replace.
            /// </summary>
            private System.Windows.Forms.RichTextBox rtb;
            /// <summary>
            /// Search text shared by both tabs, taken from whichever search box changed last.
            /// </summary>
            private string searchString = "";

			public SearchRtbForm(RichTextBox richTextBox)
			{
				InitializeComponent();
				this.Font = SystemFonts.MenuFont;
				rtb = richTextBox;
                textBoxSearch1.MaxLength = textBoxSearch2.MaxLength = textBoxReplaceBy.MaxLength = 100;
                textBoxSearch1.Focus();
			}
		#endregion

		#region Event Handler Methods
			#region Base Methods
                protected override void Dispose(bool disposing)
                {
                    if (disposing && (components != null))
                    {
                        components.Dispose();
                    }
                    base.Dispose(disposing);
                }
			#endregion

            #region Private Methods
            /// <summary>
            /// Cancelling a user close and hiding instead keeps this instance alive, so it reopens
            /// with its search text and case option intact.
            /// </summary>
            private void SearchForm_FormClosing(object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }

            /// <summary>
            /// Checks the whole note once, so a missing string yields a single message and no
            /// search. In case-insensitive mode both sides are upper-cased, so "abc" is found in
            /// "xABCx". An empty string counts as present because IndexOf returns 0 for it.
            /// </summary>
            private bool IsFindTextPresent(string findText)
            {
                bool containsText = false;
                string messageText = string.Format("Keine Fundstellen für \"{0}\"", findText);
                string searchNotes = rtb.Text;
                if (!isMatchCase)
                {
                    findText = findText.ToUpper();
                    searchNotes = searchNotes.ToUpper();
                }
                if (searchNotes.IndexOf(findText) > -1)
                {
                    containsText = true;
                }
                else
                {
                    MessageBox.Show(messageText, "Suchen");
                }
                return containsText;
            }

            /// <summary>
            /// Searches forward from startIndex; on no match it calls itself again from position 0,
            /// so the search wraps past the end of the note. Callers reach it only after
            /// IsFindTextPresent has found the text, but that check compares by culture ("ae" is
            /// found in "Cæsar") and Find does not, so a search from 0 does not call itself again.
            /// </summary>
            private void FindText(string findStr, int startIndex,
                                   RichTextBoxFinds options)
            {
                if (!String.IsNullOrEmpty(findStr))
                {
                    int matchPos = rtb.Find(findStr, startIndex, options);
                    if (matchPos == -1 && startIndex > 0)
                    {
                        FindText(findStr, 0, options);
                    }
                    else if (matchPos > -1)
                    {
                        // Find does not select the match on every platform
                        rtb.Select(matchPos, findStr.Length);
                    }
                }
            }

            private void SearchRtb(string findString, bool matchCase)
            {

                if (IsFindTextPresent(findString))
                {
                    int startIndex = rtb.SelectionStart;
                    if (startIndex == -1)
                    {
                        startIndex = 0;
                    }
                    // Starting one position after a selected match skips that match, e.g. a match
                    // selected at 10 makes the next search begin at 11.
                    if (rtb.SelectionLength > 0)
                    {
                        startIndex++;
                    }

                    RichTextBoxFinds method = matchCase ? RichTextBoxFinds.MatchCase : RichTextBoxFinds.None;
                    FindText(findString, startIndex, method);
                }
            }

            private void SearchRtbReverse(string findText, bool matchCase)
            {
                if (IsFindTextPresent(findText))
                {
                    // The reverse search covers only 0 up to the selection start, so it finds the
                    // nearest match before the current selection; when none lies there the
                    // selection stays where it is.
                    int lastIndex = rtb.SelectionStart;
                    RichTextBoxFinds method = matchCase ?
                        RichTextBoxFinds.MatchCase | RichTextBoxFinds.Reverse :
                        RichTextBoxFinds.Reverse;

                    int matchPos = rtb.Find(findText, 0, lastIndex, method);
                    if (matchPos > -1)
                    {
                        rtb.Select(matchPos, findText.Length);
                    }
                }
            }

            /// <summary>
            /// Replaces only when the current selection equals the search text under the current
            /// case rule, so a replace must follow a search that selected a match; it does not move
            /// on to the next match. An empty search text replaces nothing.
            /// </summary>
            private void ReplaceSelection(string oldText, string newText, bool matchCase)
            {
                bool doReplace = oldText != "" && (matchCase ?
                    rtb.SelectedText == oldText : rtb.SelectedText.ToUpper() == oldText.ToUpper());

                if (doReplace)
                {
                    rtb.SelectedText = newText;
                }
            }
            #endregion

            #region Control Event Handling
            /// <summary>
            /// Copies the shared state into both tabs' controls so the newly selected tab shows the
            /// same search text and case option.
            /// </summary>
            void tabControl1_Selected(object sender, TabControlEventArgs e)
            {
                textBoxSearch1.Text = textBoxSearch2.Text = searchString;
                checkBoxMatchCase1.Checked = checkBoxMatchCase2.Checked = isMatchCase;
            }

            private void checkBoxMatchCase_CheckedChanged(object sender, System.EventArgs e)
            {
                if (sender is CheckBox)
                {
                    isMatchCase = (sender as CheckBox).Checked;
                }
            }

            private void textBoxesSearch_TextChanged(object sender, EventArgs e)
            {
                if (sender is TextBox)
                {
                    searchString = (sender as TextBox).Text;
                }
            }
            #endregion

            #region ButtonClicks
            void btnClose_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            private void btnSearch_Click(object sender, EventArgs e)
            {
                SearchRtb(searchString, isMatchCase);
            }

            /// <summary>
            /// Enter in either search box runs a forward search; SuppressKeyPress keeps the key
            /// from reaching the text box.
            /// </summary>
            private void textBoxSearch_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.btnSearch_Click(sender, e);
                    e.SuppressKeyPress = true;
                }
            }

            void btnPrevious_Click(object sender, EventArgs e)
            {
                SearchRtbReverse(searchString, isMatchCase);
            }

            void btnReplace_Click(object sender, EventArgs e)
            {
                ReplaceSelection(searchString, textBoxReplaceBy.Text, isMatchCase);
            }
            #endregion
        #endregion

        #region Designer
            /// <summary>
            /// Both search boxes and both case check boxes share the same handlers, and both
            /// Weitersuchen buttons call btnSearch_Click, so the two tabs act on one state. With a
            /// Manual start position the form opens wherever its Location is set.
            /// </summary>
            private void InitializeComponent()
            {
                this.textBoxSearch1 = new System.Windows.Forms.TextBox();
                this.btnSearchSimple = new System.Windows.Forms.Button();
                this.btnSearchPrevious = new System.Windows.Forms.Button();
                this.tabControl1 = new System.Windows.Forms.TabControl();
                this.tabPageSearch = new System.Windows.Forms.TabPage();
                this.checkBoxMatchCase1 = new System.Windows.Forms.CheckBox();
                this.label3 = new System.Windows.Forms.Label();
                this.tabPageReplace = new System.Windows.Forms.TabPage();
                this.checkBoxMatchCase2 = new System.Windows.Forms.CheckBox();
                this.btnSearchAndReplace = new System.Windows.Forms.Button();
                this.btnSearchToReplace = new System.Windows.Forms.Button();
                this.label2 = new System.Windows.Forms.Label();
                this.label1 = new System.Windows.Forms.Label();
                this.textBoxReplaceBy = new System.Windows.Forms.TextBox();
                this.textBoxSearch2 = new System.Windows.Forms.TextBox();
                this.tabControl1.SuspendLayout();
                this.tabPageSearch.SuspendLayout();
                this.tabPageReplace.SuspendLayout();
                this.SuspendLayout();

                // textBoxSearch1
                this.textBoxSearch1.Location = new System.Drawing.Point(8, 53);
                this.textBoxSearch1.MaxLength = 100;
                this.textBoxSearch1.Name = "textBoxSearch1";
                this.textBoxSearch1.Size = new System.Drawing.Size(297, 20);
                this.textBoxSearch1.TabIndex = 0;
                this.textBoxSearch1.TextChanged += new System.EventHandler(this.textBoxesSearch_TextChanged);
                this.textBoxSearch1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyDown);

                // btnSearchSimple
                this.btnSearchSimple.Location = new System.Drawing.Point(8, 97);
                this.btnSearchSimple.Name = "btnSearchSimple";
                this.btnSearchSimple.Size = new System.Drawing.Size(115, 23);
                this.btnSearchSimple.TabIndex = 1;
                this.btnSearchSimple.Text = "&Weitersuchen";
                this.btnSearchSimple.UseVisualStyleBackColor = true;
                this.btnSearchSimple.Click += new System.EventHandler(this.btnSearch_Click);

                // btnSearchPrevious
                this.btnSearchPrevious.Location = new System.Drawing.Point(190, 97);
                this.btnSearchPrevious.Name = "btnSearchPrevious";
                this.btnSearchPrevious.Size = new System.Drawing.Size(115, 23);
                this.btnSearchPrevious.TabIndex = 2;
                this.btnSearchPrevious.Text = "&Zurück";
                this.btnSearchPrevious.UseVisualStyleBackColor = true;
                this.btnSearchPrevious.Click += new System.EventHandler(this.btnPrevious_Click);

                // tabControl1
                this.tabControl1.Controls.Add(this.tabPageSearch);
                this.tabControl1.Controls.Add(this.tabPageReplace);
                this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tabControl1.Location = new System.Drawing.Point(0, 0);
                this.tabControl1.Name = "tabControl1";
                this.tabControl1.SelectedIndex = 0;
                this.tabControl1.Size = new System.Drawing.Size(321, 166);
                this.tabControl1.TabIndex = 3;
                this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);

                // tabPageSearch
                this.tabPageSearch.Controls.Add(this.checkBoxMatchCase1);
                this.tabPageSearch.Controls.Add(this.label3);
                this.tabPageSearch.Controls.Add(this.btnSearchSimple);
                this.tabPageSearch.Controls.Add(this.btnSearchPrevious);
                this.tabPageSearch.Controls.Add(this.textBoxSearch1);
                this.tabPageSearch.Location = new System.Drawing.Point(4, 22);
                this.tabPageSearch.Name = "tabPageSearch";
                this.tabPageSearch.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageSearch.Size = new System.Drawing.Size(313, 140);
                this.tabPageSearch.TabIndex = 0;
                this.tabPageSearch.Text = "Suchen";
                this.tabPageSearch.UseVisualStyleBackColor = true;

                // checkBoxMatchCase1
                this.checkBoxMatchCase1.AutoSize = true;
                this.checkBoxMatchCase1.Location = new System.Drawing.Point(173, 6);
                this.checkBoxMatchCase1.Name = "checkBoxMatchCase1";
                this.checkBoxMatchCase1.Size = new System.Drawing.Size(132, 17);
                this.checkBoxMatchCase1.TabIndex = 4;
                this.checkBoxMatchCase1.Text = "Groß-/Kleinschreibung";
                this.checkBoxMatchCase1.UseVisualStyleBackColor = true;
                this.checkBoxMatchCase1.CheckedChanged += new System.EventHandler(this.checkBoxMatchCase_CheckedChanged);

                // label3
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(8, 28);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(74, 13);
                this.label3.TabIndex = 3;
                this.label3.Text = "Suchen nach:";

                // tabPageReplace
                this.tabPageReplace.Controls.Add(this.checkBoxMatchCase2);
                this.tabPageReplace.Controls.Add(this.btnSearchAndReplace);
                this.tabPageReplace.Controls.Add(this.btnSearchToReplace);
                this.tabPageReplace.Controls.Add(this.label2);
                this.tabPageReplace.Controls.Add(this.label1);
                this.tabPageReplace.Controls.Add(this.textBoxReplaceBy);
                this.tabPageReplace.Controls.Add(this.textBoxSearch2);
                this.tabPageReplace.Location = new System.Drawing.Point(4, 22);
                this.tabPageReplace.Name = "tabPageReplace";
                this.tabPageReplace.Padding = new System.Windows.Forms.Padding(3);
                this.tabPageReplace.Size = new System.Drawing.Size(313, 140);
                this.tabPageReplace.TabIndex = 1;
                this.tabPageReplace.Text = "Ersetzen";
                this.tabPageReplace.UseVisualStyleBackColor = true;

                // checkBoxMatchCase2
                this.checkBoxMatchCase2.AutoSize = true;
                this.checkBoxMatchCase2.Location = new System.Drawing.Point(173, 6);
                this.checkBoxMatchCase2.Name = "checkBoxMatchCase2";
                this.checkBoxMatchCase2.Size = new System.Drawing.Size(132, 17);
                this.checkBoxMatchCase2.TabIndex = 6;
                this.checkBoxMatchCase2.Text = "Groß-/Kleinschreibung";
                this.checkBoxMatchCase2.UseVisualStyleBackColor = true;
                this.checkBoxMatchCase2.CheckedChanged += new System.EventHandler(this.checkBoxMatchCase_CheckedChanged);

                // btnSearchAndReplace
                this.btnSearchAndReplace.Location = new System.Drawing.Point(203, 106);
                this.btnSearchAndReplace.Name = "btnSearchAndReplace";
                this.btnSearchAndReplace.Size = new System.Drawing.Size(96, 23);
                this.btnSearchAndReplace.TabIndex = 5;
                this.btnSearchAndReplace.Text = "&Ersetzen";
                this.btnSearchAndReplace.UseVisualStyleBackColor = true;
                this.btnSearchAndReplace.Click += new System.EventHandler(this.btnReplace_Click);

                // btnSearchToReplace
                this.btnSearchToReplace.Location = new System.Drawing.Point(17, 106);
                this.btnSearchToReplace.Name = "btnSearchToReplace";
                this.btnSearchToReplace.Size = new System.Drawing.Size(98, 23);
                this.btnSearchToReplace.TabIndex = 4;
                this.btnSearchToReplace.Text = "&Weitersuchen";
                this.btnSearchToReplace.UseVisualStyleBackColor = true;
                this.btnSearchToReplace.Click += new System.EventHandler(this.btnSearch_Click);

                // label2
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(14, 64);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(81, 13);
                this.label2.TabIndex = 3;
                this.label2.Text = "Ersetzen durch:";

                // label1
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(14, 21);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(77, 13);
                this.label1.TabIndex = 2;
                this.label1.Text = "Suchen nach :";

                // textBoxReplaceBy
                this.textBoxReplaceBy.Location = new System.Drawing.Point(17, 80);
                this.textBoxReplaceBy.MaxLength = 100;
                this.textBoxReplaceBy.Name = "textBoxReplaceBy";
                this.textBoxReplaceBy.Size = new System.Drawing.Size(282, 20);
                this.textBoxReplaceBy.TabIndex = 1;

                // textBoxSearch2
                this.textBoxSearch2.Location = new System.Drawing.Point(17, 37);
                this.textBoxSearch2.MaxLength = 100;
                this.textBoxSearch2.Name = "textBoxSearch2";
                this.textBoxSearch2.Size = new System.Drawing.Size(282, 20);
                this.textBoxSearch2.TabIndex = 0;
                this.textBoxSearch2.TextChanged += new System.EventHandler(this.textBoxesSearch_TextChanged);
                this.textBoxSearch2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyDown);

                // SearchRtbForm
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(321, 166);
                this.Controls.Add(this.tabControl1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.Name = "SearchRtbForm";
                this.Opacity = 0.9D;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Text = "Notiz durchsuchen";
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchForm_FormClosing);
                this.tabControl1.ResumeLayout(false);
                this.tabPageSearch.ResumeLayout(false);
                this.tabPageSearch.PerformLayout();
                this.tabPageReplace.ResumeLayout(false);
                this.tabPageReplace.PerformLayout();
                this.ResumeLayout(false);
            }
        #endregion
	}
}
