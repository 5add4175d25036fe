/*
 * Shows a grid with one row per child of the class in Program.XGrade and a tick box for each
 * numbered subject, and writes the ticks back to child_table on Save. The constructor builds
 * subjectTable and binds it to dgvSubjects. Binding then raises dgvSubjects_DataBindingComplete,
 * which hides the id column and puts subject names in the headers. btnSave_Click commits any
 * pending cell edit and then sends one UPDATE per row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Maintenance
{
    /// <summary>
    /// File, Assign subjects to children: opened by AssignSubjectsPnlPad for the class in
    /// Program.XGrade. Each child of the class is a row with a tick for each of the subject
    /// columns s1 to s16 of child_table (1 = the child takes the subject, 0 = not); Save writes
    /// the ticks back to child_table.
    /// </summary>
    public class pnlAssignSubjects2 : System.Windows.Forms.UserControl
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
        internal System.Windows.Forms.DataGridView dgvSubjects;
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
            this.dgvSubjects = new System.Windows.Forms.DataGridView();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubjects)).BeginInit();
            this.SuspendLayout();
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.dgvSubjects);
            this.GroupBox1.Controls.Add(this.lblMessage);
            this.GroupBox1.Controls.Add(this.btnSave);
            this.GroupBox1.Controls.Add(this.btnBack);
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.GroupBox1.Location = new System.Drawing.Point(20, 20);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(660, 460);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Assign Subjects to children";
            this.dgvSubjects.AllowUserToAddRows = false;
            this.dgvSubjects.AllowUserToDeleteRows = false;
            this.dgvSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSubjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubjects.Location = new System.Drawing.Point(16, 28);
            this.dgvSubjects.Name = "dgvSubjects";
            this.dgvSubjects.RowHeadersVisible = false;
            this.dgvSubjects.Size = new System.Drawing.Size(628, 370);
            this.dgvSubjects.TabIndex = 0;
            this.dgvSubjects.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgvSubjects_DataBindingComplete);
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Location = new System.Drawing.Point(16, 414);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 16);
            this.lblMessage.TabIndex = 1;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(416, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnBack.FlatAppearance.BorderSize = 10;
            this.btnBack.Location = new System.Drawing.Point(533, 410);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(111, 23);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(btnBack_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlAssignSubjects2";
            this.Size = new System.Drawing.Size(700, 500);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubjects)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets how many sN columns the table, the SELECT, the UPDATE and its parameter array hold;
        /// all four must agree with child_table.
        /// </summary>
        private const int subjectCount = 16;

        /// <summary>
        /// One row per child of the class: child_id_int, Name, then a true/false column for each
        /// subject column s1 to s16. The grid shows it and Save reads it.
        /// </summary>
        internal DataTable subjectTable = new DataTable("Subjects");

        public pnlAssignSubjects2()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            GroupBox1.Text = "Assign Subjects to the children of class " + Program.XGrade.gradeNameString;
            fillSubjectTable();
            dgvSubjects.DataSource = subjectTable;
        }

        /// <summary>
        /// Adds the columns before the check for children, so a class with no children still binds
        /// a grid with child_id_int, Name and s1 to s16, and the column lookups in
        /// dgvSubjects_DataBindingComplete find them.
        /// </summary>
        private void fillSubjectTable()
        {
            subjectTable.Columns.Add("child_id_int", typeof(int));
            subjectTable.Columns.Add("Name", typeof(string));
            for (int n = 1; n <= subjectCount; n++)
            {
                subjectTable.Columns.Add("s" + n, typeof(bool));
            }

            ListClassChildren children = new ListClassChildren();
            if (!children.classExists)
            {
                lblMessage.Text = "There are no children in this class.";
                btnSave.Enabled = false;
                return;
            }

            string sql = "SELECT child_id_int";
            for (int n = 1; n <= subjectCount; n++)
            {
                sql += ", s" + n;
            }
            // The query takes every child with status 1 or 2, not only this class; each class
            // child is matched to its row by id below.
            sql += " FROM child_table WHERE child_status_int = 1 OR child_status_int = 2";
            DataSet ds = new DataSet();
            UserControlMod.queryDB(sql, "Subjects", ref ds, "School");

            foreach (ListClassChild child in children.childList)
            {
                DataRow row = subjectTable.NewRow();
                row["child_id_int"] = child.child_id_int;
                row["Name"] = child.ToString();
                // A child with no matching row gets all subjects false.
                DataRow[] found = ds.Tables["Subjects"].Select("child_id_int = " + child.child_id_int);
                for (int n = 1; n <= subjectCount; n++)
                {
                    // A stored value counts as taken only when its text is exactly "1"; for
                    // example s3 = 1 gives true, while 0 or a database null (text "") gives false.
                    row["s" + n] = found.Length > 0 && Convert.ToString(found[0]["s" + n]) == "1";
                }
                subjectTable.Rows.Add(row);
            }
        }

        private void dgvSubjects_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvSubjects.Columns["child_id_int"].Visible = false;
            dgvSubjects.Columns["Name"].ReadOnly = true;
            // A subject column is headed by the name of the school subject with that number.
            for (int n = 1; n <= subjectCount; n++)
            {
                // A number with no matching subject keeps its header as "sN".
                ListClassSubject subject = Program.subjectListArray.Find(s => s.subjectNumberInteger == n);
                if (subject != null)
                {
                    dgvSubjects.Columns["s" + n].HeaderText = subject.subjectNameEnglish_str;
                }
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Commits a tick still being edited in the grid into subjectTable; without this, the
            // last change clicked could be left out of the save.
            dgvSubjects.EndEdit();
            this.BindingContext[subjectTable].EndCurrentEdit();

            // With 16 subjects this builds s1 = @p0 through s16 = @p15 and then WHERE child_id_int
            // = @p16, so values[n - 1] feeds sN and values[16] feeds the id.
            string sql = "UPDATE child_table SET s1 = @p0";
            for (int n = 2; n <= subjectCount; n++)
            {
                sql += ", s" + n + " = @p" + (n - 1);
            }
            sql += " WHERE child_id_int = @p" + subjectCount;

            bool saved = true;
            foreach (DataRow row in subjectTable.Rows)
            {
                object[] values = new object[subjectCount + 1];
                for (int n = 1; n <= subjectCount; n++)
                {
                    // The cast is safe to read because fillSubjectTable sets every sN cell to true
                    // or false.
                    values[n - 1] = (bool)row["s" + n] ? 1 : 0;
                }
                values[subjectCount] = row["child_id_int"];
                // Each child is saved by its own command; a failure is noted and the loop carries
                // on with the remaining rows.
                if (!UserControlMod.executeDBCommand(sql, "School", values))
                {
                    saved = false;
                }
            }

            if (saved)
            {
                lblMessage.Text = "The subjects have been saved.";
            }
            else
            {
                lblMessage.Text = "Some of the subjects could not be saved.";
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
