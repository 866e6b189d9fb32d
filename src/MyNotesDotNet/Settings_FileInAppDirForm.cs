/*
 * Lets the user pick a note file that lies in the program's folder as the start file. It lists the
 * *.notnet and *.xml files there; OK writes the chosen file's name, without its folder, into the
 * text box it was given (Form1_Load joins a bare name with the program's folder). Cancel, or OK
 * with nothing chosen, leaves the box as it was.
 */
namespace MyNotesDotNet
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Settings_FileInAppDirForm : Form
    {
        /// <summary>
        /// The settings dialog's start-file box, written only on OK with a chosen file.
        /// </summary>
        private TextBox startFileTextBox;

        public Settings_FileInAppDirForm(TextBox textBox)
        {
            InitializeComponent();
            this.Font = SystemFonts.MenuFont;
            this.startFileTextBox = textBox;

            foreach (string pattern in new string[] { "*.notnet", "*.xml" })
            {
                foreach (string file in Directory.GetFiles(Application.StartupPath, pattern))
                {
                    this.lbFiles.Items.Add(Path.GetFileName(file));
                }
            }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lbFiles.SelectedItem != null)
            {
                this.startFileTextBox.Text = this.lbFiles.SelectedItem.ToString();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
