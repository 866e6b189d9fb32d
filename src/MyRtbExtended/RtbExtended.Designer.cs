namespace MyRtbExtended
{
    partial class RtbExtended
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RtbExtended));
            this.ts1 = new System.Windows.Forms.ToolStrip();
            this.tsddbZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiZoom100 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZoom200 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZoom300 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZoom400 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbFontName = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbIncreaseFontSize = new System.Windows.Forms.ToolStripButton();
            this.tsbDecreaseFontSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBold = new System.Windows.Forms.ToolStripButton();
            this.tsbItalic = new System.Windows.Forms.ToolStripButton();
            this.tsbUnderline = new System.Windows.Forms.ToolStripButton();
            this.tsbStrikeOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbFontColor = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiBlackForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGreenForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBlueForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRedForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiYellowForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWhiteForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDefaultForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbFontBackColor = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiBlackBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGreenBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBlueBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRedBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiYellowBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWhiteBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDefaultBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbCenter = new System.Windows.Forms.ToolStripButton();
            this.tsbRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBullets = new System.Windows.Forms.ToolStripButton();
            this.tsbDecreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.tsbIncreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbDateTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbAdditionalShortcuts = new System.Windows.Forms.ToolStripButton();
            this.rtb1 = new System.Windows.Forms.RichTextBox();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFont = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiParagraph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiInsertFileLink = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFind = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlParagraph = new System.Windows.Forms.Panel();
            this.lblParHangingIndent = new System.Windows.Forms.Label();
            this.lblParRightBorder = new System.Windows.Forms.Label();
            this.lblParLeftBorder = new System.Windows.Forms.Label();
            this.trackBarRightBorder = new System.Windows.Forms.TrackBar();
            this.trackBarLeftBorder = new System.Windows.Forms.TrackBar();
            this.trackBarHangingIndent = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts1.SuspendLayout();
            this.cms1.SuspendLayout();
            this.pnlParagraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRightBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeftBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHangingIndent)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts1
            // 
            this.ts1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbZoom,
            this.toolStripSeparator2,
            this.tsbUndo,
            this.tsbRedo,
            this.toolStripSeparator10,
            this.tsddbFontName,
            this.tsbIncreaseFontSize,
            this.tsbDecreaseFontSize,
            this.toolStripSeparator7,
            this.tsbBold,
            this.tsbItalic,
            this.tsbUnderline,
            this.tsbStrikeOut,
            this.toolStripSeparator3,
            this.tsddbFontColor,
            this.tsddbFontBackColor,
            this.toolStripSeparator4,
            this.tsbLeft,
            this.tsbCenter,
            this.tsbRight,
            this.toolStripSeparator5,
            this.tsbBullets,
            this.tsbDecreaseIndent,
            this.tsbIncreaseIndent,
            this.toolStripSeparator6,
            this.tsddbDateTime,
            this.tsbAdditionalShortcuts});
            this.ts1.Location = new System.Drawing.Point(0, 0);
            this.ts1.Name = "ts1";
            this.ts1.Size = new System.Drawing.Size(408, 25);
            this.ts1.TabIndex = 0;
            this.ts1.Text = "toolStrip1";
            this.ts1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ts1_ItemClicked);
            // 
            // tsddbZoom
            // 
            this.tsddbZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiZoom100,
            this.tsmiZoom200,
            this.tsmiZoom300,
            this.tsmiZoom400});
            this.tsddbZoom.Image = ((System.Drawing.Image)(resources.GetObject("tsddbZoom.Image")));
            this.tsddbZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbZoom.Name = "tsddbZoom";
            this.tsddbZoom.Size = new System.Drawing.Size(29, 22);
            this.tsddbZoom.Tag = "zoom";
            this.tsddbZoom.Text = "&Zoom";
            this.tsddbZoom.DropDownOpening += new System.EventHandler(this.tsddbZoom_DropDownOpening);
            this.tsddbZoom.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsddbZoom_DropDownItemClicked);
            // 
            // tsmiZoom100
            // 
            this.tsmiZoom100.Name = "tsmiZoom100";
            this.tsmiZoom100.Size = new System.Drawing.Size(105, 22);
            this.tsmiZoom100.Tag = "1";
            this.tsmiZoom100.Text = "100 %";
            // 
            // tsmiZoom200
            // 
            this.tsmiZoom200.Name = "tsmiZoom200";
            this.tsmiZoom200.Size = new System.Drawing.Size(105, 22);
            this.tsmiZoom200.Tag = "2";
            this.tsmiZoom200.Text = "200 %";
            // 
            // tsmiZoom300
            // 
            this.tsmiZoom300.Name = "tsmiZoom300";
            this.tsmiZoom300.Size = new System.Drawing.Size(105, 22);
            this.tsmiZoom300.Tag = "3";
            this.tsmiZoom300.Text = "300 %";
            // 
            // tsmiZoom400
            // 
            this.tsmiZoom400.Name = "tsmiZoom400";
            this.tsmiZoom400.Size = new System.Drawing.Size(105, 22);
            this.tsmiZoom400.Tag = "4";
            this.tsmiZoom400.Text = "400 %";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUndo
            // 
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsbUndo.Image")));
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(23, 22);
            this.tsbUndo.Tag = "undo";
            this.tsbUndo.Text = "Rückgängig (Strg+Z)";
            // 
            // tsbRedo
            // 
            this.tsbRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRedo.Image = ((System.Drawing.Image)(resources.GetObject("tsbRedo.Image")));
            this.tsbRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRedo.Name = "tsbRedo";
            this.tsbRedo.Size = new System.Drawing.Size(23, 22);
            this.tsbRedo.Tag = "redo";
            this.tsbRedo.Text = "Wiederholen";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbFontName
            // 
            this.tsddbFontName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbFontName.Image = ((System.Drawing.Image)(resources.GetObject("tsddbFontName.Image")));
            this.tsddbFontName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFontName.Name = "tsddbFontName";
            this.tsddbFontName.Size = new System.Drawing.Size(29, 22);
            this.tsddbFontName.Tag = "fontname";
            this.tsddbFontName.Text = "Schriftart";
            this.tsddbFontName.DropDownClosed += new System.EventHandler(this.tsddbFontName_DropDownClosed);
            this.tsddbFontName.DropDownOpening += new System.EventHandler(this.tsddbFontName_DropDownOpening);
            this.tsddbFontName.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsddbFontName_DropDownItemClicked);
            // 
            // tsbIncreaseFontSize
            // 
            this.tsbIncreaseFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncreaseFontSize.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncreaseFontSize.Image")));
            this.tsbIncreaseFontSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncreaseFontSize.Name = "tsbIncreaseFontSize";
            this.tsbIncreaseFontSize.Size = new System.Drawing.Size(23, 22);
            this.tsbIncreaseFontSize.Tag = "increasefontsize";
            this.tsbIncreaseFontSize.Text = "Vergrößern";
            this.tsbIncreaseFontSize.MouseEnter += new System.EventHandler(this.tsbIncreaseFontSize_MouseEnter);
            // 
            // tsbDecreaseFontSize
            // 
            this.tsbDecreaseFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDecreaseFontSize.Image = ((System.Drawing.Image)(resources.GetObject("tsbDecreaseFontSize.Image")));
            this.tsbDecreaseFontSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDecreaseFontSize.Name = "tsbDecreaseFontSize";
            this.tsbDecreaseFontSize.Size = new System.Drawing.Size(23, 22);
            this.tsbDecreaseFontSize.Tag = "decreasefontsize";
            this.tsbDecreaseFontSize.Text = "Verkleinern";
            this.tsbDecreaseFontSize.MouseEnter += new System.EventHandler(this.tsbDecreaseFontSize_MouseEnter);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBold
            // 
            this.tsbBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBold.Image = ((System.Drawing.Image)(resources.GetObject("tsbBold.Image")));
            this.tsbBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBold.Name = "tsbBold";
            this.tsbBold.Size = new System.Drawing.Size(23, 22);
            this.tsbBold.Tag = "bold";
            this.tsbBold.Text = "Fett (Strg+Umschalt+F)";
            // 
            // tsbItalic
            // 
            this.tsbItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbItalic.Image = ((System.Drawing.Image)(resources.GetObject("tsbItalic.Image")));
            this.tsbItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItalic.Name = "tsbItalic";
            this.tsbItalic.Size = new System.Drawing.Size(23, 22);
            this.tsbItalic.Tag = "italic";
            this.tsbItalic.Text = "Kursiv (Strg+Umschalt+K)";
            // 
            // tsbUnderline
            // 
            this.tsbUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUnderline.Image = ((System.Drawing.Image)(resources.GetObject("tsbUnderline.Image")));
            this.tsbUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUnderline.Name = "tsbUnderline";
            this.tsbUnderline.Size = new System.Drawing.Size(23, 22);
            this.tsbUnderline.Tag = "underline";
            this.tsbUnderline.Text = "Unterstrichen (Strg+Umschalt+U)";
            // 
            // tsbStrikeOut
            // 
            this.tsbStrikeOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStrikeOut.Image = ((System.Drawing.Image)(resources.GetObject("tsbStrikeOut.Image")));
            this.tsbStrikeOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStrikeOut.Name = "tsbStrikeOut";
            this.tsbStrikeOut.Size = new System.Drawing.Size(23, 22);
            this.tsbStrikeOut.Tag = "strikeout";
            this.tsbStrikeOut.Text = "Durchgestrichen (Strg+Umschalt+D)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbFontColor
            // 
            this.tsddbFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbFontColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBlackForeColor,
            this.tsmiGreenForeColor,
            this.tsmiBlueForeColor,
            this.tsmiRedForeColor,
            this.tsmiYellowForeColor,
            this.tsmiWhiteForeColor,
            this.toolStripMenuItem2,
            this.tsmiDefaultForeColor});
            this.tsddbFontColor.Image = ((System.Drawing.Image)(resources.GetObject("tsddbFontColor.Image")));
            this.tsddbFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFontColor.Name = "tsddbFontColor";
            this.tsddbFontColor.Size = new System.Drawing.Size(29, 22);
            this.tsddbFontColor.Tag = "fontcolor";
            this.tsddbFontColor.Text = "Schriftfarbe";
            this.tsddbFontColor.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsddbFontColor_DropDownItemClicked);
            // 
            // tsmiBlackForeColor
            // 
            this.tsmiBlackForeColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiBlackForeColor.Image")));
            this.tsmiBlackForeColor.Name = "tsmiBlackForeColor";
            this.tsmiBlackForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiBlackForeColor.Tag = "black";
            this.tsmiBlackForeColor.Text = "Schwarz";
            // 
            // tsmiGreenForeColor
            // 
            this.tsmiGreenForeColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGreenForeColor.Image")));
            this.tsmiGreenForeColor.Name = "tsmiGreenForeColor";
            this.tsmiGreenForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiGreenForeColor.Tag = "green";
            this.tsmiGreenForeColor.Text = "Grün";
            // 
            // tsmiBlueForeColor
            // 
            this.tsmiBlueForeColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiBlueForeColor.Image")));
            this.tsmiBlueForeColor.Name = "tsmiBlueForeColor";
            this.tsmiBlueForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiBlueForeColor.Tag = "blue";
            this.tsmiBlueForeColor.Text = "Blau";
            // 
            // tsmiRedForeColor
            // 
            this.tsmiRedForeColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiRedForeColor.Image")));
            this.tsmiRedForeColor.Name = "tsmiRedForeColor";
            this.tsmiRedForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiRedForeColor.Tag = "red";
            this.tsmiRedForeColor.Text = "Rot";
            // 
            // tsmiYellowForeColor
            // 
            this.tsmiYellowForeColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiYellowForeColor.Image")));
            this.tsmiYellowForeColor.Name = "tsmiYellowForeColor";
            this.tsmiYellowForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiYellowForeColor.Tag = "yellow";
            this.tsmiYellowForeColor.Text = "Gelb";
            // 
            // tsmiWhiteForeColor
            // 
            this.tsmiWhiteForeColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWhiteForeColor.Image")));
            this.tsmiWhiteForeColor.Name = "tsmiWhiteForeColor";
            this.tsmiWhiteForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiWhiteForeColor.Tag = "white";
            this.tsmiWhiteForeColor.Text = "Weiß";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(118, 6);
            // 
            // tsmiDefaultForeColor
            // 
            this.tsmiDefaultForeColor.Name = "tsmiDefaultForeColor";
            this.tsmiDefaultForeColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiDefaultForeColor.Tag = "default";
            this.tsmiDefaultForeColor.Text = "Standard";
            // 
            // tsddbFontBackColor
            // 
            this.tsddbFontBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbFontBackColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBlackBackColor,
            this.tsmiGreenBackColor,
            this.tsmiBlueBackColor,
            this.tsmiRedBackColor,
            this.tsmiYellowBackColor,
            this.tsmiWhiteBackColor,
            this.toolStripMenuItem1,
            this.tsmiDefaultBackColor});
            this.tsddbFontBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsddbFontBackColor.Image")));
            this.tsddbFontBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFontBackColor.Name = "tsddbFontBackColor";
            this.tsddbFontBackColor.Size = new System.Drawing.Size(29, 22);
            this.tsddbFontBackColor.Tag = "fontbackcolor";
            this.tsddbFontBackColor.Text = "Schrifthintergrund";
            this.tsddbFontBackColor.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsddbFontBackColor_DropDownItemClicked);
            // 
            // tsmiBlackBackColor
            // 
            this.tsmiBlackBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiBlackBackColor.Image")));
            this.tsmiBlackBackColor.Name = "tsmiBlackBackColor";
            this.tsmiBlackBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiBlackBackColor.Tag = "black";
            this.tsmiBlackBackColor.Text = "Schwarz";
            // 
            // tsmiGreenBackColor
            // 
            this.tsmiGreenBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGreenBackColor.Image")));
            this.tsmiGreenBackColor.Name = "tsmiGreenBackColor";
            this.tsmiGreenBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiGreenBackColor.Tag = "green";
            this.tsmiGreenBackColor.Text = "Grün";
            // 
            // tsmiBlueBackColor
            // 
            this.tsmiBlueBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiBlueBackColor.Image")));
            this.tsmiBlueBackColor.Name = "tsmiBlueBackColor";
            this.tsmiBlueBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiBlueBackColor.Tag = "blue";
            this.tsmiBlueBackColor.Text = "Blau";
            // 
            // tsmiRedBackColor
            // 
            this.tsmiRedBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiRedBackColor.Image")));
            this.tsmiRedBackColor.Name = "tsmiRedBackColor";
            this.tsmiRedBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiRedBackColor.Tag = "red";
            this.tsmiRedBackColor.Text = "Rot";
            // 
            // tsmiYellowBackColor
            // 
            this.tsmiYellowBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiYellowBackColor.Image")));
            this.tsmiYellowBackColor.Name = "tsmiYellowBackColor";
            this.tsmiYellowBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiYellowBackColor.Tag = "yellow";
            this.tsmiYellowBackColor.Text = "Gelb";
            // 
            // tsmiWhiteBackColor
            // 
            this.tsmiWhiteBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWhiteBackColor.Image")));
            this.tsmiWhiteBackColor.Name = "tsmiWhiteBackColor";
            this.tsmiWhiteBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiWhiteBackColor.Tag = "white";
            this.tsmiWhiteBackColor.Text = "Weiß";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 6);
            // 
            // tsmiDefaultBackColor
            // 
            this.tsmiDefaultBackColor.Name = "tsmiDefaultBackColor";
            this.tsmiDefaultBackColor.Size = new System.Drawing.Size(121, 22);
            this.tsmiDefaultBackColor.Tag = "default";
            this.tsmiDefaultBackColor.Text = "Standard";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbLeft
            // 
            this.tsbLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsbLeft.Image")));
            this.tsbLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeft.Name = "tsbLeft";
            this.tsbLeft.Size = new System.Drawing.Size(23, 22);
            this.tsbLeft.Tag = "left";
            this.tsbLeft.Text = "Links (Strg+L)";
            // 
            // tsbCenter
            // 
            this.tsbCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsbCenter.Image")));
            this.tsbCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCenter.Name = "tsbCenter";
            this.tsbCenter.Size = new System.Drawing.Size(23, 22);
            this.tsbCenter.Tag = "center";
            this.tsbCenter.Text = "Zentriert (Strg+E)";
            // 
            // tsbRight
            // 
            this.tsbRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbRight.Image")));
            this.tsbRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRight.Name = "tsbRight";
            this.tsbRight.Size = new System.Drawing.Size(23, 20);
            this.tsbRight.Tag = "right";
            this.tsbRight.Text = "Rechts (Strg+R)";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBullets
            // 
            this.tsbBullets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBullets.Image = ((System.Drawing.Image)(resources.GetObject("tsbBullets.Image")));
            this.tsbBullets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBullets.Name = "tsbBullets";
            this.tsbBullets.Size = new System.Drawing.Size(23, 20);
            this.tsbBullets.Tag = "bullets";
            this.tsbBullets.Text = "Aufzählung";
            // 
            // tsbDecreaseIndent
            // 
            this.tsbDecreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDecreaseIndent.Image = ((System.Drawing.Image)(resources.GetObject("tsbDecreaseIndent.Image")));
            this.tsbDecreaseIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDecreaseIndent.Name = "tsbDecreaseIndent";
            this.tsbDecreaseIndent.Size = new System.Drawing.Size(23, 20);
            this.tsbDecreaseIndent.Tag = "decreaseindent";
            this.tsbDecreaseIndent.Text = "Einzug verkleinern (Alt+-)";
            this.tsbDecreaseIndent.MouseEnter += new System.EventHandler(this.tsbDecreaseIndent_MouseEnter);
            // 
            // tsbIncreaseIndent
            // 
            this.tsbIncreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncreaseIndent.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncreaseIndent.Image")));
            this.tsbIncreaseIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncreaseIndent.Name = "tsbIncreaseIndent";
            this.tsbIncreaseIndent.Size = new System.Drawing.Size(23, 20);
            this.tsbIncreaseIndent.Tag = "increaseindent";
            this.tsbIncreaseIndent.Text = "Einzug vergrößern (Alt++)";
            this.tsbIncreaseIndent.MouseEnter += new System.EventHandler(this.tsbIncreaseIndent_MouseEnter);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // tsddbDateTime
            // 
            this.tsddbDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbDateTime.Image = ((System.Drawing.Image)(resources.GetObject("tsddbDateTime.Image")));
            this.tsddbDateTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbDateTime.Name = "tsddbDateTime";
            this.tsddbDateTime.Size = new System.Drawing.Size(29, 20);
            this.tsddbDateTime.Tag = "datetime";
            this.tsddbDateTime.Text = "Datum und Uhrzeit";
            this.tsddbDateTime.DropDownOpening += new System.EventHandler(this.tsddbDateTime_DropDownOpening);
            this.tsddbDateTime.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsddbDateTime_DropDownItemClicked);
            // 
            // tsbAdditionalShortcuts
            // 
            this.tsbAdditionalShortcuts.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAdditionalShortcuts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAdditionalShortcuts.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdditionalShortcuts.Image")));
            this.tsbAdditionalShortcuts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdditionalShortcuts.Name = "tsbAdditionalShortcuts";
            this.tsbAdditionalShortcuts.Size = new System.Drawing.Size(23, 20);
            this.tsbAdditionalShortcuts.Tag = "additionalshortcuts";
            this.tsbAdditionalShortcuts.Text = "Zusätzliche Tastenkombinationen";
            // 
            // rtb1
            // 
            this.rtb1.AcceptsTab = true;
            this.rtb1.ContextMenuStrip = this.cms1;
            this.rtb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb1.EnableAutoDragDrop = true;
            this.rtb1.Location = new System.Drawing.Point(0, 32);
            this.rtb1.Name = "rtb1";
            this.rtb1.Size = new System.Drawing.Size(408, 211);
            this.rtb1.TabIndex = 0;
            this.rtb1.Text = "";
            this.rtb1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtb1_LinkClicked);
            this.rtb1.SelectionChanged += new System.EventHandler(this.rtb1_SelectionChanged);
            this.rtb1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtb1_KeyDown);
            // 
            // cms1
            // 
            this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUndo,
            this.toolStripSeparator1,
            this.tsmiCut,
            this.tsmiCopy,
            this.tsmiPaste,
            this.toolStripSeparator8,
            this.tsmiSelectAll,
            this.toolStripSeparator9,
            this.tsmiFont,
            this.tsmiParagraph,
            this.toolStripMenuItem4,
            this.tsmiFind,
            this.toolStripMenuItem5,
            this.tsmiInsertFileLink});
            this.cms1.Name = "contextMenuStrip1";
            this.cms1.Size = new System.Drawing.Size(229, 254);
            this.cms1.Opening += new System.ComponentModel.CancelEventHandler(this.cms1_Opening);
            this.cms1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cms1_ItemClicked);
            // 
            // tsmiUndo
            // 
            this.tsmiUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsmiUndo.Image")));
            this.tsmiUndo.Name = "tsmiUndo";
            this.tsmiUndo.Size = new System.Drawing.Size(228, 22);
            this.tsmiUndo.Tag = "undo";
            this.tsmiUndo.Text = "Rückgängig";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmiCut
            // 
            this.tsmiCut.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCut.Image")));
            this.tsmiCut.Name = "tsmiCut";
            this.tsmiCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmiCut.Size = new System.Drawing.Size(228, 22);
            this.tsmiCut.Tag = "cut";
            this.tsmiCut.Text = "Ausschneiden";
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCopy.Image")));
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.tsmiCopy.Size = new System.Drawing.Size(228, 22);
            this.tsmiCopy.Tag = "copy";
            this.tsmiCopy.Text = "Kopieren";
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPaste.Image")));
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.tsmiPaste.Size = new System.Drawing.Size(228, 22);
            this.tsmiPaste.Tag = "paste";
            this.tsmiPaste.Text = "Einfügen";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSelectAll.Image")));
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmiSelectAll.Size = new System.Drawing.Size(228, 22);
            this.tsmiSelectAll.Tag = "selectall";
            this.tsmiSelectAll.Text = "Alles auswählen";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmiFont
            // 
            this.tsmiFont.Name = "tsmiFont";
            this.tsmiFont.Size = new System.Drawing.Size(228, 22);
            this.tsmiFont.Tag = "font";
            this.tsmiFont.Text = "Schrift...";
            this.tsmiFont.Click += new System.EventHandler(this.tsmiFont_Click);
            // 
            // tsmiParagraph
            // 
            this.tsmiParagraph.Name = "tsmiParagraph";
            this.tsmiParagraph.Size = new System.Drawing.Size(228, 22);
            this.tsmiParagraph.Tag = "paragraph";
            this.tsmiParagraph.Text = "Absatz...";
            this.tsmiParagraph.Click += new System.EventHandler(this.tsmiParagraph_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmiInsertFileLink
            // 
            this.tsmiInsertFileLink.Name = "tsmiInsertFileLink";
            this.tsmiInsertFileLink.Size = new System.Drawing.Size(228, 22);
            this.tsmiInsertFileLink.Tag = "filelink";
            this.tsmiInsertFileLink.Text = "Dateiverknüpfung einfügen...";
            this.tsmiInsertFileLink.Click += new System.EventHandler(this.tsmiInsertFileLink_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(225, 6);
            // 
            // tsmiFind
            // 
            this.tsmiFind.Name = "tsmiFind";
            this.tsmiFind.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiFind.Size = new System.Drawing.Size(228, 22);
            this.tsmiFind.Tag = "find";
            this.tsmiFind.Text = "Suchen und Ersetzen ...";
            this.tsmiFind.Click += new System.EventHandler(this.tsmiFind_Click);
            // 
            // pnlParagraph
            // 
            this.pnlParagraph.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlParagraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlParagraph.Controls.Add(this.lblParHangingIndent);
            this.pnlParagraph.Controls.Add(this.lblParRightBorder);
            this.pnlParagraph.Controls.Add(this.lblParLeftBorder);
            this.pnlParagraph.Controls.Add(this.trackBarRightBorder);
            this.pnlParagraph.Controls.Add(this.trackBarLeftBorder);
            this.pnlParagraph.Controls.Add(this.trackBarHangingIndent);
            this.pnlParagraph.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParagraph.Location = new System.Drawing.Point(0, 0);
            this.pnlParagraph.Name = "pnlParagraph";
            this.pnlParagraph.Size = new System.Drawing.Size(408, 32);
            this.pnlParagraph.TabIndex = 2;
            this.pnlParagraph.Visible = false;
            this.pnlParagraph.DoubleClick += new System.EventHandler(this.pnlParagraph_DoubleClick);
            // 
            // lblParHangingIndent
            // 
            this.lblParHangingIndent.AutoSize = true;
            this.lblParHangingIndent.Location = new System.Drawing.Point(287, 11);
            this.lblParHangingIndent.Name = "lblParHangingIndent";
            this.lblParHangingIndent.Size = new System.Drawing.Size(13, 13);
            this.lblParHangingIndent.TabIndex = 4;
            this.lblParHangingIndent.Text = "--";
            this.lblParHangingIndent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParRightBorder
            // 
            this.lblParRightBorder.AutoSize = true;
            this.lblParRightBorder.Location = new System.Drawing.Point(234, 11);
            this.lblParRightBorder.Name = "lblParRightBorder";
            this.lblParRightBorder.Size = new System.Drawing.Size(13, 13);
            this.lblParRightBorder.TabIndex = 2;
            this.lblParRightBorder.Text = "--";
            this.lblParRightBorder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParLeftBorder
            // 
            this.lblParLeftBorder.AutoSize = true;
            this.lblParLeftBorder.Location = new System.Drawing.Point(27, 11);
            this.lblParLeftBorder.Name = "lblParLeftBorder";
            this.lblParLeftBorder.Size = new System.Drawing.Size(13, 13);
            this.lblParLeftBorder.TabIndex = 0;
            this.lblParLeftBorder.Text = "--";
            this.lblParLeftBorder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBarRightBorder
            // 
            this.trackBarRightBorder.AutoSize = false;
            this.trackBarRightBorder.Location = new System.Drawing.Point(145, 5);
            this.trackBarRightBorder.Maximum = 30;
            this.trackBarRightBorder.Name = "trackBarRightBorder";
            this.trackBarRightBorder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBarRightBorder.Size = new System.Drawing.Size(74, 19);
            this.trackBarRightBorder.TabIndex = 1;
            this.trackBarRightBorder.TickFrequency = 5;
            this.trackBarRightBorder.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarRightBorder.Scroll += new System.EventHandler(this.trackBarRightBorder_Scroll);
            this.trackBarRightBorder.ValueChanged += new System.EventHandler(this.trackbars_ValueChanged);
            // 
            // trackBarLeftBorder
            // 
            this.trackBarLeftBorder.AutoSize = false;
            this.trackBarLeftBorder.Location = new System.Drawing.Point(55, 5);
            this.trackBarLeftBorder.Maximum = 30;
            this.trackBarLeftBorder.Name = "trackBarLeftBorder";
            this.trackBarLeftBorder.Size = new System.Drawing.Size(74, 19);
            this.trackBarLeftBorder.TabIndex = 0;
            this.trackBarLeftBorder.TickFrequency = 5;
            this.trackBarLeftBorder.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarLeftBorder.Scroll += new System.EventHandler(this.trackBarLeftBorder_Scroll);
            this.trackBarLeftBorder.ValueChanged += new System.EventHandler(this.trackbars_ValueChanged);
            // 
            // trackBarHangingIndent
            // 
            this.trackBarHangingIndent.AutoSize = false;
            this.trackBarHangingIndent.Location = new System.Drawing.Point(315, 6);
            this.trackBarHangingIndent.Maximum = 30;
            this.trackBarHangingIndent.Name = "trackBarHangingIndent";
            this.trackBarHangingIndent.Size = new System.Drawing.Size(74, 19);
            this.trackBarHangingIndent.TabIndex = 2;
            this.trackBarHangingIndent.TickFrequency = 5;
            this.trackBarHangingIndent.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarHangingIndent.Scroll += new System.EventHandler(this.trackBarHangingIndent_Scroll);
            this.trackBarHangingIndent.ValueChanged += new System.EventHandler(this.trackbars_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rtb1);
            this.panel1.Controls.Add(this.pnlParagraph);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(408, 243);
            this.panel1.TabIndex = 3;
            // 
            // RtbExtended
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ts1);
            this.Name = "RtbExtended";
            this.Size = new System.Drawing.Size(408, 268);
            this.ts1.ResumeLayout(false);
            this.ts1.PerformLayout();
            this.cms1.ResumeLayout(false);
            this.pnlParagraph.ResumeLayout(false);
            this.pnlParagraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRightBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeftBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHangingIndent)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip ts1;
        private System.Windows.Forms.ContextMenuStrip cms1;
        private System.Windows.Forms.RichTextBox rtb1;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripButton tsbRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbBold;
        private System.Windows.Forms.ToolStripButton tsbItalic;
        private System.Windows.Forms.ToolStripButton tsbUnderline;
        private System.Windows.Forms.ToolStripButton tsbStrikeOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbLeft;
        private System.Windows.Forms.ToolStripButton tsbCenter;
        private System.Windows.Forms.ToolStripButton tsbRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbBullets;
        private System.Windows.Forms.ToolStripButton tsbIncreaseIndent;
        private System.Windows.Forms.ToolStripButton tsbDecreaseIndent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbAdditionalShortcuts;
        private System.Windows.Forms.ToolStripMenuItem tsmiCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmiFont;
        private System.Windows.Forms.ToolStripDropDownButton tsddbZoom;
        private System.Windows.Forms.ToolStripDropDownButton tsddbFontColor;
        private System.Windows.Forms.ToolStripDropDownButton tsddbFontBackColor;
        private System.Windows.Forms.ToolStripDropDownButton tsddbDateTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoom100;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoom200;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoom300;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoom400;
        private System.Windows.Forms.ToolStripMenuItem tsmiBlackForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiGreenForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiBlueForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiRedForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiYellowForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiWhiteForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiDefaultForeColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiBlackBackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiGreenBackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiBlueBackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiRedBackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiYellowBackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiWhiteBackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiDefaultBackColor;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiParagraph;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Panel pnlParagraph;
        private System.Windows.Forms.Label lblParLeftBorder;
        private System.Windows.Forms.TrackBar trackBarHangingIndent;
        private System.Windows.Forms.Label lblParHangingIndent;
        private System.Windows.Forms.Label lblParRightBorder;
        private System.Windows.Forms.TrackBar trackBarRightBorder;
        private System.Windows.Forms.TrackBar trackBarLeftBorder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsbIncreaseFontSize;
        private System.Windows.Forms.ToolStripButton tsbDecreaseFontSize;
        private System.Windows.Forms.ToolStripMenuItem tsmiFind;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("The internal ToolStrip")]
        [System.ComponentModel.Category("Internal Controls")]
        public System.Windows.Forms.ToolStrip ToolStrip { get { return ts1; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("The internal RichTextBox")]
        [System.ComponentModel.Category("Internal Controls")]
        public System.Windows.Forms.RichTextBox RichTextBox { get { return rtb1; } }

        internal System.Windows.Forms.ToolStripDropDownButton tsddbFontName;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertFileLink;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem tsmiUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
