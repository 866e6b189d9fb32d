/*
 * Shows the program's product name, version, copyright and description, read from the attributes
 * of the assembly this dialog is compiled into; an attribute that is absent leaves its line empty.
 * OK closes the dialog.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MyStandardDialogs
{
    /// <summary>
    /// Built without a designer file: InitializeComponent at the end creates and places the
    /// controls, and the constructor then fills in their texts.
    /// </summary>
    public class AboutBox : Form
    {
        #region Fields and Constructor
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnOK;

        public AboutBox()
        {
            InitializeComponent();
            this.Font = SystemFonts.MenuFont;

            // GetExecutingAssembly returns the assembly that holds this class's code, not that of
            // the program opening the dialog, so every text below comes from that assembly's
            // attributes.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = GetAttributeText<AssemblyProductAttribute>(assembly, a => a.Product);
            this.Text = String.Format("Info über {0}", product);
            this.lblProductName.Text = product;
            // The version is the one in the assembly name, which AssemblyVersion sets;
            // AssemblyFileVersion is not read.
            this.lblVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
            this.lblCopyright.Text = GetAttributeText<AssemblyCopyrightAttribute>(assembly, a => a.Copyright);
            this.txtDescription.Text = GetAttributeText<AssemblyDescriptionAttribute>(assembly, a => a.Description);
        }
        #endregion

        #region Private Methods
        private static string GetAttributeText<TAttribute>(Assembly assembly, Func<TAttribute, string> text)
            where TAttribute : Attribute
        {
            object[] attributes = assembly.GetCustomAttributes(typeof(TAttribute), false);
            // Only the first matching attribute is read, and when there is none the selector is
            // never called.
            return attributes.Length == 0 ? "" : text((TAttribute)attributes[0]);
        }
        #endregion

        #region Designer
        /// <summary>
        /// OK is both AcceptButton and CancelButton, so Enter and Esc both close the dialog with
        /// DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // lblProductName
            this.lblProductName.Location = new System.Drawing.Point(12, 12);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(310, 17);
            this.lblProductName.TabIndex = 0;

            // lblVersion
            this.lblVersion.Location = new System.Drawing.Point(12, 35);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(310, 17);
            this.lblVersion.TabIndex = 1;

            // lblCopyright
            this.lblCopyright.Location = new System.Drawing.Point(12, 58);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(310, 17);
            this.lblCopyright.TabIndex = 2;

            // txtDescription
            this.txtDescription.Location = new System.Drawing.Point(12, 84);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(310, 70);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TabStop = false;

            // btnOK
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(222, 164);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;

            // AboutBox
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(334, 199);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
