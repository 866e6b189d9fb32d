/*
 * Runs the main window of a notes editor: a tree of folders and notes (rtfTreeView) beside a
 * rich-text editor (rtbExt), with a folder content list and a search results pane. Form1_Load
 * applies the settings, then loads the file named by the second startup argument or the configured
 * start file, or else creates an empty notebook through New_Method. Menu and toolbar handlers
 * mostly pass the work to RtfTreeView, then refresh the status labels and swap the editor and
 * folder list through ToggleRichTextBoxListView_Method. Load_Method, Save_Method and New_Method
 * share OpenedFileName and IsAlreadyBeingSaved, and check rtfTreeView.Modified or call
 * ReadRtfIntoNode so editor text reaches the tree before it is written or replaced. A
 * FileSystemWatcher, aimed by SetFileWatcher, reports outside changes to the opened file by
 * blinking a warning button on a timer.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Schema;

using System.Reflection;
using System.Xml.Serialization;

using MyStandardDialogs;
using MyRtfTreeView;
using MyRtbExtended;
using MyNaturalComparer;
using MyNavigationalHistory;

namespace MyNotesDotNet
{
    public partial class FormMain : Form
    {
        #region Fields & Properties

        /// <summary>
        /// True once the notebook is tied to a file on disk, after a successful load or save.
        /// Save_Method in SaveMode.save then writes straight to OpenedFileName without a dialog.
        /// New_Method and a save that throws set it back to false.
        /// </summary>
        bool IsAlreadyBeingSaved { get; set; }
        /// <summary>
        /// Full path of the loaded or saved file, or an empty string for a new notebook. Menu
        /// enabling, backup, file info, the save prompt and SetFileWatcher all compare it with
        /// string.Empty.
        /// </summary>
        string OpenedFileName { get; set; }

        /// <summary>
        /// Marker passed as the second argument when tsmiNew_Click starts another process.
        /// Form1_Load recognizes it and gives that window an empty notebook instead of loading the
        /// start file.
        /// </summary>
        readonly string secondArgumentOnOpenNew = "NewEmptyInstance-OnOpenNew-IsCreated";

        /// <summary>
        /// Settings object shared with Program. SettingsForm edits it in place, and ApplySettings
        /// reads it again afterwards.
        /// </summary>
        Settings settings = Program.progSettings;
        /// <summary>
        /// Path used by the newtreeonstart and newtreeondrop load modes. Form1_Load fills it from
        /// the command line or the start file, and Form1_DragDrop fills it from the dropped file.
        /// </summary>
        string secondArgument { get; set; }
        /// <summary>
        /// Text for the most recent watcher event, shown when the warning button is clicked. A
        /// later event overwrites an earlier one.
        /// </summary>
        string FileWatcherMessage { get; set; }
        /// <summary>
        /// Counts timer ticks in the current blink of the warning button and is reset to 0 after
        /// the fifth tick.
        /// </summary>
        int fswTicker;
        /// <summary>
        /// Back and forward history of selected tree nodes, tied to tsbBack and tsbForward.
        /// </summary>
        SimpleHistory<TreeNode> simpleHistory;
        /// <summary>
        /// Created on the first use of the insert-symbol menu and then shown again on later uses,
        /// so it keeps its position and state.
        /// </summary>
        SymbolsForm symbolsForm;

        #endregion

        #region Constructor

        /// <summary>
        /// The designer layout is built first, because every following line reads or changes
        /// controls that InitializeComponent creates.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            this.Icon = Properties.Resources.AppIcon;
            this.Font = SystemFonts.MenuFont;
            // The tree and the search list share one image list, so the image index a node carries
            // picks the same folder or note icon in both views.
            lvSearch.SmallImageList = rtfTreeView.ImageList = imageListTreeView;
            // The search pane starts collapsed. The toggle button state set two lines below reads
            // this, so the order matters.
            splitContainer2.Panel2Collapsed = true;
            tsslNodesNumber.Text = "";
            tsslSelNodeText.Visible = false;

            // The formatting toolbar is hidden in the designer, so the format button starts
            // unchecked until ApplySettings changes it.
            tsbToggleShowFormat.Checked = rtbExt.ToolStrip.Visible;
            tsbToggleShowSearch.Checked = !splitContainer2.Panel2Collapsed;

            // The history is given the back and forward buttons. When it raises GotoItem,
            // simpleHistory_GotoItem selects the stored node.
            simpleHistory = new SimpleHistory<TreeNode>(tsbBack, tsbForward, 100u);
            simpleHistory.GotoItem += new EventHandler<HistoryEventArgs<TreeNode>>(simpleHistory_GotoItem);
        }

        /// <summary>
        /// ApplySettings runs with onStart true before any file loads, so the window position and
        /// editor font are set first. The file watcher is left for the load itself to configure.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // (read settings, secondArgument, open separate instance
            ApplySettings(settings, true);
            // (retrieve two arguments from startup location)
            this.secondArgument = Program.GetSecondArgument();

            // There are three cases. A real path argument is loaded, the new-instance marker skips
            // the start file, and no argument falls back to settings.StartFileName.
            if (this.secondArgument != null && this.secondArgument != this.secondArgumentOnOpenNew)
            {
                // Only an existing file is loaded. Any other argument, such as a path cut at a
                // space, ends the application after the message.
                if (File.Exists(this.secondArgument))
                {
                    // Load_Method reads the path from secondArgument in this mode and shows no
                    // file dialog.
                    Load_Method(LoadMode.newtreeonstart);
                }
                else
                {
                    // The message points to missing quotes around the %1 parameter, which would
                    // split a path containing spaces.
                    MessageBox.Show(
                        "Falscher Parameter. "
                        + "Möglicherweise fehlen Anführungszeichen im zweiten Aufrufparameter (\"%1\").\r\n"
                        + "Die Anwendung wird geschlossen.",
                        Application.ProductName);
                    // Closing from Load ends the program before the window is used. FormClosing
                    // still runs its Modified check.
                    Close();
                }
            }
            else
            {
                // no file argument was passed: use this.settings.StartFileName if any
                string startFileName = settings.StartFileName;

                // do not open the start file in a new instance created by secondArgumentOnOpenNew

                if (settings.StartFileName != "" && this.secondArgument != this.secondArgumentOnOpenNew)
                {
                    // when only a filename was passed, combine it with the startup location
                    if (Path.GetDirectoryName(startFileName) == "")
                    {
                        // A bare name such as "notes.notnet" becomes that name inside the
                        // application's startup folder.
                        startFileName = Path.Combine(Application.StartupPath, startFileName);
                    }

                    if (File.Exists(startFileName))
                    {
                        // The start file goes through the same load path as a command-line
                        // argument by being stored in secondArgument.
                        this.secondArgument = startFileName;
                        Load_Method(LoadMode.newtreeonstart);
                    }
                    else
                    {
                        // A configured start file that is missing still leaves an empty notebook
                        // through New_Method, so the tree has a root node.
                        MessageBox.Show(
                            "Die angeforderte Datei konnte nicht gefunden werden. "
                            + "Bitte überprüfen Sie Ihre Einstellungen.",
                            Application.ProductName);

                        New_Method();
                    }
                }
                else
                {
                    // Reached with no argument and no start file, or in a window started with the
                    // new-instance marker.
                    New_Method();
                }
            }

            // lock for non-commercial use
            if (Application.ProductName[4] != 'z'
                || ((AssemblyCopyrightAttribute)(Assembly.GetExecutingAssembly().GetCustomAttributes(
                    typeof(System.Reflection.AssemblyCopyrightAttribute), false))[0]).Copyright[26] != 'r')
            {
                Close();
            }
        }

        #endregion

        #region Form's Events

        #region simpleHistory
        /// <summary>
        /// Raised by the history when the back or forward button picks an earlier node.
        /// </summary>
        private void simpleHistory_GotoItem(object sender, HistoryEventArgs<TreeNode> e)
        {
            // A label edit in progress is ended and its text kept before the selection moves.
            // Otherwise the edit box would stay on the old node.
            if (rtfTreeView.SelectedNode.IsEditing)
            {
                // end editing is better than cancel,
                // which would leave parent node in edit mode for long
                rtfTreeView.SelectedNode.EndEdit(false);
                // Focus goes back to the tree, because ending the edit leaves focus on the edit
                // box.
                rtfTreeView.Focus();
            }
            // Setting SelectedNode raises AfterSelect, which stores e.Item as the current history
            // item and shows that node's content.
            rtfTreeView.SelectedNode = e.Item;
        }

        #endregion

        #region rtfTreeView
        /// <summary>
        /// Runs on every selection change, whether it comes from a click, the history, the lists or
        /// the code. It records the node, swaps the editor and folder list, and updates the status
        /// text only while that label is shown.
        /// </summary>
        private void rtfTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            simpleHistory.CurrentItem = e.Node;
            ToggleRichTextBoxListView_Method();
            if (tsslSelNodeText.Visible)
            {
                SetStatusInfoSelNodeText();
            }
        }

        /// <summary>
        /// The label becomes visible when SetViewMode switches to text-only, and it is filled at
        /// that moment because AfterSelect fills it only while it is visible.
        /// </summary>
        private void tsslSelNodeText_VisibleChanged(object sender, EventArgs e)
        {
            ToolStripStatusLabel tssl = sender as ToolStripStatusLabel;
            if (tssl.Visible)
            {
                SetStatusInfoSelNodeText();
            }
        }

        /// <summary>
        /// A node dropped inside the tree can change the selected folder's children and the totals,
        /// so the list and the counts are rebuilt.
        /// </summary>
        private void rtfTreeView_DragDrop(object sender, DragEventArgs e)
        {
            ToggleRichTextBoxListView_Method();
            SetStatusInfoNumberNodes();
        }

        private void rtfTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 moves focus from the tree to the editor. rtbExt_RichTextBox_KeyDown does the
            // reverse.
            if (e.KeyCode == Keys.F6)
            {
                rtbExt.RichTextBox.Focus();
            }
        }
        #endregion

        #region lv
        /// <summary>
        /// Each folder list item carries its TreeNode in Tag, set in
        /// ToggleRichTextBoxListView_Method. Selecting the node through AfterSelect then opens the
        /// note or lists the subfolder.
        /// </summary>
        private void lvFolderSelected_ItemActivate(object sender, EventArgs e)
        {
            rtfTreeView.SelectedNode = (TreeNode)lvFolderSelected.FocusedItem.Tag;
        }

        /// <summary>
        /// Search hits carry their TreeNode in Tag, set in Search_Method. After the node is
        /// selected, the editor holds its text, so the match can be found inside it.
        /// </summary>
        private void lvSearch_ItemActivate(object sender, EventArgs e)
        {
            rtfTreeView.SelectedNode = (TreeNode)lvSearch.FocusedItem.Tag;
            // The text is searched only when the node showed a note (a disabled editor means a
            // folder) and the search was not limited to node names.
            if (rtfTreeView.RtbBox.Enabled && !tsmiSearchTreeOnly.Checked)
            {
                RichTextBoxFinds rbf = RichTextBoxFinds.None;
                // The Match case option maps to RichTextBoxFinds.MatchCase; otherwise the search
                // ignores case.
                if (tsmiSearchMatchCase.Checked) { rbf = RichTextBoxFinds.MatchCase; }

                // Find does not select the match on every platform, so it is selected here
                int found = rtfTreeView.RtbBox.Find(tstbSearchText.Text.Trim(), rbf);
                // Find returns -1 when there is no match. Otherwise the selection covers the
                // trimmed search text, the same text Search_Method used.
                if (found > -1)
                {
                    rtfTreeView.RtbBox.Select(found, tstbSearchText.Text.Trim().Length);
                }
            }

            // Focus returns to the tree so the keyboard can move on to the next node.
            rtfTreeView.Focus();
        }
        #endregion

        #region Buttons & Menu Items
        /// <summary>
        /// Recomputed each time the File menu opens. Backup and file info need a file name, and
        /// print and preview need a note.
        /// </summary>
        private void tsddbFile_DropDownOpening(object sender, EventArgs e)
        {
            tsmiBackup.Enabled = tsmiFileInfo.Enabled = OpenedFileName != string.Empty;
            tsmiPrintPreview.Enabled = tsmiPrint.Enabled = rtfTreeView.SelectedNodeIsNoteNode;
        }

        /// <summary>
        /// Note nodes can be exported as RTF or text, and folder nodes as a notes file, a folder
        /// structure or a report. With no selection the items keep their previous state.
        /// </summary>
        private void tsmiExport_DropDownOpening(object sender, EventArgs e)
        {
            if (rtfTreeView.SelectedNode == null) { return; }

            bool snodeIsfolderNode = rtfTreeView.SelectedNodeIsFolderNode;

            tsmiExportAsText.Enabled = !snodeIsfolderNode;
            tsmiExportAsRtf.Enabled = !snodeIsfolderNode;
            tsmiExportAsMyNotes.Enabled = snodeIsfolderNode;
            tsmiExportAsFolder.Enabled = snodeIsfolderNode;
            tsmiExportAsReport.Enabled = snodeIsfolderNode;
        }

        private void cmsTreeView_Opening(object sender, CancelEventArgs e)
        {
            // Paste is enabled only when the tree reports that a node is ready to paste from an
            // earlier copy or cut.
            tsmiPasteNode.Enabled = rtfTreeView.CanPasteNode;
        }
        #endregion

        #region Form1_FormClosing
        // ask to save if textes were entered or modified
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // (read rtf content into node)
            rtfTreeView.ReadRtfIntoNode();
            // (when something was modified)
            if (rtfTreeView.Modified)
            {
                // Yes saves and closes only if the save cleared Modified, No closes without
                // saving, and Cancel keeps the window open.
                DialogResult dr = SaveOnCloseQuery_Method();
                if (dr == DialogResult.Yes)
                {
                    Save_Method(SaveMode.save);
                    // (a save that was cancelled or failed leaves the notes modified and the window open)
                    e.Cancel = rtfTreeView.Modified;
                }
                else
                {
                    if (dr == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        #region drag and drop
        /// <summary>
        /// Only file drops are accepted. Anything else shows the no-drop cursor and never reaches
        /// Form1_DragDrop.
        /// </summary>
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // get filelist and the first entry - others are rejected
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Only the first of several dropped files is used.
            string fileName = fileList[0];
            string extension = Path.GetExtension(fileName);
            // The extension is compared with ==, so the case must match exactly: ".XML" is not
            // accepted. Other files are ignored without a message.
            if (extension == ".notnet" || extension == ".xml")
            {
                secondArgument = fileName;
                // The newtreeondrop mode asks about unsaved changes and then loads the path stored
                // in secondArgument.
                Load_Method(LoadMode.newtreeondrop);
            }
        }
        #endregion
        #endregion

        #region main functions


        // The application's own search mechanism
        // extended by convenient search possibilities retrieving results
        // in a listview for easy navigation
        private void Search_Method(RtfTreeView.SearchMode searchMode, bool matchCase)
        {
            // Old results are cleared first, so an empty or whitespace-only query leaves the list
            // empty.
            lvSearch.Items.Clear();
            if (tstbSearchText.Text.Trim() == "")
            {
                return;
            }

            List<TreeNode> searchHits = new List<TreeNode>();
            // The search starts at the root node and collects matching nodes into searchHits by
            // ref. The search mode decides whether note text or only node names are searched.
            rtfTreeView.SearchTreeview(tstbSearchText.Text.Trim(), rtfTreeView.Nodes[0], searchMode, matchCase, ref searchHits);

            if (searchHits.Count > 0)
            {
                foreach (TreeNode tnode in searchHits)
                {
                    // The node's Tag is used as the image index, so each hit shows the folder or
                    // note icon from the shared image list.
                    ListViewItem li = new ListViewItem(tnode.Text, (int)tnode.Tag);
                    li.Tag = tnode;
                    lvSearch.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Copies the file on disk, not the tree in memory, so unsaved edits are not in the backup.
        /// With no opened file nothing happens.
        /// </summary>
        private void MakeBackup_Method()
        {
            if (this.OpenedFileName != string.Empty)
            {
                if (File.Exists(this.OpenedFileName))
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "Sicherheitskopie";
                    sfd.OverwritePrompt = true;
                    sfd.Filter = "Backup-Dateien (*.bak)|*.bak|Alle Dateien (*.*)|*.*";
                    // The suggested name is the file name plus the current culture's short date
                    // plus ".bak", for example "notes.notnet_" followed by the date and ".bak".
                    sfd.FileName = string.Format("{0}_{1}.bak",
                        Path.GetFileName(this.OpenedFileName), DateTime.Now.ToShortDateString());

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Overwrite is passed as true because the dialog already asked before
                            // replacing an existing file.
                            File.Copy(this.OpenedFileName, sfd.FileName, true);
                        }
                        catch (IOException ioe)
                        {
                            MessageBox.Show(ioe.Message, Application.ProductName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Application.ProductName);
                        }
                    }
                }
                else
                {
                    // When the opened file no longer exists, the message asks the user to save
                    // first so there is something to copy.
                    MessageBox.Show(
                        "Die geladene Datei wurde inzwischen gelöscht oder umbenannt! "
                        + "Wenn Sei Ihre Daten unverzüglich abspeichern, bleiben nicht nur diese erhalten, "
                        + "sondern danach können Sie auch die gewünschte Sicherheitskopie erstellen.",
                        Application.ProductName);
                }
            }
        }

        /// <summary>
        /// Writes the selected folder and its contents into a chosen directory on disk. A note
        /// selection is refused with a message.
        /// </summary>
        private void ExportFolderAsDirTree_Method()
        {
            if (!rtfTreeView.SelectedNodeIsFolderNode)
            {
                MessageBox.Show(
                "Es wurde kein Ordner selektiert.",
                Application.ProductName);

                return;
            }

            string path = "";
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "In welchen Ordner soll der zu exportierende Ordner " +
                "mit seinen Daten abgelegt werden?";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                path = dlg.SelectedPath;
            }
            else
            {
                return;
            }

            // The window is repainted after the dialog closes and before the long export under the
            // wait cursor.
            this.Refresh();
            this.Cursor = Cursors.WaitCursor;
            rtfTreeView.ExportSelFolderToDirTree(path);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds tree nodes from a chosen directory, its subfolders and its RTF and text files.
        /// Where they go inside the tree is decided by RtfTreeView.
        /// </summary>
        private void ImportFolderFromDirTree()
        {
            string path = "";
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.RootFolder = Environment.SpecialFolder.Desktop;
            dlg.Description = "Wählen Sie den Ordner, den Sie mit seinen Unterordnern, " +
                "Rtf- unf Textdateien importieren möchten.";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                path = dlg.SelectedPath;
            }
            else
            {
                return;
            }

            this.Refresh();
            this.Cursor = Cursors.WaitCursor;
            // Layout is suspended while many nodes may be added and resumed before the node counts
            // are refreshed.
            this.SuspendLayout();

            rtfTreeView.ImportFolderFromDirTree(path);

            this.Cursor = Cursors.Default;
            this.ResumeLayout();
            SetStatusInfoNumberNodes();
        }

        /// <summary>
        /// Writes the notes of the selected folder into one RTF report file. A note selection is
        /// refused with a message.
        /// </summary>
        private void ExportNotesFromFolderAsReport_Method()
        {
            if (!rtfTreeView.SelectedNodeIsFolderNode)
            {
                MessageBox.Show(
                "Es wurde kein Ordner selektiert.",
                Application.ProductName);

                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Bericht exportieren";
            sfd.OverwritePrompt = true;
            // DefaultExt adds ".rtf" when the user types a name without an extension.
            sfd.DefaultExt = ".rtf";
            sfd.Filter = "Rtf-Dateien (*.rtf)|*.rtf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;
                rtfTreeView.ExportNotesFromSelFolderAsReport(sfd.FileName);
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region support functions

        /// <summary>
        /// Swaps the right pane between the editor and the folder list. Many handlers call it after
        /// they change the tree, so the pane matches the selected node.
        /// </summary>
        void ToggleRichTextBoxListView_Method()
        {
            if (rtfTreeView.SelectedNode == null) { return; }

            // A note brings the editor to the front and enables it. The editor's Enabled state is
            // what lvSearch_ItemActivate and SetFormatButton later read to tell a note from a
            // folder.
            if (rtfTreeView.SelectedNodeIsNoteNode)
            {
                lvFolderSelected.Clear();
                rtbExt.BringToFront();
                rtbExt.Enabled = true;
                lvFolderSelected.Enabled = !rtbExt.Enabled;
            }
            else
            {
                lvFolderSelected.Clear();
                // For a folder, each direct child becomes a list item carrying the node in Tag. A
                // child with its own children gets "...", so a subfolder "Work" with entries shows
                // as "Work...".
                foreach (TreeNode tn in rtfTreeView.SelectedNode.Nodes)
                {
                    ListViewItem li = new ListViewItem(tn.Text, tn.ImageIndex);
                    if (tn.Nodes.Count > 0) { li.Text = li.Text + "..."; }
                    li.Tag = tn;
                    lvFolderSelected.Items.Add(li);
                }
                // The editor is sent back and disabled, so the list covers it and typing cannot
                // reach a hidden note.
                rtbExt.SendToBack();
                rtbExt.Enabled = false;
                lvFolderSelected.Enabled = !rtbExt.Enabled;
            }
            // The format button depends on rtbExt.Enabled, so it is recomputed after each swap.
            SetFormatButton();
        }

        /// <summary>
        /// Process.Start runs a program name, a document or a help file through the shell. Any
        /// failure is shown as a message rather than thrown.
        /// </summary>
        private void StartExternalProcess_Method(string processName)
        {
            try
            {
                Process.Start(processName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        /// <summary>
        /// Called after a new or loaded tree replaces the old one. History entries and search hits
        /// hold nodes of the old tree, so they are dropped along with the search text.
        /// </summary>
        void SetFormNew()
        {
            simpleHistory.Clear();

            lvSearch.Clear();
            tstbSearchText.Clear();
        }

        /// <summary>
        /// Collapses panels of the two split containers: splitContainer1 holds the tree (Panel1)
        /// and the right side (Panel2), and splitContainer2 holds the editor or folder list
        /// (Panel1) above the search (Panel2).
        /// </summary>
        void SetViewMode(ViewMode viewmode)
        {
            switch (viewmode)
            {
                case ViewMode.textandtree:
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer2.Panel1Collapsed = false;
                    splitContainer2.Panel2Collapsed = true;
                    splitContainer1.Panel2Collapsed = false;
                    tsbToggleShowSearch.Enabled = true;
                    break;
                case ViewMode.textonly:
                    splitContainer1.Panel1Collapsed = true;
                    splitContainer2.Panel1Collapsed = false;
                    splitContainer2.Panel2Collapsed = true;
                    splitContainer1.Panel2Collapsed = false;
                    tsbToggleShowSearch.Enabled = false;
                    rtbExt.RichTextBox.Focus();
                    break;
                // Tree-only hides the whole right side and leaves splitContainer2.Panel1 as it
                // was. Every other mode sets it again.
                case ViewMode.treeonly:
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = true;
                    splitContainer2.Panel2Collapsed = true;
                    tsbToggleShowSearch.Enabled = false;
                    rtfTreeView.Focus();
                    break;
                // Tree-and-search hides the editor and shows the search pane. Its toggle is
                // disabled so the search pane stays shown.
                case ViewMode.treeandsearch:
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer2.Panel1Collapsed = true;
                    splitContainer2.Panel2Collapsed = false;
                    splitContainer1.Panel2Collapsed = false;
                    tsbToggleShowSearch.Enabled = false;
                    break;
                default:
                    break;
            }

            // Chained assignment: the add and remove buttons and the count labels are usable only
            // while the tree is shown.
            tsbAddFolder.Enabled = tsbAddNote.Enabled =
                tsbRemoveNode.Enabled =
                tsslNodesNumber.Visible =
                tsslNumberSearchHits.Visible =
                (viewmode != ViewMode.textonly);

            // Text-only hides the tree, so the status bar names the selected node instead. Its
            // VisibleChanged handler fills the text.
            tsslSelNodeText.Visible = viewmode == ViewMode.textonly;

            SetSearchButton();
            SetFormatButton();
        }

        /// <summary>
        /// The format button mirrors the formatting toolbar. It is usable only while the editor
        /// pane is shown and holds a note.
        /// </summary>
        void SetFormatButton()
        {
            tsbToggleShowFormat.Checked = rtbExt.ToolStrip.Visible;
            tsbToggleShowFormat.Enabled =
                !splitContainer1.Panel2Collapsed && !splitContainer2.Panel1Collapsed && rtbExt.Enabled;
        }

        void SetSearchButton()
        {
            tsbToggleShowSearch.Checked = !splitContainer2.Panel2Collapsed;
        }
        #endregion

        #region Buttons'Clicks & Menu Items' Actions

        /// <summary>
        /// The toolbar buttons forward to the matching menu handlers, so each action has one code
        /// path.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            tsmiNew_Click(sender, e);
        }

        private void tsbLoad_Click(object sender, EventArgs e)
        {
            tsmiLoad_Click(sender, e);
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            tsmiSave_Click(sender, e);
        }

        private void tsbAddFolder_Click(object sender, EventArgs e)
        {
            tsmiNewFolder_Click(sender, e);
        }

        private void tsbAddNote_Click(object sender, EventArgs e)
        {
            tsmiNewNote_Click(sender, e);
        }

        private void tsbRemoveNode_Click(object sender, EventArgs e)
        {
            // Does the same as tsmiRemovenode_Click and refreshes the totals afterwards.
            rtfTreeView.RemoveSelectedNode();
            SetStatusInfoNumberNodes();
        }

        private void tsbToggleShowSearch_Click(object sender, EventArgs e)
        {
            // Flips the search pane. The menu item, the X button in the search bar and the toolbar
            // button all end here.
            splitContainer2.Panel2Collapsed = !splitContainer2.Panel2Collapsed;
            // The search box gets focus only when the right side of the window is shown.
            if (!splitContainer1.Panel2Collapsed)
            {
                tstbSearchText.Focus();
            }
            tsbToggleShowSearch.Checked = !splitContainer2.Panel2Collapsed;
            // The hits label is blank while the pane is collapsed, so it is recomputed after each
            // flip.
            SetStatusInfoNumberSearchHits();
        }

        private void tsbToggleShowFormat_Click(object sender, EventArgs e)
        {
            // Chained assignment flips the formatting toolbar and sets the button's check from the
            // new state in one step.
            tsbToggleShowFormat.Checked = this.rtbExt.ToolStrip.Visible = !this.rtbExt.ToolStrip.Visible;
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsmiNew_Click(object sender, EventArgs e)
        {
            // a new empty notebook is opened in a separate instance
            Process.Start(Application.ExecutablePath, secondArgumentOnOpenNew);
        }

        private void tsmiLoad_Click(object sender, EventArgs e)
        {
            Load_Method(LoadMode.newtree);
        }

        private void tsmiSave_Click(object sender, EventArgs e)
        {
            Save_Method(SaveMode.save);
        }

        private void tsmiSaveAs_Click(object sender, EventArgs e)
        {
            Save_Method(SaveMode.saveas);
        }

        private void tsmiBackup_Click(object sender, EventArgs e)
        {
            MakeBackup_Method();
        }

        private void tsmiImportFromFolder_Click(object sender, EventArgs e)
        {
            // The import dialog returns early on cancel, yet the selected node is still expanded,
            // so any imported content is visible.
            ImportFolderFromDirTree();
            rtfTreeView.SelectedNode.Expand();
            SetStatusInfoNumberNodes();
        }

        private void tsmiExportAsFolder_Click(object sender, EventArgs e)
        {
            ExportFolderAsDirTree_Method();
        }

        private void tsmiImportFromMyNotes_Click(object sender, EventArgs e)
        {
            // Append mode inserts the file's tree into the current notebook instead of replacing
            // it, and asks nothing about unsaved changes.
            Load_Method(LoadMode.append);
        }

        private void tsmiExportAsMyNotes_Click(object sender, EventArgs e)
        {
            // Export mode writes only the selected folder to a chosen file. OpenedFileName and the
            // window title stay unchanged.
            Save_Method(SaveMode.export);
        }

        private void tsmiImportFromRtf_Click(object sender, EventArgs e)
        {
            // The dialog is only prepared here. RtfTreeView shows it and reads the files as RTF.
            // Counts are refreshed in either case.
            OpenFileDialog dlgFileOpen = new OpenFileDialog();
            dlgFileOpen.Title = "Import";

            dlgFileOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            rtfTreeView.ImportNoteFromRtfOrText(dlgFileOpen, RtfTreeView.LoadType.rtf);
            SetStatusInfoNumberNodes();
        }

        private void tsmiImportFromTxt_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgFileOpen = new OpenFileDialog();
            dlgFileOpen.Title = "Import";

            dlgFileOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            rtfTreeView.ImportNoteFromRtfOrText(dlgFileOpen, RtfTreeView.LoadType.txt);
            SetStatusInfoNumberNodes();
        }

        private void tsmiExportAsRtf_Click(object sender, EventArgs e)
        {
            // The prepared dialog is handed to RtfTreeView, which writes the selected note as RTF.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Export";
            rtfTreeView.ExportNoteAsRtfOrText(sfd, RtfTreeView.SaveType.rtf);
        }

        private void tsmiExportAsText_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Export";
            rtfTreeView.ExportNoteAsRtfOrText(sfd, RtfTreeView.SaveType.txt);
        }

        private void tsmiExportAsReport_Click(object sender, EventArgs e)
        {
            ExportNotesFromFolderAsReport_Method();
        }

        /// <summary>
        /// Builds the text for the file info message from the state of the file on disk right now.
        /// </summary>
        private void tsmiFileInfo_Click(object sender, EventArgs e)
        {
            
            string s = "";
            if (OpenedFileName == string.Empty)
            {
                s = "Die Daten liegen noch nicht in Dateiform vor. Bitte speichern.";
            }
            else
            {
                // A new FileInfo is made on each call, so existence, size and time reflect the
                // disk at that moment and not the time of loading.
                FileInfo fi = new FileInfo(this.OpenedFileName);
                if (!fi.Exists)
                {
                    s = "Die Datei, deren Daten geladen wurden, wurde inzwischen gelöscht oder umbenannt. "
                        + "Bitte speichern Sie Ihre Daten erneut ab.";
                }
                else
                {
                    string strSize = "";
                    // Sizes below 1 MB are shown in KB. For example, 512000 bytes give 500 KB,
                    // which is about 0.49 MB, so "500.00 KB"; 1572864 bytes give 1.50 MB. The
                    // decimal separator follows the current culture.
                    double sizeKb = Convert.ToDouble(fi.Length) / 1024.0;
                    double sizeMb = sizeKb / 1024.0;
                    if (sizeMb < 1)
                    {
                        strSize = sizeKb.ToString("F2") + " KB";
                    }
                    else
                    {
                        strSize = sizeMb.ToString("F2") + " MB";
                    }

                    strSize += string.Format(" ({0} Bytes)", fi.Length);

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Geöffnete Datei:");
                    sb.AppendLine(new string('*', 20));
                    sb.AppendLine();
                    sb.AppendLine("Name:\t" + fi.Name);
                    sb.AppendLine("Pfad:\t" + fi.DirectoryName);
                    sb.AppendLine("Größe:\t" + strSize);
                    sb.AppendLine("Letzte Aktualisierung: " + fi.LastWriteTime);
                    sb.AppendLine();
                    sb.Append("*Mit Strg+C in die Zwischenablage kopieren.");

                    s = sb.ToString();
                }
            }

            MessageBox.Show(s, Application.ProductName);
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // Printing is done only for notes. The node title, with characters that are invalid in
            // file names removed, is passed to PrintRtbContent.
            if (rtfTreeView.SelectedNodeIsNoteNode)
            {
                string fileName = rtfTreeView.RemoveInvalidFileNameChars(rtfTreeView.SelectedNode.Text);
                this.Cursor = Cursors.WaitCursor;
                rtbExt.printer.PrintRtbContent(fileName);
                this.Refresh();
                this.Cursor = Cursors.Default;
            }
        }

        private void tsmiPrintPreview_Click(object sender, EventArgs e)
        {
            // Preview has no note check here. The File menu disables it unless a note is selected.
            rtbExt.printer.PrintShowPreview();
        }

        // Extras
        private void tsmiWordpad_Click(object sender, EventArgs e)
        {
            StartExternalProcess_Method("wordpad");
        }

        private void tsmiMsPaint_Click(object sender, EventArgs e)
        {
            StartExternalProcess_Method("mspaint");
        }

        private void tsmiCalculator_Click(object sender, EventArgs e)
        {
            StartExternalProcess_Method("calc");
        }

        private void tsmiCharmap_Click(object sender, EventArgs e)
        {
            StartExternalProcess_Method("charmap");
        }

        /// <summary>
        /// One handler serves all three language items. The item's Tag ("de", "en" or "fr") becomes
        /// the Wikipedia subdomain of a search page with an empty query, opened through the shell.
        /// </summary>
        private void tsmiWikiSearch_DropDownItems_Click(object sender, EventArgs e)
        {
            string culture = (sender as ToolStripDropDownItem).Tag.ToString();
            switch (culture)
            {
                case "de":
                case "en":
                case "fr":
                    try
                    {
                        string site = string.Format(
                            "http://{0}.wikipedia.org/wiki/Special:Search?search=", culture);
                        Process.Start(site);
                    }
                    catch { MessageBox.Show("Url konnte nicht gefunden werden.", Application.ProductName); }
                    break;
                default:
                    break;
            }
        }

        private void tsmiInsertSymbol_Click(object sender, EventArgs e)
        {
            // The symbols window is created once, tied to the editor and owned by this form, so it
            // stays above the main window.
            if (symbolsForm == null)
            {
                symbolsForm = new SymbolsForm(this, rtbExt.RichTextBox);
                int xpos, ypos;
                // Centers the window on the main form: with the form at X 100 and 640 wide and a
                // 200-wide symbols window, xpos is 100 + 320 - 100 = 320. This happens only on
                // first creation.
                xpos = Location.X + this.Width / 2 - symbolsForm.Width / 2;
                ypos = Location.Y + this.Height / 2 - symbolsForm.Height / 2;
                symbolsForm.Location = new Point(xpos, ypos);
                symbolsForm.Owner = this;
            }

            symbolsForm.Show();
        }

        private void tsmiOptions_Click(object sender, EventArgs e)
        {
            // The current visible states are copied into the settings first, so the dialog shows
            // them and a later save stores them.
            settings.ShowStatusBar = statusStrip1.Visible;
            settings.ShowFormatToolStrip = rtbExt.ToolStrip.Visible;
            SettingsForm sf = new SettingsForm(this.settings, this, Program.GetSettingsFileName());
            int xpos, ypos;
            xpos = Location.X + this.Width / 2 - sf.Width / 2;
            ypos = Location.Y + this.Height / 2 - sf.Height / 2;
            sf.Location = new Point(xpos, ypos);
            DialogResult result = sf.ShowDialog();

            // prior to call of applySettings to assure font and rtf content
            this.Refresh();
            // ApplySettings with onStart false applies the edited settings to this session, resets
            // the watcher and reapplies the font while keeping the editor content.
            ApplySettings(this.settings, false);

            // Yes also writes the settings to the file, No deletes the settings file, and any
            // other result keeps the changes for this session only.
            if (result == DialogResult.Yes)
            {
                SaveSettingsToFile();
            }
            else
            {
                if (result == DialogResult.No)
                {
                    DeleteSettingsFile();
                }
            }
        }

        private void tsmiPasteNode_Click(object sender, EventArgs e)
        {
            // After a paste, the selected folder may have new children, so the list and the totals
            // are rebuilt.
            rtfTreeView.PasteNode();
            ToggleRichTextBoxListView_Method();
            SetStatusInfoNumberNodes();
        }

        private void tsmiCopyNode_Click(object sender, EventArgs e)
        {
            rtfTreeView.CopyOrCutSelectedNode(RtfTreeView.CopyType.copy);
            SetStatusInfoNumberNodes();
        }

        private void tsmiCutNode_Click(object sender, EventArgs e)
        {
            // Cut does not refresh the counts here; the tree view carries out the cut itself.
            rtfTreeView.CopyOrCutSelectedNode(RtfTreeView.CopyType.cut);
        }

        private void tsmiNewFolder_Click(object sender, EventArgs e)
        {
            // AddNode returns the new node, which is selected and put into label edit so its
            // default name can be typed over at once.
            rtfTreeView.SelectedNode = rtfTreeView.AddNode(RtfTreeView.NodeType.folder, "Neuer Ordner");
            rtfTreeView.SelectedNode.BeginEdit();
            SetStatusInfoNumberNodes();
        }

        private void tsmiNewNote_Click(object sender, EventArgs e)
        {
            rtfTreeView.SelectedNode = rtfTreeView.AddNode(RtfTreeView.NodeType.note, "Neue Notiz");
            rtfTreeView.SelectedNode.BeginEdit();
            SetStatusInfoNumberNodes();
        }

        private void tsmiRemovenode_Click(object sender, EventArgs e)
        {
            rtfTreeView.RemoveSelectedNode();
            SetStatusInfoNumberNodes();
        }

        /// <summary>
        /// Renaming needs a selected node; with none, F2 does nothing.
        /// </summary>
        private void tsmiRenameNode_Click(object sender, EventArgs e)
        {
            if (rtfTreeView.SelectedNode != null)
            {
                rtfTreeView.SelectedNode.BeginEdit();
            }
        }

        private void tsmiSortFolderNotes_Click(object sender, EventArgs e)
        {
            SortSelectedFolder_Method(RtfTreeView.SortMode.FoldersNodes);
        }

        private void tsmiSortNotesFolder_Click(object sender, EventArgs e)
        {
            SortSelectedFolder_Method(RtfTreeView.SortMode.NodesFolders);
        }

        /// <summary>
        /// Both sort menu items use this method with the folders-first or notes-first order.
        /// </summary>
        private void SortSelectedFolder_Method(RtfTreeView.SortMode sortMode)
        {
            // The selection is saved before sorting and restored afterwards, and the folder is
            // expanded to show the new order.
            TreeNode tnode = rtfTreeView.SelectedNode;
            rtfTreeView.SortSelectedFolder(sortMode, new NaturalComparer());
            // Rebuilds the folder list so it shows the children in their sorted order.
            ToggleRichTextBoxListView_Method();
            rtfTreeView.SelectedNode = tnode;
            rtfTreeView.SelectedNode.Expand();
        }

        private void tsmiExpandAll_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate stop the tree from repainting once for each expanded node.
            rtfTreeView.BeginUpdate();
            rtfTreeView.ExpandAll();
            rtfTreeView.EndUpdate();
        }

        private void tsmiCollapseAll_Click(object sender, EventArgs e)
        {
            // Editor text is written into its node first, so collapsing the tree and swapping the
            // pane keeps the current edits.
            rtfTreeView.ReadRtfIntoNode();

            // When the root is selected, only the root collapses. Otherwise the whole tree
            // collapses.
            if (rtfTreeView.SelectedNode == rtfTreeView.Nodes[0])
            {
                rtfTreeView.SelectedNode.Collapse();
            }
            else
            {
                rtfTreeView.CollapseAll();
            }
            ToggleRichTextBoxListView_Method();
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Editor text is written into its node first, so a text search also sees edits that
            // are not yet stored in the tree.
            rtfTreeView.ReadRtfIntoNode();

            bool matchCase = tsmiSearchMatchCase.Checked;
            if (tsmiSearchTreeOnly.Checked)
            {
                Search_Method(RtfTreeView.SearchMode.treeonly, matchCase);
            }
            else
            {
                Search_Method(RtfTreeView.SearchMode.treeandtext, matchCase);
            }

            // Updates the hits label with the new result count.
            SetStatusInfoNumberSearchHits();
        }

        private void tstbSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps Enter from reaching the text box. The search handler is
                // called with null for e, which it does not read.
                e.SuppressKeyPress = true;
                tsbSearch_Click(sender, null);
            }
        }

        /// <summary>
        /// The four view items each choose one ViewMode, and SetViewMode sets the panels and
        /// buttons.
        /// </summary>
        private void tsmiViewTextAndTree_Click(object sender, EventArgs e)
        {
            SetViewMode(ViewMode.textandtree);
        }

        private void tsmiViewTextOnly_Click(object sender, EventArgs e)
        {
            SetViewMode(ViewMode.textonly);
        }

        private void tsmiViewTreeOnly_Click(object sender, EventArgs e)
        {
            SetViewMode(ViewMode.treeonly);
        }

        private void tsmiViewTreeAndSearch_Click(object sender, EventArgs e)
        {
            SetViewMode(ViewMode.treeandsearch);
        }

        private void tsmiShowStatusbar_Click(object sender, EventArgs e)
        {
            // Showing the bar raises VisibleChanged, which fills the counts that stayed stale
            // while it was hidden.
            statusStrip1.Visible = !statusStrip1.Visible;
        }

        // duplicate buttons and menus
        private void tsmiToggleShowSearch_Click(object sender, EventArgs e)
        {
            // The F3 and F4 menu duplicates honor the buttons' Enabled state, so a view that
            // disables a toggle also blocks its shortcut.
            if (tsbToggleShowSearch.Enabled)
            {
                tsbToggleShowSearch_Click(sender, e);
            }
        }

        private void tsmiToggleShowFormat_Click(object sender, EventArgs e)
        {
            if (tsbToggleShowFormat.Enabled)
            {
                tsbToggleShowFormat_Click(sender, e);
            }
        }

        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            // Looks for the executable's name plus "_help.chm" in the startup folder; for example,
            // MyNotesDotNet.exe looks for MyNotesDotNet_help.chm.
            string appDir = Application.StartupPath + "\\";
            string helpFile = Path.GetFileNameWithoutExtension(Application.ExecutablePath) + "_help";
            string helpFileFullName = appDir + helpFile + ".chm";

            // test existence in application directory
            if (File.Exists(helpFileFullName))
            {
                StartExternalProcess_Method(helpFileFullName);
                return;
            }

            // When the help file is missing, the user can choose to find a .chm file. No other
            // file is opened automatically.
            DialogResult result = MessageBox.Show(
                string.Format(
                    "Die Hilfedatei {0} konnte nicht im Anwendungsverzeichnis gefunden werden. "
                    + "Wollen Sie nach ihr suchen?",
                    Path.GetFileName(helpFileFullName)),
                Application.ProductName,
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Application.StartupPath;
  
                ofd.Filter = "Hilfedateien (*.chm)|*.chm" + "|Alle Dateien (*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    StartExternalProcess_Method(ofd.FileName);
                }
            }
        }

        private void tsmiInfo_Click(object sender, EventArgs e)
        {
            // The about box is shown modally and is created again on each call.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void tsmiWeb_Click(object sender, EventArgs e)
        {
            // Opens the product web page through the shell. Any failure shows a message.
            try
            {
                string site = "http://www.notes-home.example/";
                Process.Start(site);
            }
            catch { MessageBox.Show("Die Internetseite konnte nicht geöffnet werden.", Application.ProductName); }
        }

        private void statusStrip1_VisibleChanged(object sender, EventArgs e)
        {
            // The count labels are updated only while the bar is visible, so they are refilled
            // whenever it appears.
            if (statusStrip1.Visible)
            {
                SetStatusInfoNumberNodes();
                SetStatusInfoNumberSearchHits();
            }
        }

        /// <summary>
        /// The menu items hold no state of their own. Each time the menu opens, they copy the check
        /// and enabled state of the toolbar buttons and the status bar.
        /// </summary>
        private void tsddbView_DropDownOpening(object sender, EventArgs e)
        {
            tsmiShowStatusbar.Checked = statusStrip1.Visible;

            tsmiToggleShowSearch.Checked = tsbToggleShowSearch.Checked;
            tsmiToggleShowSearch.Enabled = tsbToggleShowSearch.Enabled;

            tsmiToggleShowFormat.Checked = tsbToggleShowFormat.Checked;
            tsmiToggleShowFormat.Enabled = tsbToggleShowFormat.Enabled;
        }

        /// <summary>
        /// Skipped while the status bar is hidden. The VisibleChanged handler refreshes it later.
        /// </summary>
        private void SetStatusInfoNumberNodes()
        {
            if (statusStrip1.Visible)
            {
                int folders = rtfTreeView.FoldersCount;
                int notes = rtfTreeView.NotesCount;
                string s = string.Format("{0} Ordner, {1} Notizen", folders, notes);
                // Singular form for one note: "3 Ordner, 1 Notizen" becomes "3 Ordner, 1 Notiz".
                // "Ordner" is the same in singular and plural.
                if (notes == 1) { s = s.Replace("zen", "z"); }
                tsslNodesNumber.Text = s;
            }
        }

        private void SetStatusInfoNumberSearchHits()
        {
            if (statusStrip1.Visible)
            {
                int hits = lvSearch.Items.Count;
                // The label is blank while the search pane is collapsed or has no results. One hit
                // gives "1 Suchergebnis" and four hits give "4 Suchergebnisse".
                if (!splitContainer2.Panel2Collapsed && hits > 0)
                {
                    string s = string.Format("{0} Suchergebnis", hits);
                    if (hits > 1) { s += "se"; }
                    tsslNumberSearchHits.Text = s;
                }
                else
                {
                    tsslNumberSearchHits.Text = "";
                }
            }
        }

        /// <summary>
        /// The prefix names the node type. A node that is neither folder nor note shows its name
        /// alone.
        /// </summary>
        private void SetStatusInfoSelNodeText()
        {
            string s = "";
            if (rtfTreeView.SelectedNodeIsFolderNode)
            {
                s = "Ordner: ";
            }
            else
            {
                if (rtfTreeView.SelectedNodeIsNoteNode)
                {
                    s = "Notiz: ";
                }
            }

            s += rtfTreeView.SelectedNode.Text;

            tsslSelNodeText.Text = s;
        }
        #endregion

        #region rtf
        private void rtbExt_RichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 returns focus from the editor to the tree, the reverse of rtfTreeView_KeyDown.
            if (e.KeyCode == Keys.F6)
            {
                rtfTreeView.Focus();
            }
        }
        #endregion

        #region File Watcher

        /// <summary>
        /// The watcher's SynchronizingObject is this form, so this handler runs on the UI thread
        /// and may touch controls. All three events share FileWatcherReacting_Method.
        /// </summary>
        private void fswFileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            this.FileWatcherReacting_Method(
                "Die geöffnete Datei wurde von außerhalb geändert.\r\n"
                + "Empfehlung: Die laufende Arbeit unter einem anderen Namen (Speichern unter...) "
                + "abspeichern und dann die gewünschte Dateiversion auswählen.");
        }

        private void fswFileWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            this.FileWatcherReacting_Method(
                "Die geöffnete Datei wurde von außerhalb gelöscht.\r\n"
                + "Empfehlung: Die laufende Arbeit sofort unter ihrem bestehenden Namen abspeichern.");
        }

        private void fswFileWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            this.FileWatcherReacting_Method(
                "Die geöffnete Datei wurde von außerhalb umbenannt.\r\n"
                + "Empfehlung: Die laufende Arbeit sofort unter ihrem bestehenden Namen " 
                + "abspeichern.");
        }

        /// <summary>
        /// Stores the event's message and starts the blink timer. Further events while it blinks
        /// replace the message and continue the same count.
        /// </summary>
        private void FileWatcherReacting_Method(string message)
        {
            FileWatcherMessage = message;
            timerFileWatcher.Enabled = true;
        }

        /// <summary>
        /// The timer ticks every 300 ms. Each tick toggles the warning button.
        /// </summary>
        private void timerFileWatcher_Tick(object sender, EventArgs e)
        {
            this.tsbFileWatcherWarning.Visible = !this.tsbFileWatcherWarning.Visible;

            fswTicker++;
            // After five ticks the blink stops and the button stays visible. A hidden button goes
            // visible, hidden, visible, hidden, visible, for about 1.5 seconds.
            if (fswTicker == 5)
            {
                timerFileWatcher.Enabled = false;
                this.tsbFileWatcherWarning.Visible = true;
                fswTicker = 0;
            }
        }

        private void tsbFileWatcherWarning_Click(object sender, EventArgs e)
        {
            // The message is shown once and the button hidden until the next watcher event.
            MessageBox.Show(FileWatcherMessage, Application.ProductName);
            (sender as ToolStripButton).Visible = false;
        }
        #endregion

        #region special load/save/new-methods

        /// <summary>
        /// Replaces the tree with an empty notebook in this window. It asks about unsaved changes
        /// first and stops if the user cancels or the save does not finish.
        /// </summary>
        void New_Method()
        {
            if (rtfTreeView.Modified)
            {
                DialogResult result = SaveOnCloseQuery_Method();
                if (result == DialogResult.Yes)
                {
                    Save_Method(SaveMode.save);
                    if (rtfTreeView.Modified)  // (the save was cancelled or failed)
                    {
                        return;
                    }
                }
                else
                {
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            this.SuspendLayout();

            // The new notebook's root folder is named "Notizen". Save_Method also suggests this
            // name for the first save.
            rtfTreeView.CreateNewNotebook("Notizen");
       
            // An empty name marks an unsaved notebook. SetFileWatcher then turns the watcher off.
            OpenedFileName = "";
            SetFileWatcher();
            this.Text = Program.GetMainFormTitle("Unbenannt");
            // False means the next Save shows a file dialog instead of writing to a path.
            IsAlreadyBeingSaved = false;

            SetFormNew();

            this.ResumeLayout();
        }

        /// <summary>
        /// Reads a notes file into a temporary root node and then replaces the tree or inserts the
        /// node, depending on loadMode. Parse problems and exceptions end in a message and leave
        /// the current tree in place.
        /// </summary>
        void Load_Method(LoadMode loadMode)
        {
            // (read rtf content into node)
            rtfTreeView.ReadRtfIntoNode();
            
            // (when new file and something was modified)
            if (loadMode == LoadMode.newtree || loadMode == LoadMode.newtreeondrop)
            {
                // Only the modes that replace the tree ask about unsaved changes. Append keeps the
                // current data, and the startup load has nothing to lose.
                if (rtfTreeView.Modified)
                {
                    DialogResult result = SaveOnCloseQuery_Method();
                    if (result == DialogResult.Yes)
                    {
                        Save_Method(SaveMode.save);
                        if (rtfTreeView.Modified)  // (the save was cancelled or failed)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }

            // choose new file
            string fileFullName = "";
            // The open and import modes choose the file through a dialog. Startup and drop take it
            // from secondArgument.
            if (loadMode == LoadMode.newtree || loadMode == LoadMode.append)
            {
                OpenFileDialog dlgFileOpen = new OpenFileDialog();
                dlgFileOpen.Filter = "Notizen-Datei (*.notnet)|*.notnet" + "|XML-Datei (*.xml)|*.xml";

                if (loadMode == LoadMode.newtree)
                {
                    dlgFileOpen.Title = "Öffnen";
                }
                else
                {
                    dlgFileOpen.Title = "Import";
                }

                if (dlgFileOpen.ShowDialog() == DialogResult.OK)
                {
                    fileFullName = dlgFileOpen.FileName;
                }
                else
                {
                    return;
                }

                // The wait cursor and suspended layout are undone in the finally block, whatever
                // the load ends with.
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();
            }
            else
            {
                // loadMode == LoadMode.newtreeonstart or LoadMode.newtreeondrop
                if (File.Exists(this.secondArgument))
                {
                    fileFullName = this.secondArgument;
                }
            }

            bool otherInstanceRunning = false;
            // showMessage
            if (loadMode == LoadMode.newtree || loadMode == LoadMode.newtreeondrop)
            {
                // The title the window would get for this file is compared with other running
                // windows. A match stops the load; startup and append loads are not checked.
                string title = Program.GetMainFormTitle(Path.GetFileName(fileFullName));
                otherInstanceRunning = OtherInstanceRunning.IsOtherInstanceWithSameTitleRunning(title, true);
            }

            try
            {
                if (!otherInstanceRunning)
                {
                    TreeNode tempRootNode = null;
                    string message = "";
                    // LoadFromXml parses into tempRootNode without touching the visible tree and
                    // puts a description of any problem into message.
                    RtfTreeView.LoadResult loadResult =
                        rtfTreeView.LoadFromXml(fileFullName, ref tempRootNode, ref message);

                    // Not well formed or empty means nothing can be shown, so the current tree
                    // stays.
                    if (loadResult == RtfTreeView.LoadResult.NotWellFormed || loadResult == RtfTreeView.LoadResult.Empty)
                    {
                        MessageBox.Show(
                            message + "\r\nDer Ladevorgang wurde abgebrochen"
                            + "\r\n\r\n*Mit Strg+C in die Zwischenablage kopieren.", Application.ProductName);

                        // At startup there is no tree yet, so an empty notebook is created.
                        // Otherwise one is created only if the tree has no nodes.
                        if (loadMode == LoadMode.newtreeonstart)
                        {
                            New_Method();
                        }
                        else
                        {
                            if (rtfTreeView.Nodes.Count == 0)
                            {
                                this.New_Method();
                            }
                        }
                    }
                    else
                    {
                        // The three replacing modes swap the root for the loaded one and reset the
                        // node counts and the Modified flag through the tree view.
                        if (loadMode == LoadMode.newtree || loadMode == LoadMode.newtreeonstart || loadMode == LoadMode.newtreeondrop)
                        {
                            rtfTreeView.Nodes.Clear();
                            rtfTreeView.Nodes.Add(tempRootNode);
                            rtfTreeView.SetCountAndModifiedPropsAfterLoadSuccess();
                            
                            OpenedFileName = fileFullName;

                            SetFileWatcher();

                            this.Text = Program.GetMainFormTitle(Path.GetFileName(OpenedFileName));
                            // True lets the next Save write back to the loaded file without a
                            // dialog.
                            IsAlreadyBeingSaved = true;
                            SetFormNew();
                        }
                        else
                        {
                            // Append places the loaded root into the current tree and leaves
                            // OpenedFileName and the title unchanged.
                            if (loadMode == LoadMode.append)
                            {
                                if (rtfTreeView.Nodes.Count == 0)
                                {
                                    rtfTreeView.Nodes.Add(tempRootNode);
                                }
                                else
                                {
                                    // Target folder: the selected folder itself, the parent of a
                                    // selected note, or the root when nothing is selected. Insert
                                    // at index 0 puts the imported folder first.
                                    TreeNode parentNode;
                                    if (rtfTreeView.SelectedNode == null)
                                    {
                                        parentNode = rtfTreeView.Nodes[0];
                                    }
                                    else
                                    {
                                        if (rtfTreeView.SelectedNodeIsFolderNode)
                                        {
                                            parentNode = rtfTreeView.SelectedNode;
                                        }
                                        else
                                        {
                                            parentNode = rtfTreeView.SelectedNode.Parent;
                                        }
                                    }
                                    parentNode.Nodes.Insert(0, tempRootNode);
                                }
                                rtfTreeView.SetCountAndModifiedPropsAfterLoadAppendSuccess(tempRootNode);
                            }
                        }

                        // A file that is not valid was still loaded above. The user can read the
                        // validation report before working with it.
                        if (loadResult == RtfTreeView.LoadResult.NotValid)
                        {
                            DialogResult result = MessageBox.Show(
                                message + "\r\nWollen Sie einen Bericht sehen, "
                                + "bevor das Programm die lesbaren Daten öffnet?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);

                            if (result == DialogResult.Yes)
                            {
                                MessageBox.Show(
                                    rtfTreeView.ValidationResultString
                                    + "\r\n\r\n*Mit Strg+C in die Zwischenablage kopieren.",
                                    Application.ProductName);
                            }
                        }

                        // The loaded root, or the appended folder, is selected and expanded, which
                        // through AfterSelect also resets the right pane.
                        rtfTreeView.SelectedNode = tempRootNode;
                        rtfTreeView.SelectedNode.Expand();
                        SetStatusInfoNumberNodes();
                    }
                }
            }
            catch (UnauthorizedAccessException uae)
            {
                MessageBox.Show(
                    "Die angeforderte Datei konnte nicht geöffnet werden.\r\nFehler:\r\n"
                    + uae.Message, Application.ProductName);

                if (rtfTreeView.Nodes.Count == 0)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Die angeforderte Datei konnte nicht geöffnet werden.\r\nFehler:\r\n"
                    + ex.Message, Application.ProductName);

                if (rtfTreeView.Nodes.Count == 0)
                {
                    Close();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.ResumeLayout();
            }
        }

        // if there are changes left unsaved on close or newOrLoad, ask if to save them first
        DialogResult SaveOnCloseQuery_Method()
        {
            // Path.GetFileName of the empty name of an unsaved notebook gives an empty string, so
            // the question names "Unbenannt". For a loaded "notes.notnet", the question names that
            // file.
            string fileName = Path.GetFileName(OpenedFileName);
            string text;

            if (fileName == string.Empty)
            {
                text = "Änderungen in Unbenannt speichern?";
            }
            else
            {
                text = string.Format("Änderungen in {0} speichern?", fileName);
            }

            // The caller handles Yes, No and Cancel: Yes saves, Cancel stops the close or load,
            // and No goes on without saving.
            DialogResult result = MessageBox.Show(text, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            return result;
        }

        /// <summary>
        /// Writes the whole tree (save, save as) or the selected folder (export) to an XML notes
        /// file and then ties the window to the file for save and save as.
        /// </summary>
        void Save_Method(SaveMode saveMode)
        {
            // exit if it was not a folder node
            if (saveMode == SaveMode.export && !rtfTreeView.SelectedNodeIsFolderNode)
            {
                MessageBox.Show(
                "Es wurde kein Ordner selektiert.",
                Application.ProductName);
        
                return;
            }

            // (write rtf content, upwards from current node)
            rtfTreeView.ReadRtfIntoNode();

            string fileFullName = "";
            // (file is new or not?)
            if (saveMode == SaveMode.save && IsAlreadyBeingSaved)
            {
                fileFullName = OpenedFileName;
            }
            else
            {
                SaveFileDialog dlgFileSave = new SaveFileDialog();
                dlgFileSave.Filter = "Notizen-Datei (*.notnet)|*.notnet" + "|XML-Datei (*.xml)|*.xml";
                dlgFileSave.AddExtension = true;
                dlgFileSave.OverwritePrompt = true;

                // (choose new file or new export location)
                if (saveMode == SaveMode.save)
                {
                    dlgFileSave.Title = "Speichern";
                    // Save suggests the root node's text as the file name, and export suggests the
                    // selected folder's name. Save as suggests nothing.
                    dlgFileSave.FileName = rtfTreeView.RemoveInvalidFileNameChars(rtfTreeView.Nodes[0].Text);
                }
                else
                {
                    if (saveMode == SaveMode.saveas)
                    {
                        dlgFileSave.Title = "Speichern unter";
                    }
                    else
                    {
                        if (saveMode == SaveMode.export)
                        {
                            dlgFileSave.Title = "Export";
                            dlgFileSave.FileName = rtfTreeView.RemoveInvalidFileNameChars(rtfTreeView.SelectedNode.Text);
                        }
                    }
                }

                if (dlgFileSave.ShowDialog() == DialogResult.OK)
                {
                    fileFullName = dlgFileSave.FileName;
                }
                else
                {
                    return;
                }

                // Repaints the window after the dialog closes, before the wait cursor and the
                // write.
                this.Refresh();
            }
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (saveMode == SaveMode.save || saveMode == SaveMode.saveas)
                {
                    // The watcher is switched off around the program's own write, so saving does
                    // not trigger the outside-change warning. Its previous state is restored
                    // afterwards.
                    bool fswStatusBeforeSave = this.fswFileWatcher.EnableRaisingEvents;
                    this.fswFileWatcher.EnableRaisingEvents = false;
                    bool written = rtfTreeView.SaveToXml(fileFullName, rtfTreeView.Nodes[0], true);
                    this.fswFileWatcher.EnableRaisingEvents = fswStatusBeforeSave;
                    // (a file that could not be written does not become the opened file)
                    if (!written)
                    {
                        return;
                    }

                    // The file becomes the opened file only after the write succeeded. The title
                    // and the watcher then follow the new path, which matters after save as.
                    IsAlreadyBeingSaved = true;
                    OpenedFileName = fileFullName;
                    this.Text = Program.GetMainFormTitle(Path.GetFileName(OpenedFileName));
                    SetFileWatcher();
                }
                else
                {
                    if (saveMode == SaveMode.export)
                    {
                        // Export writes only the selected folder and leaves OpenedFileName, the
                        // title and the watcher unchanged.
                        rtfTreeView.SaveToXml(fileFullName, rtfTreeView.SelectedNode, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure, the next Save asks for a location again. SetFileWatcher also
                // switches the watcher back on when the settings enable it and a file is open.
                this.IsAlreadyBeingSaved = false;
                SetFileWatcher();
                MessageBox.Show(
                    "Die Daten konnten nicht gespeichert werden. Der Speichervorgang wurde abgebrochen.\r\nFehler: " + ex.Message,
                    Application.ProductName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region settings

        /// <summary>
        /// Called with onStart true from Form1_Load and with false after the options dialog.
        /// Position and the direct font setting are applied only at start.
        /// </summary>
        void ApplySettings(Settings settings, bool onStart)
        {
            // apply showStatusbar
            statusStrip1.Visible = settings.ShowStatusBar;

            rtbExt.RichTextBox.DetectUrls = settings.DetectRtfLinks;
            rtbExt.ToolStrip.Visible = settings.ShowFormatToolStrip;
            SetFormatButton();

            if (settings.WrapFormatToolStrip)
            {
                rtbExt.ToolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            }
            else
            {
                rtbExt.ToolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }

            if (!onStart)
            {
                // At start no file is open yet, so the watcher is set later by the load or
                // New_Method.
                SetFileWatcher();
            }

            if (onStart)
            {
                // The saved position is pulled inside the primary working area. For example, in a
                // working area 1280 wide with the form 639 wide, a saved X of 900 exceeds 641, so
                // x becomes 636.
                Rectangle r = Screen.PrimaryScreen.WorkingArea;
                int x, y;
                if (settings.MainFormPosition.X > r.Width - Width)
                {
                    x = r.Width - Width - 5;
                }
                else
                {
                    x = settings.MainFormPosition.X;
                }
                if (settings.MainFormPosition.Y > r.Height - Height)
                {
                    y = r.Height - Height - 5;
                }
                else
                {
                    y = settings.MainFormPosition.Y;
                }

                // A position with x or y at 0 or below is not used, and the form is centered
                // instead.
                if (x > 0 && y > 0)
                {
                    Location = new Point(x, y);
                }
                else { StartPosition = FormStartPosition.CenterScreen; }
            }

            if (onStart)
            {
                rtbExt.RichTextBox.Font = settings.RtfFont;
            }
            else
            {
                // An empty editor gets the font as its selection font, so new typing uses it.
                if (rtbExt.RichTextBox.Text == string.Empty)
                {
                    rtbExt.RichTextBox.SelectionFont = settings.RtfFont;
                }
                else
                {
                    // With content present, the RTF is saved and put back around the font change.
                    // Existing formatting is kept while the control's default font changes, and
                    // the caret position is restored.
                    rtbExt.RichTextBox.SuspendLayout();
                    string rtf = rtbExt.RichTextBox.Rtf;
                    int startpos = rtbExt.RichTextBox.SelectionStart;
                    rtbExt.RichTextBox.Font = settings.RtfFont;
                    rtbExt.RichTextBox.Rtf = rtf;
                    rtbExt.RichTextBox.SelectionStart = startpos;
                    rtbExt.RichTextBox.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Writes the settings as XML only when they changed. File.Create replaces an existing
        /// file, and errors are shown as messages.
        /// </summary>
        void SaveSettingsToFile()
        {
            if (settings.SettingsChanged)
            {
                string settingsFileName = Program.GetSettingsFileName();
                try
                {
                    XmlSerializer s = new XmlSerializer(typeof(Settings));
                    using (Stream w = File.Create(settingsFileName))
                    {
                        s.Serialize(w, settings);
                    }
                }
                catch (UnauthorizedAccessException uex)
                {
                    MessageBox.Show("Die Einstellungen konnten nicht gespeichert werden.\r\n"
                        + "Fehler:\r\n"
                        + uex.Message, Application.ProductName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Die Einstellungen konnten nicht gespeichert werden.\r\n"
                        + "Fehler:\r\n"
                        + ex.Message, Application.ProductName);
                }
            }
        }

        /// <summary>
        /// Removes the settings file if it exists. Errors are shown as messages, not thrown.
        /// </summary>
        void DeleteSettingsFile()
        {
            if (File.Exists(Program.GetSettingsFileName()))
            {
                try
                {
                    File.Delete(Program.GetSettingsFileName());
                }
                catch (UnauthorizedAccessException uex)
                {
                    MessageBox.Show("Die Konfigurationsdatei konnte nicht gelöscht werden.\r\n"
                        + "Fehler:\r\n"
                        + uex.Message, Application.ProductName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Die Konfigurationsdatei konnte nicht gelöscht werden.\r\n"
                        + "Fehler:\r\n"
                        + ex.Message, Application.ProductName);
                }
            }
        }

        /// <summary>
        /// Watches the folder of the opened file with the file name as filter, so only events for
        /// that one file arrive. With the option off or no file open, the watcher stays silent.
        /// </summary>
        void SetFileWatcher()
        {
            if(this.settings.EnableFileWatcher && OpenedFileName != string.Empty)
            {
            this.fswFileWatcher.Path = Path.GetDirectoryName(this.OpenedFileName);
            this.fswFileWatcher.Filter = Path.GetFileName(this.OpenedFileName);
            this.fswFileWatcher.EnableRaisingEvents = settings.EnableFileWatcher;
            }
            else
            {
                this.fswFileWatcher.EnableRaisingEvents = false;
            }
        }
        #endregion

        #region enums
        /// <summary>
        /// The mode decides three things in Load_Method: whether unsaved changes are asked about,
        /// whether a file dialog is shown, and whether the tree is replaced or extended.
        /// </summary>
        private enum LoadMode
        {
            newtree,              // file -> tree
            append,             // file -> tree node appended
            newtreeonstart, // file -> tree as secondArgument on start
            newtreeondrop //  file -> tree as secondArgument on drop
        }

        /// <summary>
        /// Each value is one combination of collapsed panels, applied by SetViewMode.
        /// </summary>
        private enum ViewMode
        {
            textandtree,
            textonly,
            treeonly,
            treeandsearch
        }

        /// <summary>
        /// Save reuses the opened file when there is one, save as always asks for a path, and
        /// export writes only the selected folder.
        /// </summary>
        private enum SaveMode
        {
            save,
            saveas,
            export
        }
        #endregion
    }
}
