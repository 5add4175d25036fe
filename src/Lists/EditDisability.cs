/*
 * Builds the grid columns, fills one row per matching pupil from child_table, and on Save writes
 * each row's disability value back by pupil id. The constructor argument fixes the scope for the
 * life of the control: it filters the query and picks the print title. Users cannot add or delete
 * rows, so rows come only from the query and every row carries the id that Save needs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CalsaLin.MainClass;
using CalsaLin;

namespace CalsaLin.Lists
{
    /// <summary>
    /// Lists the active pupils of the school (from the menu), or of the grade or class chosen on
    /// DisabilityPnlPad, with their class and their disability number from
    /// child_table.child_disability_int. The disability column can be edited and saved back.
    /// </summary>
    public class EditDisability : UserControl
    {
        /// <summary>
        /// The grid is both the editing surface and the data that Save and Print read.
        /// </summary>
        private DataGridView dgvDisability;
        private Button btnBack;
        private Button btnPrint;
        private Button btnSave;

        /// <summary>
        /// Null lists every class of the school; true the whole grade of Program.XGrade, false
        /// only its class.
        /// </summary>
        private bool? viewWholeGrade = null;

        private IContainer components = null;

        /// <summary>
        /// Leaves the scope null, which lists the whole school.
        /// </summary>
        public EditDisability()
        {
            InitializeComponent();
        }

        public EditDisability(bool showAll) : this()
        {
            viewWholeGrade = showAll;
        }

        /// <summary>
        /// The columns must exist before the fill, because the fill addresses cells by column name.
        /// </summary>
        private void EditDisability_Load(object sender, EventArgs e)
        {
            createDataGridView();
            fillDataGrid();
        }

        /// <summary>
        /// Column names equal the database field names. Only child_disability_int is editable.
        /// </summary>
        protected void createDataGridView()
        {
            // dgv =  Data Grid View

            dgvDisability.Columns.Add("child_id_int", "Child_id");
            // The hidden id is the key in the WHERE clause of every UPDATE in Save.
            dgvDisability.Columns["child_id_int"].Visible = false;
            dgvDisability.Columns["child_id_int"].MinimumWidth = 30;
            dgvDisability.Columns["child_id_int"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvDisability.Columns["child_id_int"].ReadOnly = true;

            // A running number that starts at one for the first row; it has no matching field in
            // child_table.
            dgvDisability.Columns.Add("no", "No");
            dgvDisability.Columns["no"].MinimumWidth = 30;
            dgvDisability.Columns["no"].FillWeight = 1;
            dgvDisability.Columns["no"].ReadOnly = true;

            dgvDisability.Columns.Add("gradeName_str", "Class");
            dgvDisability.Columns["gradeName_str"].FillWeight = 1;
            dgvDisability.Columns["gradeName_str"].MinimumWidth = 50;
            dgvDisability.Columns["gradeName_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_surname_str", "Child Surname");
            dgvDisability.Columns["child_surname_str"].FillWeight = 1;
            dgvDisability.Columns["child_surname_str"].MinimumWidth = 200;
            dgvDisability.Columns["child_surname_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_known_as_str", "Child Name");
            dgvDisability.Columns["child_known_as_str"].FillWeight = 1;
            dgvDisability.Columns["child_known_as_str"].MinimumWidth = 200;
            dgvDisability.Columns["child_known_as_str"].ReadOnly = true;

            // The only column left editable, and the one Save reads.
            dgvDisability.Columns.Add("child_disability_int", "Disability");
        }

        protected void fillDataGrid()
        {
            // read from the database
            string queryStr = "SELECT child_id_int, gradeName_str, child_surname_str, child_known_as_str, child_disability_int FROM child_table WHERE (child_status_int <> 0)";
            // With no filter the query takes no parameters, so an empty array goes with it.
            object[] values = new object[0];
            // A null scope matches neither test, so no filter is added and the whole school is
            // listed.
            if (viewWholeGrade == true)
            {
                queryStr += " AND (gradeNum_int = @p0)";
                values = new object[] { Program.XGrade.gradeNumberInteger };
            }
            else if (viewWholeGrade == false)
            {
                queryStr += " AND (gradeName_str = @p0)";
                values = new object[] { Program.XGrade.gradeNameString };
            }
            // This order fixes the running numbers: pupils are grouped by class, then by surname
            // and name.
            queryStr += " ORDER BY gradeName_str, child_surname_str, child_known_as_str";

            DataSet dtSet = new DataSet();

            // If the query fails, the grid keeps its columns and has no rows.
            if (UserControlMod.queryDB(queryStr, "nameList", ref dtSet, "School", values) == true)
            {
                for (int h = 0; h < dtSet.Tables["nameList"].Rows.Count; h++)
                {
                    // The grid starts empty and has no new-row line, so the row just added is row
                    // h.
                    dgvDisability.Rows.Add();

                    // add child id number
                    dgvDisability["child_id_int", h].Value = Convert.ToInt32(dtSet.Tables["nameList"].Rows[h]["child_id_int"]);

                    // add child number
                    dgvDisability["no", h].Value = Convert.ToString(h + 1);

                    dgvDisability["gradeName_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["gradeName_str"]);
                    dgvDisability["child_surname_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_surname_str"]);
                    dgvDisability["child_known_as_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_known_as_str"]);

                    // add disability, empty when none was stored
                    dgvDisability["child_disability_int", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_disability_int"]);
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }

        /// <summary>
        /// Each row is updated separately. A blank or non-numeric disability cell is written as 0.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Boolean successfullSave = true;

            // Sorting moves whole rows, so each edited value still pairs with the hidden id in its
            // own row.
            for (int g = 0; g < dgvDisability.Rows.Count; g++)
            {
                int disabilityValue;
                // int.TryParse accepts surrounding spaces, so " 3 " saves as 3, while "2a" saves
                // as 0.
                if (!int.TryParse(Convert.ToString(dgvDisability["child_disability_int", g].Value), out disabilityValue))
                {
                    disabilityValue = 0;
                }

                // update db
                if (UserControlMod.executeDBCommand("UPDATE child_table SET child_disability_int = @p0 WHERE child_id_int = @p1", "School",
                    disabilityValue, Convert.ToInt32(dgvDisability["child_id_int", g].Value)) == false)
                {
                    // g counts from zero, so the pupil numbered 5 in the No column is reported as
                    // row 4. Rows before it are already saved, and later rows are not tried.
                    MessageBox.Show("There was an error updating the database in row " + g.ToString());
                    successfullSave = false;
                    break;
                }
            }

            if (successfullSave)
            {
                MessageBox.Show("Successfully updated the disabilities");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A null scope gives the school name, true gives "Grade " and the grade number, such
            // as "Grade 9", and false gives the class name.
            string title = "Disabilities : " + (viewWholeGrade == null ? Program.schoolName : viewWholeGrade == true ? "Grade " + Program.XGrade.gradeNumberInteger : Program.XGrade.gradeNameString);
            UserControlMod.printMarkBook(ref dgvDisability, title, false);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvDisability = new System.Windows.Forms.DataGridView();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisability)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDisability
            // 
            this.dgvDisability.AllowUserToAddRows = false;
            this.dgvDisability.AllowUserToDeleteRows = false;
            this.dgvDisability.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDisability.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDisability.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisability.Location = new System.Drawing.Point(3, 32);
            this.dgvDisability.Name = "dgvDisability";
            this.dgvDisability.Size = new System.Drawing.Size(639, 413);
            this.dgvDisability.TabIndex = 11;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(568, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(86, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // EditDisability
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.dgvDisability);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Name = "EditDisability";
            this.Size = new System.Drawing.Size(646, 449);
            this.Load += new System.EventHandler(this.EditDisability_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisability)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
