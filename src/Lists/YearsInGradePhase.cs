/*
 * Lists the children of the current grade or class with their years in grade and phase, last
 * year's and this year's pass-fail results and details. The user can edit those five columns, and
 * Save writes them back to child_table. Load first builds the grid columns, then fills them from a
 * School database query; every cell is later addressed by the column names created there, so the
 * two steps must run in that order. The years-in-phase cell shows the value
 * CompYearsGradePhase.computeYearsInPhase returns for the current grade number, not the stored
 * value. Save updates each row by its hidden child id, Print sends the grid to printMarkBook, and
 * Back returns to the launch pad for this list.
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
    public class YearsInGradePhase : UserControl
    {
        /// <summary>
        /// The single grid of this screen; its columns are added in code, not in the designer.
        /// </summary>
        private DataGridView dgvDisability;
        private Button btnBack;
        private Button btnPrint;
        private Button btnSave;

        /// <summary>
        /// True selects the whole grade by number, false only the class named in Program.XGrade.
        /// </summary>
        private bool viewWholeGrade = false;

        List<string> listDCL = new List<string>();

        string[] yearGrade = new string[] {"1","2","3"};
        string[] yearPhase = new string[] { "1", "2", "3", "4", "5", "6" };
        string[] passFail = new string[] { "Pass", "Possible", "Retain" };
        string[] lastYearPromo = new string[] { "Pass", "Possible", "Retain" };

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose only calls the base.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// viewWholeGrade is set after InitializeComponent, but it is first read in the Load
        /// handler, so the value is in place before any query runs.
        /// </summary>
        public YearsInGradePhase(bool showAll)
        {
            InitializeComponent();
            viewWholeGrade = showAll;
        }

        private void YearsInGradePhase_Load(object sender, EventArgs e)
        {
            createDataGridView();
            fillDataGrid();
        }

        /// <summary>
        /// Column names match the child_table field names, so the fill and save code use one name
        /// for both. Columns marked ReadOnly are display only; the last five keep the default and
        /// are editable.
        /// </summary>
        protected void createDataGridView()
        {
            // dgv =  Data Grid View

            dgvDisability.Columns.Add("child_id_int", "Child_id");
            // The hidden id column is the key for each UPDATE in btnSave_Click, so it must be
            // filled for every row.
            dgvDisability.Columns["child_id_int"].Visible = false;
            dgvDisability.Columns["child_id_int"].MinimumWidth = 30;
            dgvDisability.Columns["child_id_int"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvDisability.Columns["child_id_int"].ReadOnly = true;

            dgvDisability.Columns.Add("no", "No");
            dgvDisability.Columns["no"].MinimumWidth = 30;
            // A FillWeight of 1 against the default of 100 keeps this column narrow in Fill mode,
            // with MinimumWidth setting its floor.
            dgvDisability.Columns["no"].FillWeight = 1;
            dgvDisability.Columns["no"].ReadOnly = true;

            dgvDisability.Columns.Add("gradeName_str", "Grade");
            dgvDisability.Columns["gradeName_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_surname_str", "Child Surname");
            dgvDisability.Columns["child_surname_str"].Visible = true;
            dgvDisability.Columns["child_surname_str"].FillWeight = 1;
            dgvDisability.Columns["child_surname_str"].MinimumWidth = 200;
            dgvDisability.Columns["child_surname_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_known_as_str", "Child Name");
            dgvDisability.Columns["child_known_as_str"].Visible = true;
            dgvDisability.Columns["child_known_as_str"].FillWeight = 1;
            dgvDisability.Columns["child_known_as_str"].MinimumWidth = 200;
            dgvDisability.Columns["child_known_as_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_gender_str", "Gender");
            dgvDisability.Columns["child_gender_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_birthDate_str", "Birth Date");
            dgvDisability.Columns["child_birthDate_str"].ReadOnly = true;

            dgvDisability.Columns.Add("child_yearsInGrade_int", "Years Grade");
            dgvDisability.Columns.Add("child_yearsInPhase_int", "Years Phase");
            dgvDisability.Columns.Add("child_lastYear_promo_str", "Last Year Pass-Fail");
            dgvDisability.Columns.Add("child_passFail_str", "Pass-Fail");
            dgvDisability.Columns.Add("child_details_str", "Details");
        }

        /// <summary>
        /// Leaves the grid empty when the query fails or returns no rows; otherwise adds one row
        /// per active child, in surname then name order.
        /// </summary>
        protected void fillDataGrid()
        {
            // read from the database
            // query the db to see if there are existing values
            string queryStr = string.Empty;
            if (viewWholeGrade)
            {
                queryStr = "SELECT child_id_int, child_surname_str, child_known_as_str, gradeName_str, child_gender_str, child_birthDate_str, child_yearsInGrade_int, child_yearsInPhase_int, child_lastYear_promo_str, child_passFail_str,   child_details_str FROM child_table WHERE (gradeNum_int = " + Program.XGrade.gradeNumberInteger + ") AND (child_status_int <> 0) ORDER BY child_surname_str, child_known_as_str";
            }
            else
            {
                // Single quotes in the class name are doubled for the SQL literal, and the ""
                // prefix turns a null name into an empty string.
                queryStr = "SELECT child_id_int, child_surname_str, child_known_as_str, gradeName_str, child_gender_str, child_birthDate_str, child_yearsInGrade_int, child_yearsInPhase_int, child_lastYear_promo_str, child_passFail_str,   child_details_str FROM child_table WHERE (gradeName_str = '" + ("" + Program.XGrade.gradeNameString).Replace("'", "''") + "' ) AND (child_status_int <> 0)ORDER BY child_surname_str, child_known_as_str";
            }
            
            DataSet dtSet = new DataSet();
            YearsInPhaseGrade.CompYearsGradePhase cDC = new YearsInPhaseGrade.CompYearsGradePhase();

            if (UserControlMod.queryDB(queryStr, "nameList", ref dtSet, "School") == true)
            {
                if (dtSet.Tables["nameList"].Rows.Count > 0)
                {
                    for (int h = 0; h < dtSet.Tables["nameList"].Rows.Count; h++)
                    {
                        // With user-added rows disabled there is no placeholder row, so the newly
                        // added row has index h.
                        dgvDisability.Rows.Add();

                        // add child id number
                        dgvDisability["child_id_int", h].Value = Convert.ToInt32(dtSet.Tables["nameList"].Rows[h]["child_id_int"]);

                        // add child number
                        dgvDisability["no", h].Value = Convert.ToString(h + 1);

                        // add surname
                        dgvDisability["child_surname_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_surname_str"]);

                        // add first name
                        dgvDisability["child_known_as_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_known_as_str"]);

                        // add grade 
                        dgvDisability["gradeName_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["gradeName_str"]);

                        // add gender
                        dgvDisability["child_gender_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_gender_str"]);

                        // add birthdate
                        dgvDisability["child_birthDate_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_birthDate_str"]);
                        
                        dgvDisability["child_yearsInGrade_int", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_yearsInGrade_int"]);
                        
                        string recordYears = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_yearsInPhase_int"]);
                        // The stored years-in-phase text is passed with the current grade number.
                        // The computed result, not the stored one, is displayed and later written
                        // back by btnSave_Click.
                        int yearsInPP = cDC.computeYearsInPhase(recordYears, Program.XGrade.gradeNumberInteger);
                        dgvDisability["child_yearsInPhase_int", h].Value = Convert.ToString(yearsInPP);


                        dgvDisability["child_lastYear_promo_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_lastYear_promo_str"]);
                        dgvDisability["child_passFail_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_passFail_str"]);
                        dgvDisability["child_details_str", h].Value = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_details_str"]);
                    }
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Back swaps the main screen for a new ListYearsInGradePhase launch pad.
            frmMain.replaceScreen(new CalsaLin.LaunchPad.ListYearsInGradePhase());
        }

        /// <summary>
        /// Saves every row in order and stops at the first failed update; updates already made for
        /// earlier rows remain.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Boolean successfullSave = true;

            for (int g = 0; g < dgvDisability.Rows.Count; g++)
            {
                // write to database
                string qstr = string.Empty;
                int yearsValue;
                // Integer cells are included only when they parse; blank or non-numeric text is
                // left out of the SET clause, so the stored value is kept.
                if (int.TryParse(Convert.ToString(dgvDisability["child_yearsInGrade_int", g].Value), out yearsValue))
                {
                    qstr = qstr + "child_yearsInGrade_int = " + Convert.ToString(yearsValue);
                }
                if (int.TryParse(Convert.ToString(dgvDisability["child_yearsInPhase_int", g].Value), out yearsValue))
                {
                    // ", " is inserted only after an earlier assignment, so the clause never
                    // starts with a comma. Example: grade "2", phase "x", last year empty,
                    // pass-fail "Pass", details empty gives "child_yearsInGrade_int = 2,
                    // child_passFail_str = 'Pass'".
                    qstr = qstr + (qstr.Length > 0 ? ", " : "") + "child_yearsInPhase_int = " + Convert.ToString(yearsValue);
                }
                // Empty text cells are skipped as well, so a value can be changed but not cleared
                // from this screen; single quotes are doubled for the SQL literal.
                if (!string.IsNullOrEmpty(Convert.ToString(dgvDisability["child_lastYear_promo_str", g].Value)))
                {
                    qstr = qstr + (qstr.Length > 0 ? ", " : "") + "child_lastYear_promo_str = '" + Convert.ToString(dgvDisability["child_lastYear_promo_str", g].Value).Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(Convert.ToString(dgvDisability["child_passFail_str", g].Value)))
                {
                    qstr = qstr + (qstr.Length > 0 ? ", " : "") + "child_passFail_str = '" + Convert.ToString(dgvDisability["child_passFail_str", g].Value).Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(Convert.ToString(dgvDisability["child_details_str", g].Value)))
                {
                    qstr = qstr + (qstr.Length > 0 ? ", " : "") + "child_details_str = '" + Convert.ToString(dgvDisability["child_details_str", g].Value).Replace("'", "''") + "' ";
                }

                // A row with nothing to write issues no UPDATE at all.
                if (!string.IsNullOrEmpty(qstr))
                {
                    // update db
                    string qstr2 = "UPDATE child_table SET " + qstr + " WHERE child_id_int = " + Convert.ToString( dgvDisability["child_id_int", g].Value);

                    if (UserControlMod.updateDB(qstr2, "School") == false)
                    {
                        // The row number shown is the zero-based grid index.
                        MessageBox.Show("There was an error updating the database in row " + g.ToString());
                        // Pushing g past the row count makes the for condition fail after this
                        // pass, ending the loop.
                        g = dgvDisability.Rows.Count + 10; // exit the loop
                        successfullSave = false;
                    }
                }
            }

            // The success message appears only when no update failed; a failure has already shown
            // its own message.
            if (successfullSave)
            {
                MessageBox.Show("Successfully updated the Years in Grade and Phase");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string title = "Years in Grade and Phase : " + Program.XGrade.gradeNameString;
            // printMarkBook receives the grid by ref, with the class name in the title.
            UserControlMod.printMarkBook(ref dgvDisability, title, true);
        }

        protected override void Dispose(bool disposing)
        {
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
            // YearsInGradePhase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.dgvDisability);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Name = "YearsInGradePhase";
            this.Size = new System.Drawing.Size(646, 449);
            this.Load += new System.EventHandler(this.YearsInGradePhase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisability)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
