using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalsaLin.Maintenance
{
    public class pnlSettings : UserControl
    {
        //UserControl overrides dispose to clean up the component list
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;


        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExitSetup = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.settingsTab = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.helpGroup = new System.Windows.Forms.GroupBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbLockTerm = new System.Windows.Forms.ComboBox();
            this.lblTermLock = new System.Windows.Forms.Label();
            this.btnHelpLockSelect = new System.Windows.Forms.Button();
            this.ckbxAutoLockTerm = new System.Windows.Forms.CheckBox();
            this.btnHelpTermSelect = new System.Windows.Forms.Button();
            this.cmbDefaultTerm = new System.Windows.Forms.ComboBox();
            this.lblSelectTerm = new System.Windows.Forms.Label();
            this.ckbxAutoSelectTerm = new System.Windows.Forms.CheckBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.btnBackChildDetails = new System.Windows.Forms.Button();
            this.helpGroupChildDetails = new System.Windows.Forms.GroupBox();
            this.lblHelpChildDetails = new System.Windows.Forms.Label();
            this.btnHelpNewChildOld = new System.Windows.Forms.Button();
            this.btnMakeNewPupilsOld = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.TabPagePasswords = new System.Windows.Forms.TabPage();
            this.dgvPasswordFile = new System.Windows.Forms.DataGridView();
            this.btnHelpPasswords = new System.Windows.Forms.Button();
            this.btnBackPasswords = new System.Windows.Forms.Button();
            this.btnSavePasswords = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtBoxSchoolPassword = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteUsernameAndPasswordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvPasswordBindingSource = new System.Windows.Forms.BindingSource(this.components);

          
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultUser = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPagePromCriteria = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GroupBox1.SuspendLayout();
            this.settingsTab.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.helpGroup.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.helpGroupChildDetails.SuspendLayout();
            this.TabPagePasswords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPasswordFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPasswordBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPagePromCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.userName.HeaderText = "UserName";
            this.userName.Name = "userName";
            this.defaultUser.HeaderText = "Default User";
            this.defaultUser.Name = "defaultUser";
            this.password.HeaderText = "Password";
            this.password.Name = "password";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.btnExitSetup);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.settingsTab);
            this.GroupBox1.Location = new System.Drawing.Point(49, 50);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(603, 401);
            this.GroupBox1.TabIndex = 1;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Change or modify program settings";
            // 
            // btnExitSetup
            // 
            this.btnExitSetup.Location = new System.Drawing.Point(509, 15);
            this.btnExitSetup.Name = "btnExitSetup";
            this.btnExitSetup.Size = new System.Drawing.Size(75, 23);
            this.btnExitSetup.TabIndex = 3;
            this.btnExitSetup.Text = "Exit Setup";
            this.btnExitSetup.UseVisualStyleBackColor = true;
            this.btnExitSetup.Click += new System.EventHandler(this.btnExitSetup_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Navy;
            this.Label1.Location = new System.Drawing.Point(184, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(213, 25);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Master Setup Page";
            // 
            // settingsTab
            // 
            this.settingsTab.Controls.Add(this.TabPage1);
            this.settingsTab.Controls.Add(this.TabPage2);
            this.settingsTab.Controls.Add(this.TabPagePasswords);
            this.settingsTab.Controls.Add(this.tabPagePromCriteria);
            this.settingsTab.Location = new System.Drawing.Point(6, 44);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.SelectedIndex = 0;
            this.settingsTab.Size = new System.Drawing.Size(591, 351);
            this.settingsTab.TabIndex = 2;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.helpGroup);
            this.TabPage1.Controls.Add(this.btnBack);
            this.TabPage1.Controls.Add(this.btnSave);
            this.TabPage1.Controls.Add(this.cmbLockTerm);
            this.TabPage1.Controls.Add(this.lblTermLock);
            this.TabPage1.Controls.Add(this.btnHelpLockSelect);
            this.TabPage1.Controls.Add(this.ckbxAutoLockTerm);
            this.TabPage1.Controls.Add(this.btnHelpTermSelect);
            this.TabPage1.Controls.Add(this.cmbDefaultTerm);
            this.TabPage1.Controls.Add(this.lblSelectTerm);
            this.TabPage1.Controls.Add(this.ckbxAutoSelectTerm);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(583, 325);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "General Settings";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // helpGroup
            // 
            this.helpGroup.Controls.Add(this.lblHelp);
            this.helpGroup.Location = new System.Drawing.Point(34, 160);
            this.helpGroup.Name = "helpGroup";
            this.helpGroup.Size = new System.Drawing.Size(507, 131);
            this.helpGroup.TabIndex = 10;
            this.helpGroup.TabStop = false;
            this.helpGroup.Text = "Help Information";
            this.helpGroup.Visible = false;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new System.Drawing.Point(15, 26);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(39, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Label2";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(324, 109);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 9;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(179, 109);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbLockTerm
            // 
            this.cmbLockTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockTerm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLockTerm.FormattingEnabled = true;
            this.cmbLockTerm.Location = new System.Drawing.Point(450, 53);
            this.cmbLockTerm.Name = "cmbLockTerm";
            this.cmbLockTerm.Size = new System.Drawing.Size(121, 21);
            this.cmbLockTerm.TabIndex = 7;
            // 
            // lblTermLock
            // 
            this.lblTermLock.AutoSize = true;
            this.lblTermLock.Location = new System.Drawing.Point(349, 56);
            this.lblTermLock.Name = "lblTermLock";
            this.lblTermLock.Size = new System.Drawing.Size(85, 13);
            this.lblTermLock.TabIndex = 6;
            this.lblTermLock.Text = "Set term to Lock";
            // 
            // btnHelpLockSelect
            // 
            this.btnHelpLockSelect.Location = new System.Drawing.Point(273, 51);
            this.btnHelpLockSelect.Name = "btnHelpLockSelect";
            this.btnHelpLockSelect.Size = new System.Drawing.Size(23, 23);
            this.btnHelpLockSelect.TabIndex = 5;
            this.btnHelpLockSelect.Text = "?";
            this.btnHelpLockSelect.UseVisualStyleBackColor = true;
            this.btnHelpLockSelect.Click += new System.EventHandler(this.btnHelpLockSelect_Click_1);
            // 
            // ckbxAutoLockTerm
            // 
            this.ckbxAutoLockTerm.AutoSize = true;
            this.ckbxAutoLockTerm.Location = new System.Drawing.Point(6, 55);
            this.ckbxAutoLockTerm.Name = "ckbxAutoLockTerm";
            this.ckbxAutoLockTerm.Size = new System.Drawing.Size(258, 17);
            this.ckbxAutoLockTerm.TabIndex = 4;
            this.ckbxAutoLockTerm.Text = "Allow EvbeTor to automatically lock past terms";
            this.ckbxAutoLockTerm.UseVisualStyleBackColor = true;
            this.ckbxAutoLockTerm.CheckedChanged += new System.EventHandler(this.ckbxAutoLockTerm_CheckedChanged);
            // 
            // btnHelpTermSelect
            // 
            this.btnHelpTermSelect.Location = new System.Drawing.Point(273, 14);
            this.btnHelpTermSelect.Name = "btnHelpTermSelect";
            this.btnHelpTermSelect.Size = new System.Drawing.Size(23, 23);
            this.btnHelpTermSelect.TabIndex = 3;
            this.btnHelpTermSelect.Text = "?";
            this.btnHelpTermSelect.UseVisualStyleBackColor = true;
            this.btnHelpTermSelect.Click += new System.EventHandler(this.btnHelpTermSelect_Click_1);
            // 
            // cmbDefaultTerm
            // 
            this.cmbDefaultTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultTerm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbDefaultTerm.FormattingEnabled = true;
            this.cmbDefaultTerm.Location = new System.Drawing.Point(450, 16);
            this.cmbDefaultTerm.Name = "cmbDefaultTerm";
            this.cmbDefaultTerm.Size = new System.Drawing.Size(121, 21);
            this.cmbDefaultTerm.TabIndex = 2;
            // 
            // lblSelectTerm
            // 
            this.lblSelectTerm.AutoSize = true;
            this.lblSelectTerm.Location = new System.Drawing.Point(349, 19);
            this.lblSelectTerm.Name = "lblSelectTerm";
            this.lblSelectTerm.Size = new System.Drawing.Size(81, 13);
            this.lblSelectTerm.TabIndex = 1;
            this.lblSelectTerm.Text = "Set default term";
            // 
            // ckbxAutoSelectTerm
            // 
            this.ckbxAutoSelectTerm.AutoSize = true;
            this.ckbxAutoSelectTerm.Location = new System.Drawing.Point(6, 18);
            this.ckbxAutoSelectTerm.Name = "ckbxAutoSelectTerm";
            this.ckbxAutoSelectTerm.Size = new System.Drawing.Size(256, 17);
            this.ckbxAutoSelectTerm.TabIndex = 0;
            this.ckbxAutoSelectTerm.Text = "Allow EvbeTor to automatically select the term";
            this.ckbxAutoSelectTerm.UseVisualStyleBackColor = true;
            this.ckbxAutoSelectTerm.CheckedChanged += new System.EventHandler(this.ckbxAutoSelectTerm_CheckedChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.btnBackChildDetails);
            this.TabPage2.Controls.Add(this.helpGroupChildDetails);
            this.TabPage2.Controls.Add(this.btnHelpNewChildOld);
            this.TabPage2.Controls.Add(this.btnMakeNewPupilsOld);
            this.TabPage2.Controls.Add(this.Label2);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(583, 325);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Child Details";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // btnBackChildDetails
            // 
            this.btnBackChildDetails.Location = new System.Drawing.Point(247, 109);
            this.btnBackChildDetails.Name = "btnBackChildDetails";
            this.btnBackChildDetails.Size = new System.Drawing.Size(75, 23);
            this.btnBackChildDetails.TabIndex = 11;
            this.btnBackChildDetails.Text = "Back";
            this.btnBackChildDetails.UseVisualStyleBackColor = true;
            this.btnBackChildDetails.Click += new System.EventHandler(this.btnBackChildDetails_Click);
            // 
            // helpGroupChildDetails
            // 
            this.helpGroupChildDetails.Controls.Add(this.lblHelpChildDetails);
            this.helpGroupChildDetails.Location = new System.Drawing.Point(34, 160);
            this.helpGroupChildDetails.Name = "helpGroupChildDetails";
            this.helpGroupChildDetails.Size = new System.Drawing.Size(507, 131);
            this.helpGroupChildDetails.TabIndex = 3;
            this.helpGroupChildDetails.TabStop = false;
            this.helpGroupChildDetails.Text = "Help Information";
            this.helpGroupChildDetails.Visible = false;
            // 
            // lblHelpChildDetails
            // 
            this.lblHelpChildDetails.AutoSize = true;
            this.lblHelpChildDetails.Location = new System.Drawing.Point(15, 26);
            this.lblHelpChildDetails.Name = "lblHelpChildDetails";
            this.lblHelpChildDetails.Size = new System.Drawing.Size(39, 13);
            this.lblHelpChildDetails.TabIndex = 0;
            this.lblHelpChildDetails.Text = "Label3";
            // 
            // btnHelpNewChildOld
            // 
            this.btnHelpNewChildOld.Location = new System.Drawing.Point(273, 50);
            this.btnHelpNewChildOld.Name = "btnHelpNewChildOld";
            this.btnHelpNewChildOld.Size = new System.Drawing.Size(23, 23);
            this.btnHelpNewChildOld.TabIndex = 2;
            this.btnHelpNewChildOld.Text = "?";
            this.btnHelpNewChildOld.UseVisualStyleBackColor = true;
            this.btnHelpNewChildOld.Click += new System.EventHandler(this.btnHelpNewChildOld_Click);
            // 
            // btnMakeNewPupilsOld
            // 
            this.btnMakeNewPupilsOld.Location = new System.Drawing.Point(349, 50);
            this.btnMakeNewPupilsOld.Name = "btnMakeNewPupilsOld";
            this.btnMakeNewPupilsOld.Size = new System.Drawing.Size(192, 23);
            this.btnMakeNewPupilsOld.TabIndex = 1;
            this.btnMakeNewPupilsOld.Text = "Click to make new pupils old";
            this.btnMakeNewPupilsOld.UseVisualStyleBackColor = true;
            this.btnMakeNewPupilsOld.Click += new System.EventHandler(this.btnMakeNewPupilsOld_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 55);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(238, 13);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Put all new pupils into the classlists alphabetically";
            // 
            // TabPagePasswords
            // 
            this.TabPagePasswords.Controls.Add(this.dgvPasswordFile);
            this.TabPagePasswords.Controls.Add(this.btnHelpPasswords);
            this.TabPagePasswords.Controls.Add(this.btnBackPasswords);
            this.TabPagePasswords.Controls.Add(this.btnSavePasswords);
            this.TabPagePasswords.Controls.Add(this.Label4);
            this.TabPagePasswords.Controls.Add(this.txtBoxSchoolPassword);
            this.TabPagePasswords.Controls.Add(this.Label3);
            this.TabPagePasswords.Location = new System.Drawing.Point(4, 22);
            this.TabPagePasswords.Name = "TabPagePasswords";
            this.TabPagePasswords.Padding = new System.Windows.Forms.Padding(3);
            this.TabPagePasswords.Size = new System.Drawing.Size(583, 325);
            this.TabPagePasswords.TabIndex = 2;
            this.TabPagePasswords.Text = "Passwords";
            this.TabPagePasswords.UseVisualStyleBackColor = true;
            // 
            // dgvPasswordFile
            // 
            this.dgvPasswordFile.AllowUserToAddRows = false;
            this.dgvPasswordFile.AllowUserToDeleteRows = false;
            this.dgvPasswordFile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPasswordFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPasswordFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userName,
            this.password,
            this.defaultUser});
            this.dgvPasswordFile.Location = new System.Drawing.Point(19, 79);
            this.dgvPasswordFile.Name = "dgvPasswordFile";
            this.dgvPasswordFile.Size = new System.Drawing.Size(547, 200);
            this.dgvPasswordFile.TabIndex = 7;
            this.dgvPasswordFile.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPasswordFile_CellValueChanged);
            this.dgvPasswordFile.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPasswordFile_CellMouseClick);
            this.dgvPasswordFile.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPasswordFile_CellContentClick);

            // 
            // btnHelpPasswords
            // 
            this.btnHelpPasswords.Location = new System.Drawing.Point(517, 12);
            this.btnHelpPasswords.Name = "btnHelpPasswords";
            this.btnHelpPasswords.Size = new System.Drawing.Size(49, 23);
            this.btnHelpPasswords.TabIndex = 6;
            this.btnHelpPasswords.Text = "Help";
            this.btnHelpPasswords.UseVisualStyleBackColor = true;
            this.btnHelpPasswords.Click += new System.EventHandler(this.btnHelpPasswords_Click);
            // 
            // btnBackPasswords
            // 
            this.btnBackPasswords.Location = new System.Drawing.Point(19, 285);
            this.btnBackPasswords.Name = "btnBackPasswords";
            this.btnBackPasswords.Size = new System.Drawing.Size(75, 23);
            this.btnBackPasswords.TabIndex = 5;
            this.btnBackPasswords.Text = "Back";
            this.btnBackPasswords.UseVisualStyleBackColor = true;
            this.btnBackPasswords.Click += new System.EventHandler(this.btnBackPasswords_Click);
            // 
            // btnSavePasswords
            // 
            this.btnSavePasswords.Location = new System.Drawing.Point(491, 285);
            this.btnSavePasswords.Name = "btnSavePasswords";
            this.btnSavePasswords.Size = new System.Drawing.Size(75, 23);
            this.btnSavePasswords.TabIndex = 4;
            this.btnSavePasswords.Text = "Save";
            this.btnSavePasswords.UseVisualStyleBackColor = true;
            this.btnSavePasswords.Click += new System.EventHandler(this.btnSavePasswords_Click);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(16, 48);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(172, 13);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Modify user names and passwords.";
            // 
            // txtBoxSchoolPassword
            // 
            this.txtBoxSchoolPassword.Location = new System.Drawing.Point(163, 14);
            this.txtBoxSchoolPassword.Name = "txtBoxSchoolPassword";
            this.txtBoxSchoolPassword.Size = new System.Drawing.Size(224, 20);
            this.txtBoxSchoolPassword.TabIndex = 1;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(16, 17);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(129, 13);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "Change School Password";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteUsernameAndPasswordsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(245, 26);
            // 
            // deleteUsernameAndPasswordsToolStripMenuItem
            // 
            this.deleteUsernameAndPasswordsToolStripMenuItem.Name = "deleteUsernameAndPasswordsToolStripMenuItem";
            this.deleteUsernameAndPasswordsToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.deleteUsernameAndPasswordsToolStripMenuItem.Text = "Delete Username and Passwords";
            this.deleteUsernameAndPasswordsToolStripMenuItem.Click += new System.EventHandler(this.deleteUsernameAndPasswordsToolStripMenuItem_Click);
            // 
            // tabPagePromCriteria
            // 
            this.tabPagePromCriteria.Controls.Add(this.dataGridView1);
            this.tabPagePromCriteria.Location = new System.Drawing.Point(4, 22);
            this.tabPagePromCriteria.Name = "tabPagePromCriteria";
            this.tabPagePromCriteria.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePromCriteria.Size = new System.Drawing.Size(583, 325);
            this.tabPagePromCriteria.TabIndex = 3;
            this.tabPagePromCriteria.Text = "Promotion Criteria";
            this.tabPagePromCriteria.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(47, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(240, 150);
            this.dataGridView1.TabIndex = 0;
            // 
            // pnlSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlSettings";
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.pnlSettings_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.settingsTab.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.helpGroup.ResumeLayout(false);
            this.helpGroup.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.helpGroupChildDetails.ResumeLayout(false);
            this.helpGroupChildDetails.PerformLayout();
            this.TabPagePasswords.ResumeLayout(false);
            this.TabPagePasswords.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPasswordFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPasswordBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPagePromCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TabControl settingsTab;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.GroupBox helpGroup;
        internal System.Windows.Forms.Label lblHelp;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.ComboBox cmbLockTerm;
        internal System.Windows.Forms.Label lblTermLock;
        internal System.Windows.Forms.Button btnHelpLockSelect;
        internal System.Windows.Forms.CheckBox ckbxAutoLockTerm;
        internal System.Windows.Forms.Button btnHelpTermSelect;
        internal System.Windows.Forms.ComboBox cmbDefaultTerm;
        internal System.Windows.Forms.Label lblSelectTerm;
        internal System.Windows.Forms.CheckBox ckbxAutoSelectTerm;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.Button btnBackChildDetails;
        internal System.Windows.Forms.GroupBox helpGroupChildDetails;
        internal System.Windows.Forms.Label lblHelpChildDetails;
        internal System.Windows.Forms.Button btnHelpNewChildOld;
        internal System.Windows.Forms.Button btnMakeNewPupilsOld;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TabPage TabPagePasswords;
        internal System.Windows.Forms.Button btnHelpPasswords;
        internal System.Windows.Forms.Button btnBackPasswords;
        internal System.Windows.Forms.Button btnSavePasswords;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtBoxSchoolPassword;
        internal System.Windows.Forms.Label Label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteUsernameAndPasswordsToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvPasswordFile;
        private System.Windows.Forms.BindingSource dgvPasswordBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn password;
        private System.Windows.Forms.DataGridViewCheckBoxColumn defaultUser;
        private System.Windows.Forms.Button btnExitSetup;
        private System.Windows.Forms.TabPage tabPagePromCriteria;
        private System.Windows.Forms.DataGridView dataGridView1;

        private bool groupOn1 = true;
        private bool groupOn2 = true;
        private bool groupOnChild1 = true;

        private string file = Program.appDataPath + "config\\users\\userName.usr";
        bool alreadyInitialized = false;
        string oldSchoolPassword;
        int selectedRow = 0;
        List<CalsaLin.MainClass.ListClassSubject> listOfSubjects = new List<CalsaLin.MainClass.ListClassSubject>();
        public pnlSettings()
        {
            InitializeComponent();
        }

        private void pnlSettings_Load(object sender, EventArgs e)
        {
            loadFile();
            alreadyInitialized = true;
            //get term list
            cmbDefaultTerm.DataSource = Program.termListArray;
            cmbDefaultTerm.SelectedIndex = Program.tempTermListInt;
            string[] tempLock = new string[Program.termListArray.Count+1];
            tempLock[0] = "Do not lock";
            for (int i = 0; i <= Program.termListArray.Count-1; i++)
            {
                tempLock[i + 1] = Program.termListArray[i].ToString();
            }
            cmbLockTerm.DataSource = tempLock;
            cmbLockTerm.SelectedIndex = Program.termLockNumber;
            if (Program.autoTermChoiceInt == 0)
            {
                lblSelectTerm.Visible = false;
                cmbDefaultTerm.Visible = false;
                alreadyInitialized = false;
                ckbxAutoSelectTerm.Checked = true;
                alreadyInitialized = true;
            }
            else
            {
                lblSelectTerm.Visible = true;
                cmbDefaultTerm.Visible = true;
                alreadyInitialized = false;
                ckbxAutoSelectTerm.Checked = false;
                alreadyInitialized = true;
            }

            if (Program.termLockNumber == 0)
            {
                lblTermLock.Visible = false;
                cmbLockTerm.Visible = false;
                alreadyInitialized = false;
                ckbxAutoLockTerm.Checked = true;
                alreadyInitialized = true;
            }
            else
            {
                lblTermLock.Visible = true;
                cmbLockTerm.Visible = true;
                alreadyInitialized = false;
                ckbxAutoLockTerm.Checked = false;
                alreadyInitialized = true;
            }
            dgvPasswordFile.Refresh();
        }

        private void ckbxAutoSelectTerm_CheckedChanged(object sender, EventArgs e)
        {
            if (alreadyInitialized)
            {
                if (lblSelectTerm.Visible)
                {
                    lblSelectTerm.Visible = false;
                    cmbDefaultTerm.Visible = false;
                }
                else
                {
                    lblSelectTerm.Visible = true;
                    cmbDefaultTerm.Visible = true;
                }
            }
        }

       

        private void ckbxAutoLockTerm_CheckedChanged(object sender, EventArgs e)
        {
            if (alreadyInitialized)
            {
                if (lblTermLock.Visible)
                {
                    lblTermLock.Visible = false;
                    cmbLockTerm.Visible = false;
                }
                else
                {
                    lblTermLock.Visible = true;
                    cmbLockTerm.Visible = true;
                }
            }
        }

        private void btnHelpTermSelect_Click_1(object sender, EventArgs e)
        {
            if (groupOn1)
            {
                helpGroup.Visible = true;
                lblHelp.Text = "Allow EvbeTor to automatically select the term.\n" +
                               "If you want to issue reports at the start of the next term turning this function off may" +
                               "\nbe useful. But it is safer to keep it on.";
                groupOn1 = false;
                groupOn2 = true;
            }
            else if(!groupOn1)
            {
                helpGroup.Visible = false;
                groupOn1 = true;
                groupOn2 = true;
            }
        }

        private void btnHelpLockSelect_Click_1(object sender, EventArgs e)
        {
            if (groupOn2)
            {
                helpGroup.Visible = true;
                lblHelp.Text = "Allow EvbeTor to automatically lock past terms.\n" +
                               "This will lock the term as soon as you start to edit the marksheets.\n" +
                               "When terms have been locked the markBook can be opened but is read only.\n" +
                               "If the term has not been locked any changes made to the markBook will\n" +
                               "over write the changes you make to the markSheet.";
                groupOn2 = false;
                groupOn1 = true;
            }
            else if (!groupOn2)
            {
                helpGroup.Visible = false;
                groupOn2 = true;
                groupOn1 = true;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool dbResult = false;
            // update the rest of the table
            if (ckbxAutoSelectTerm.Checked)
            {
                dbResult = CalsaLin.MainClass.UserControlMod.executeDBCommand("update programSettings_table set setting_value = '0' where setting_name = 'autoTermChoice'", "School");
                Program.statusBarAutoTerm = "Auto Term Choice : ON";
            }
            if (!ckbxAutoSelectTerm.Checked)
            {
                var temp5 = (CalsaLin.MainClass.ListClassTerm)cmbDefaultTerm.SelectedItem;
                dbResult = CalsaLin.MainClass.UserControlMod.executeDBCommand("update programSettings_table set [setting_value] = '" + temp5.termNumberInteger + "' where [setting_name] = 'autoTermChoice'", "School");
                Program.statusBarAutoTerm = "Auto Term Choice : OFF";
            }
            bool trueOrFalse = false;
            if (ckbxAutoLockTerm.Checked)
            {
                trueOrFalse = CalsaLin.MainClass.UserControlMod.executeDBCommand("update programSettings_table set [setting_value] = '0'" + "where [setting_name] = 'termLockNumber'", "School");
                Program.statusBarLockedTerm = "Auto Lock Term : ON";
            }
            if (!ckbxAutoLockTerm.Checked)
            {
                trueOrFalse = CalsaLin.MainClass.UserControlMod.executeDBCommand("update programSettings_table set [setting_value] = '" + cmbLockTerm.SelectedIndex + "'" + " where [setting_name] = 'termLockNumber'", "School");
                if (trueOrFalse)
                {
                    Program.termLockNumber = cmbLockTerm.SelectedIndex;
                }
            }
            var temp = new ManageDatabase.DataAccessSettings();
            if (temp.changeTermSettings)
            {
                MessageBox.Show("Settings changed.");
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }

        private void btnBackChildDetails_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }

        private void btnHelpNewChildOld_Click(object sender, EventArgs e)
        {
            if (groupOnChild1)
            {
                helpGroupChildDetails.Visible = true;
                lblHelpChildDetails.Text = "\nAll new children will automatically appear at the bottom of the class list. \nAt the start of the new term these new children are no longer new, their names " +
                                           "\nnow need to appear alphabetically on the class list.\nClicking this button will put all new children alphabetically on the class list.";
                groupOnChild1 = false;
            }
            else if (!groupOnChild1)
            {
                helpGroupChildDetails.Visible = false;
                groupOnChild1 = true;
            }
        }

        private void btnMakeNewPupilsOld_Click(object sender, EventArgs e)
        {
            var message = "Results \n";
            makeNewChildOld(ref message, "School");
            MessageBox.Show(message);
            
        }

        public void makeNewChildOld(ref string message, string dbToUse)
        {
            // make all new children old ....
            var result1 = CalsaLin.MainClass.UserControlMod.executeDBCommand("update child_table set child_status_int = 1 where child_status_int = 2", dbToUse);
            if (result1)
            {
                var rows = CalsaLin.MainClass.UserControlMod.rowsUpdated;
                if (rows > 0)
                {
                    message += rows + "  learners adjusted.\n";
                }
                else
                {
                    message += "There were no new learners to adjust.";
                }
            }
            else
            { 
                message += "There were no new learners to adjust.";
            }   
        }

        private void btnSavePasswords_Click(object sender, EventArgs e)
        {
            if (dgvPasswordFile.Rows.Count == 1)
            {
                dgvPasswordFile[0, 0].Value = "Teacher";
                dgvPasswordFile[1, 0].Value = "";
                dgvPasswordFile[2, 0].Value = true;
            }
            int checkCount = 0;
            for (int x = 0; x < dgvPasswordFile.Rows.Count; x++)
            {
                if (Convert.ToBoolean(dgvPasswordFile[2, x].Value))
                {
                    checkCount += 1;
                }
            }
            if (checkCount != 1 && dgvPasswordFile.Rows.Count > 0)
            {
                dgvPasswordFile[2, 0].Value = true;
            }
            if (!oldSchoolPassword.Equals(txtBoxSchoolPassword.Text))
            {
                var userList = new ArrayList();
                for (int i = 0; i < dgvPasswordFile.Rows.Count; i++)
                {
                    if (oldSchoolPassword.Equals(Convert.ToString(dgvPasswordFile[1, i].Value)))
                    {
                        dgvPasswordFile[1, i].Value = txtBoxSchoolPassword.Text;
                        userList.Add(Convert.ToString(dgvPasswordFile[0, i].Value));
                    }
                }
                if (userList.Count > 0)
                {
                    string message1 = null;
                    if (userList.Count == 1)
                    {
                        if (Program.userName.Equals(userList[0]))
                        {
                            message1 = userList[0] + ", \nYour username has been changed to " + txtBoxSchoolPassword.Text + "Please use this new password when you next login.";
                        }
                        else
                        {
                            message1 = "User Name : " + userList[0] + "\nHas a new login password : " + txtBoxSchoolPassword.Text + "\nThe school password has been changed."; ;
                        }
                    }
                    else
                    {
                        message1 = "Please inform these users that the school password \nhas been changed to " + txtBoxSchoolPassword.Text + ".\n\n";
                        for (int i = 0; i <= userList.Count - 1; i++)
                        {
                            message1 += "User Name : " + userList[i] + "\n";
                        }
                    }
                    MessageBox.Show(message1);
                }
            }
            dgvPasswordFile.Refresh();
            int errorCode = 0;
            try
            {
                using (var myFile = new System.IO.StreamWriter(@file))
                {
                    for (int i = 0; i < dgvPasswordFile.Rows.Count; i++)
                    {
                        string temp = Convert.ToString(dgvPasswordFile[0, i].Value);
                        temp = temp.Trim();
                        if (!string.IsNullOrEmpty(temp))
                        {
                            myFile.WriteLine(Convert.ToString(dgvPasswordFile[0, i].Value) + ";" + Convert.ToString(dgvPasswordFile[1, i].Value) + ";" + Convert.ToString(dgvPasswordFile[2, i].Value));
                        }
                    }
                    myFile.Close();
                }
            }
            catch (Exception g)
            {
                MessageBox.Show("Could not save your changes.\n" + g.Message);
                errorCode = 1;
            }
            if (!CalsaLin.MainClass.UserControlMod.executeDBCommand("UPDATE programSettings_table SET [setting_value] = '" + txtBoxSchoolPassword.Text.Replace("'", "''") + "' WHERE [setting_name] = 'schoolPassword'", "School"))
            {
                errorCode += 2;
            }

            switch (errorCode)
            {
                case 0:
                    MessageBox.Show("Changes have been saved");
                    break;
                case 1:
                    MessageBox.Show("Your password file could not be accessed.\n" + Program.techSupportContactDetails);
                    break;
                case 2:
                    MessageBox.Show("Your database could not be accessed.\n" + Program.techSupportContactDetails);
                    break;
                case 3:
                    MessageBox.Show("Password File could not be accessed.\nDatabase could not be accessed.\nPlease contact technical support : \n" + Program.techSupportContactDetails);
                    break;
            }
        }

        private void btnBackPasswords_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }

        private void btnHelpPasswords_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Please enter name and password for the user");
        }

        private void dgvPasswordFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex < dgvPasswordFile.Rows.Count)
                {
                    for (int i = 0; i < dgvPasswordFile.Rows.Count; i++)
                    {
                        if (i != e.RowIndex)
                        {
                            if (Convert.ToBoolean(dgvPasswordFile[2, i].Value))
                            {
                                dgvPasswordFile[2, i].Value = false;
                            }
                        }
                    }
                }
            }
        }

        private int loadFile()
        {
            int flag = 0;
            oldSchoolPassword = CalsaLin.MainClass.UserControlMod.getSingleValueDB("Select [setting_value] from programSettings_table where [setting_name] = 'schoolPassword'", "School").ToString();
            txtBoxSchoolPassword.Text = oldSchoolPassword;
            string line = "Teachers";
            int adjustCount = 0;
            if (System.IO.File.Exists(@file))
            {
                var stream1 = new System.IO.FileStream(@file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                var sr = new System.IO.StreamReader(stream1);
                sr.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                string[] splitterNum = null;
                while (sr.Peek() > -1)
                {
                    line = sr.ReadLine();
                    splitterNum = line.Split(';');
                    if (!string.IsNullOrEmpty(line))
                    {
                        dgvPasswordFile.Rows.Add();
                        switch (splitterNum.Length)
                        {
                            case 3:
                                if (splitterNum[2].Equals("True"))
                                {
                                    dgvPasswordFile[2, adjustCount].Value = true;
                                }
                                else
                                {
                                    dgvPasswordFile[2, adjustCount].Value = false;
                                }
                                dgvPasswordFile[0, adjustCount].Value = splitterNum[0];
                                dgvPasswordFile[1, adjustCount].Value = splitterNum[1];
                                break;
                            case 2:
                                dgvPasswordFile[0, adjustCount].Value = splitterNum[0];
                                dgvPasswordFile[1, adjustCount].Value = splitterNum[1];
                                dgvPasswordFile[2, adjustCount].Value = false;
                                break;
                            case 1:
                                dgvPasswordFile[0, adjustCount].Value = splitterNum[0];
                                dgvPasswordFile[1, adjustCount].Value = "";
                                dgvPasswordFile[2, adjustCount].Value = false;
                                break;
                            default:
                                dgvPasswordFile[0, adjustCount].Value = "Teacher";
                                dgvPasswordFile[1, adjustCount].Value = "";
                                dgvPasswordFile[2, adjustCount].Value = false;
                                break;
                        }
                        adjustCount++;
                    }
                }
                sr.Close();
            }
            else
            {
                MessageBox.Show("Could not find the required user file");
            }
            return flag;
        }
    
        private void dgvPasswordFile_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            selectedRow = e.RowIndex;
            CalsaLin.MainClass.UserControlMod.mouseClickGrid(e, ref dgvPasswordFile, ref contextMenuStrip1);
        }

        private void deleteUsernameAndPasswordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(selectedRow < dgvPasswordFile.RowCount - 1)
            {
                dgvPasswordFile.Rows.RemoveAt(selectedRow);
                dgvPasswordFile.Refresh();
            }

        }

        private void dgvPasswordFile_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.RowIndex == dgvPasswordFile.Rows.Count - 1)
                {
                    string Name = Convert.ToString(dgvPasswordFile[0, e.RowIndex].Value);
                    if (!string.IsNullOrEmpty(Name) )
                    {

                        dgvPasswordFile.Rows.Add();
                        dgvPasswordFile.Refresh();

                    }
                }
            }
        }

        private void btnExitSetup_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
