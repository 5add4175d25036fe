/*
 * Shows a waiting message, then runs the export once the form is on screen. The copy runs on the
 * UI thread, so the window cannot respond until it ends. OK stays disabled until then, and with
 * the control box removed it is the only way to close the form. The label then states the outcome.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Maintenance
{
    /// <summary>
    /// File, Export program to memory stick. Once shown it copies the program folder
    /// (Program.executablePath) into "program" and the database folder (Program.dbPath) into
    /// "database" under the chosen export folder, the layout ReplaceDatabase looks for
    /// ("EvbeTor_Export\database"), and then tells how it went.
    /// </summary>
    public class frmMessageBox : Form
    {
        private Label lblMessage;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        private string exportFolder;

        public frmMessageBox(string exportFolderIn)
        {
            InitializeComponent();
            exportFolder = exportFolderIn;
            this.lblMessage.Text = "Exporting the program and its data to" + Environment.NewLine + exportFolder
                + Environment.NewLine + Environment.NewLine + "Please wait ...";
        }

        /// <summary>
        /// Shown is raised only after the form is first displayed, so the export does not start
        /// while the window is still hidden.
        /// </summary>
        private void frmMessageBox_Shown(object sender, EventArgs e)
        {
            // Refresh paints the label now; the copy below blocks the message loop, so without it
            // the window could stay blank until the copy ends.
            this.Refresh();
            this.Cursor = Cursors.WaitCursor;
            exportProgram();
            this.Cursor = Cursors.Default;
            // Reached whatever the outcome, because exportProgram catches every exception itself.
            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// CopyDirClass throws when a folder is missing; CopyDirectory shows its own message and
        /// returns false.
        /// </summary>
        private bool exportProgram()
        {
            try
            {
                // Creates any missing parent folders too, and does nothing when the folder already
                // exists.
                Directory.CreateDirectory(exportFolder);

                CopyDirClass copyProgram = new CopyDirClass();
                copyProgram.copyDirectory(Program.executablePath, Path.Combine(exportFolder, "program"), true);

                CopyDirectory copyData = new CopyDirectory();
                // The program is copied first, so when only this copy fails the message below can
                // still say the program was exported.
                if (!copyData.CopyDir(Program.dbPath, Path.Combine(exportFolder, "database")))
                {
                    this.lblMessage.Text = "The program was exported, but the database could not be copied to" + Environment.NewLine + exportFolder;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception from creating the folder or from either copy ends here, with the
                // system's message shown.
                this.lblMessage.Text = "The export did not succeed." + Environment.NewLine + ex.Message;
                return false;
            }

            this.lblMessage.Text = "The program and its data have been exported to" + Environment.NewLine + exportFolder;
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(400, 110);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(174, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmMessageBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.ClientSize = new Size(424, 167);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmMessageBox";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Export program to memory stick";
            this.Shown += new EventHandler(this.frmMessageBox_Shown);
            this.ResumeLayout(false);
        }
    }
}
