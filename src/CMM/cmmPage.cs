/*
 * Shows a tab for each grade in the current phase, and each tab's grid lists every subject shown
 * for that phase with three class averages read from the School database. The constructor builds
 * everything at once from the shared Program term and phase. When the term is the promotion mark,
 * each average comes from a single AVG query built by one of the Final*SqlString methods.
 * Otherwise computeTermMark averages one mark column for the term and scales it by that column's
 * maximum. These builders and computeTermMark are protected virtual, so a subclass can change the
 * tables or the arithmetic and keep the grid layout.
 */
using System;
using System.Windows.Forms;

namespace CalsaLin.CMM {
    public class cmmPage : UserControl {
        /// <summary>
        /// The term computeTermMark reads, copied once in the constructor, so later changes to
        /// Program.XTerm do not reach a page that is already built.
        /// </summary>
        protected int termNo;
        internal GroupBox GroupBox1;
        internal Button btnBack;
        internal TabControl TabControl1;
        internal Button brtPrint;
        internal Label lblCMMavg;
        private System.ComponentModel.IContainer components = null;
        public cmmPage() {
            this.InitializeComponent();
            this.termNo = Program.XTerm.termNumberInteger;
            // Replaces the designer heading with the current phase's name.
            this.lblCMMavg.Text = Program.XPhase.phaseName_str;
            // One tab per grade, from the phase's lower to its upper bound, both inclusive.
            for (int i = Program.XPhase.phase_low_int; i <= Program.XPhase.phase_upper_int; i++) {
                TabPage tabPage = new TabPage();
                tabPage.Text = "Grade " + Convert.ToString(i);
                tabPage.Name = Convert.ToString(i);
                DataGridView dataGridView = new DataGridView();
                dataGridView.Dock = DockStyle.Fill;
                // Named DGV plus the index this tab will take, since the count is read before the
                // page is added.
                dataGridView.Name = "DGV" + Convert.ToString(this.TabControl1.TabPages.Count);
                dataGridView.Columns.Add(dataGridView.Name + "Subjects" + Convert.ToString(this.TabControl1.TabPages.Count), "Subjects");
                dataGridView.Columns.Add(dataGridView.Name + "FinalAvg" + Convert.ToString(this.TabControl1.TabPages.Count), "FINAL Avg");
                dataGridView.Columns.Add(dataGridView.Name + "CassAvg" + Convert.ToString(this.TabControl1.TabPages.Count), "CASS Avg");
                dataGridView.Columns.Add(dataGridView.Name + "TestAvg" + Convert.ToString(this.TabControl1.TabPages.Count), "TEST/EXAM Avg");
                dataGridView.AllowUserToAddRows = false;
                dataGridView.AllowUserToDeleteRows = false;
                dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                foreach (CalsaLin.MainClass.ListClassSubject current in Program.subjectListArray) {
                    // Only subjects displayed for this phase get a row, so every grade tab in one
                    // phase lists the same subjects.
                    if (current.displaySubject(Program.XPhase.phaseName_str)) {
                        dataGridView.Rows.Add();
                        dataGridView[0, dataGridView.Rows.Count - 1].Value = current.subjectNameEnglish_str;
                        if (Program.XTerm.termNameString.Equals("Promotion Mark")) {
                            // FINAL reads the promotion table and CASS the year mark table, both at
                            // term 6 where the schedules read them; TEST/EXAM reads the final mark
                            // table at term 4.
                            dataGridView[1, dataGridView.Rows.Count - 1].Value = CalsaLin.MainClass.UserControlMod.getSingleValueDB(this.FinalFillFinalSqlString(current.subjectNumberInteger, i), "School");
                            dataGridView[2, dataGridView.Rows.Count - 1].Value = CalsaLin.MainClass.UserControlMod.getSingleValueDB(this.FinalFillSbaSqlString(current.subjectNumberInteger, i), "School");
                            dataGridView[3, dataGridView.Rows.Count - 1].Value = CalsaLin.MainClass.UserControlMod.getSingleValueDB(this.FinalFillExamSqlString(current.subjectNumberInteger, i), "School");
                        }
                        else {
                            // Outside the promotion mark, the three columns are mark1, mark3 and
                            // mark4 of the current term for this subject and grade.
                            dataGridView[1, dataGridView.Rows.Count - 1].Value = this.computeTermMark(current.subjectNumberInteger, i, "mark1");
                            dataGridView[2, dataGridView.Rows.Count - 1].Value = this.computeTermMark(current.subjectNumberInteger, i, "mark3");
                            dataGridView[3, dataGridView.Rows.Count - 1].Value = this.computeTermMark(current.subjectNumberInteger, i, "mark4");
                        }
                    }
                }
                tabPage.Controls.Add(dataGridView);
                this.TabControl1.TabPages.Add(tabPage);
            }
        }
        /// <summary>
        /// Returns the class mean of one mark column as a whole-number string. It returns an empty
        /// string when the column's maximum is missing or not a positive integer, when the query
        /// fails, or when no mark parses.
        /// </summary>
        protected virtual string computeTermMark(int subject_id_int, int gradeNum_int, string tableColumnName) {
            string str = "SELECT " + tableColumnName + " FROM mark_bin_table WHERE (term_id_int = " + this.termNo + ") AND (subject_id_int = " + subject_id_int + ") AND (gradeNum_int = " + gradeNum_int + ") AND (child_status_int <> 0)";
            string sSql = "SELECT " + tableColumnName + " FROM maxMark_bin_table WHERE (term_id_int = " + this.termNo + ") AND (subject_id_int = " + subject_id_int + ") AND (gradeNum_int = " + gradeNum_int + ") AND (child_status_int <> 0)";
            string text = Convert.ToString(CalsaLin.MainClass.UserControlMod.getSingleValueDB(sSql, "School"));
            int num = 0;
            // Everything depends on the maximum: without a positive whole number there is nothing
            // to scale the marks by.
            if (int.TryParse(text, out num) && num > 0) {
                System.Data.DataSet dataSet = new System.Data.DataSet();
                if (CalsaLin.MainClass.UserControlMod.queryDB(str, "marks", ref dataSet, "School")) {
                    int num2 = 0;
                    int num3 = 0;
                    // Starts the sum at zero, held with one decimal place.
                    decimal d = new decimal(0, 0, 0, false, 1);
                    for (int i = 0; i < dataSet.Tables["marks"].Rows.Count; i++) {
                        string str2 = Convert.ToString(dataSet.Tables["marks"].Rows[i][0]);
                        // Values that are not whole numbers, including empty ones, are skipped and
                        // left out of the count.
                        if (int.TryParse(str2, out num2)) {
                            d += num2;
                            num3++;
                        }
                    }
                    if (num3 == 0) {
                        return string.Empty;
                    }
                    decimal d2 = new decimal(0);
                    // A maximum of exactly 7 returns the plain mean of the marks rather than a
                    // percentage.
                    if (num == 7) {
                        d2 = d / num3;
                    }
                    else {
                        // For example, marks 30 and 40 with a maximum of 50 give 70 / (2 × 50) ×
                        // 100 = 70.
                        d2 = d / (num3 * num) * 100m;
                    }
                    // Convert.ToInt32 rounds to the nearest whole number, with halves going to the
                    // even one, so a mean of 5.5 becomes 6 and 6.5 also becomes 6.
                    int num4 = Convert.ToInt32(d2);
                    return Convert.ToString(num4);
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Builds a query for the mean of column s followed by the subject id. Subject 12 in grade
        /// 5 reads AVG(s12) from the final mark table for term 4, counting active children only.
        /// </summary>
        protected virtual string FinalFillExamSqlString(int subject_id_int, int gradeNum_int) {
            string text = "finalMark_bin_table";
            return string.Concat(new object[]
            {
                "SELECT AVG(s",
                subject_id_int,
                ") AS exp1 FROM ",
                text,
                " WHERE (term_id_int = 4) AND (gradeNum_int = ",
                gradeNum_int,
                ") AND (child_status_int <> 0)"
            });
        }
        /// <summary>
        /// Same shape as FinalFillExamSqlString, but over the year mark table at term 6.
        /// </summary>
        protected virtual string FinalFillSbaSqlString(int subject_id_int, int gradeNum_int) {
            string text = "yearMark_bin_table";
            return string.Concat(new object[]
            {
                "SELECT AVG(s",
                subject_id_int,
                ") AS exp1 FROM ",
                text,
                " WHERE (term_id_int = 6) AND (gradeNum_int = ",
                gradeNum_int,
                ") AND (child_status_int <> 0)"
            });
        }
        /// <summary>
        /// Same shape again, over the promotion table at term 6.
        /// </summary>
        protected virtual string FinalFillFinalSqlString(int subject_id_int, int gradeNum_int) {
            string text = "promoMark_bin_table";
            return string.Concat(new object[]
            {
                "SELECT AVG(s",
                subject_id_int,
                ") AS exp1 FROM ",
                text,
                " WHERE (term_id_int = 6) AND (gradeNum_int = ",
                gradeNum_int,
                ") AND (child_status_int <> 0)"
            });
        }
        private void btnBack_Click(object sender, EventArgs e) {
            frmMain.replaceScreen(new CalsaLin.LaunchPad.CmmAveragesPnlPad());
        }
        private void brtPrint_Click(object sender, EventArgs e) {
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.GroupBox1 = new GroupBox();
            this.btnBack = new Button();
            this.TabControl1 = new TabControl();
            this.brtPrint = new Button();
            this.lblCMMavg = new Label();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.btnBack);
            this.GroupBox1.Controls.Add(this.TabControl1);
            this.GroupBox1.Controls.Add(this.brtPrint);
            this.GroupBox1.Controls.Add(this.lblCMMavg);
            this.GroupBox1.Location = new System.Drawing.Point(73, 45);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(603, 411);
            this.GroupBox1.TabIndex = 5;
            this.GroupBox1.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(536, 20);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(57, 23);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TabControl1.Location = new System.Drawing.Point(11, 49);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(586, 343);
            this.TabControl1.TabIndex = 0;
            // 
            // brtPrint
            // 
            this.brtPrint.Location = new System.Drawing.Point(370, 20);
            this.brtPrint.Name = "brtPrint";
            this.brtPrint.Size = new System.Drawing.Size(140, 23);
            this.brtPrint.TabIndex = 9;
            this.brtPrint.Text = "Print Distribution";
            this.brtPrint.UseVisualStyleBackColor = true;
            this.brtPrint.Visible = false;
            this.brtPrint.Click += new EventHandler(this.brtPrint_Click);
            // 
            // lblCMMavg
            // 
            this.lblCMMavg.AutoSize = true;
            this.lblCMMavg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMMavg.ForeColor = System.Drawing.Color.Navy;
            this.lblCMMavg.Location = new System.Drawing.Point(6, 16);
            this.lblCMMavg.Name = "lblCMMavg";
            this.lblCMMavg.Size = new System.Drawing.Size(254, 25);
            this.lblCMMavg.TabIndex = 5;
            this.lblCMMavg.Text = "Junior Phase Statistics";
            // 
            // cmmPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Controls.Add(this.GroupBox1);
            this.Name = "cmmPage";
            this.Size = new System.Drawing.Size(749, 500);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
