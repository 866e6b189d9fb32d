/*
 * Edits a settings object in a dialog. The constructor copies the object's values into the
 * controls, and the OK and Standard buttons write back into that same object, mark it changed and
 * close the dialog with Yes or No; the Cancel button gives the third result. The chosen default
 * font is kept as a Font object in the read-only font box's Tag, where the font picker and the OK
 * handler both read and write it, while the box text is only for display. The start-file box is
 * read-only and is changed only through the three buttons beside it.
 */
namespace MyNotesDotNet
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class SettingsForm : Form
    {
        private Settings settings;
        /// <summary>
        /// The main window whose current location is stored on OK when position saving is checked.
        /// </summary>
        private Form form;
        /// <summary>
        /// Path used only to build the help message text.
        /// </summary>
        private string settingsFile;

        //////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Konstruktor
        public SettingsForm(Settings settingsClass, Form inputForm, string settingsFileName)
        {
            InitializeComponent();
            this.Text = String.Format("{0} - Einstellungen", Application.ProductName);
            this.Font = SystemFonts.MenuFont;

            this.settings = settingsClass;
            this.form = inputForm;
            this.settingsFile = settingsFileName;

            // Must run after InitializeComponent and after the fields above are set, because it
            // writes into the created controls and reads the settings field.
            ShowSettings();
        }


        /// <summary>
        /// Überträgt die aktuellen Einstellungen in die Steuerelemente des Dialogs.
        /// </summary>
        private void ShowSettings()
        {
            this.chkSavePosition.Checked = this.settings.SavePosition;
            this.chkShowStatusStrip.Checked = this.settings.ShowStatusBar;
            this.chkShowFormatToolStrip.Checked = this.settings.ShowFormatToolStrip;
            this.chkWrapFormatToolstrip.Checked = this.settings.WrapFormatToolStrip;
            this.chkDetectRtfLinks.Checked = this.settings.DetectRtfLinks;
            this.chkEnableFileWatcher.Checked = this.settings.EnableFileWatcher;

            // The Tag holds the Font object that the font dialog opens with and that OK reads
            // back; the text built below is never parsed.
            this.txtDefaultRtfFont.Tag = this.settings.RtfFont;
            // Size is passed through Convert.ToInt32, so the box shows a whole number here.
            this.txtDefaultRtfFont.Text = String.Format("{0}; {1}; {2}", this.settings.RtfFontFamilyName,
                Convert.ToInt32(this.settings.RtfFontSize), this.settings.RtfFontStyle);

            this.txtOpenOnStartFileName.Text = this.settings.StartFileName;
        }


        private void btnAcceptSettings_Click(object sender, EventArgs e)
        {
            this.settings.SavePosition = this.chkSavePosition.Checked;
            this.settings.ShowStatusBar = this.chkShowStatusStrip.Checked;
            this.settings.ShowFormatToolStrip = this.chkShowFormatToolStrip.Checked;
            this.settings.DetectRtfLinks = this.chkDetectRtfLinks.Checked;
            this.settings.WrapFormatToolStrip = this.chkWrapFormatToolstrip.Checked;
            this.settings.EnableFileWatcher = this.chkEnableFileWatcher.Checked;

            // The Tag always holds a Font at this point, set either by ShowSettings or by the font
            // dialog handler.
            Font rtfFont = (Font)this.txtDefaultRtfFont.Tag;
            this.settings.RtfFontFamilyName = rtfFont.FontFamily.Name;
            // Convert.ToInt32 rounds to the nearest whole number, with ties going to the even one:
            // a 10.5 point font is stored as 10 and an 11.5 point font as 12.
            this.settings.RtfFontSize = Convert.ToInt32(rtfFont.Size);
            // The style is stored as its enum text, e.g. "Bold, Italic" for a combined style.
            this.settings.RtfFontStyle = rtfFont.Style.ToString();

            // The position is captured only when the box is checked; otherwise the stored position
            // is left as it was.
            if (this.chkSavePosition.Checked)
            {
                // Aktuelle Position des Hauptfensters übernehmen.
                this.settings.MainFormPosition = new Point(this.form.Location.X, this.form.Location.Y);
            }

            this.settings.StartFileName = this.txtOpenOnStartFileName.Text;
            this.settings.SettingsChanged = true;
            // Setting DialogResult closes a modally shown form; Yes marks accepted changes, as
            // distinct from No for reset and Cancel from the Cancel button.
            this.DialogResult = DialogResult.Yes;
        }


        private void btnResetSettings_Click(object sender, EventArgs e)
        {
            // Standardwerte einer neuen Instanz übernehmen.
            Settings defaultSettings = new Settings();
            // Values are copied field by field from a fresh instance onto the held object instead
            // of replacing the reference held here.
            this.settings.SavePosition = defaultSettings.SavePosition;
            this.settings.ShowStatusBar = defaultSettings.ShowStatusBar;
            this.settings.ShowFormatToolStrip = defaultSettings.ShowFormatToolStrip;
            this.settings.DetectRtfLinks = defaultSettings.DetectRtfLinks;
            this.settings.WrapFormatToolStrip = defaultSettings.WrapFormatToolStrip;
            this.settings.EnableFileWatcher = defaultSettings.EnableFileWatcher;
            this.settings.RtfFontFamilyName = defaultSettings.RtfFontFamilyName;
            this.settings.RtfFontSize = defaultSettings.RtfFontSize;
            this.settings.RtfFontStyle = defaultSettings.RtfFontStyle;
            this.settings.MainFormPosition = defaultSettings.MainFormPosition;
            this.settings.StartFileName = defaultSettings.StartFileName;
            this.settings.SettingsChanged = true;
            // The controls are not refreshed with the defaults because the dialog closes right
            // away with No.
            this.DialogResult = DialogResult.No;
        }


        private void btnSetDefaultRtfFont_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            fontDialog.ShowEffects = false;
            // The picker opens on the font currently held in the Tag, not on the stored setting.
            fontDialog.Font = (Font)this.txtDefaultRtfFont.Tag;

            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                Font selectedFont = fontDialog.Font;
                // A family without a regular style is refused, and both the Tag and the displayed
                // text keep the previous font.
                if (!selectedFont.FontFamily.IsStyleAvailable(FontStyle.Regular))
                {
                    MessageBox.Show("Diese Schriftart wird leider nicht unterstützt.", Application.ProductName);
                    return;
                }

                this.txtDefaultRtfFont.Tag = selectedFont;
                string fontName = selectedFont.FontFamily.Name;
                // The size is shown unrounded here, e.g. 10.5, while ShowSettings shows a whole
                // number; OK still rounds it when storing.
                string fontSize = selectedFont.Size.ToString();
                string fontStyle = selectedFont.Style.ToString();
                this.txtDefaultRtfFont.Text = String.Format("{0}; {1}; {2}", fontName, fontSize, fontStyle);
            }
        }


        private void btnOpenOnStartEmpty_Click(object sender, EventArgs e)
        {
            // An empty name is what OK then stores as the start file name.
            this.txtOpenOnStartFileName.Text = "";
        }


        private void btnOpenOnStartFilePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Öffnen beim Start";
            openFileDialog.Filter = "Notizen-Datei (*.notnet)|*.notnet|XML-Datei (*.xml)|*.xml";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The full path chosen in the dialog is stored, not just the file name.
                this.txtOpenOnStartFileName.Text = openFileDialog.FileName;
            }
        }


        private void btnOpenOnStartInAppFolder_Click(object sender, EventArgs e)
        {
            // The sub-dialog is given the start-file text box itself rather than a string.
            Settings_FileInAppDirForm fileInAppDirForm = new Settings_FileInAppDirForm(this.txtOpenOnStartFileName);

            // Dialog mittig über diesem Fenster anzeigen.
            Point location = new Point();
            // Integer division centers the sub-dialog: with this form 497 wide and the sub-dialog
            // 300 wide, X = Left + (248 - 150) = Left + 98.
            location.X = this.Left + (this.Width / 2 - fileInAppDirForm.Width / 2);
            location.Y = this.Top + (this.Height / 2 - fileInAppDirForm.Height / 2);

            // Manual start position is needed, or the Location set next would be ignored.
            fileInAppDirForm.StartPosition = FormStartPosition.Manual;
            fileInAppDirForm.Location = location;
            fileInAppDirForm.ShowDialog();
            fileInAppDirForm.Dispose();
        }


        private void btnSettingsHelp_Click(object sender, EventArgs e)
        {
            // The help text names the settings file and its folder, both taken from the path given
            // to the constructor.
            string fileName = Path.GetFileName(this.settingsFile);
            string folder = String.Format("Ordner {0} ", Path.GetDirectoryName(this.settingsFile));
            string message = String.Format("Mit OK wird eine Konfigurationsdsatei {0} in den {1} angelegt. Beim Wiederherstellen der Standardeinstellungen wird diese Datei wieder gelöscht.", fileName, folder);
            MessageBox.Show(message, Application.ProductName);
        }
    }
}
