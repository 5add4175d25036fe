/*
 * Loads one child's mark_bin_table rows into an editable grid and writes edited mark slots back to
 * the "School" database. The constructor builds the query, adds a read-only subject name column
 * and accepts its changes, so that later only the user's edits count as modified. Once the grid is
 * bound, dgvMarks_DataBindingComplete hides the key columns and locks every column except the
 * marks. Save works from the same marksDS: it checks the length of every changed mark first, then
 * sends one parameterised UPDATE per modified row, keyed by record_number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.EditChildsMarks
{
    /// <summary>
    /// File, Change Childs Marks: opened by EditChildsMarksPnlPad with a child's id. Shows the
    /// child's rows of mark_bin_table (one per subject, subject spec and term) with the thirty
    /// mark slots to change; Save writes the changed rows back. A mark slot holds at most five
    /// characters, so a longer mark is refused.
    /// </summary>
    public class EditChildsMarks : System.Windows.Forms.UserControl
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
        internal System.Windows.Forms.Label lblName;
        internal System.Windows.Forms.DataGridView dgvMarks;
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
            this.lblName = new System.Windows.Forms.Label();
            this.dgvMarks = new System.Windows.Forms.DataGridView();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarks)).BeginInit();
            this.SuspendLayout();
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.lblName);
            this.GroupBox1.Controls.Add(this.dgvMarks);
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
            this.GroupBox1.Text = "Change a child\'s marks";
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(16, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 20);
            this.lblName.TabIndex = 0;
            this.dgvMarks.AllowUserToAddRows = false;
            this.dgvMarks.AllowUserToDeleteRows = false;
            this.dgvMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMarks.Location = new System.Drawing.Point(16, 58);
            this.dgvMarks.Name = "dgvMarks";
            this.dgvMarks.RowHeadersVisible = false;
            this.dgvMarks.Size = new System.Drawing.Size(628, 340);
            this.dgvMarks.TabIndex = 1;
            this.dgvMarks.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgvMarks_DataBindingComplete);
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Location = new System.Drawing.Point(16, 414);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 16);
            this.lblMessage.TabIndex = 2;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(416, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnBack.FlatAppearance.BorderSize = 10;
            this.btnBack.Location = new System.Drawing.Point(533, 410);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(111, 23);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(btnBack_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "EditChildsMarks";
            this.Size = new System.Drawing.Size(700, 500);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarks)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Number of mark columns, mark1 to mark30. It sets the SELECT list, the length check, the
        /// UPDATE text and the 31-slot parameter array (30 marks plus the key).
        /// </summary>
        private const int markCount = 30;

        /// <summary>
        /// The child's rows of mark_bin_table, with the subject's name added in front. The grid
        /// shows it and Save writes back the rows that were changed.
        /// </summary>
        internal DataSet marksDS = new DataSet();

        public EditChildsMarks(int childId)
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // If fillYourself fails, lblName stays empty, but the marks are still loaded.
            ListClassChild child = new ListClassChild();
            if (child.fillYourself(childId))
            {
                lblName.Text = child.ToString() + "   Grade " + child.gradeName_str;
            }

            // With markCount 30, the loop gives "SELECT record_number, subject_id_int,
            // subjectSpec_str, term_id_int, mark1, ..., mark30 FROM mark_bin_table WHERE
            // child_id_int = 12 ..." for child 12. The id is an int, so it is joined into the text
            // directly.
            string sql = "SELECT record_number, subject_id_int, subjectSpec_str, term_id_int";
            for (int n = 1; n <= markCount; n++)
            {
                sql += ", mark" + n;
            }
            sql += " FROM mark_bin_table WHERE child_id_int = " + childId + " ORDER BY term_id_int, subject_id_int, subjectSpec_str";
            marksDS.Clear();
            // When queryDB reports false, Save is disabled, so btnSave_Click never looks for a
            // "Marks" table that was not filled.
            if (!UserControlMod.queryDB(sql, "Marks", ref marksDS, "School"))
            {
                lblMessage.Text = "There are no marks for this child.";
                btnSave.Enabled = false;
                return;
            }

            DataTable marks = marksDS.Tables["Marks"];
            // SetOrdinal(1) puts Subject right after record_number. Because record_number is
            // hidden, Subject becomes the first visible column.
            marks.Columns.Add("Subject", typeof(string)).SetOrdinal(1);
            foreach (DataRow row in marks.Rows)
            {
                // A subject number not found in Program.subjectListArray shows as the number
                // itself.
                ListClassSubject subject = Program.subjectListArray.Find(s => s.subjectNumberInteger == Convert.ToInt32(row["subject_id_int"]));
                row["Subject"] = subject == null ? Convert.ToString(row["subject_id_int"]) : subject.subjectNameEnglish_str;
            }
            // Writing Subject leaves every row Modified. Without AcceptChanges, Save would send an
            // UPDATE for every row even when nothing was edited.
            marks.AcceptChanges();
            dgvMarks.DataSource = marks;
        }

        /// <summary>
        /// Columns exist only after binding, so they are set up here. Only the mark columns are
        /// left editable.
        /// </summary>
        private void dgvMarks_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvMarks.Columns["record_number"].Visible = false;
            dgvMarks.Columns["subject_id_int"].Visible = false;
            dgvMarks.Columns["Subject"].ReadOnly = true;
            dgvMarks.Columns["subjectSpec_str"].ReadOnly = true;
            dgvMarks.Columns["subjectSpec_str"].HeaderText = "Spec";
            dgvMarks.Columns["term_id_int"].ReadOnly = true;
            dgvMarks.Columns["term_id_int"].HeaderText = "Term";
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // EndEdit commits the cell being typed in. EndCurrentEdit pushes the row's pending
            // edit into the DataTable, so GetChanges sees the last edit.
            dgvMarks.EndEdit();
            DataTable marks = marksDS.Tables["Marks"];
            this.BindingContext[marks].EndCurrentEdit();

            // GetChanges returns a separate table holding only the modified rows, or null when
            // there are none.
            DataTable changed = marks.GetChanges(DataRowState.Modified);
            if (changed == null)
            {
                lblMessage.Text = "No marks were changed.";
                return;
            }
            foreach (DataRow row in changed.Rows)
            {
                for (int n = 1; n <= markCount; n++)
                {
                    // DBNull converts to "", so an empty slot passes. Every row is checked before
                    // anything is written, so one mark that is too long saves nothing.
                    if (Convert.ToString(row["mark" + n]).Length > 5)
                    {
                        lblMessage.Text = "A mark can have at most five characters: " + row["mark" + n];
                        return;
                    }
                }
            }

            // Mark n is bound to @p(n-1) and the key to @p30. For example, mark30 uses @p29 and
            // the WHERE uses @p30; the values array below follows the same order.
            string sql = "UPDATE mark_bin_table SET mark1 = @p0";
            for (int n = 2; n <= markCount; n++)
            {
                sql += ", mark" + n + " = @p" + (n - 1);
            }
            sql += " WHERE record_number = @p" + markCount;

            bool saved = true;
            foreach (DataRow row in changed.Rows)
            {
                object[] values = new object[markCount + 1];
                for (int n = 1; n <= markCount; n++)
                {
                    values[n - 1] = row["mark" + n];
                }
                values[markCount] = row["record_number"];
                // A failed row does not stop the loop; the rows after it are still sent.
                if (!UserControlMod.executeDBCommand(sql, "School", values))
                {
                    saved = false;
                }
            }

            // Changes are accepted only when every row succeeded. After a partial failure all
            // changed rows stay Modified, so the next Save sends them all again.
            if (saved)
            {
                marks.AcceptChanges();
                lblMessage.Text = "The marks have been saved.";
            }
            else
            {
                lblMessage.Text = "Some of the marks could not be saved.";
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
