/*
 * A modal dialog that collects a new subject's two names and its phase and package choices. The
 * constructor shows the given subject number and fills both drop-down lists from the caller's
 * arrays, selecting the first entry of each. The read-only properties return the current text and
 * selections, so the caller reads them once the dialog has closed with OK. Both buttons only set
 * DialogResult and close; nothing here saves the subject.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.Windows
{
    /// <summary>
    /// Asks for a new school subject: its English and Afrikaans names, the phase label and the
    /// package label, picked from the lists ModifySchoolSubjects passes in. The subject number
    /// is only shown; the caller assigns it.
    /// </summary>
    public class AddNewSubject : Form
    {
        internal Label lblSubjectId;
        internal Label lblEngName;
        internal TextBox txtEngName;
        internal Label lblAfrName;
        internal TextBox txtAfrName;
        internal Label lblPhase;
        internal ComboBox cmbPhase;
        internal Label lblPackage;
        internal ComboBox cmbPackage;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;
        internal Button Cancel_Button;
        private System.ComponentModel.IContainer components = null;

        public AddNewSubject(string[] phaseCombo, string[] packageCombo, int subjectId)
        {
            InitializeComponent();

            this.lblSubjectId.Text = "New subject ID : " + subjectId;
            this.cmbPhase.Items.AddRange(phaseCombo);
            this.cmbPackage.Items.AddRange(packageCombo);
            // Each array needs at least one entry: on an empty list, setting SelectedIndex to 0
            // throws ArgumentOutOfRangeException. Selecting 0 also means the DropDownList combos
            // never start blank.
            this.cmbPhase.SelectedIndex = 0;
            this.cmbPackage.SelectedIndex = 0;
        }

        public string engName
        {
            get { return this.txtEngName.Text; }
        }

        public string afrName
        {
            get { return this.txtAfrName.Text; }
        }

        /// <summary>
        /// The chosen phase label, such as "1 = Junior Phase".
        /// </summary>
        public string phaseComboSelected
        {
            // Convert.ToString turns a missing selection into an empty string rather than null.
            get { return Convert.ToString(this.cmbPhase.SelectedItem); }
        }

        /// <summary>
        /// The chosen package label, such as "0 = Standard subject".
        /// </summary>
        public string packageComboSelected
        {
            get { return Convert.ToString(this.cmbPackage.SelectedItem); }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // OK sets the result itself because, unlike Cancel_Button, OK_Button has no
            // DialogResult in the designer.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSubjectId = new Label();
            this.lblEngName = new Label();
            this.txtEngName = new TextBox();
            this.lblAfrName = new Label();
            this.txtAfrName = new TextBox();
            this.lblPhase = new Label();
            this.cmbPhase = new ComboBox();
            this.lblPackage = new Label();
            this.cmbPackage = new ComboBox();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubjectId
            // 
            this.lblSubjectId.AutoSize = true;
            this.lblSubjectId.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubjectId.Location = new Point(12, 12);
            this.lblSubjectId.Name = "lblSubjectId";
            this.lblSubjectId.Size = new Size(120, 16);
            this.lblSubjectId.TabIndex = 10;
            this.lblSubjectId.Text = "New subject ID :";
            // 
            // lblEngName
            // 
            this.lblEngName.AutoSize = true;
            this.lblEngName.Location = new Point(12, 45);
            this.lblEngName.Name = "lblEngName";
            this.lblEngName.Size = new Size(120, 13);
            this.lblEngName.TabIndex = 11;
            this.lblEngName.Text = "English Subject Name";
            // 
            // txtEngName
            // 
            this.txtEngName.BackColor = Color.Azure;
            this.txtEngName.Location = new Point(160, 42);
            this.txtEngName.Name = "txtEngName";
            this.txtEngName.Size = new Size(230, 20);
            this.txtEngName.TabIndex = 0;
            // 
            // lblAfrName
            // 
            this.lblAfrName.AutoSize = true;
            this.lblAfrName.Location = new Point(12, 75);
            this.lblAfrName.Name = "lblAfrName";
            this.lblAfrName.Size = new Size(130, 13);
            this.lblAfrName.TabIndex = 12;
            this.lblAfrName.Text = "Afrikaans Subject Name";
            // 
            // txtAfrName
            // 
            this.txtAfrName.BackColor = Color.Azure;
            this.txtAfrName.Location = new Point(160, 72);
            this.txtAfrName.Name = "txtAfrName";
            this.txtAfrName.Size = new Size(230, 20);
            this.txtAfrName.TabIndex = 1;
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.Location = new Point(12, 105);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new Size(75, 13);
            this.lblPhase.TabIndex = 13;
            this.lblPhase.Text = "Phase Access";
            // 
            // cmbPhase
            // 
            this.cmbPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPhase.Location = new Point(160, 102);
            this.cmbPhase.Name = "cmbPhase";
            this.cmbPhase.Size = new Size(230, 21);
            this.cmbPhase.TabIndex = 2;
            // 
            // lblPackage
            // 
            this.lblPackage.AutoSize = true;
            this.lblPackage.Location = new Point(12, 135);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new Size(50, 13);
            this.lblPackage.TabIndex = 14;
            this.lblPackage.Text = "Package";
            // 
            // cmbPackage
            // 
            this.cmbPackage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPackage.Location = new Point(160, 132);
            this.cmbPackage.Name = "cmbPackage";
            this.cmbPackage.Size = new Size(230, 21);
            this.cmbPackage.TabIndex = 3;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(244, 170);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.Size = new Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 4;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = AnchorStyles.None;
            this.OK_Button.Location = new Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(67, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = AnchorStyles.None;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(76, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(67, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // 
            // AddNewSubject
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(404, 211);
            this.Controls.Add(this.lblSubjectId);
            this.Controls.Add(this.lblEngName);
            this.Controls.Add(this.txtEngName);
            this.Controls.Add(this.lblAfrName);
            this.Controls.Add(this.txtAfrName);
            this.Controls.Add(this.lblPhase);
            this.Controls.Add(this.cmbPhase);
            this.Controls.Add(this.lblPackage);
            this.Controls.Add(this.cmbPackage);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewSubject";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add a new subject";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
