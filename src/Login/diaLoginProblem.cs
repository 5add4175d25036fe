/*
 * A WinForms dialog that runs when login reports problems. On load it scans Program.errorList for
 * "No database file" entries naming the settings, school and work-schedule databases, and the set
 * of flagged names decides what it shows. All three flagged offers setup choices, only the work
 * schedule flagged creates that table at once, and settings plus work schedule flagged offers a
 * restore. Any other set shows a failure message, then the raw error list. Each button stores a
 * text in solutionInstruction, sets DialogResult and closes, so the caller reads that property
 * after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalsaLin.Login
{
    public class diaLoginProblem : Form
    {

        
        internal PictureBox PictureBox1;
        internal Button btnAutomated;
        internal Label Label1;
        internal Button btnManual;
        internal RichTextBox richTextBoxShowProblem;
        internal Button btnPreInstalled;
        internal Button btnOkCancel;
        /// <summary>
        /// The dialog returns this if no button handler replaces it.
        /// </summary>
        private string _solutionInstruction = "No Setup";
        private IContainer components = null;


        public diaLoginProblem()
        {

            InitializeComponent();
        }



        private void diaLoginProblem_Load(object sender, EventArgs e)
        {
            // On false, setupFailed has already written its message, and assigning Lines replaces
            // that whole text with one line per error's ToString().
            if (CheckErrorList() == false)
            {
                string[] error = new string[Program.errorList.Count];
                for (int i = 0; i < Program.errorList.Count; i++)
                {
                    error[i] = Program.errorList[i].ToString();
                }
                richTextBoxShowProblem.Lines = error;

            }
        }

        /// <summary>
        /// Gathers flags over every entry, ignoring other error names. A duplicate entry only sets
        /// the same flag again. Returns true when one of the three known combinations was handled,
        /// else false after calling setupFailed.
        /// </summary>
        private bool CheckErrorList()
        {


            bool schoolDBFile = false;
            bool schoolDBFileCSV_OK = false;
            bool settingsDBFile = false;
            bool settingsDBFileCSV_OK = false;
            bool workscheduleDBNOK = false;
            for (int i = 0; i < Program.errorList.Count; i++)
            {
                switch (Program.errorList[i].errorName)
                {
                    case "No database file":
                        if (Program.errorList[i].errorDetails.Equals(Program.settingsDBName))
                        {
                            settingsDBFile = true;
                            // A "Copy or Create" solution on both the settings and school entries
                            // is what allows the pre-installed option at the check below.
                            if (Program.errorList[i].solution.Equals("Copy or Create"))
                            {
                                settingsDBFileCSV_OK = true;
                            }
                        }

                        if (Program.errorList[i].errorDetails.Equals(Program.schoolDBName))
                        {
                            schoolDBFile = true;
                            if (Program.errorList[i].solution.Equals("Copy or Create"))
                            {
                                schoolDBFileCSV_OK = true;
                            }
                        }

                        if (Program.errorList[i].errorDetails.Equals(Program.workScheduleDBName))
                        {
                            workscheduleDBNOK = true;
                        }
                        break;
                    default:
                        break;
                }

            }

            // All three databases are flagged, for example on first run with no files present.
            if (settingsDBFile && schoolDBFile && workscheduleDBNOK)
            {
                richTextBoxShowProblem.Text = "Welcome New User " + Environment.NewLine + "We need to setup the childrens names. " + Environment.NewLine + "You have the following options to setup the database : "
                    + Environment.NewLine + Environment.NewLine + "Automated setup :" + Environment.NewLine + "If you have the '" + Program.csvFileName
                    + "' file from edupac you can use it to automatically setup the database." + Environment.NewLine + Environment.NewLine;

                // If either entry lacks "Copy or Create", only the automated and manual options
                // are described.
                if (settingsDBFileCSV_OK&& schoolDBFileCSV_OK)
                {
                    richTextBoxShowProblem.AppendText("Pre-installed database :" + Environment.NewLine + "Use the database that was shipped with your setup file." + Environment.NewLine
                        + "Click the Preinstalled button." + Environment.NewLine + Environment.NewLine);

                    btnPreInstalled.Visible = true;
                }

                richTextBoxShowProblem.AppendText("Manual setup : " + Environment.NewLine + "You can manually setup your database by typing in the childs names. Or you can copy and paste from an Excel file." + Environment.NewLine + Environment.NewLine + "Please make your selection"); ;
                btnAutomated.Visible = true;
                return true;
            }


            // Only the work schedule is flagged, so the table is created here with no user choice.
            if (!settingsDBFile && !schoolDBFile && workscheduleDBNOK)
            {
                if (createWorkScheduleTable())
                {
                    richTextBoxShowProblem.Text = "Successfully setup the workschedule database.\nYou can find the workschedule under the Teacher Menu on the Menubar.\n" +
                        "\nIt is not possible to update programme resources while they are running." +
                        "\nThe application needs to shutdown so that these new changes can be reinitialized.";
                    // Relabelling to "OK" makes btnOkCancel_Click return "Try Login again" with
                    // DialogResult.OK instead of cancelling.
                    btnOkCancel.Text = "OK";
                    btnPreInstalled.Visible = false;
                    btnAutomated.Visible = false;
                    btnManual.Visible = false;
                }
                else
                {
                    // On failure the label stays "Cancel", so closing yields "No Setup".
                    richTextBoxShowProblem.AppendText("Tried to setup the Work Schedule Database but this did not work\nPlease contact technical support to solve this problem\n" + Program.techSupportContactDetails);
                }
                return true;
            }


            if (settingsDBFile && !schoolDBFile && workscheduleDBNOK)
            {
                richTextBoxShowProblem.Text = "Your Data in the Database is missing \nNeed to intall new data.";
                // btnPreInstalled_Click compares against this exact text to choose "Restore Data",
                // so both strings must stay identical.
                btnPreInstalled.Text = "Restore Data";
                btnPreInstalled.Visible = true;

                return true;
            }

            else
            {
                // Reached for any other combination, such as settings flagged without the work
                // schedule, or an empty error list.
                setupFailed();
                return false;
            }

        }

        /// <summary>
        /// Returns whatever ManageDBClass.createWorkscheduleDB reports, creating a new
        /// ManageDBClass on each call.
        /// </summary>
        private bool createWorkScheduleTable()
        {
            ManageDatabase.ManageDBClass _manageDB = new ManageDatabase.ManageDBClass();
            if (_manageDB.createWorkscheduleDB())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the automated button is hidden; the manual and cancel buttons stay visible.
        /// </summary>
        private void setupFailed()
        {
            richTextBoxShowProblem.Text = "We have a problem \nThe program could not be initialized \n\nError code is 004\n\nPlease contact technical support.\n" + Program.techSupportContactDetails;
            btnAutomated.Visible = false;
        }



        /// <summary>
        /// Read-only; set only by the button handlers below.
        /// </summary>
        public string solutionInstruction
        {
            get { return _solutionInstruction; }
        }


        private void Auto_Button_Click(object sender, EventArgs e)
        {
            _solutionInstruction = "Auto Setup";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, but the OK assigned here replaces it
        /// before the form closes.
        /// </summary>
        private void Manual_Button_Click(object sender, EventArgs e)
        {
            _solutionInstruction = "Manual Setup";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// One button serves two roles, told apart only by its current label.
        /// </summary>
        private void btnPreInstalled_Click(object sender, EventArgs e)
        {
            if (btnPreInstalled.Text.Equals("Restore Data"))
            {
                _solutionInstruction = "Restore Data";
            }
            else
            {
                _solutionInstruction = "PreInstalled Setup";
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }



        /// <summary>
        /// Dispatches on the label: "Cancel" from the designer, or "OK" set after a successful
        /// work-schedule creation.
        /// </summary>
        private void btnOkCancel_Click(object sender, EventArgs e)
        {
            if (btnOkCancel.Text.Equals("Cancel"))
            {
                _solutionInstruction = "No Setup";
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            if (btnOkCancel.Text.Equals("OK"))
            {
                _solutionInstruction = "Try Login again";
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnPreInstalled starts hidden, and ControlBox is off, so the title bar
        /// has no close box and the buttons are the means of closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.PictureBox1 = new PictureBox();
            this.btnAutomated = new Button();
            this.Label1 = new Label();
            this.btnManual = new Button();
            this.richTextBoxShowProblem = new RichTextBox();
            this.btnPreInstalled = new Button();
            this.btnOkCancel = new Button();
            ((ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackgroundImage = global::CalsaLin.Properties.Resources.EvbeTorlogin;
            this.PictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.PictureBox1.Location = new Point(6, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(72, 62);
            this.PictureBox1.TabIndex = 14;
            this.PictureBox1.TabStop = false;
            // 
            // btnAutomated
            // 
            this.btnAutomated.Anchor = AnchorStyles.None;
            this.btnAutomated.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAutomated.Location = new Point(142, 307);
            this.btnAutomated.Name = "btnAutomated";
            this.btnAutomated.Size = new Size(108, 32);
            this.btnAutomated.TabIndex = 1;
            this.btnAutomated.Text = "Auto Setup";
            this.btnAutomated.Click += new EventHandler(this.Auto_Button_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Comic Sans MS", 20.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.DarkBlue;
            this.Label1.Location = new Point(84, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(225, 38);
            this.Label1.TabIndex = 13;
            this.Label1.Text = "Database Setup";
            // 
            // btnManual
            // 
            this.btnManual.Anchor = AnchorStyles.None;
            this.btnManual.DialogResult = DialogResult.Cancel;
            this.btnManual.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnManual.Location = new Point(256, 307);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new Size(108, 32);
            this.btnManual.TabIndex = 2;
            this.btnManual.Text = "Manual Setup";
            this.btnManual.Click += new EventHandler(this.Manual_Button_Click);
            // 
            // richTextBoxShowProblem
            // 
            this.richTextBoxShowProblem.BackColor = Color.Azure;
            this.richTextBoxShowProblem.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxShowProblem.Location = new Point(2, 80);
            this.richTextBoxShowProblem.Name = "richTextBoxShowProblem";
            this.richTextBoxShowProblem.Size = new Size(476, 221);
            this.richTextBoxShowProblem.TabIndex = 12;
            this.richTextBoxShowProblem.Text = "";
            // 
            // btnPreInstalled
            // 
            this.btnPreInstalled.Anchor = AnchorStyles.None;
            this.btnPreInstalled.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPreInstalled.Location = new Point(28, 307);
            this.btnPreInstalled.Name = "btnPreInstalled";
            this.btnPreInstalled.Size = new Size(108, 32);
            this.btnPreInstalled.TabIndex = 0;
            this.btnPreInstalled.Text = "Pre-Installed";
            this.btnPreInstalled.Visible = false;
            this.btnPreInstalled.Click += new EventHandler(this.btnPreInstalled_Click);
            // 
            // btnOkCancel
            // 
            this.btnOkCancel.Anchor = AnchorStyles.None;
            this.btnOkCancel.DialogResult = DialogResult.Cancel;
            this.btnOkCancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOkCancel.Location = new Point(370, 307);
            this.btnOkCancel.Name = "btnOkCancel";
            this.btnOkCancel.Size = new Size(108, 32);
            this.btnOkCancel.TabIndex = 3;
            this.btnOkCancel.Text = "Cancel";
            this.btnOkCancel.Click += new EventHandler(this.btnOkCancel_Click);
            // 
            // diaLoginProblem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.ClientSize = new Size(490, 349);
            this.ControlBox = false;
            this.Controls.Add(this.btnOkCancel);
            this.Controls.Add(this.btnPreInstalled);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.btnAutomated);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnManual);
            this.Controls.Add(this.richTextBoxShowProblem);
            this.Name = "diaLoginProblem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Database Setup";
            this.Load += new EventHandler(this.diaLoginProblem_Load);
            ((ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
