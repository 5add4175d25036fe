/*
 * Gathers a term, class, subject and name-list choice and hands them to a derived launch pad
 * through Program's shared static fields. On load the term and class pickers are bound to
 * Program's lists and returned to the indices remembered from the last Open. The subject picker is
 * then refilled for the class's phase, and only after that are the class-change handler and the
 * derived pad's setup attached and run. Which pickers stay visible decides which values Open
 * writes back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// The launch panel every launch pad derives from: the term, grade, subject and term part
    /// choices, filled from Program's lists. Open stores the choices in Program.XTerm, XGrade,
    /// XSub and XPhase, then runs goLaunchWindow. A derived pad sets its texts and hides what it
    /// does not need in customizeWindow, which runs when the panel loads.
    /// </summary>
    public class MasterTermGradeSubjectPnlPad : UserControl
    {
        protected GroupBox grBxMaster;
        protected Label lblHeader;
        protected Label lblTerm;
        protected ComboBox cmbTerm;
        protected Label lblGrade;
        protected ComboBox cmbGrade;
        protected Label lblSubject;
        protected ComboBox cmbSubject;
        protected Label lblTermPart;
        protected ComboBox cmbTermPart;
        protected CheckBox chkboxShowAllClasses;
        protected Button btnOpen;
        protected RichTextBox txtComments;
        // Tells a pad that serves several menu items which one opened it.
        protected string launchWindow;

        public MasterTermGradeSubjectPnlPad()
        {
            InitializeComponent();
        }

        protected virtual void customizeWindow()
        {
        }

        protected virtual void goLaunchWindow()
        {
        }

        private void MasterTermGradeSubjectPnlPad_Load(object sender, EventArgs e)
        {
            // A remembered index is applied only while it is still inside the list; with an empty
            // list, Count is 0 and the binding's own selection stands.
            cmbTerm.DataSource = Program.termListArray;
            if (Program.tempTermListInt < Program.termListArray.Count)
                cmbTerm.SelectedIndex = Program.tempTermListInt;
            cmbGrade.DataSource = Program.gradeListArray;
            if (Program.tempGradeListInt < Program.gradeListArray.Count)
                cmbGrade.SelectedIndex = Program.tempGradeListInt;
            // There is no range check here, so the value must be -1 or an index of the five
            // term-part items added in InitializeComponent.
            cmbTermPart.SelectedIndex = Program.cmbTermPartInt;
            fillSubjects();
            // Attached after the first fill, so binding the list and restoring the class index do
            // not refill the subjects a second time.
            cmbGrade.SelectedIndexChanged += new EventHandler(this.cmbGrade_SelectedIndexChanged);
            customizeWindow();
        }

        /// <summary>
        /// Only the subjects open to the chosen grade's phase are offered.
        /// </summary>
        private void fillSubjects()
        {
            cmbSubject.Items.Clear();
            ListClassGrade grade = cmbGrade.SelectedItem as ListClassGrade;
            if (grade == null)
                return;
            string phaseName = new ListClassPhase(grade.gradeNumberInteger).phaseName_str;
            foreach (ListClassSubject subject in Program.subjectListArray)
            {
                if (subject.displaySubject(phaseName))
                    cmbSubject.Items.Add(subject);
            }
            // Keeps the last subject if the new phase still offers it; otherwise the first subject
            // offered, or -1 when none is. For example, a class change into a phase that offers
            // three subjects but not Program.XSub selects index 0.
            int index = cmbSubject.Items.IndexOf(Program.XSub);
            cmbSubject.SelectedIndex = index >= 0 ? index : (cmbSubject.Items.Count > 0 ? 0 : -1);
        }

        private void cmbGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillSubjects();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A hidden term picker leaves Program.XTerm as it was, and the term-part step below
            // still writes into that older term.
            if (cmbTerm.Visible && cmbTerm.SelectedItem != null)
            {
                Program.XTerm = (ListClassTerm)cmbTerm.SelectedItem;
                Program.tempTermListInt = cmbTerm.SelectedIndex;
            }
            if (cmbGrade.SelectedItem == null)
            {
                MessageBox.Show("Please choose a class.");
                return;
            }
            Program.XGrade = (ListClassGrade)cmbGrade.SelectedItem;
            Program.tempGradeListInt = cmbGrade.SelectedIndex;
            // The phase is rebuilt from the chosen class on every Open, so a pad that tests XPhase
            // sees the class just chosen.
            Program.XPhase = new ListClassPhase(Program.XGrade.gradeNumberInteger);
            if (cmbSubject.Visible)
            {
                if (cmbSubject.SelectedItem == null)
                {
                    MessageBox.Show("Please choose a subject.");
                    return;
                }
                Program.XSub = (ListClassSubject)cmbSubject.SelectedItem;
                // Stored as the position in the full subject list, not in the phase-filtered
                // picker.
                Program.tempSubjectListInt = Program.subjectListArray.IndexOf(Program.XSub);
            }
            Program.cmbTermPartInt = cmbTermPart.SelectedIndex;
            Program.XTerm.termPartInt = cmbTermPart.SelectedIndex;
            goLaunchWindow();
        }

        private void InitializeComponent()
        {
            this.grBxMaster = new System.Windows.Forms.GroupBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblTerm = new System.Windows.Forms.Label();
            this.cmbTerm = new System.Windows.Forms.ComboBox();
            this.lblGrade = new System.Windows.Forms.Label();
            this.cmbGrade = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.cmbSubject = new System.Windows.Forms.ComboBox();
            this.lblTermPart = new System.Windows.Forms.Label();
            this.cmbTermPart = new System.Windows.Forms.ComboBox();
            this.chkboxShowAllClasses = new System.Windows.Forms.CheckBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtComments = new System.Windows.Forms.RichTextBox();
            this.grBxMaster.SuspendLayout();
            this.SuspendLayout();
            //grBxMaster
            this.grBxMaster.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grBxMaster.Controls.Add(this.lblHeader);
            this.grBxMaster.Controls.Add(this.lblTerm);
            this.grBxMaster.Controls.Add(this.cmbTerm);
            this.grBxMaster.Controls.Add(this.lblGrade);
            this.grBxMaster.Controls.Add(this.cmbGrade);
            this.grBxMaster.Controls.Add(this.lblSubject);
            this.grBxMaster.Controls.Add(this.cmbSubject);
            this.grBxMaster.Controls.Add(this.lblTermPart);
            this.grBxMaster.Controls.Add(this.cmbTermPart);
            this.grBxMaster.Controls.Add(this.chkboxShowAllClasses);
            this.grBxMaster.Controls.Add(this.btnOpen);
            this.grBxMaster.Controls.Add(this.txtComments);
            this.grBxMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grBxMaster.ForeColor = System.Drawing.Color.DarkBlue;
            this.grBxMaster.Location = new System.Drawing.Point(150, 60);
            this.grBxMaster.Name = "grBxMaster";
            this.grBxMaster.Size = new System.Drawing.Size(560, 420);
            this.grBxMaster.TabIndex = 0;
            this.grBxMaster.TabStop = false;
            this.grBxMaster.Text = "Curriculum";
            //lblHeader
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(20, 30);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(200, 24);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Select";
            //lblTerm
            this.lblTerm.AutoSize = true;
            this.lblTerm.Location = new System.Drawing.Point(20, 80);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(40, 16);
            this.lblTerm.TabIndex = 1;
            this.lblTerm.Text = "Term";
            //cmbTerm
            this.cmbTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerm.Location = new System.Drawing.Point(140, 77);
            this.cmbTerm.Name = "cmbTerm";
            this.cmbTerm.Size = new System.Drawing.Size(250, 24);
            this.cmbTerm.TabIndex = 2;
            //lblGrade
            this.lblGrade.AutoSize = true;
            this.lblGrade.Location = new System.Drawing.Point(20, 115);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(40, 16);
            this.lblGrade.TabIndex = 3;
            this.lblGrade.Text = "Class";
            //cmbGrade
            this.cmbGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrade.Location = new System.Drawing.Point(140, 112);
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Size = new System.Drawing.Size(250, 24);
            this.cmbGrade.TabIndex = 4;
            //lblSubject
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(20, 150);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(50, 16);
            this.lblSubject.TabIndex = 5;
            this.lblSubject.Text = "Subject";
            //cmbSubject
            this.cmbSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubject.Location = new System.Drawing.Point(140, 147);
            this.cmbSubject.Name = "cmbSubject";
            this.cmbSubject.Size = new System.Drawing.Size(250, 24);
            this.cmbSubject.TabIndex = 6;
            //lblTermPart
            this.lblTermPart.AutoSize = true;
            this.lblTermPart.Location = new System.Drawing.Point(20, 185);
            this.lblTermPart.Name = "lblTermPart";
            this.lblTermPart.Size = new System.Drawing.Size(70, 16);
            this.lblTermPart.TabIndex = 7;
            this.lblTermPart.Text = "Name list";
            this.lblTermPart.Visible = false;
            //cmbTermPart
            this.cmbTermPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTermPart.Items.AddRange(new object[] { "Old Sch & New Sch", "Old Sch Only", "New Sch Only", "All", "Blank name list" });
            this.cmbTermPart.Location = new System.Drawing.Point(140, 182);
            this.cmbTermPart.Name = "cmbTermPart";
            this.cmbTermPart.Size = new System.Drawing.Size(250, 24);
            this.cmbTermPart.TabIndex = 8;
            this.cmbTermPart.Visible = false;
            //chkboxShowAllClasses
            this.chkboxShowAllClasses.AutoSize = true;
            this.chkboxShowAllClasses.Location = new System.Drawing.Point(140, 217);
            this.chkboxShowAllClasses.Name = "chkboxShowAllClasses";
            this.chkboxShowAllClasses.Size = new System.Drawing.Size(130, 20);
            this.chkboxShowAllClasses.TabIndex = 9;
            this.chkboxShowAllClasses.Text = "Show all classes";
            //btnOpen
            this.btnOpen.Location = new System.Drawing.Point(420, 77);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(110, 40);
            this.btnOpen.TabIndex = 10;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            //txtComments
            this.txtComments.BackColor = System.Drawing.SystemColors.Control;
            this.txtComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComments.Location = new System.Drawing.Point(20, 255);
            this.txtComments.Name = "txtComments";
            this.txtComments.ReadOnly = true;
            this.txtComments.Size = new System.Drawing.Size(510, 145);
            this.txtComments.TabIndex = 11;
            this.txtComments.Text = "";
            //MasterTermGradeSubjectPnlPad
            this.Controls.Add(this.grBxMaster);
            this.Name = "MasterTermGradeSubjectPnlPad";
            this.Size = new System.Drawing.Size(860, 540);
            this.Load += new System.EventHandler(this.MasterTermGradeSubjectPnlPad_Load);
            this.grBxMaster.ResumeLayout(false);
            this.grBxMaster.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
