using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CalsaLin.MainClass;


namespace CalsaLin.Maintenance
{
    public class pnlChangeChildDetailsPad : System.Windows.Forms.UserControl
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
        internal System.Windows.Forms.Label lblNote;
        internal System.Windows.Forms.ComboBox cmbChildName;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbGrade;
        internal System.Windows.Forms.Label lblSelectName;

        private System.ComponentModel.IContainer components = null;
        private bool readyToSelectGrade = false;
        private bool readyToSelectName = false;
        private System.Data.DataSet childModifyDS = new System.Data.DataSet();
        private System.Collections.ArrayList ModifyChild_Array = new System.Collections.ArrayList();
        protected Int32 selectedItem = 1;


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.cmbChildName = new System.Windows.Forms.ComboBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbGrade = new System.Windows.Forms.ComboBox();
            this.lblSelectName = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.lblNote);
            this.GroupBox1.Controls.Add(this.cmbChildName);
            this.GroupBox1.Controls.Add(this.btnBack);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.cmbGrade);
            this.GroupBox1.Controls.Add(this.lblSelectName);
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
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(78, 185);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(412, 16);
            this.lblNote.TabIndex = 16;
            this.lblNote.Text = "Please note that new children will be at the bottom of the list of names";

            this.lblNote.Visible = false;
            this.cmbChildName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChildName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbChildName.FormattingEnabled = true;
            this.cmbChildName.Items.AddRange(new object[] {
            "Unknown Name"});
            this.cmbChildName.Location = new System.Drawing.Point(239, 129);
            this.cmbChildName.Name = "cmbChildName";
            this.cmbChildName.Size = new System.Drawing.Size(213, 24);
            this.cmbChildName.TabIndex = 15;
            this.cmbChildName.Visible = false;
            this.cmbChildName.SelectedIndexChanged += new System.EventHandler(cmbChildName_SelectedIndexChanged);
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnBack.FlatAppearance.BorderSize = 10;
            this.btnBack.Location = new System.Drawing.Point(421, 351);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(111, 23);
            this.btnBack.TabIndex = 14;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(btnBack_Click);
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(64, 52);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(177, 20);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Change Child Details";
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(78, 96);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(147, 16);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Select the child\'s grade";
            this.cmbGrade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbGrade.FormattingEnabled = true;
            this.cmbGrade.Items.AddRange(new object[] {
            "Junior Phase",
            "Intermediate Phase",
            "Senior Phase"});
            this.cmbGrade.Location = new System.Drawing.Point(239, 92);
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Size = new System.Drawing.Size(213, 24);
            this.cmbGrade.TabIndex = 2;
            this.cmbGrade.SelectedIndexChanged += new System.EventHandler(cmbGrade_SelectedIndexChanged);
            this.lblSelectName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSelectName.AutoSize = true;
            this.lblSelectName.Location = new System.Drawing.Point(78, 137);
            this.lblSelectName.Name = "lblSelectName";
            this.lblSelectName.Size = new System.Drawing.Size(145, 16);
            this.lblSelectName.TabIndex = 3;
            this.lblSelectName.Text = "Select the child\'s name";
            this.lblSelectName.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlChangeChildDetailsPad";
            this.Size = new System.Drawing.Size(700, 500);

            // 
            // pnlChangeChildDetailsPad_Load
            // 
            this.Load += new System.EventHandler(pnlChangeChildDetailsPad_Load);

            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public pnlChangeChildDetailsPad()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }


        private void pnlChangeChildDetailsPad_Load(object sender, System.EventArgs e)
        {
            cmbGrade.DataSource = Program.gradeListArray;
            cmbGrade.SelectedIndex = Program.tempGradeListInt;
            readyToSelectGrade = true;
        }

        private void cmbGrade_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((readyToSelectGrade))
            {
                Program.XGrade = (MainClass.ListClassGrade)cmbGrade.SelectedItem;
                Program.tempGradeListInt = cmbGrade.SelectedIndex;
                MainClass.ListClassChildren ListAccess = new MainClass.ListClassChildren();
                if ((ListAccess.classExists))
                {
                    this.cmbChildName.DataSource = ListAccess.childList;
                    this.cmbChildName.SelectedIndex = -1;
                    setNameComboBox();
                }
            }
        }

        private void setNameComboBox()
        {
            this.lblNote.Visible = true;
            this.lblSelectName.Visible = true;
            this.cmbChildName.Visible = true;
            readyToSelectName = true;
            readyToSelectGrade = false;
            this.cmbGrade.Enabled = false;
        }

        private void cmbChildName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((readyToSelectName))
            {
                goLaunchWindow();
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            frmMain.returnPanel();
        }

        protected virtual void customizeWindow()
        {
        }

        protected virtual void goLaunchWindow()
        {
            MainClass.ListClassChild theChild = (ListClassChild)cmbChildName.SelectedItem;
            frmMain.replaceScreen(new pnlChangeChildDetails(theChild.child_id_int));
        }
    }
}
