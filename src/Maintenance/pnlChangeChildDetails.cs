/*
 * Edits one child's class and personal details. The constructor loads the child into theChild
 * through fillYourself and copies its fields into the controls. btnSave_Click checks the required
 * names and the class, copies every control back into theChild, and calls updateChildDetails. It
 * passes a flag telling whether the class was changed.
 */
using System;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Maintenance
{
    /// <summary>
    /// File, Modify child details: opened by pnlChangeChildDetailsPad with the chosen child's id.
    /// Saving writes the details back to child_table through ListClassChild; a new class also
    /// moves the child's rows in the mark tables. An empty surname or known-as name is refused.
    /// </summary>
    public class pnlChangeChildDetails : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbGrade;
        internal System.Windows.Forms.Label lblSurname;
        internal System.Windows.Forms.TextBox txtSurname;
        internal System.Windows.Forms.Label lblKnownAs;
        internal System.Windows.Forms.TextBox txtKnownAs;
        internal System.Windows.Forms.Label lblFirstName;
        internal System.Windows.Forms.TextBox txtFirstName;
        internal System.Windows.Forms.Label lblMiddleName;
        internal System.Windows.Forms.TextBox txtMiddleName;
        internal System.Windows.Forms.Label lblGender;
        internal System.Windows.Forms.ComboBox cmbGender;
        internal System.Windows.Forms.Label lblBirthDate;
        internal System.Windows.Forms.TextBox txtBirthDate;
        internal System.Windows.Forms.Label lblRegNo;
        internal System.Windows.Forms.TextBox txtRegNo;
        internal System.Windows.Forms.Label lblMessage;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Button btnBack;

        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbGrade = new System.Windows.Forms.ComboBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.lblKnownAs = new System.Windows.Forms.Label();
            this.txtKnownAs = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.txtMiddleName = new System.Windows.Forms.TextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.lblRegNo = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.cmbGrade);
            this.GroupBox1.Controls.Add(this.lblSurname);
            this.GroupBox1.Controls.Add(this.txtSurname);
            this.GroupBox1.Controls.Add(this.lblKnownAs);
            this.GroupBox1.Controls.Add(this.txtKnownAs);
            this.GroupBox1.Controls.Add(this.lblFirstName);
            this.GroupBox1.Controls.Add(this.txtFirstName);
            this.GroupBox1.Controls.Add(this.lblMiddleName);
            this.GroupBox1.Controls.Add(this.txtMiddleName);
            this.GroupBox1.Controls.Add(this.lblGender);
            this.GroupBox1.Controls.Add(this.cmbGender);
            this.GroupBox1.Controls.Add(this.lblBirthDate);
            this.GroupBox1.Controls.Add(this.txtBirthDate);
            this.GroupBox1.Controls.Add(this.lblRegNo);
            this.GroupBox1.Controls.Add(this.txtRegNo);
            this.GroupBox1.Controls.Add(this.lblMessage);
            this.GroupBox1.Controls.Add(this.btnSave);
            this.GroupBox1.Controls.Add(this.btnBack);
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.GroupBox1.Location = new System.Drawing.Point(49, 50);
            this.GroupBox1.MaximumSize = new System.Drawing.Size(1500, 1500);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(603, 401);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Change a child\'s name or other details.";
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(64, 40);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(177, 20);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Change Child Details";
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(78, 80);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(147, 16);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "The child\'s class";
            this.cmbGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbGrade.FormattingEnabled = true;
            this.cmbGrade.Location = new System.Drawing.Point(239, 76);
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Size = new System.Drawing.Size(213, 24);
            this.cmbGrade.TabIndex = 2;
            this.lblSurname.AutoSize = true;
            this.lblSurname.Location = new System.Drawing.Point(78, 109);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(62, 16);
            this.lblSurname.TabIndex = 3;
            this.lblSurname.Text = "Surname";
            this.txtSurname.Location = new System.Drawing.Point(239, 106);
            this.txtSurname.MaxLength = 50;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(213, 22);
            this.txtSurname.TabIndex = 4;
            this.lblKnownAs.AutoSize = true;
            this.lblKnownAs.Location = new System.Drawing.Point(78, 139);
            this.lblKnownAs.Name = "lblKnownAs";
            this.lblKnownAs.Size = new System.Drawing.Size(67, 16);
            this.lblKnownAs.TabIndex = 5;
            this.lblKnownAs.Text = "Known as";
            this.txtKnownAs.Location = new System.Drawing.Point(239, 136);
            this.txtKnownAs.MaxLength = 50;
            this.txtKnownAs.Name = "txtKnownAs";
            this.txtKnownAs.Size = new System.Drawing.Size(213, 22);
            this.txtKnownAs.TabIndex = 6;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(78, 169);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(73, 16);
            this.lblFirstName.TabIndex = 7;
            this.lblFirstName.Text = "First name";
            this.txtFirstName.Location = new System.Drawing.Point(239, 166);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(213, 22);
            this.txtFirstName.TabIndex = 8;
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(78, 199);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(87, 16);
            this.lblMiddleName.TabIndex = 16;
            this.lblMiddleName.Text = "Middle name";
            this.txtMiddleName.Location = new System.Drawing.Point(239, 196);
            this.txtMiddleName.MaxLength = 50;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(213, 22);
            this.txtMiddleName.TabIndex = 17;
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(78, 229);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(53, 16);
            this.lblGender.TabIndex = 9;
            this.lblGender.Text = "Gender";
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbGender.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Items.AddRange(new object[] {
            "M",
            "F"});
            this.cmbGender.Location = new System.Drawing.Point(239, 226);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(60, 24);
            this.cmbGender.TabIndex = 10;
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(78, 259);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(152, 16);
            this.lblBirthDate.TabIndex = 11;
            this.lblBirthDate.Text = "Birth date (yyyy/mm/dd)";
            this.txtBirthDate.Location = new System.Drawing.Point(239, 256);
            this.txtBirthDate.MaxLength = 50;
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(213, 22);
            this.txtBirthDate.TabIndex = 12;
            this.lblRegNo.AutoSize = true;
            this.lblRegNo.Location = new System.Drawing.Point(78, 289);
            this.lblRegNo.Name = "lblRegNo";
            this.lblRegNo.Size = new System.Drawing.Size(133, 16);
            this.lblRegNo.TabIndex = 18;
            this.lblRegNo.Text = "Registration number";
            this.txtRegNo.Location = new System.Drawing.Point(239, 286);
            this.txtRegNo.MaxLength = 10;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(213, 22);
            this.txtRegNo.TabIndex = 19;
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Location = new System.Drawing.Point(78, 322);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 16);
            this.lblMessage.TabIndex = 13;
            this.btnSave.Location = new System.Drawing.Point(239, 351);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnBack.FlatAppearance.BorderSize = 10;
            this.btnBack.Location = new System.Drawing.Point(421, 351);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(111, 23);
            this.btnBack.TabIndex = 15;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(btnBack_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlChangeChildDetails";
            this.Size = new System.Drawing.Size(700, 500);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the child as loaded and, after Save, the edited values that updateChildDetails
        /// writes.
        /// </summary>
        private ListClassChild theChild = new ListClassChild();

        public pnlChangeChildDetails(int childId)
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Must run before the controls are filled, since every line below reads fields of
            // theChild.
            theChild.fillYourself(childId);

            cmbGrade.DataSource = Program.gradeListArray;
            // FindIndex gives -1 when no class has the child's class name, which leaves the box
            // empty; Save then stops with the message asking for a class.
            cmbGrade.SelectedIndex = Program.gradeListArray.FindIndex(g => g.gradeNameString == theChild.gradeName_str);
            txtSurname.Text = theChild.child_surname_str;
            txtKnownAs.Text = theChild.child_known_as_str;
            txtFirstName.Text = theChild.child_first_name_str;
            txtMiddleName.Text = theChild.child_middle_name_str;
            // cmbGender is a DropDown, not a DropDownList, so any typed text is kept and saved,
            // not only M or F.
            cmbGender.Text = theChild.child_gender_str;
            txtBirthDate.Text = theChild.child_birthDate_str;
            txtRegNo.Text = theChild.child_RegNo_str;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Names made only of spaces count as empty; first name, middle name, gender, birth
            // date and registration number may all be left blank.
            if (txtSurname.Text.Trim().Length == 0 || txtKnownAs.Text.Trim().Length == 0)
            {
                lblMessage.Text = "Please type the child's surname and the name the child is known as.";
                return;
            }
            if (cmbGrade.SelectedItem == null)
            {
                lblMessage.Text = "Please choose the child's class.";
                return;
            }

            ListClassGrade grade = (ListClassGrade)cmbGrade.SelectedItem;
            // Compares class names, not numbers. It must be worked out before gradeName_str is
            // overwritten below, or it would always be false.
            bool changeChildGrade = grade.gradeNameString != theChild.gradeName_str;

            theChild.gradeNum_int = grade.gradeNumberInteger;
            theChild.gradeName_str = grade.gradeNameString;
            theChild.gradePostfix_str = grade.gradePostfix_str;
            theChild.child_surname_str = txtSurname.Text.Trim();
            theChild.child_known_as_str = txtKnownAs.Text.Trim();
            theChild.child_first_name_str = txtFirstName.Text.Trim();
            theChild.child_middle_name_str = txtMiddleName.Text.Trim();
            theChild.child_gender_str = cmbGender.Text;
            // The birth date is saved as typed, trimmed, with no check here of the yyyy/mm/dd form
            // shown on its label.
            theChild.child_birthDate_str = txtBirthDate.Text.Trim();
            theChild.child_RegNo_str = txtRegNo.Text.Trim();

            // The flag asks updateChildDetails to move the child's mark-table rows as well;
            // theChild already holds the new values whether or not the update succeeds.
            if (theChild.updateChildDetails(changeChildGrade))
            {
                // Uses the child's ToString with the new values to name the child in the message.
                lblMessage.Text = "The changes to " + theChild.ToString() + " have been saved.";
            }
            else
            {
                lblMessage.Text = "The changes could not be saved.";
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
