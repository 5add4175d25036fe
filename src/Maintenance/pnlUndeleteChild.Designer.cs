namespace CalsaLin.Maintenance
{
    partial class pnlUndeleteChild : System.Windows.Forms.UserControl
    {

        #region Windows Form Designer generated code
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows Form Designer requires this
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Panel pnlConfirmUnDelete;
        internal System.Windows.Forms.Button btnUnDeleteConfirmed;
        internal System.Windows.Forms.Label lblGrade;
        internal System.Windows.Forms.Label lblName;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbChildName;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbPhase;
        internal System.Windows.Forms.Label lblChildName;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            pnlConfirmUnDelete = new System.Windows.Forms.Panel();
            btnUnDeleteConfirmed = new System.Windows.Forms.Button();
            lblGrade = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            cmbChildName = new System.Windows.Forms.ComboBox();
            btnBack = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            cmbPhase = new System.Windows.Forms.ComboBox();
            lblChildName = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            pnlConfirmUnDelete.SuspendLayout();
            this.SuspendLayout();
            //GroupBox1
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(pnlConfirmUnDelete);
            this.GroupBox1.Controls.Add(cmbChildName);
            this.GroupBox1.Controls.Add(btnBack);
            this.GroupBox1.Controls.Add(Label1);
            this.GroupBox1.Controls.Add(Label2);
            this.GroupBox1.Controls.Add(cmbPhase);
            this.GroupBox1.Controls.Add(lblChildName);
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.GroupBox1.Location = new System.Drawing.Point(49, 50);
            this.GroupBox1.MaximumSize = new System.Drawing.Size(1500, 1500);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(603, 401);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "UnDelete a child from the database";
            //pnlConfirmUnDelete
            pnlConfirmUnDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlConfirmUnDelete.Controls.Add(btnUnDeleteConfirmed);
            pnlConfirmUnDelete.Controls.Add(lblGrade);
            pnlConfirmUnDelete.Controls.Add(lblName);
            pnlConfirmUnDelete.Controls.Add(Label4);
            pnlConfirmUnDelete.Location = new System.Drawing.Point(68, 170);
            pnlConfirmUnDelete.Name = "pnlConfirmUnDelete";
            pnlConfirmUnDelete.Size = new System.Drawing.Size(464, 155);
            pnlConfirmUnDelete.TabIndex = 16;
            pnlConfirmUnDelete.Visible = false;
            //btnUnDeleteConfirmed
            btnUnDeleteConfirmed.Location = new System.Drawing.Point(118, 113);
            btnUnDeleteConfirmed.Name = "btnUnDeleteConfirmed";
            btnUnDeleteConfirmed.Size = new System.Drawing.Size(224, 23);
            btnUnDeleteConfirmed.TabIndex = 3;
            btnUnDeleteConfirmed.Text = "Ok yes, undelete this kid";
            btnUnDeleteConfirmed.UseVisualStyleBackColor = true;
            btnUnDeleteConfirmed.Click += new System.EventHandler(btnUnDeleteConfirmed_Click);
            //lblGrade
            lblGrade.AutoSize = true;
            lblGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGrade.ForeColor = System.Drawing.Color.Maroon;
            lblGrade.Location = new System.Drawing.Point(166, 71);
            lblGrade.Name = "lblGrade";
            lblGrade.Size = new System.Drawing.Size(55, 16);
            lblGrade.TabIndex = 2;
            lblGrade.Text = "Label6";
            //lblName
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblName.ForeColor = System.Drawing.Color.Maroon;
            lblName.Location = new System.Drawing.Point(166, 47);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(55, 16);
            lblName.TabIndex = 1;
            lblName.Text = "Label5";
            //Label4
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(8, 11);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(236, 16);
            Label4.TabIndex = 0;
            Label4.Text = "Please confirm that you wish to delete :";
            //cmbChildName
            cmbChildName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbChildName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmbChildName.FormattingEnabled = true;
            cmbChildName.Location = new System.Drawing.Point(239, 129);
            cmbChildName.Name = "cmbChildName";
            cmbChildName.Size = new System.Drawing.Size(213, 24);
            cmbChildName.TabIndex = 15;
            cmbChildName.Visible = false;
            cmbChildName.SelectedIndexChanged += new System.EventHandler(cmbChildName_SelectedIndexChanged);
            //btnBack
            btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            btnBack.FlatAppearance.BorderSize = 10;
            btnBack.Location = new System.Drawing.Point(421, 351);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(111, 23);
            btnBack.TabIndex = 14;
            btnBack.Text = "Back";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += new System.EventHandler(btnBack_Click);
            //Label1
            Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.Location = new System.Drawing.Point(64, 52);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(145, 20);
            Label1.TabIndex = 0;
            Label1.Text = "Child to undelete";
            //Label2
            Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(78, 96);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(149, 16);
            Label2.TabIndex = 1;
            Label2.Text = "Select the child's phase";
            //cmbPhase
            cmbPhase.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmbPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPhase.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmbPhase.FormattingEnabled = true;
            cmbPhase.Items.AddRange(new object[] {
            "Junior Phase",
            "Intermediate Phase",
            "Senior Phase"});
            cmbPhase.Location = new System.Drawing.Point(239, 92);
            cmbPhase.Name = "cmbPhase";
            cmbPhase.Size = new System.Drawing.Size(213, 24);
            cmbPhase.TabIndex = 2;
            cmbPhase.SelectedIndexChanged += new System.EventHandler(cmbPhase_SelectedIndexChanged);
            //lblChildName
            lblChildName.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblChildName.AutoSize = true;
            lblChildName.Location = new System.Drawing.Point(78, 129);
            lblChildName.Name = "lblChildName";
            lblChildName.Size = new System.Drawing.Size(145, 16);
            lblChildName.TabIndex = 3;
            lblChildName.Text = "Select the child's name";
            lblChildName.Visible = false;
            //pnlUndeleteChild
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlUndeleteChild";
            this.Size = new System.Drawing.Size(700, 500);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            pnlConfirmUnDelete.ResumeLayout(false);
            pnlConfirmUnDelete.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
