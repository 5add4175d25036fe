/*
 * Builds a table for one term at a time, with a row for each class in Program.gradeListArray and a
 * column for each subject in Program.subjectListArray. Load preselects the current term, which
 * triggers fillControlGrid, and each later term choice rebuilds the table from scratch. The counts
 * come from one grouped query over mark_bin_table and are copied into the cells whose class and
 * subject match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CalsaLin.MainClass;

namespace CalsaLin.ControlEnterMarks
{
    /// <summary>
    /// Teachers' control: for the chosen term, one row per class and one column per subject, each
    /// cell giving how many children of that class have a mark entered in that subject's mark book
    /// in mark_bin_table. An empty cell is a mark book with no marks yet.
    /// </summary>
    public class CheckControlEnter : UserControl
    {
        System.Windows.Forms.Label lblHeader;
        System.Windows.Forms.Label lblTerm;
        System.Windows.Forms.ComboBox cmbTerm;
        System.Windows.Forms.DataGridView dgvControl;
        System.Windows.Forms.Button btnBack;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblTerm = new System.Windows.Forms.Label();
            this.cmbTerm = new System.Windows.Forms.ComboBox();
            this.dgvControl = new System.Windows.Forms.DataGridView();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControl)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(150, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Teachers\' control";
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Location = new System.Drawing.Point(250, 14);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(37, 13);
            this.lblTerm.TabIndex = 1;
            this.lblTerm.Text = "Term :";
            // 
            // cmbTerm
            // 
            this.cmbTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerm.FormattingEnabled = true;
            this.cmbTerm.Location = new System.Drawing.Point(295, 10);
            this.cmbTerm.Name = "cmbTerm";
            this.cmbTerm.Size = new System.Drawing.Size(150, 21);
            this.cmbTerm.TabIndex = 2;
            this.cmbTerm.SelectedIndexChanged += new System.EventHandler(this.cmbTerm_SelectedIndexChanged);
            // 
            // dgvControl
            // 
            this.dgvControl.AllowUserToAddRows = false;
            this.dgvControl.AllowUserToDeleteRows = false;
            this.dgvControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControl.Location = new System.Drawing.Point(12, 40);
            this.dgvControl.Name = "dgvControl";
            this.dgvControl.ReadOnly = true;
            this.dgvControl.Size = new System.Drawing.Size(776, 394);
            this.dgvControl.TabIndex = 3;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(713, 440);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // CheckControlEnter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.dgvControl);
            this.Controls.Add(this.cmbTerm);
            this.Controls.Add(this.lblTerm);
            this.Controls.Add(this.lblHeader);
            this.Name = "CheckControlEnter";
            this.Size = new System.Drawing.Size(800, 475);
            this.Load += new System.EventHandler(this.CheckControlEnter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public CheckControlEnter()
        {
            InitializeComponent();
        }

        private void CheckControlEnter_Load(object sender, EventArgs e)
        {
            // Every term is listed; selecting the one equal to Program.XTerm raises
            // SelectedIndexChanged, which fills the grid.
            foreach (ListClassTerm term in Program.termListArray)
            {
                cmbTerm.Items.Add(term);
                if (term.termNumberInteger == Program.XTerm.termNumberInteger)
                {
                    cmbTerm.SelectedItem = term;
                }
            }
            // Falls back to the first term when none matches the current term.
            if (cmbTerm.SelectedIndex < 0 && cmbTerm.Items.Count > 0)
            {
                cmbTerm.SelectedIndex = 0;
            }
        }

        private void cmbTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillControlGrid(((ListClassTerm)cmbTerm.SelectedItem).termNumberInteger);
        }

        /// <summary>
        /// Builds the class by subject table for the term. A mark book counts a child as entered
        /// when the child's first mark is filled in.
        /// </summary>
        private void fillControlGrid(int termNumber)
        {
            DataTable control = new DataTable("control");
            control.Columns.Add("Class", typeof(string));
            foreach (ListClassSubject subject in Program.subjectListArray)
            {
                // Columns are named "s" plus the subject number so that query rows can find them;
                // the subject name is kept as the caption for the header.
                control.Columns.Add("s" + subject.subjectNumberInteger, typeof(string)).Caption = subject.subjectNameString;
            }
            foreach (ListClassGrade grade in Program.gradeListArray)
            {
                // Every class starts with empty subject cells, so a mark book with no entered
                // marks shows blank rather than 0.
                control.Rows.Add(grade.gradeNameString);
            }

            DataSet marksDS = new DataSet();
            // Counts, per class and subject, the active children whose mark1 is neither NULL nor
            // empty for the term.
            if (UserControlMod.queryDB("SELECT gradeName_str, subject_id_int, COUNT(*) AS entered FROM mark_bin_table " +
                "WHERE term_id_int = @p0 AND child_status_int > 0 AND mark1 IS NOT NULL AND mark1 <> '' " +
                "GROUP BY gradeName_str, subject_id_int", "marks", ref marksDS, "School", termNumber))
            {
                foreach (DataRow markRow in marksDS.Tables["marks"].Rows)
                {
                    string column = "s" + Convert.ToString(markRow["subject_id_int"]);
                    // A subject in the results that is not in the subject list has no column and
                    // is skipped.
                    if (!control.Columns.Contains(column))
                    {
                        continue;
                    }
                    foreach (DataRow row in control.Rows)
                    {
                        // Matches by class name text, so a class in the results but not in the
                        // grade list gets no row. For example, a result ("5B", 3, 28) puts "28"
                        // under s3 in the 5B row.
                        if (Convert.ToString(row["Class"]).Equals(Convert.ToString(markRow["gradeName_str"])))
                        {
                            row[column] = Convert.ToString(markRow["entered"]);
                        }
                    }
                }
            }

            dgvControl.DataSource = control;
            foreach (DataGridViewColumn column in dgvControl.Columns)
            {
                // The grid takes column names as headers; this replaces them with the captions, so
                // users see subject names instead of s3.
                column.HeaderText = control.Columns[column.DataPropertyName].Caption;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
