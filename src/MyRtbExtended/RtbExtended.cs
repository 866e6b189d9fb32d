/*
 * Wraps a RichTextBox in an editor: the toolbar, context menu and paragraph panel built in the
 * designer part send clicks to handlers that read or change the formatting of rtb1's selection.
 * Reading goes through GetFontDetails, which, for more than one selected character, copies the
 * selected RTF into the hidden rtbTemp and merges the fonts of its characters. Writing goes
 * through ChangeSelectedFonts, which walks the selection in rtb1 itself and applies a change to
 * each run of characters that share one font. ts1_ItemClicked dispatches on each item's Tag, and
 * rtb1_KeyDown reuses it for keyboard shortcuts.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace MyRtbExtended
{
    public partial class RtbExtended : UserControl
    {
        /// <summary>
        /// Built in the constructor on the RichTextBox property, which returns rtb1;
        /// tsmiPrint_Click and tsmiPrintPreview_Click call into it.
        /// </summary>
        internal MyRtbPrinter.MyRtbPrinter printer;
        /// <summary>
        /// Created on the first Find and kept afterwards, so later calls only show the same window
        /// again.
        /// </summary>
        private SearchRtbForm searchForm; //find and replace
        /// <summary>
        /// Not added to Controls. ReadFontDetails loads the selected RTF into it and probes it one
        /// character at a time, so rtb1's own selection is not moved while the toolbar state is
        /// read.
        /// </summary>
        private RichTextBox rtbTemp;

        /// <summary>
        /// Step in pixels for the bullet indent and for each increase or decrease of the indent.
        /// For example, a paragraph indented 50 goes to 75 after one increase. It is also the only
        /// nonzero value the hanging-indent toggle sets.
        /// </summary>
        const int myIndent = 25;

        public RtbExtended()
        {
            // Must run first: the printer reads rtb1 through RichTextBox, and both fill methods
            // use tsddbFontName and ts1, which are created here.
            InitializeComponent();

            rtbTemp = new RichTextBox();

            printer = new MyRtbPrinter.MyRtbPrinter(RichTextBox);

            FillFontNameDropDown();
            // Inserts its button by the index of tsddbFontName, so it has to run after
            // InitializeComponent.
            FillFontSizeDropDown();
        }

        /// <summary>
        /// Adds only those of the eight named families that are installed, in the order
        /// InstalledFontCollection lists them. Any other family is reached through the "andere..."
        /// item added when the dropdown opens. Add(string) creates ToolStripMenuItem entries, which
        /// the opening handler relies on when it casts each item.
        /// </summary>
        private void FillFontNameDropDown()
        {
            InstalledFontCollection font = new InstalledFontCollection();
            FontFamily[] strFamilies = font.Families;

            for (int i = 0; i < strFamilies.Length; i++)
            {
                if (strFamilies[i].Name == "Arial" || strFamilies[i].Name == "Calibri" ||
                    strFamilies[i].Name == "Cambria" || strFamilies[i].Name == "Comic Sans MS" ||
                    strFamilies[i].Name == "Courier New" || strFamilies[i].Name == "Tahoma" || 
                    strFamilies[i].Name == "Times New Roman" || strFamilies[i].Name == "Verdana")
                {
                    tsddbFontName.DropDownItems.Add(strFamilies[i].Name);
                }
            }
        }

        /// <summary>
        /// The font-size button is built in code and kept in no field, so its handlers reach it
        /// through sender. It is the only toolbar button that shows text instead of an image.
        /// </summary>
        private void FillFontSizeDropDown()
        {
            ToolStripDropDownButton tsddbFontSize = new ToolStripDropDownButton();
            tsddbFontSize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsddbFontSize.Name = "tsddbFontSize";
            tsddbFontSize.Tag = "fontsize";
            tsddbFontSize.Text = "Schriftgrad";

            // "Standard" comes first; clicking it resets the selection to rtb1.Font.Size in
            // tsddbFontSize_DropDownItemClicked.
            tsddbFontSize.DropDownItems.Add("Standard");
            // These strings are matched against Font.Size.ToString() when the dropdown opens. For
            // example, 12f gives "12" and that entry is checked, while 10.5 matches no entry.
            int[] sizes = { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };
            foreach (int size in sizes)
            {
                tsddbFontSize.DropDownItems.Add(size.ToString());
            }

            tsddbFontSize.DropDownOpening += new EventHandler(tsddbFontSize_DropDownOpening);
            tsddbFontSize.DropDownItemClicked += new ToolStripItemClickedEventHandler(tsddbFontSize_DropDownItemClicked);

            //right after the font name button
            ts1.Items.Insert(ts1.Items.IndexOf(tsddbFontName) + 1, tsddbFontSize);
        }

        /// <summary>
        /// Rebuilt on every opening, so the offered texts show the current time. The last entry
        /// pads only the minutes; for example, 9:05 gives "9.05 Uhr". A click inserts the chosen
        /// text at the caret.
        /// </summary>
        private void tsddbDateTime_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripDropDownButton item = sender as ToolStripDropDownButton;
            if (item != null)
            {
                item.DropDownItems.Clear();

                DateTime date = DateTime.Now;
                item.DropDownItems.Add(date.ToShortDateString());
                item.DropDownItems.Add(date.ToShortDateString() + " " + date.ToShortTimeString());
                item.DropDownItems.Add(date.ToLongDateString());
                item.DropDownItems.Add(date.ToLongDateString() + ", " + date.Hour + "." + date.Minute.ToString("00") + " Uhr");
            }
        }

        private void rtb1_SelectionChanged(object sender, EventArgs e)
        {
            // Updates nothing while the box is hidden. Otherwise each move of the caret or the
            // selection runs GetFontDetails once.
            if (rtb1.Visible)
            {
                Font myFont = GetFontDetails();
                // The style flags of the merged font come from ANDing every selected character, so
                // a toggle is checked only when all of them carry that style.
                tsbBold.Checked = myFont.Bold;
                tsbItalic.Checked = myFont.Italic;
                tsbUnderline.Checked = myFont.Underline;
                tsbStrikeOut.Checked = myFont.Strikeout;

                tsbLeft.Checked = rtb1.SelectionAlignment == HorizontalAlignment.Left;
                tsbCenter.Checked = rtb1.SelectionAlignment == HorizontalAlignment.Center;
                tsbRight.Checked = rtb1.SelectionAlignment == HorizontalAlignment.Right;

                tsbBullets.Checked = rtb1.SelectionBullet;

                // Each of the two calls checks visibility again, so the panel's values are
                // refreshed here and when it is shown.
                if (pnlParagraph.Visible)
                {
                    SetParagraphTrackbars();
                    SetParagraphLabels();
                }
            }

        }

        private void tsddbZoom_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in tsddbZoom.DropDownItems)
            {
                double current;
                if (double.TryParse(item.Tag.ToString(), out current))
                {
                    // Tags "1" to "4" are parsed and compared exactly with the float ZoomFactor. A
                    // factor such as 1.5 set by other means leaves every entry unchecked.
                    item.Checked = rtb1.ZoomFactor == current;
                }
            }
        }

        private void tsddbFontName_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripDropDownButton item = sender as ToolStripDropDownButton;
            // A new "andere..." item is made on every opening. It stays checked only when the
            // selection has a font and none of the listed names matches it.
            ToolStripMenuItem toolStripMenuItemOtherFonts = new ToolStripMenuItem();
            toolStripMenuItemOtherFonts.Text = "andere...";
            toolStripMenuItemOtherFonts.Click += new EventHandler(otherFonts_Click);

            toolStripMenuItemOtherFonts.Checked = true;

            //highlight font name used for selected text
            foreach (ToolStripMenuItem menuItem in item.DropDownItems)
            {
                if (rtb1.SelectionFont == null)
                {
                    menuItem.Checked = false;
                }
                else
                {
                    // Exact, case-sensitive comparison of family names.
                    menuItem.Checked = rtb1.SelectionFont.FontFamily.Name == menuItem.Text;
                }
            }

            //add item for all other fonts which is checked if font of selection not under default fonts
            for (int i = 0; i < item.DropDownItems.Count; i++)
            {
                if (rtb1.SelectionFont == null || ((ToolStripMenuItem)item.DropDownItems[i]).Checked)
                {
                    toolStripMenuItemOtherFonts.Checked = false;
                    break;
                }
            }

            // Add("-") creates a ToolStripSeparator. Together with the next item, these two
            // entries are what tsddbFontName_DropDownClosed removes again.
            item.DropDownItems.Add("-");
            item.DropDownItems.Add(toolStripMenuItemOtherFonts);
        }

        private void otherFonts_Click(object sender, EventArgs e)
        {
            // false hides the dialog's effects, so only family, size and style are offered.
            ShowFontDialog(false);
        }

        /// <summary>
        /// Removes the last two items, "andere..." and then the separator. This relies on the
        /// opening handler having appended them at the end.
        /// </summary>
        private void tsddbFontName_DropDownClosed(object sender, EventArgs e)
        {
            //remove font options that were added when font font dropdown opened
            tsddbFontName.DropDownItems.RemoveAt(tsddbFontName.DropDownItems.Count - 1);
            tsddbFontName.DropDownItems.RemoveAt(tsddbFontName.DropDownItems.Count - 1);
        }

        private void tsddbFontSize_DropDownOpening(object sender, EventArgs e)
        {
            Font currentFont = GetFontDetails();

            foreach (ToolStripMenuItem item in (sender as ToolStripDropDownButton).DropDownItems)
            {
                // "Standard" is never checked here. When the selection mixes sizes, the merged
                // font carries rtb1.Font's size, so that size is the one marked.
                item.Checked = currentFont.Size.ToString() == item.Text;
            }
        }

        private void cms1_Opening(object sender, CancelEventArgs e)
        {
            // Cut and copy need a selection. Paste is offered for text or image data on the
            // clipboard.
            tsmiCut.Enabled = tsmiCopy.Enabled = rtb1.SelectionLength > 0;
            tsmiPaste.Enabled = (Clipboard.ContainsText() || Clipboard.ContainsImage());
        }

        private void rtb1_KeyDown(object sender, KeyEventArgs e)
        {
            //Press Strg+Shift+F to fake Strg+Shift+B
            if (e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        ts1_ItemClicked(null, new ToolStripItemClickedEventArgs(tsbBold));
                        break;
                    case Keys.K:
                        ts1_ItemClicked(null, new ToolStripItemClickedEventArgs(tsbItalic));
                        break;
                    case Keys.U:
                        ts1_ItemClicked(null, new ToolStripItemClickedEventArgs(tsbUnderline));
                        break;
                    case Keys.D:
                        ts1_ItemClicked(null, new ToolStripItemClickedEventArgs(tsbStrikeOut));
                        break;
                }
            }
            //Alt+Plus, Alt+Minus for increase/decrease indent
            else if(e.Alt)
            {
                switch(e.KeyCode)
                {
                    // Oemplus and OemMinus are the keys on the main keyboard, not the numeric
                    // keypad.
                    case Keys.Oemplus:
                        ts1_ItemClicked(null, new ToolStripItemClickedEventArgs(tsbIncreaseIndent));
                        break;
                    case Keys.OemMinus:
                        ts1_ItemClicked(null, new ToolStripItemClickedEventArgs(tsbDecreaseIndent));
                        break;
                }
            }
        }

        private void rtb1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Process.Start(e.LinkText);
            }
            catch
            {
                MessageBox.Show("Fehlerhafte Verknüpfung.", Application.ProductName);
            }
        }

        private void tsbIncreaseFontSize_MouseEnter(object sender, EventArgs e)
        {
            // Built on hover from the rounded size. For example, size 12 gives "12: Vergrößern".
            // With no single font, GetSelectedFontSize returns "" and the tip starts with ": ".
            tsbIncreaseFontSize.ToolTipText = GetSelectedFontSize() + ": " + tsbIncreaseFontSize.Text;
        }

        private void tsbDecreaseFontSize_MouseEnter(object sender, EventArgs e)
        {
            tsbDecreaseFontSize.ToolTipText = GetSelectedFontSize() + ": " + tsbDecreaseFontSize.Text;
        }

        private void tsbDecreaseIndent_MouseEnter(object sender, EventArgs e)
        {
            // Shows the current left indent in pixels, for example "50: Einzug verkleinern
            // (Alt+-)".
            tsbDecreaseIndent.ToolTipText = rtb1.SelectionIndent.ToString() + ": " + tsbDecreaseIndent.Text;
        }

        private void tsbIncreaseIndent_MouseEnter(object sender, EventArgs e)
        {
            tsbIncreaseIndent.ToolTipText = rtb1.SelectionIndent.ToString() + ": " + tsbIncreaseIndent.Text;
        }

        private void trackbars_ValueChanged(object sender, EventArgs e)
        {
            // Shared by all three trackbars. It fires both for user scrolling and for
            // SetParagraphTrackbars setting Value. The labels read rtb1, not the trackbars, so
            // they show the box's real pixel values.
            SetParagraphLabels();
        }

        /// <summary>
        /// If there is no selection, gets the font of the current, else sets the font temporarily to a RichTextBox only for reading.
        /// </summary>
        /// <returns>Current font, else if selection, cumulative font.</returns>
        private Font GetFontDetails()
        {
            //Mono's RichTextBox throws from SelectionFont where Windows returns a font or null
            //(at the end of a line, over an empty line): then take the box's own font
            try
            {
                return ReadFontDetails();
            }
            catch (NullReferenceException)
            {
                return rtb1.Font;
            }
        }

        private Font ReadFontDetails()
        {
            //Mono counts each line break twice in SelectionLength and throws from SelectionFont on an
            //empty line: so the selected text is counted and its line breaks are skipped
            string text = rtb1.SelectedText;
            // Merges per-character fonts for a longer selection. Style flags are ANDed; family and
            // size are kept only if every character agrees, else rtbTemp.Font (rtb1's font)
            // supplies them. For example, "ab" with a = Arial 12 Bold and b = Arial 14 Bold Italic
            // gives Arial, rtb1's size, Bold.
            int length = text.Length;

            // Counts only the leading line breaks. For example, "\n\nxy" gives length 4 and offset
            // 2, so the first probe is at index 2.
            int offset = length - text.TrimStart('\n').Length;

            //if nothing or less than or equal to one char is selected
            if (length <= 1)
            {
                // A caret or a single character is read straight from rtb1, without rtbTemp.
                if (rtb1.SelectionFont != null)
                {
                    return rtb1.SelectionFont;
                }
                else
                {
                    return rtb1.Font;
                }
            }
            else
            {
                // Set before Rtf so the fallback family and size taken from rtbTemp.Font below
                // match rtb1's default font.
                rtbTemp.Font = rtb1.Font;
                rtbTemp.Rtf = rtb1.SelectedRtf;
                const FontStyle flags = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;

                rtbTemp.Select(offset, 1);

                string allFontFamilies = rtbTemp.SelectionFont.Name;
                float allFontSize = rtbTemp.SelectionFont.Size;
                FontStyle flagsAvailable = flags & rtbTemp.SelectionFont.Style;

                // Starts one past the first probed character. Line breaks are skipped, so they
                // never clear the family or the size.
                for (int i = 1; offset + i < length; i++)
                {
                    if (text[offset + i] == '\n')
                    {
                        continue;
                    }
                    rtbTemp.Select(offset + i, 1);

                    flagsAvailable &= rtbTemp.SelectionFont.Style;
                    
                    if (allFontFamilies != rtbTemp.SelectionFont.FontFamily.Name)
                    {
                        // A clear name marks mixed families, and a size of 0 marks mixed sizes.
                        // Both are replaced below after the loop.
                        allFontFamilies = "";
                    }
                    if (allFontSize != rtbTemp.SelectionFont.Size)
                    {
                        allFontSize = 0.0f;
                    }
                }
                if (allFontFamilies == "")
                {
                    allFontFamilies = rtbTemp.Font.FontFamily.Name;
                }
                if (allFontSize == 0.0)
                {
                    allFontSize = rtbTemp.Font.Size;
                }

                // A new Font is returned each time. Callers such as ts1_ItemClicked use its Size
                // even when it is only the fallback.
                Font currentFont = new Font(allFontFamilies, allFontSize, flagsAvailable);
                return currentFont;
            }
        }

        private void ShowFontDialog(bool full)
        {
            // true comes from the context menu's "Schrift..." and shows color and effects. false
            // comes from "andere..." and hides effects.
            FontDialog dg = new FontDialog();
            if (full)
            {
                dg.ShowColor = true;
                if (rtb1.SelectionColor == Color.Empty)
                {
                    dg.Color = rtb1.ForeColor;
                }
                else
                {
                    dg.Color = rtb1.SelectionColor;
                }
            }
            else
            {
                dg.ShowEffects = false;
            }
            dg.Font = GetFontDetails();

            if (dg.ShowDialog() == DialogResult.OK)
            {
                // Only families with a Regular face are applied. ChangeFontStyle and
                // ChangeFontFamily build new Font objects whose style can end up Regular, and the
                // Font constructor rejects a family that lacks the requested style.
                if (dg.Font.FontFamily.IsStyleAvailable(FontStyle.Regular))
                {
                    // Ignores the run's font: every run gets the dialog's font and, for the full
                    // dialog, its color. For a longer selection, ChangeSelectedFonts is used only
                    // so the change is made one run and one line at a time.
                    Action apply = () =>
                    {
                        rtb1.SelectionFont = dg.Font;
                        if (full)
                        {
                            rtb1.SelectionColor = dg.Color;
                        }
                    };
                    if (rtb1.SelectionLength <= 1)
                    {
                        apply();
                    }
                    else
                    {
                        ChangeSelectedFonts(font => apply());
                    }
                }
                else
                {
                    MessageBox.Show("Diese Schriftart wird leider nicht unterstützt.", Application.ProductName);
                }
            }
            dg.Dispose();
        }

        /// <summary>
        /// Selects each run of selected characters with one font in one line and calls change with
        /// its font.
        /// </summary>
        private void ChangeSelectedFonts(Action<Font> change)
        {
            //Mono's RichTextBox sets SelectedRtf out of order or unformatted, counts line breaks twice in
            //SelectionLength and throws from SelectionFont on an empty line, and its SelectionFont and
            //SelectionColor setters reach past a range over a line break: so rtb1 is formatted itself,
            //one line at a time
            string text = rtb1.Text;
            int start = rtb1.SelectionStart;
            int end = start + rtb1.SelectedText.Length;
            int runStart = start;
            Font runFont = null;
            // Goes to end inclusive, so the last run is flushed on the extra pass where the font
            // is null.
            for (int i = start; i <= end; i++)
            {
                Font font = null;
                if (i < end && text[i] != '\n')
                {
                    rtb1.Select(i, 1);
                    try
                    {
                        font = rtb1.SelectionFont;
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                // Font.Equals compares family, size, style and unit. A run therefore holds exactly
                // one font.
                if (runFont == null || !runFont.Equals(font))
                {
                    if (runFont != null)
                    {
                        rtb1.Select(runStart, i - runStart);
                        change(runFont);
                    }
                    runStart = i;
                    runFont = font;
                }
            }
            // Restores the whole original selection after the per-run selections.
            rtb1.Select(start, end - start);
        }

        /// <summary>
        /// add ORs the style in, and !add masks it out. For example, Bold|Italic with Bold removed
        /// becomes Italic. A caret or one character with a known font is set directly; anything
        /// else goes run by run, so each run keeps its own family and size.
        /// </summary>
        private void ChangeFontStyle(FontStyle style, bool add)
        {
            int len = rtb1.SelectionLength;
            if (len <= 1 && rtb1.SelectionFont != null)
            {
                if (add)
                {
                    rtb1.SelectionFont = new Font(rtb1.SelectionFont, rtb1.SelectionFont.Style | style);
                }
                else
                {
                    rtb1.SelectionFont = new Font(rtb1.SelectionFont, rtb1.SelectionFont.Style & ~style);
                }
            }
            else
            {
                ChangeSelectedFonts(font => rtb1.SelectionFont = new Font(font, add ? font.Style | style : font.Style & ~style));
            }
        }

        /// <summary>
        /// Rejects sizes of zero or less with an exception. The callers pass either the merged size
        /// ±1 within the toolbar bounds, a list value, or rtb1.Font.Size.
        /// </summary>
        private void ChangeFontSize(float fontSize)
        {
            if (fontSize <= 0.0)
            {
                throw new System.InvalidProgramException("Invalid font size parameter to ChangeFontSize");
            }

            int len = rtb1.SelectionLength;

            if (len <= 1 && rtb1.SelectionFont != null)
            {
                rtb1.SelectionFont = new Font(rtb1.SelectionFont.FontFamily, fontSize, rtb1.SelectionFont.Style);
            }
            else
            {
                // Each run keeps its family and style and only takes the new size.
                ChangeSelectedFonts(font => rtb1.SelectionFont = new Font(font.FontFamily, fontSize, font.Style));
            }
        }

        private void ChangeFontFamily(string fontFamilyName)
        {
            // The name "Standard" maps to rtb1's own family; any other name is used as given.
            string fontFamily = rtb1.Font.FontFamily.Name;

            if (fontFamilyName != "Standard")
            {
                fontFamily = fontFamilyName;
            }

            int sellen = rtb1.SelectionLength;

            //If length is one char or less, just set the SelectionFont
            if (sellen <= 1 && rtb1.SelectionFont != null)
            {
                rtb1.SelectionFont = new Font(fontFamily, rtb1.SelectionFont.Size, rtb1.SelectionFont.Style);
            }
            else //Otherwise change the whole range to the new font
            {
                // Each run keeps its size and style and only takes the new family.
                ChangeSelectedFonts(font => rtb1.SelectionFont = new Font(fontFamily, font.Size, font.Style));
            }
        }

        private void SetParagraphTrackbars()
        {
            if (pnlParagraph.Visible)
            {
                // The trackbars count in steps of 5 pixels on a range of 0 to 30, so at most 150
                // pixels. Integer division truncates; for example, an indent of 27 shows as 5.
                int left = rtb1.SelectionIndent / 5;
                int right = rtb1.SelectionRightIndent / 5;
                int hanging = rtb1.SelectionHangingIndent / 5;

                // Only the left value is clamped; an indent of 150 pixels or more puts the slider
                // at 30.
                if (left < trackBarLeftBorder.Maximum)
                {
                    trackBarLeftBorder.Value = left;
                }
                else
                {
                    trackBarLeftBorder.Value = trackBarLeftBorder.Maximum;
                }
                trackBarRightBorder.Value = right;
                trackBarHangingIndent.Value = hanging;
            }
        }

        private void SetParagraphLabels()
        {
            if (pnlParagraph.Visible)
            {
                int left, right, hanging;

                // Falls back to zeros when SelectedText is null.
                if (rtb1.SelectedText != null)
                {
                    left = rtb1.SelectionIndent;
                    right = rtb1.SelectionRightIndent;
                    hanging = rtb1.SelectionHangingIndent;
                }
                else
                {
                    left = right = hanging = 0;
                }

                // The labels show raw pixels, not trackbar steps. The verbatim string makes the
                // hanging label start with a literal backslash.
                lblParLeftBorder.Text = string.Format("{0} ", left);
                lblParRightBorder.Text = string.Format("{0} ", right);
                lblParHangingIndent.Text = string.Format(@"\ {0}", hanging);
            }
        }

        private String GetSelectedFontSize()
        {
            int fontSize = 0;
            if (rtb1.SelectionFont != null)
            {
                // Convert.ToInt32 rounds halves to even: 10.5 gives 10 and 11.5 gives 12.
                fontSize = Convert.ToInt32(rtb1.SelectionFont.Size);
            }

            // A missing font or a size that rounds to 0 gives an empty string.
            if (fontSize == 0)
            {
                return "";
            }
            else
            {
                return fontSize.ToString();
            }
        }

        private void ts1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The toolbar buttons do not check on click, so Checked still holds the old state
            // here. Its opposite is the state a toggle is asked to take. Dropdown buttons are not
            // ToolStripButton, and their tags have no case below.
            bool isChecked = false;

            if (e.ClickedItem is ToolStripButton)
            {
                isChecked = !(e.ClickedItem as ToolStripButton).Checked;
            }

            if (e.ClickedItem.Tag == null)
            {
                return;
            }

            switch (e.ClickedItem.Tag.ToString().ToLower())
            {
                case "undo": rtb1.Undo(); break;
                case "redo": rtb1.Redo(); break;
                case "increasefontsize":
                    Font cfs = GetFontDetails();
                    // Uses the merged size, so mixed sizes first fall back to rtb1.Font.Size. For
                    // example, runs of 10 and 14 in a box of 8.25 both become 9.25. The size grows
                    // only while below 76 and shrinks only while above 6.
                    if (cfs.Size < 76)
                    {
                        ChangeFontSize(cfs.Size + 1);
                    }
                    break;
                case "decreasefontsize":
                    Font cfs2 = GetFontDetails();
                    if (cfs2.Size > 6)
                    {
                        ChangeFontSize(cfs2.Size - 1);
                    }
                    break;

                // isChecked true adds the style to every run; false removes it.
                case "bold": ChangeFontStyle(FontStyle.Bold, isChecked); break;
                case "italic": ChangeFontStyle(FontStyle.Italic, isChecked); break;
                case "underline": ChangeFontStyle(FontStyle.Underline, isChecked); break;
                case "strikeout": ChangeFontStyle(FontStyle.Strikeout, isChecked); break;

                case "left":
                    rtb1.SelectionAlignment = HorizontalAlignment.Left;
                    tsbLeft.Checked = true;
                    tsbCenter.Checked = tsbRight.Checked = false;
                    break;
                case "center":
                    rtb1.SelectionAlignment = HorizontalAlignment.Center;
                    tsbCenter.Checked = true;
                    tsbLeft.Checked = tsbRight.Checked = false;
                    break;
                case "right":
                    rtb1.SelectionAlignment = HorizontalAlignment.Right;
                    tsbRight.Checked = true;
                    tsbLeft.Checked = tsbCenter.Checked = false;
                    break;

                case "bullets":
                    // Sets BulletIndent before each toggle, and the button then mirrors the box's
                    // resulting state.
                    rtb1.BulletIndent = myIndent;
                    rtb1.SelectionBullet = !rtb1.SelectionBullet;
                    tsbBullets.Checked = rtb1.SelectionBullet;
                    break;
                case "increaseindent":
                    // Adds or subtracts one step of 25 pixels. The panel is refreshed afterwards
                    // if it is visible.
                    rtb1.SelectionIndent = rtb1.SelectionIndent + myIndent;
                    SetParagraphTrackbars();
                    SetParagraphLabels();
                    break;
                case "decreaseindent":
                    rtb1.SelectionIndent = rtb1.SelectionIndent - myIndent;
                    SetParagraphTrackbars();
                    SetParagraphLabels();
                    break;
                case "hangingindent":
                    // Toggles between 0 and 25 only; any other hanging indent is left as it is.
                    if (rtb1.SelectionHangingIndent == 0)
                    {
                        rtb1.SelectionHangingIndent = rtb1.SelectionHangingIndent + myIndent;
                    }
                    else
                    {
                        if (rtb1.SelectionHangingIndent == myIndent)
                        {
                            rtb1.SelectionHangingIndent = rtb1.SelectionHangingIndent - myIndent;
                        }
                    }
                    SetParagraphTrackbars();
                    SetParagraphLabels();
                    break;
                case "additionalshortcuts":
                    // Only lists these shortcuts; none of them is handled in rtb1_KeyDown. The
                    // dialog's caption is the button's text.
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("- Tieferstellen:   Strg+Plus");
                    sb.AppendLine("- Höherstellen:   Strg+Umschalt+Plus");
                    sb.AppendLine("- Großbuchstaben / Kleinbuchstaben:   Strg+Umschalt+A");
                    sb.AppendLine("- Zeichencode in Zeichen konvertieren:   Hexadezimaler Wert (z.B. 2A) + Alt+X");
                    sb.AppendLine();
                    sb.AppendLine("- Einfacher Zeilenabstand:   Strg+1");
                    sb.AppendLine("- Eineinhalber Zeilenabstand:   Strg+5");
                    sb.AppendLine("- Doppelter Zeilenabstand:   Strg+2");
                    sb.AppendLine("- Aufzählungszeichen wechseln:   Strg+Umschalt+L");
                    sb.AppendLine();
                    sb.AppendLine("*Mit Strg+C in die Zwischenablage kopieren.");
                    MessageBox.Show(sb.ToString(), tsbAdditionalShortcuts.Text);
                    break;
            }
        }

        private void tsddbZoom_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag == null)
            {
                return;
            }

            // Any tag other than "1" to "4" sets a factor of 1.
            float zoom = 1;
            switch (e.ClickedItem.Tag.ToString().ToLower())
            {
                case "1": zoom = 1; break;
                case "2": zoom = 2; break;
                case "3": zoom = 3; break;
                case "4": zoom = 4; break;
            }
            rtb1.ZoomFactor = zoom;
        }

        private void tsddbFontName_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The "andere..." item opens the dialog through its own Click handler, so it is
            // skipped here.
            if (e.ClickedItem.Text != "andere...")
            {
                //Change label in tsDropDownButton to same string and apply it to the text
                ChangeFontFamily(e.ClickedItem.Text);
            }
        }

        private void tsddbFontSize_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ///Change label in tsDropDownButton to same string and apply it to the text
            float size = rtb1.Font.Size;
            float newSize;
            if (e.ClickedItem.Text != "Standard" && float.TryParse(e.ClickedItem.Text, out newSize))
            {
                size = newSize;
            }
            ChangeFontSize(size);
        }

        private void tsddbFontColor_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag.ToString() == null)
            {
                return;
            }

            // new Color() is Color.Empty; any tag not listed passes that value on.
            Color color = new Color();
            switch (e.ClickedItem.Tag.ToString().ToLower())
            {
                case "black": color = Color.Black; break;
                case "white": color = Color.White; break;
                case "yellow": color = Color.Yellow; break;
                case "green": color = Color.Green; break;
                case "red": color = Color.Red; break;
                case "blue": color = Color.Blue; break;
                // "default" takes the box's ForeColor at click time.
                case "default": color = rtb1.ForeColor; break;
            }

            if (rtb1.SelectionLength <= 1)
            {
                rtb1.SelectionColor = color;
            }
            else
            {
                // Applied run by run and line by line; the run's font itself is not used.
                ChangeSelectedFonts(font => rtb1.SelectionColor = color);
            }
        }

        private void tsddbFontBackColor_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag.ToString() == null)
            {
                return;
            }

            Color color = new Color();
            switch (e.ClickedItem.Tag.ToString().ToLower())
            {
                case "black": color = Color.Black; break;
                case "white": color = Color.White; break;
                case "yellow": color = Color.Yellow; break;
                case "green": color = Color.Green; break;
                case "red": color = Color.Red; break;
                case "blue": color = Color.Blue; break;
                // Unlike the font color, the back color is set on the whole selection in one call.
                case "default": color = rtb1.BackColor; break;
            }

            rtb1.SelectionBackColor = color;
        }

        private void tsddbDateTime_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Replaces the selection, or inserts at the caret, with the chosen date text.
            rtb1.SelectedText = e.ClickedItem.Text;
        }

        private void cms1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag == null)
            {
                return;
            }

            // Font, paragraph, find and file-link items have their own Click handlers, and their
            // tags have no case here.
            switch (e.ClickedItem.Tag.ToString().ToLower())
            {
                case "undo":
                    rtb1.Undo();
                    break;
                case "cut":
                    if (rtb1.SelectedText.Length > 0)
                    {
                        rtb1.Cut();
                    }
                    break;
                case "copy":
                    if (rtb1.SelectedText.Length > 0)
                    {
                        rtb1.Copy();
                    }
                    break;
                case "paste":
                    if (Clipboard.ContainsText() || Clipboard.ContainsImage())
                    {
                        rtb1.Paste();
                    }
                    break;
                case "selectall":
                    rtb1.SelectAll();
                    break;
            }
        }

        private void tsmiFont_Click(object sender, EventArgs e)
        {
            ShowFontDialog(true);
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // Passes the string "Dokument" to PrintRtbContent.
            printer.PrintRtbContent("Dokument");
        }

        private void tsmiPrintPreview_Click(object sender, EventArgs e)
        {
            printer.PrintShowPreview();
        }

        private void tsmiParagraph_Click(object sender, EventArgs e)
        {
            // The menu item's check mark mirrors the panel. The refresh runs after the toggle, and
            // when the panel is hidden the refresh methods do nothing.
            pnlParagraph.Visible = !pnlParagraph.Visible;
            (sender as ToolStripMenuItem).Checked = pnlParagraph.Visible;

            SetParagraphTrackbars();
            SetParagraphLabels();
        }

        private void pnlParagraph_DoubleClick(object sender, EventArgs e)
        {
            // Passes tsmiParagraph so the cast to ToolStripMenuItem in the click handler works for
            // a double click too.
            tsmiParagraph_Click(tsmiParagraph, null);
        }

        private void trackBarLeftBorder_Scroll(object sender, EventArgs e)
        {
            if (rtb1.SelectedText != null)
            {
                // Scroll fires only on user movement, so values set by SetParagraphTrackbars are
                // not written back to rtb1. One step is 5 pixels; for example, 6 gives an indent
                // of 30.
                rtb1.SelectionIndent = (sender as TrackBar).Value * 5;
            }
        }

        private void trackBarRightBorder_Scroll(object sender, EventArgs e)
        {
            if (rtb1.SelectedText != null)
            {
                rtb1.SelectionRightIndent = (sender as TrackBar).Value * 5;
            }
        }

        private void trackBarHangingIndent_Scroll(object sender, EventArgs e)
        {
            if (rtb1.SelectedText != null)
            {
                rtb1.SelectionHangingIndent = (sender as TrackBar).Value * 5;
            }
        }

        private void tsmiFind_Click(object sender, EventArgs e)
        {
            if (searchForm == null)
            {
                searchForm = new SearchRtbForm(rtb1);
                // The owner is the application's first open form.
                searchForm.Owner = Application.OpenForms[0];

                // Places the window near rtb1's lower-right screen corner: its right edge 10
                // pixels and its bottom 20 pixels inside that corner. This runs only on first
                // creation.
                Point rtbPt = rtb1.PointToScreen(new Point(rtb1.Width, rtb1.Height));
                searchForm.Location = new Point(rtbPt.X - searchForm.Width - 10, rtbPt.Y - searchForm.Height - 20);
            }
            searchForm.Show();
        }

        private void tsmiInsertFileLink_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Dateiverknüpfung einfügen";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = "file:///" + fileDialog.FileName;
                file = file.Replace(" ", "%20");
                rtb1.SelectedText = " " + file + " ";
            }
        }
    }
}
