namespace MyNotesDotNet
{
    partial class SettingsForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSetDefaultRtfFont = new System.Windows.Forms.Button();
            this.txtDefaultRtfFont = new System.Windows.Forms.TextBox();
            this.lblDefaultRtfFont = new System.Windows.Forms.Label();
            this.btnOpenOnStartInAppFolder = new System.Windows.Forms.Button();
            this.btnOpenOnStartFilePath = new System.Windows.Forms.Button();
            this.btnOpenOnStartEmpty = new System.Windows.Forms.Button();
            this.txtOpenOnStartFileName = new System.Windows.Forms.TextBox();
            this.lblOpenOnStart = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkEnableFileWatcher = new System.Windows.Forms.CheckBox();
            this.chkDetectRtfLinks = new System.Windows.Forms.CheckBox();
            this.chkSavePosition = new System.Windows.Forms.CheckBox();
            this.chkWrapFormatToolstrip = new System.Windows.Forms.CheckBox();
            this.chkShowFormatToolStrip = new System.Windows.Forms.CheckBox();
            this.chkShowStatusStrip = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSettingsHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAcceptSettings = new System.Windows.Forms.Button();
            this.btnResetSettings = new System.Windows.Forms.Button();

            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Window;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnSetDefaultRtfFont);
            this.panel3.Controls.Add(this.txtDefaultRtfFont);
            this.panel3.Controls.Add(this.lblDefaultRtfFont);
            this.panel3.Controls.Add(this.btnOpenOnStartInAppFolder);
            this.panel3.Controls.Add(this.btnOpenOnStartFilePath);
            this.panel3.Controls.Add(this.btnOpenOnStartEmpty);
            this.panel3.Controls.Add(this.txtOpenOnStartFileName);
            this.panel3.Controls.Add(this.lblOpenOnStart);
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(479, 154);
            this.panel3.TabIndex = 1;
            // 
            // btnSetDefaultRtfFont
            // 
            this.btnSetDefaultRtfFont.Location = new System.Drawing.Point(339, 112);
            this.btnSetDefaultRtfFont.Name = "btnSetDefaultRtfFont";
            this.btnSetDefaultRtfFont.Size = new System.Drawing.Size(30, 23);
            this.btnSetDefaultRtfFont.TabIndex = 3;
            this.btnSetDefaultRtfFont.Text = "...";
            this.btnSetDefaultRtfFont.UseVisualStyleBackColor = true;
            this.btnSetDefaultRtfFont.Click += new System.EventHandler(this.btnSetDefaultRtfFont_Click);
            // 
            // txtDefaultRtfFont
            // 
            this.txtDefaultRtfFont.Location = new System.Drawing.Point(20, 114);
            this.txtDefaultRtfFont.Name = "txtDefaultRtfFont";
            this.txtDefaultRtfFont.ReadOnly = true;
            this.txtDefaultRtfFont.Size = new System.Drawing.Size(305, 20);
            this.txtDefaultRtfFont.TabIndex = 6;
            this.txtDefaultRtfFont.TabStop = false;
            // 
            // lblDefaultRtfFont
            // 
            this.lblDefaultRtfFont.Location = new System.Drawing.Point(3, 89);
            this.lblDefaultRtfFont.Name = "lblDefaultRtfFont";
            this.lblDefaultRtfFont.Size = new System.Drawing.Size(180, 23);
            this.lblDefaultRtfFont.TabIndex = 5;
            this.lblDefaultRtfFont.Text = "Standardschrift im Textbereich:";
            this.lblDefaultRtfFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOpenOnStartInAppFolder
            // 
            this.btnOpenOnStartInAppFolder.Location = new System.Drawing.Point(260, 50);
            this.btnOpenOnStartInAppFolder.Name = "btnOpenOnStartInAppFolder";
            this.btnOpenOnStartInAppFolder.Size = new System.Drawing.Size(204, 23);
            this.btnOpenOnStartInAppFolder.TabIndex = 2;
            this.btnOpenOnStartInAppFolder.Text = "Datei im Anwendungsverzeichnis...";
            this.btnOpenOnStartInAppFolder.UseVisualStyleBackColor = true;
            this.btnOpenOnStartInAppFolder.Click += new System.EventHandler(this.btnOpenOnStartInAppFolder_Click);
            // 
            // btnOpenOnStartFilePath
            // 
            this.btnOpenOnStartFilePath.Location = new System.Drawing.Point(140, 50);
            this.btnOpenOnStartFilePath.Name = "btnOpenOnStartFilePath";
            this.btnOpenOnStartFilePath.Size = new System.Drawing.Size(91, 23);
            this.btnOpenOnStartFilePath.TabIndex = 1;
            this.btnOpenOnStartFilePath.Text = "Datei...";
            this.btnOpenOnStartFilePath.UseVisualStyleBackColor = true;
            this.btnOpenOnStartFilePath.Click += new System.EventHandler(this.btnOpenOnStartFilePath_Click);
            // 
            // btnOpenOnStartEmpty
            // 
            this.btnOpenOnStartEmpty.Location = new System.Drawing.Point(20, 50);
            this.btnOpenOnStartEmpty.Name = "btnOpenOnStartEmpty";
            this.btnOpenOnStartEmpty.Size = new System.Drawing.Size(91, 23);
            this.btnOpenOnStartEmpty.TabIndex = 0;
            this.btnOpenOnStartEmpty.Text = "Keine Datei";
            this.btnOpenOnStartEmpty.UseVisualStyleBackColor = true;
            this.btnOpenOnStartEmpty.Click += new System.EventHandler(this.btnOpenOnStartEmpty_Click);
            // 
            // txtOpenOnStartFileName
            // 
            this.txtOpenOnStartFileName.Location = new System.Drawing.Point(20, 24);
            this.txtOpenOnStartFileName.Name = "txtOpenOnStartFileName";
            this.txtOpenOnStartFileName.ReadOnly = true;
            this.txtOpenOnStartFileName.Size = new System.Drawing.Size(444, 20);
            this.txtOpenOnStartFileName.TabIndex = 1;
            this.txtOpenOnStartFileName.TabStop = false;
            // 
            // lblOpenOnStart
            // 
            this.lblOpenOnStart.Location = new System.Drawing.Point(11, -1);
            this.lblOpenOnStart.Name = "lblOpenOnStart";
            this.lblOpenOnStart.Size = new System.Drawing.Size(100, 23);
            this.lblOpenOnStart.TabIndex = 0;
            this.lblOpenOnStart.Text = "Beim Start öffnen:";
            this.lblOpenOnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkEnableFileWatcher);
            this.panel2.Controls.Add(this.chkDetectRtfLinks);
            this.panel2.Controls.Add(this.chkSavePosition);
            this.panel2.Controls.Add(this.chkWrapFormatToolstrip);
            this.panel2.Controls.Add(this.chkShowFormatToolStrip);
            this.panel2.Controls.Add(this.chkShowStatusStrip);
            this.panel2.Location = new System.Drawing.Point(6, 166);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(479, 98);
            this.panel2.TabIndex = 4;
            // 
            // chkEnableFileWatcher
            // 
            this.chkEnableFileWatcher.AutoSize = true;
            this.chkEnableFileWatcher.Location = new System.Drawing.Point(30, 36);
            this.chkEnableFileWatcher.Name = "chkEnableFileWatcher";
            this.chkEnableFileWatcher.Size = new System.Drawing.Size(163, 17);
            this.chkEnableFileWatcher.TabIndex = 5;
            this.chkEnableFileWatcher.Text = "Geöffnete Datei überwachen";
            this.chkEnableFileWatcher.UseVisualStyleBackColor = true;
            // 
            // chkDetectRtfLinks
            // 
            this.chkDetectRtfLinks.Location = new System.Drawing.Point(30, 60);
            this.chkDetectRtfLinks.Name = "chkDetectRtfLinks";
            this.chkDetectRtfLinks.Size = new System.Drawing.Size(194, 24);
            this.chkDetectRtfLinks.TabIndex = 4;
            this.chkDetectRtfLinks.Text = "Links im Textbereich erkennen";
            this.chkDetectRtfLinks.UseVisualStyleBackColor = true;
            // 
            // chkSavePosition
            // 
            this.chkSavePosition.Location = new System.Drawing.Point(30, 5);
            this.chkSavePosition.Name = "chkSavePosition";
            this.chkSavePosition.Size = new System.Drawing.Size(168, 24);
            this.chkSavePosition.TabIndex = 0;
            this.chkSavePosition.Text = "Aktuelle Position speichern";
            this.chkSavePosition.UseVisualStyleBackColor = true;
            // 
            // chkWrapFormatToolstrip
            // 
            this.chkWrapFormatToolstrip.Location = new System.Drawing.Point(270, 32);
            this.chkWrapFormatToolstrip.Name = "chkWrapFormatToolstrip";
            this.chkWrapFormatToolstrip.Size = new System.Drawing.Size(144, 24);
            this.chkWrapFormatToolstrip.TabIndex = 3;
            this.chkWrapFormatToolstrip.Text = "Formatleiste umbrechen";
            this.chkWrapFormatToolstrip.UseVisualStyleBackColor = true;
            // 
            // chkShowFormatToolStrip
            // 
            this.chkShowFormatToolStrip.Location = new System.Drawing.Point(270, 4);
            this.chkShowFormatToolStrip.Name = "chkShowFormatToolStrip";
            this.chkShowFormatToolStrip.Size = new System.Drawing.Size(180, 24);
            this.chkShowFormatToolStrip.TabIndex = 2;
            this.chkShowFormatToolStrip.Text = "Formatleiste anzeigen";
            this.chkShowFormatToolStrip.UseVisualStyleBackColor = true;
            // 
            // chkShowStatusStrip
            // 
            this.chkShowStatusStrip.Location = new System.Drawing.Point(270, 60);
            this.chkShowStatusStrip.Name = "chkShowStatusStrip";
            this.chkShowStatusStrip.Size = new System.Drawing.Size(168, 24);
            this.chkShowStatusStrip.TabIndex = 1;
            this.chkShowStatusStrip.Text = "Statusleiste anzeigen";
            this.chkShowStatusStrip.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSettingsHelp);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnAcceptSettings);
            this.panel1.Controls.Add(this.btnResetSettings);
            this.panel1.Location = new System.Drawing.Point(6, 270);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(479, 34);
            this.panel1.TabIndex = 0;
            // 
            // btnSettingsHelp
            // 
            this.btnSettingsHelp.Location = new System.Drawing.Point(6, 5);
            this.btnSettingsHelp.Name = "btnSettingsHelp";
            this.btnSettingsHelp.Size = new System.Drawing.Size(26, 23);
            this.btnSettingsHelp.TabIndex = 4;
            this.btnSettingsHelp.Text = "?";
            this.btnSettingsHelp.UseVisualStyleBackColor = true;
            this.btnSettingsHelp.Click += new System.EventHandler(this.btnSettingsHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(344, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAcceptSettings
            // 
            this.btnAcceptSettings.Location = new System.Drawing.Point(196, 5);
            this.btnAcceptSettings.Name = "btnAcceptSettings";
            this.btnAcceptSettings.Size = new System.Drawing.Size(119, 23);
            this.btnAcceptSettings.TabIndex = 3;
            this.btnAcceptSettings.Text = "OK";
            this.btnAcceptSettings.UseVisualStyleBackColor = true;
            this.btnAcceptSettings.Click += new System.EventHandler(this.btnAcceptSettings_Click);
            // 
            // btnResetSettings
            // 
            this.btnResetSettings.Location = new System.Drawing.Point(46, 5);
            this.btnResetSettings.Name = "btnResetSettings";
            this.btnResetSettings.Size = new System.Drawing.Size(119, 23);
            this.btnResetSettings.TabIndex = 2;
            this.btnResetSettings.Text = "Standard";
            this.btnResetSettings.UseVisualStyleBackColor = true;
            this.btnResetSettings.Click += new System.EventHandler(this.btnResetSettings_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(491, 310);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Einstellungen";

            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSetDefaultRtfFont;
        private System.Windows.Forms.TextBox txtDefaultRtfFont;
        private System.Windows.Forms.Label lblDefaultRtfFont;
        private System.Windows.Forms.Button btnOpenOnStartInAppFolder;
        private System.Windows.Forms.Button btnOpenOnStartFilePath;
        private System.Windows.Forms.Button btnOpenOnStartEmpty;
        private System.Windows.Forms.TextBox txtOpenOnStartFileName;
        private System.Windows.Forms.Label lblOpenOnStart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkDetectRtfLinks;
        private System.Windows.Forms.CheckBox chkSavePosition;
        private System.Windows.Forms.CheckBox chkWrapFormatToolstrip;
        private System.Windows.Forms.CheckBox chkShowFormatToolStrip;
        private System.Windows.Forms.CheckBox chkShowStatusStrip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAcceptSettings;
        private System.Windows.Forms.Button btnResetSettings;
        private System.Windows.Forms.CheckBox chkEnableFileWatcher;
        private System.Windows.Forms.Button btnSettingsHelp;
    }
}
