namespace MyNotesDotNet
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rtfTreeView = new MyRtfTreeView.RtfTreeView();
            this.cmsTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCutNode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyNode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPasteNode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewNote = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemovenode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRenameNode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSortSelFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSortFolderNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSortNotesFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.rtbExt = new MyRtbExtended.RtbExtended();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lvFolderSelected = new System.Windows.Forms.ListView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.lvSearch = new System.Windows.Forms.ListView();
            this.tsSearch = new System.Windows.Forms.ToolStrip();
            this.tstbSearchText = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbPanelSearchCollapsed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbSearchOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiSearchMatchCase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSearchTreeOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslNodesNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSelNodeText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNumberSearchHits = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsddbFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportAsRtf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportAsText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportAsMyNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportAsFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportAsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdmiImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportFromRtf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportFromTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportFromMyNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportFromFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbLoad = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBack = new System.Windows.Forms.ToolStripButton();
            this.tsbForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddFolder = new System.Windows.Forms.ToolStripButton();
            this.tsbAddNote = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveNode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbView = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiViewTextAndTree = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewTextOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewTreeOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewTreeAndSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiToggleShowSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToggleShowFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowStatusbar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWordpad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMsPaint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCharmap = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiWikiSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWikiSearch_German = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWikiSearch_English = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWikiSearchFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiInsertSymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbToggleShowFormat = new System.Windows.Forms.ToolStripButton();
            this.tsbToggleShowSearch = new System.Windows.Forms.ToolStripButton();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbFileWatcherWarning = new System.Windows.Forms.ToolStripButton();
            this.fswFileWatcher = new System.IO.FileSystemWatcher();
            this.timerFileWatcher = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmsTreeView.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tsSearch.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fswFileWatcher)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.rtfTreeView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(639, 382);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 0;
            // 
            // rtfTreeView
            // 
            this.rtfTreeView.AllowDrop = true;
            this.rtfTreeView.ContextMenuStrip = this.cmsTreeView;
            this.rtfTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfTreeView.FullRowSelect = true;
            this.rtfTreeView.HideSelection = false;
            this.rtfTreeView.HotTracking = true;
            this.rtfTreeView.LabelEdit = true;
            this.rtfTreeView.Location = new System.Drawing.Point(0, 0);
            this.rtfTreeView.Name = "rtfTreeView";
            this.rtfTreeView.RtbBox = this.rtbExt.RichTextBox;
            this.rtfTreeView.Size = new System.Drawing.Size(242, 380);
            this.rtfTreeView.TabIndex = 0;
            this.rtfTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.rtfTreeView_AfterSelect);
            this.rtfTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.rtfTreeView_DragDrop);
            this.rtfTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtfTreeView_KeyDown);
            // 
            // cmsTreeView
            // 
            this.cmsTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCutNode,
            this.tsmiCopyNode,
            this.tsmiPasteNode,
            this.toolStripSeparator6,
            this.tsmiNewFolder,
            this.tsmiNewNote,
            this.tsmiRemovenode,
            this.toolStripSeparator7,
            this.tsmiRenameNode,
            this.tsmiSortSelFolder,
            this.toolStripMenuItem3,
            this.tsmiExpandAll,
            this.tsmiCollapseAll});
            this.cmsTreeView.Name = "cmsTreeView";
            this.cmsTreeView.Size = new System.Drawing.Size(215, 242);
            this.cmsTreeView.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTreeView_Opening);
            // 
            // tsmiCutNode
            // 
            this.tsmiCutNode.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCutNode.Image")));
            this.tsmiCutNode.Name = "tsmiCutNode";
            this.tsmiCutNode.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.X)));
            this.tsmiCutNode.Size = new System.Drawing.Size(214, 22);
            this.tsmiCutNode.Tag = "cutnode";
            this.tsmiCutNode.Text = "Ausschneiden";
            this.tsmiCutNode.Click += new System.EventHandler(this.tsmiCutNode_Click);
            // 
            // tsmiCopyNode
            // 
            this.tsmiCopyNode.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCopyNode.Image")));
            this.tsmiCopyNode.Name = "tsmiCopyNode";
            this.tsmiCopyNode.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.C)));
            this.tsmiCopyNode.Size = new System.Drawing.Size(214, 22);
            this.tsmiCopyNode.Tag = "copynode";
            this.tsmiCopyNode.Text = "Kopieren";
            this.tsmiCopyNode.Click += new System.EventHandler(this.tsmiCopyNode_Click);
            // 
            // tsmiPasteNode
            // 
            this.tsmiPasteNode.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPasteNode.Image")));
            this.tsmiPasteNode.Name = "tsmiPasteNode";
            this.tsmiPasteNode.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.V)));
            this.tsmiPasteNode.Size = new System.Drawing.Size(214, 22);
            this.tsmiPasteNode.Tag = "pastenode";
            this.tsmiPasteNode.Text = "Einfügen";
            this.tsmiPasteNode.Click += new System.EventHandler(this.tsmiPasteNode_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiNewFolder
            // 
            this.tsmiNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsmiNewFolder.Image")));
            this.tsmiNewFolder.Name = "tsmiNewFolder";
            this.tsmiNewFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.tsmiNewFolder.Size = new System.Drawing.Size(214, 22);
            this.tsmiNewFolder.Tag = "newfolder";
            this.tsmiNewFolder.Text = "Neuer Ordner";
            this.tsmiNewFolder.Click += new System.EventHandler(this.tsmiNewFolder_Click);
            // 
            // tsmiNewNote
            // 
            this.tsmiNewNote.Image = ((System.Drawing.Image)(resources.GetObject("tsmiNewNote.Image")));
            this.tsmiNewNote.Name = "tsmiNewNote";
            this.tsmiNewNote.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
            this.tsmiNewNote.Size = new System.Drawing.Size(214, 22);
            this.tsmiNewNote.Tag = "newnote";
            this.tsmiNewNote.Text = "Neue Notiz";
            this.tsmiNewNote.Click += new System.EventHandler(this.tsmiNewNote_Click);
            // 
            // tsmiRemovenode
            // 
            this.tsmiRemovenode.Image = ((System.Drawing.Image)(resources.GetObject("tsmiRemovenode.Image")));
            this.tsmiRemovenode.Name = "tsmiRemovenode";
            this.tsmiRemovenode.Size = new System.Drawing.Size(214, 22);
            this.tsmiRemovenode.Tag = "removeselnode";
            this.tsmiRemovenode.Text = "Löschen";
            this.tsmiRemovenode.Click += new System.EventHandler(this.tsmiRemovenode_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiRenameNode
            // 
            this.tsmiRenameNode.Name = "tsmiRenameNode";
            this.tsmiRenameNode.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsmiRenameNode.Size = new System.Drawing.Size(214, 22);
            this.tsmiRenameNode.Tag = "renamenode";
            this.tsmiRenameNode.Text = "Umbenennen";
            this.tsmiRenameNode.Click += new System.EventHandler(this.tsmiRenameNode_Click);
            // 
            // tsmiSortSelFolder
            // 
            this.tsmiSortSelFolder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSortFolderNotes,
            this.tsmiSortNotesFolder});
            this.tsmiSortSelFolder.Name = "tsmiSortSelFolder";
            this.tsmiSortSelFolder.Size = new System.Drawing.Size(214, 22);
            this.tsmiSortSelFolder.Tag = "sortselfolder";
            this.tsmiSortSelFolder.Text = "Ordner sortieren";
            // 
            // tsmiSortFolderNotes
            // 
            this.tsmiSortFolderNotes.Name = "tsmiSortFolderNotes";
            this.tsmiSortFolderNotes.Size = new System.Drawing.Size(163, 22);
            this.tsmiSortFolderNotes.Text = "Ordner - Notizen";
            this.tsmiSortFolderNotes.Click += new System.EventHandler(this.tsmiSortFolderNotes_Click);
            // 
            // tsmiSortNotesFolder
            // 
            this.tsmiSortNotesFolder.Name = "tsmiSortNotesFolder";
            this.tsmiSortNotesFolder.Size = new System.Drawing.Size(163, 22);
            this.tsmiSortNotesFolder.Text = "Notizen - Ordner";
            this.tsmiSortNotesFolder.Click += new System.EventHandler(this.tsmiSortNotesFolder_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiExpandAll
            // 
            this.tsmiExpandAll.Name = "tsmiExpandAll";
            this.tsmiExpandAll.Size = new System.Drawing.Size(214, 22);
            this.tsmiExpandAll.Tag = "expandall";
            this.tsmiExpandAll.Text = "Alle erweitern";
            this.tsmiExpandAll.Click += new System.EventHandler(this.tsmiExpandAll_Click);
            // 
            // tsmiCollapseAll
            // 
            this.tsmiCollapseAll.Name = "tsmiCollapseAll";
            this.tsmiCollapseAll.Size = new System.Drawing.Size(214, 22);
            this.tsmiCollapseAll.Tag = "collapseall";
            this.tsmiCollapseAll.Text = "Alle reduzieren";
            this.tsmiCollapseAll.Click += new System.EventHandler(this.tsmiCollapseAll_Click);
            // 
            // rtbExt
            // 
            this.rtbExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbExt.Location = new System.Drawing.Point(0, 0);
            this.rtbExt.Name = "rtbExt";
            // 
            // rtbExt.RichTextBox
            // 
            this.rtbExt.RichTextBox.AcceptsTab = true;
            this.rtbExt.RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbExt.RichTextBox.EnableAutoDragDrop = true;
            this.rtbExt.RichTextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbExt.RichTextBox.HideSelection = false;
            this.rtbExt.RichTextBox.Location = new System.Drawing.Point(0, 0);
            this.rtbExt.RichTextBox.Name = "rtb1";
            this.rtbExt.RichTextBox.Size = new System.Drawing.Size(389, 214);
            this.rtbExt.RichTextBox.TabIndex = 1;
            this.rtbExt.RichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbExt_RichTextBox_KeyDown);
            this.rtbExt.Size = new System.Drawing.Size(389, 214);
            this.rtbExt.TabIndex = 0;
            // 
            // rtbExt.ToolStrip
            // 
            this.rtbExt.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rtbExt.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.rtbExt.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.rtbExt.ToolStrip.Name = "ts1";
            this.rtbExt.ToolStrip.Size = new System.Drawing.Size(389, 25);
            this.rtbExt.ToolStrip.TabIndex = 0;
            this.rtbExt.ToolStrip.Text = "toolStrip1";
            this.rtbExt.ToolStrip.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.rtbExt);
            this.splitContainer2.Panel1.Controls.Add(this.lvFolderSelected);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lvSearch);
            this.splitContainer2.Panel2.Controls.Add(this.tsSearch);
            this.splitContainer2.Size = new System.Drawing.Size(389, 380);
            this.splitContainer2.SplitterDistance = 214;
            this.splitContainer2.TabIndex = 0;
            // 
            // lvFolderSelected
            // 
            this.lvFolderSelected.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lvFolderSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFolderSelected.Location = new System.Drawing.Point(0, 0);
            this.lvFolderSelected.MultiSelect = false;
            this.lvFolderSelected.Name = "lvFolderSelected";
            this.lvFolderSelected.Size = new System.Drawing.Size(389, 214);
            this.lvFolderSelected.SmallImageList = this.imageListTreeView;
            this.lvFolderSelected.TabIndex = 1;
            this.lvFolderSelected.UseCompatibleStateImageBehavior = false;
            this.lvFolderSelected.View = System.Windows.Forms.View.List;
            this.lvFolderSelected.ItemActivate += new System.EventHandler(this.lvFolderSelected_ItemActivate);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "DirFile.ico");
            this.imageListTreeView.Images.SetKeyName(1, "FileWrite.ico");
            // 
            // lvSearch
            // 
            this.lvSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSearch.Location = new System.Drawing.Point(0, 25);
            this.lvSearch.Name = "lvSearch";
            this.lvSearch.Size = new System.Drawing.Size(389, 137);
            this.lvSearch.TabIndex = 0;
            this.lvSearch.UseCompatibleStateImageBehavior = false;
            this.lvSearch.View = System.Windows.Forms.View.List;
            this.lvSearch.ItemActivate += new System.EventHandler(this.lvSearch_ItemActivate);
            // 
            // tsSearch
            // 
            this.tsSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstbSearchText,
            this.tsbSearch,
            this.tsbPanelSearchCollapsed,
            this.toolStripSeparator10,
            this.tsddbSearchOptions});
            this.tsSearch.Location = new System.Drawing.Point(0, 0);
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new System.Drawing.Size(389, 25);
            this.tsSearch.TabIndex = 0;
            this.tsSearch.Text = "toolStrip2";
            // 
            // tstbSearchText
            // 
            this.tstbSearchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstbSearchText.MaxLength = 100;
            this.tstbSearchText.Name = "tstbSearchText";
            this.tstbSearchText.Size = new System.Drawing.Size(175, 25);
            this.tstbSearchText.Tag = "searchtext";
            this.tstbSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstbSearchText_KeyDown);
            // 
            // tsbSearch
            // 
            this.tsbSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(23, 22);
            this.tsbSearch.Tag = "search";
            this.tsbSearch.Text = "&Suchen";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbPanelSearchCollapsed
            // 
            this.tsbPanelSearchCollapsed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbPanelSearchCollapsed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPanelSearchCollapsed.Image = ((System.Drawing.Image)(resources.GetObject("tsbPanelSearchCollapsed.Image")));
            this.tsbPanelSearchCollapsed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPanelSearchCollapsed.Name = "tsbPanelSearchCollapsed";
            this.tsbPanelSearchCollapsed.Size = new System.Drawing.Size(23, 22);
            this.tsbPanelSearchCollapsed.Text = "X";
            this.tsbPanelSearchCollapsed.Click += new System.EventHandler(this.tsbToggleShowSearch_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbSearchOptions
            // 
            this.tsddbSearchOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbSearchOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSearchMatchCase,
            this.tsmiSearchTreeOnly});
            this.tsddbSearchOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsddbSearchOptions.Image")));
            this.tsddbSearchOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbSearchOptions.Name = "tsddbSearchOptions";
            this.tsddbSearchOptions.Size = new System.Drawing.Size(70, 22);
            this.tsddbSearchOptions.Text = "Optionen";
            // 
            // tsmiSearchMatchCase
            // 
            this.tsmiSearchMatchCase.CheckOnClick = true;
            this.tsmiSearchMatchCase.Name = "tsmiSearchMatchCase";
            this.tsmiSearchMatchCase.Size = new System.Drawing.Size(195, 22);
            this.tsmiSearchMatchCase.Text = "Groß-/Kleinschreibung";
            // 
            // tsmiSearchTreeOnly
            // 
            this.tsmiSearchTreeOnly.CheckOnClick = true;
            this.tsmiSearchTreeOnly.Name = "tsmiSearchTreeOnly";
            this.tsmiSearchTreeOnly.Size = new System.Drawing.Size(195, 22);
            this.tsmiSearchTreeOnly.Text = "Nur im Verzeichnis";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslNodesNumber,
            this.tsslSelNodeText,
            this.tsslNumberSearchHits});
            this.statusStrip1.Location = new System.Drawing.Point(0, 385);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(636, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            this.statusStrip1.VisibleChanged += new System.EventHandler(this.statusStrip1_VisibleChanged);
            // 
            // tsslNodesNumber
            // 
            this.tsslNodesNumber.Margin = new System.Windows.Forms.Padding(0, 3, 6, 2);
            this.tsslNodesNumber.Name = "tsslNodesNumber";
            this.tsslNodesNumber.Size = new System.Drawing.Size(16, 17);
            this.tsslNodesNumber.Text = "...";
            this.tsslNodesNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslSelNodeText
            // 
            this.tsslSelNodeText.Name = "tsslSelNodeText";
            this.tsslSelNodeText.Size = new System.Drawing.Size(583, 17);
            this.tsslSelNodeText.Spring = true;
            this.tsslSelNodeText.Text = "...";
            this.tsslSelNodeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslSelNodeText.VisibleChanged += new System.EventHandler(this.tsslSelNodeText_VisibleChanged);
            // 
            // tsslNumberSearchHits
            // 
            this.tsslNumberSearchHits.Name = "tsslNumberSearchHits";
            this.tsslNumberSearchHits.Size = new System.Drawing.Size(16, 17);
            this.tsslNumberSearchHits.Text = "...";
            // 
            // tsddbFile
            // 
            this.tsddbFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNew,
            this.tsmiLoad,
            this.toolStripMenuItem4,
            this.tsmiSave,
            this.tsmiSaveAs,
            this.toolStripSeparator1,
            this.tsmiBackup,
            this.toolStripMenuItem9,
            this.tsmiExport,
            this.tsdmiImport,
            this.toolStripMenuItem1,
            this.tsmiPrintPreview,
            this.tsmiPrint,
            this.toolStripMenuItem5,
            this.tsmiFileInfo,
            this.toolStripMenuItem8,
            this.tsmiClose});
            this.tsddbFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFile.Name = "tsddbFile";
            this.tsddbFile.Size = new System.Drawing.Size(47, 22);
            this.tsddbFile.Tag = "file";
            this.tsddbFile.Text = "&Datei";
            this.tsddbFile.DropDownOpening += new System.EventHandler(this.tsddbFile_DropDownOpening);
            // 
            // tsmiNew
            // 
            this.tsmiNew.Image = ((System.Drawing.Image)(resources.GetObject("tsmiNew.Image")));
            this.tsmiNew.Name = "tsmiNew";
            this.tsmiNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiNew.Size = new System.Drawing.Size(169, 22);
            this.tsmiNew.Tag = "new";
            this.tsmiNew.Text = "Neu";
            this.tsmiNew.Click += new System.EventHandler(this.tsmiNew_Click);
            // 
            // tsmiLoad
            // 
            this.tsmiLoad.Image = ((System.Drawing.Image)(resources.GetObject("tsmiLoad.Image")));
            this.tsmiLoad.Name = "tsmiLoad";
            this.tsmiLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiLoad.Size = new System.Drawing.Size(169, 22);
            this.tsmiLoad.Tag = "load";
            this.tsmiLoad.Text = "Öffnen";
            this.tsmiLoad.Click += new System.EventHandler(this.tsmiLoad_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSave.Image")));
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiSave.Size = new System.Drawing.Size(169, 22);
            this.tsmiSave.Tag = "save";
            this.tsmiSave.Text = "Speichern";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tsmiSaveAs
            // 
            this.tsmiSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSaveAs.Image")));
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            this.tsmiSaveAs.Size = new System.Drawing.Size(169, 22);
            this.tsmiSaveAs.Tag = "saveas";
            this.tsmiSaveAs.Text = "Speichern unter...";
            this.tsmiSaveAs.Click += new System.EventHandler(this.tsmiSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiBackup
            // 
            this.tsmiBackup.Name = "tsmiBackup";
            this.tsmiBackup.Size = new System.Drawing.Size(169, 22);
            this.tsmiBackup.Tag = "backup";
            this.tsmiBackup.Text = "Sicherheitskopie...";
            this.tsmiBackup.Click += new System.EventHandler(this.tsmiBackup_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiExport
            // 
            this.tsmiExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExportAsRtf,
            this.tsmiExportAsText,
            this.tsmiExportAsMyNotes,
            this.tsmiExportAsFolder,
            this.tsmiExportAsReport});
            this.tsmiExport.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExport.Image")));
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(169, 22);
            this.tsmiExport.Tag = "export";
            this.tsmiExport.Text = "Exportieren";
            this.tsmiExport.DropDownOpening += new System.EventHandler(this.tsmiExport_DropDownOpening);
            // 
            // tsmiExportAsRtf
            // 
            this.tsmiExportAsRtf.Name = "tsmiExportAsRtf";
            this.tsmiExportAsRtf.Size = new System.Drawing.Size(297, 22);
            this.tsmiExportAsRtf.Tag = "exportasrtf";
            this.tsmiExportAsRtf.Text = "aktuelle Notiz als RichText...";
            this.tsmiExportAsRtf.Click += new System.EventHandler(this.tsmiExportAsRtf_Click);
            // 
            // tsmiExportAsText
            // 
            this.tsmiExportAsText.Name = "tsmiExportAsText";
            this.tsmiExportAsText.Size = new System.Drawing.Size(297, 22);
            this.tsmiExportAsText.Tag = "exportastext";
            this.tsmiExportAsText.Text = "aktuelle Notiz als Text...";
            this.tsmiExportAsText.Click += new System.EventHandler(this.tsmiExportAsText_Click);
            // 
            // tsmiExportAsMyNotes
            // 
            this.tsmiExportAsMyNotes.Name = "tsmiExportAsMyNotes";
            this.tsmiExportAsMyNotes.Size = new System.Drawing.Size(297, 22);
            this.tsmiExportAsMyNotes.Tag = "exportasfile";
            this.tsmiExportAsMyNotes.Text = "aktuellen Ordner als Notnet-/Xml-Datei...";
            this.tsmiExportAsMyNotes.Click += new System.EventHandler(this.tsmiExportAsMyNotes_Click);
            // 
            // tsmiExportAsFolder
            // 
            this.tsmiExportAsFolder.Name = "tsmiExportAsFolder";
            this.tsmiExportAsFolder.Size = new System.Drawing.Size(297, 22);
            this.tsmiExportAsFolder.Tag = "exportasfolder";
            this.tsmiExportAsFolder.Text = "aktuellen Ordner als Ordnerstruktur...";
            this.tsmiExportAsFolder.Click += new System.EventHandler(this.tsmiExportAsFolder_Click);
            // 
            // tsmiExportAsReport
            // 
            this.tsmiExportAsReport.Name = "tsmiExportAsReport";
            this.tsmiExportAsReport.Size = new System.Drawing.Size(297, 22);
            this.tsmiExportAsReport.Text = "Notizen aus aktuellem Ordner als Bericht...";
            this.tsmiExportAsReport.Click += new System.EventHandler(this.tsmiExportAsReport_Click);
            // 
            // tsdmiImport
            // 
            this.tsdmiImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiImportFromRtf,
            this.tsmiImportFromTxt,
            this.tsmiImportFromMyNotes,
            this.tsmiImportFromFolder});
            this.tsdmiImport.Image = ((System.Drawing.Image)(resources.GetObject("tsdmiImport.Image")));
            this.tsdmiImport.Name = "tsdmiImport";
            this.tsdmiImport.Size = new System.Drawing.Size(169, 22);
            this.tsdmiImport.Tag = "import";
            this.tsdmiImport.Text = "Importieren";
            // 
            // tsmiImportFromRtf
            // 
            this.tsmiImportFromRtf.Name = "tsmiImportFromRtf";
            this.tsmiImportFromRtf.Size = new System.Drawing.Size(244, 22);
            this.tsmiImportFromRtf.Tag = "importfromrtf";
            this.tsmiImportFromRtf.Text = "Notiz(en) aus Rtf-Datei(en)...";
            this.tsmiImportFromRtf.Click += new System.EventHandler(this.tsmiImportFromRtf_Click);
            // 
            // tsmiImportFromTxt
            // 
            this.tsmiImportFromTxt.Name = "tsmiImportFromTxt";
            this.tsmiImportFromTxt.Size = new System.Drawing.Size(244, 22);
            this.tsmiImportFromTxt.Tag = "importfromtxt";
            this.tsmiImportFromTxt.Text = "Notiz(en) aus Textdatei(en)...";
            this.tsmiImportFromTxt.Click += new System.EventHandler(this.tsmiImportFromTxt_Click);
            // 
            // tsmiImportFromMyNotes
            // 
            this.tsmiImportFromMyNotes.Name = "tsmiImportFromMyNotes";
            this.tsmiImportFromMyNotes.Size = new System.Drawing.Size(244, 22);
            this.tsmiImportFromMyNotes.Text = "Ordner aus Notnet-/Xml-Datei...";
            this.tsmiImportFromMyNotes.Click += new System.EventHandler(this.tsmiImportFromMyNotes_Click);
            // 
            // tsmiImportFromFolder
            // 
            this.tsmiImportFromFolder.Name = "tsmiImportFromFolder";
            this.tsmiImportFromFolder.Size = new System.Drawing.Size(244, 22);
            this.tsmiImportFromFolder.Tag = "importfromfolder";
            this.tsmiImportFromFolder.Text = "Ordner aus Ordnerstruktur...";
            this.tsmiImportFromFolder.Click += new System.EventHandler(this.tsmiImportFromFolder_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiPrintPreview
            // 
            this.tsmiPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPrintPreview.Image")));
            this.tsmiPrintPreview.Name = "tsmiPrintPreview";
            this.tsmiPrintPreview.Size = new System.Drawing.Size(169, 22);
            this.tsmiPrintPreview.Tag = "printpreview";
            this.tsmiPrintPreview.Text = "Druckvorschau...";
            this.tsmiPrintPreview.Click += new System.EventHandler(this.tsmiPrintPreview_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPrint.Image")));
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(169, 22);
            this.tsmiPrint.Tag = "print";
            this.tsmiPrint.Text = "Drucken...";
            this.tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiFileInfo
            // 
            this.tsmiFileInfo.Name = "tsmiFileInfo";
            this.tsmiFileInfo.Size = new System.Drawing.Size(169, 22);
            this.tsmiFileInfo.Tag = "fileinfo";
            this.tsmiFileInfo.Text = "Datei Info";
            this.tsmiFileInfo.Click += new System.EventHandler(this.tsmiFileInfo_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Image = ((System.Drawing.Image)(resources.GetObject("tsmiClose.Image")));
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(169, 22);
            this.tsmiClose.Tag = "close";
            this.tsmiClose.Text = "Beenden";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(23, 22);
            this.tsbNew.Tag = "new";
            this.tsbNew.Text = "Neu (Strg+N)";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbLoad
            // 
            this.tsbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoad.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoad.Image")));
            this.tsbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Size = new System.Drawing.Size(23, 22);
            this.tsbLoad.Tag = "load";
            this.tsbLoad.Text = "Öffnen (Strg + O)";
            this.tsbLoad.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Tag = "save";
            this.tsbSave.Text = "Speichern (Strg+S)";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBack
            // 
            this.tsbBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbBack.Image")));
            this.tsbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBack.Name = "tsbBack";
            this.tsbBack.Size = new System.Drawing.Size(23, 22);
            this.tsbBack.Tag = "back";
            this.tsbBack.Text = "Zurück";
            // 
            // tsbForward
            // 
            this.tsbForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbForward.Image = ((System.Drawing.Image)(resources.GetObject("tsbForward.Image")));
            this.tsbForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbForward.Name = "tsbForward";
            this.tsbForward.Size = new System.Drawing.Size(23, 22);
            this.tsbForward.Tag = "forward";
            this.tsbForward.Text = "Vorwärts";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAddFolder
            // 
            this.tsbAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddFolder.Image")));
            this.tsbAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddFolder.Name = "tsbAddFolder";
            this.tsbAddFolder.Size = new System.Drawing.Size(23, 22);
            this.tsbAddFolder.Tag = "addfolder";
            this.tsbAddFolder.Text = "Neuer Ordner (Alt+O)";
            this.tsbAddFolder.Click += new System.EventHandler(this.tsbAddFolder_Click);
            // 
            // tsbAddNote
            // 
            this.tsbAddNote.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddNote.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddNote.Image")));
            this.tsbAddNote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddNote.Name = "tsbAddNote";
            this.tsbAddNote.Size = new System.Drawing.Size(23, 22);
            this.tsbAddNote.Tag = "addNote";
            this.tsbAddNote.Text = "Neue Notiz (Alt+N)";
            this.tsbAddNote.Click += new System.EventHandler(this.tsbAddNote_Click);
            // 
            // tsbRemoveNode
            // 
            this.tsbRemoveNode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveNode.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveNode.Image")));
            this.tsbRemoveNode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveNode.Name = "tsbRemoveNode";
            this.tsbRemoveNode.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveNode.Tag = "removenode";
            this.tsbRemoveNode.Text = "markiertes Element löschen";
            this.tsbRemoveNode.Click += new System.EventHandler(this.tsbRemoveNode_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbView
            // 
            this.tsddbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiViewTextAndTree,
            this.tsmiViewTextOnly,
            this.tsmiViewTreeOnly,
            this.tsmiViewTreeAndSearch,
            this.toolStripMenuItem7,
            this.tsmiToggleShowSearch,
            this.tsmiToggleShowFormat,
            this.tsmiShowStatusbar});
            this.tsddbView.Image = ((System.Drawing.Image)(resources.GetObject("tsddbView.Image")));
            this.tsddbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbView.Name = "tsddbView";
            this.tsddbView.Size = new System.Drawing.Size(29, 22);
            this.tsddbView.Tag = "view";
            this.tsddbView.Text = "&Ansicht";
            this.tsddbView.DropDownOpening += new System.EventHandler(this.tsddbView_DropDownOpening);
            // 
            // tsmiViewTextAndTree
            // 
            this.tsmiViewTextAndTree.Name = "tsmiViewTextAndTree";
            this.tsmiViewTextAndTree.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D1)));
            this.tsmiViewTextAndTree.Size = new System.Drawing.Size(228, 22);
            this.tsmiViewTextAndTree.Tag = "defaultview";
            this.tsmiViewTextAndTree.Text = "Verzeichnis und Text";
            this.tsmiViewTextAndTree.Click += new System.EventHandler(this.tsmiViewTextAndTree_Click);
            // 
            // tsmiViewTextOnly
            // 
            this.tsmiViewTextOnly.Name = "tsmiViewTextOnly";
            this.tsmiViewTextOnly.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2)));
            this.tsmiViewTextOnly.Size = new System.Drawing.Size(228, 22);
            this.tsmiViewTextOnly.Tag = "viewtextonly";
            this.tsmiViewTextOnly.Text = "Nur Text";
            this.tsmiViewTextOnly.Click += new System.EventHandler(this.tsmiViewTextOnly_Click);
            // 
            // tsmiViewTreeOnly
            // 
            this.tsmiViewTreeOnly.Name = "tsmiViewTreeOnly";
            this.tsmiViewTreeOnly.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3)));
            this.tsmiViewTreeOnly.Size = new System.Drawing.Size(228, 22);
            this.tsmiViewTreeOnly.Tag = "viewtreeonly";
            this.tsmiViewTreeOnly.Text = "Nur Verzeichnis";
            this.tsmiViewTreeOnly.Click += new System.EventHandler(this.tsmiViewTreeOnly_Click);
            // 
            // tsmiViewTreeAndSearch
            // 
            this.tsmiViewTreeAndSearch.Name = "tsmiViewTreeAndSearch";
            this.tsmiViewTreeAndSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4)));
            this.tsmiViewTreeAndSearch.Size = new System.Drawing.Size(228, 22);
            this.tsmiViewTreeAndSearch.Tag = "viewtextandsearch";
            this.tsmiViewTreeAndSearch.Text = "Verzeichnis und Suche";
            this.tsmiViewTreeAndSearch.Click += new System.EventHandler(this.tsmiViewTreeAndSearch_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmiToggleShowSearch
            // 
            this.tsmiToggleShowSearch.Name = "tsmiToggleShowSearch";
            this.tsmiToggleShowSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiToggleShowSearch.Size = new System.Drawing.Size(228, 22);
            this.tsmiToggleShowSearch.Text = "Suchleiste";
            this.tsmiToggleShowSearch.Visible = false;
            this.tsmiToggleShowSearch.Click += new System.EventHandler(this.tsmiToggleShowSearch_Click);
            // 
            // tsmiToggleShowFormat
            // 
            this.tsmiToggleShowFormat.Name = "tsmiToggleShowFormat";
            this.tsmiToggleShowFormat.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmiToggleShowFormat.Size = new System.Drawing.Size(228, 22);
            this.tsmiToggleShowFormat.Text = "Formatleiste";
            this.tsmiToggleShowFormat.Visible = false;
            this.tsmiToggleShowFormat.Click += new System.EventHandler(this.tsmiToggleShowFormat_Click);
            // 
            // tsmiShowStatusbar
            // 
            this.tsmiShowStatusbar.Name = "tsmiShowStatusbar";
            this.tsmiShowStatusbar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiShowStatusbar.Size = new System.Drawing.Size(228, 22);
            this.tsmiShowStatusbar.Tag = "showstatusbar";
            this.tsmiShowStatusbar.Text = "Statusleiste anzeigen";
            this.tsmiShowStatusbar.Click += new System.EventHandler(this.tsmiShowStatusbar_Click);
            // 
            // tsddbTools
            // 
            this.tsddbTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWordpad,
            this.tsmiMsPaint,
            this.tsmiCalculator,
            this.tsmiCharmap,
            this.toolStripMenuItem2,
            this.tsmiWikiSearch,
            this.toolStripSeparator3,
            this.tsmiInsertSymbol,
            this.toolStripSeparator5,
            this.tsmiOptions});
            this.tsddbTools.Image = ((System.Drawing.Image)(resources.GetObject("tsddbTools.Image")));
            this.tsddbTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbTools.Name = "tsddbTools";
            this.tsddbTools.Size = new System.Drawing.Size(29, 22);
            this.tsddbTools.Tag = "tools";
            this.tsddbTools.Text = "&Extras";
            // 
            // tsmiWordpad
            // 
            this.tsmiWordpad.Name = "tsmiWordpad";
            this.tsmiWordpad.Size = new System.Drawing.Size(224, 22);
            this.tsmiWordpad.Tag = "wordpad";
            this.tsmiWordpad.Text = "Wordpad";
            this.tsmiWordpad.Click += new System.EventHandler(this.tsmiWordpad_Click);
            // 
            // tsmiMsPaint
            // 
            this.tsmiMsPaint.Name = "tsmiMsPaint";
            this.tsmiMsPaint.Size = new System.Drawing.Size(224, 22);
            this.tsmiMsPaint.Tag = "paint";
            this.tsmiMsPaint.Text = "Paint";
            this.tsmiMsPaint.Click += new System.EventHandler(this.tsmiMsPaint_Click);
            // 
            // tsmiCalculator
            // 
            this.tsmiCalculator.Name = "tsmiCalculator";
            this.tsmiCalculator.Size = new System.Drawing.Size(224, 22);
            this.tsmiCalculator.Tag = "calculator";
            this.tsmiCalculator.Text = "Rechner";
            this.tsmiCalculator.Click += new System.EventHandler(this.tsmiCalculator_Click);
            // 
            // tsmiCharmap
            // 
            this.tsmiCharmap.Name = "tsmiCharmap";
            this.tsmiCharmap.Size = new System.Drawing.Size(224, 22);
            this.tsmiCharmap.Tag = "charmap";
            this.tsmiCharmap.Text = "Zeichentabelle";
            this.tsmiCharmap.Click += new System.EventHandler(this.tsmiCharmap_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(221, 6);
            // 
            // tsmiWikiSearch
            // 
            this.tsmiWikiSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWikiSearch_German,
            this.tsmiWikiSearch_English,
            this.tsmiWikiSearchFrench});
            this.tsmiWikiSearch.Name = "tsmiWikiSearch";
            this.tsmiWikiSearch.Size = new System.Drawing.Size(224, 22);
            this.tsmiWikiSearch.Text = "Wiki-Suche";
            // 
            // tsmiWikiSearch_German
            // 
            this.tsmiWikiSearch_German.Name = "tsmiWikiSearch_German";
            this.tsmiWikiSearch_German.Size = new System.Drawing.Size(135, 22);
            this.tsmiWikiSearch_German.Tag = "de";
            this.tsmiWikiSearch_German.Text = "Deutsch";
            this.tsmiWikiSearch_German.Click += new System.EventHandler(this.tsmiWikiSearch_DropDownItems_Click);
            // 
            // tsmiWikiSearch_English
            // 
            this.tsmiWikiSearch_English.Name = "tsmiWikiSearch_English";
            this.tsmiWikiSearch_English.Size = new System.Drawing.Size(135, 22);
            this.tsmiWikiSearch_English.Tag = "en";
            this.tsmiWikiSearch_English.Text = "Englisch";
            this.tsmiWikiSearch_English.Click += new System.EventHandler(this.tsmiWikiSearch_DropDownItems_Click);
            // 
            // tsmiWikiSearchFrench
            // 
            this.tsmiWikiSearchFrench.Name = "tsmiWikiSearchFrench";
            this.tsmiWikiSearchFrench.Size = new System.Drawing.Size(135, 22);
            this.tsmiWikiSearchFrench.Tag = "fr";
            this.tsmiWikiSearchFrench.Text = "Franzözisch";
            this.tsmiWikiSearchFrench.Click += new System.EventHandler(this.tsmiWikiSearch_DropDownItems_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(221, 6);
            // 
            // tsmiInsertSymbol
            // 
            this.tsmiInsertSymbol.Name = "tsmiInsertSymbol";
            this.tsmiInsertSymbol.Size = new System.Drawing.Size(224, 22);
            this.tsmiInsertSymbol.Tag = "insertSymbol";
            this.tsmiInsertSymbol.Text = "Unicode-Zeichen einfügen...";
            this.tsmiInsertSymbol.Click += new System.EventHandler(this.tsmiInsertSymbol_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(221, 6);
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOptions.Image")));
            this.tsmiOptions.Name = "tsmiOptions";
            this.tsmiOptions.Size = new System.Drawing.Size(224, 22);
            this.tsmiOptions.Tag = "options";
            this.tsmiOptions.Text = "Einstellungen...";
            this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
            // 
            // tsddbHelp
            // 
            this.tsddbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelp,
            this.tsmiWeb,
            this.tsmiInfo});
            this.tsddbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsddbHelp.Image")));
            this.tsddbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbHelp.Name = "tsddbHelp";
            this.tsddbHelp.Size = new System.Drawing.Size(29, 22);
            this.tsddbHelp.Tag = "help";
            this.tsddbHelp.Text = "&Hilfe";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmiHelp.Size = new System.Drawing.Size(127, 22);
            this.tsmiHelp.Tag = "help";
            this.tsmiHelp.Text = "Hilfe...";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiWeb
            // 
            this.tsmiWeb.Name = "tsmiWeb";
            this.tsmiWeb.Size = new System.Drawing.Size(127, 22);
            this.tsmiWeb.Tag = "web";
            this.tsmiWeb.Text = "Web...";
            this.tsmiWeb.Click += new System.EventHandler(this.tsmiWeb_Click);
            // 
            // tsmiInfo
            // 
            this.tsmiInfo.Name = "tsmiInfo";
            this.tsmiInfo.Size = new System.Drawing.Size(127, 22);
            this.tsmiInfo.Tag = "info";
            this.tsmiInfo.Text = "Info...";
            this.tsmiInfo.Click += new System.EventHandler(this.tsmiInfo_Click);
            // 
            // tsbToggleShowFormat
            // 
            this.tsbToggleShowFormat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbToggleShowFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToggleShowFormat.Image = ((System.Drawing.Image)(resources.GetObject("tsbToggleShowFormat.Image")));
            this.tsbToggleShowFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToggleShowFormat.Name = "tsbToggleShowFormat";
            this.tsbToggleShowFormat.Size = new System.Drawing.Size(23, 22);
            this.tsbToggleShowFormat.Tag = "toggleshowformat";
            this.tsbToggleShowFormat.Text = "Formatleiste (F4)";
            this.tsbToggleShowFormat.Click += new System.EventHandler(this.tsbToggleShowFormat_Click);
            // 
            // tsbToggleShowSearch
            // 
            this.tsbToggleShowSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbToggleShowSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToggleShowSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbToggleShowSearch.Image")));
            this.tsbToggleShowSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToggleShowSearch.Name = "tsbToggleShowSearch";
            this.tsbToggleShowSearch.Size = new System.Drawing.Size(23, 22);
            this.tsbToggleShowSearch.Tag = "toggleshowsearch";
            this.tsbToggleShowSearch.Text = "Suchleiste (F3)";
            this.tsbToggleShowSearch.Click += new System.EventHandler(this.tsbToggleShowSearch_Click);
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbFile,
            this.toolStripSeparator9,
            this.tsbNew,
            this.tsbLoad,
            this.tsbSave,
            this.toolStripSeparator8,
            this.tsbBack,
            this.tsbForward,
            this.toolStripSeparator2,
            this.tsbAddFolder,
            this.tsbAddNote,
            this.tsbRemoveNode,
            this.toolStripSeparator4,
            this.tsddbView,
            this.tsddbTools,
            this.tsddbHelp,
            this.tsbToggleShowFormat,
            this.tsbToggleShowSearch,
            this.tsbFileWatcherWarning});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(639, 25);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            // 
            // tsbFileWatcherWarning
            // 
            this.tsbFileWatcherWarning.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFileWatcherWarning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFileWatcherWarning.Image = ((System.Drawing.Image)(resources.GetObject("tsbFileWatcherWarning.Image")));
            this.tsbFileWatcherWarning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFileWatcherWarning.Name = "tsbFileWatcherWarning";
            this.tsbFileWatcherWarning.Size = new System.Drawing.Size(23, 22);
            this.tsbFileWatcherWarning.Text = "Warnung";
            this.tsbFileWatcherWarning.Visible = false;
            this.tsbFileWatcherWarning.Click += new System.EventHandler(this.tsbFileWatcherWarning_Click);
            // 
            // fswFileWatcher
            // 
            this.fswFileWatcher.EnableRaisingEvents = true;
            this.fswFileWatcher.SynchronizingObject = this;
            this.fswFileWatcher.Changed += new System.IO.FileSystemEventHandler(this.fswFileWatcher_Changed);
            this.fswFileWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fswFileWatcher_Deleted);
            this.fswFileWatcher.Renamed += new System.IO.RenamedEventHandler(this.fswFileWatcher_Renamed);
            // 
            // timerFileWatcher
            // 
            this.timerFileWatcher.Interval = 300;
            this.timerFileWatcher.Tick += new System.EventHandler(this.timerFileWatcher_Tick);
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 407);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.cmsTreeView.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tsSearch.ResumeLayout(false);
            this.tsSearch.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fswFileWatcher)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListView lvSearch;
        private MyRtfTreeView.RtfTreeView rtfTreeView;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.ToolStrip tsSearch;
        private System.Windows.Forms.ToolStripTextBox tstbSearchText;
        private System.Windows.Forms.ContextMenuStrip cmsTreeView;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopyNode;
        private System.Windows.Forms.ToolStripMenuItem tsmiCutNode;
        private System.Windows.Forms.ToolStripMenuItem tsmiPasteNode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmiSortSelFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiRenameNode;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemovenode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpandAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiCollapseAll;
        private System.Windows.Forms.ListView lvFolderSelected;
        private System.Windows.Forms.ToolStripStatusLabel tsslNodesNumber;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewNote;
        private MyRtbExtended.RtbExtended rtbExt;
        private System.Windows.Forms.ToolStripStatusLabel tsslNumberSearchHits;
        private System.Windows.Forms.ToolStripDropDownButton tsddbFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportAsRtf;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportAsText;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportAsMyNotes;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportAsFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportAsReport;
        private System.Windows.Forms.ToolStripMenuItem tsdmiImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportFromRtf;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportFromTxt;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportFromMyNotes;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportFromFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbLoad;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbBack;
        private System.Windows.Forms.ToolStripButton tsbForward;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbAddFolder;
        private System.Windows.Forms.ToolStripButton tsbAddNote;
        private System.Windows.Forms.ToolStripButton tsbRemoveNode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton tsddbView;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTextAndTree;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTextOnly;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTreeOnly;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTreeAndSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowStatusbar;
        private System.Windows.Forms.ToolStripDropDownButton tsddbTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiWordpad;
        private System.Windows.Forms.ToolStripMenuItem tsmiMsPaint;
        private System.Windows.Forms.ToolStripMenuItem tsmiCalculator;
        private System.Windows.Forms.ToolStripMenuItem tsmiCharmap;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
        private System.Windows.Forms.ToolStripDropDownButton tsddbHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiInfo;
        private System.Windows.Forms.ToolStripButton tsbToggleShowFormat;
        private System.Windows.Forms.ToolStripButton tsbToggleShowSearch;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertSymbol;
        private System.Windows.Forms.ToolStripMenuItem tsmiWeb;
        private System.Windows.Forms.ToolStripStatusLabel tsslSelNodeText;
        private System.IO.FileSystemWatcher fswFileWatcher;
        private System.Windows.Forms.ToolStripButton tsbFileWatcherWarning;
        private System.Windows.Forms.Timer timerFileWatcher;
        private System.Windows.Forms.ToolStripMenuItem tsmiToggleShowSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiToggleShowFormat;
        private System.Windows.Forms.ToolStripMenuItem tsmiSortFolderNotes;
        private System.Windows.Forms.ToolStripMenuItem tsmiSortNotesFolder;
        private System.Windows.Forms.ToolStripButton tsbPanelSearchCollapsed;
        private System.Windows.Forms.ToolStripDropDownButton tsddbSearchOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiSearchMatchCase;
        private System.Windows.Forms.ToolStripMenuItem tsmiSearchTreeOnly;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiWikiSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiWikiSearch_German;
        private System.Windows.Forms.ToolStripMenuItem tsmiWikiSearch_English;
        private System.Windows.Forms.ToolStripMenuItem tsmiWikiSearchFrench;
    }
}
