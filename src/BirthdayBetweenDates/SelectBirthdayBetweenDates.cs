/*
 * Lists pupils whose birthday falls in a chosen range. Show reads every pupil with a non-zero
 * status from the school database. It turns each birth date and both picked dates into a month-day
 * number and adds the pupils that fall in the range to the grid. Pupils appear in grade, then
 * name, order. Print sends whatever the grid holds to the mark-book printer under a title naming
 * both dates, so pressing it before Show prints an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CalsaLin.MainClass;
using CalsaLin;

namespace CalsaLin.BirthdayBetweenDates
{
    /// <summary>
    /// Lists the active pupils of the whole school whose birthday (day and month of
    /// child_birthDate_str) falls between the two chosen dates. The year of the dates is not used.
    /// </summary>
    public class SelectBirthdayBetweenDates : UserControl
    {
        private Button btnBack;
        private Button btnPrint;
        private Button btnShow;
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private DataGridView dgvBirthdays;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn surname;
        private DataGridViewTextBoxColumn knownAs;
        private DataGridViewTextBoxColumn gradeName;
        private DataGridViewTextBoxColumn birthDate;

        private IContainer components = null;

        public SelectBirthdayBetweenDates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Month and day as one number, so 5 March gives 305 and dates compare by birthday.
        /// </summary>
        private int monthDay(int month, int day)
        {
            // Day is always below 100, so the month decides the order: 31 January gives 131 and 1
            // February gives 201.
            return month * 100 + day;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Cleared first so pressing Show again replaces the list instead of adding to it. The
            // counter a then restarts at 0, matching the new row indexes.
            dgvBirthdays.Rows.Clear();

            int fromInt = monthDay(dtpFrom.Value.Month, dtpFrom.Value.Day);
            int toInt = monthDay(dtpTo.Value.Month, dtpTo.Value.Day);

            // The sorting is done in SQL, so matching rows are added in grade and name order and
            // the grid needs no sort.
            string qstr = "SELECT child_surname_str, child_known_as_str, gradeNum_int, gradeName_str, child_birthDate_str FROM child_table WHERE child_status_int <> 0 order by gradeNum_int, gradeName_str, child_surname_str, child_known_as_str";
            DataSet dtSet = new DataSet();

            // If the query fails, the grid stays empty after the clear above.
            if (UserControlMod.queryDB(qstr, "nameList", ref dtSet, "School") == true)
            {
                VerifyDate vDate = new VerifyDate();
                int a = 0;
                for (int h = 0; h < dtSet.Tables["nameList"].Rows.Count; h++)
                {
                    string dateStr = Convert.ToString(dtSet.Tables["nameList"].Rows[h]["child_birthDate_str"]);
                    int month;
                    int day;
                    // A date that cannot be read is left out of the list.
                    if (vDate.testDate(dateStr) && int.TryParse(vDate.fixedMonth, out month) && int.TryParse(vDate.fixedDay, out day))
                    {
                        int birthInt = monthDay(month, day);
                        bool between;
                        // Equal dates give a one-day range. From 1 March to 31 May (301 to 531),
                        // 15 April (415) is in. Over the new year, from 1215 to 115, 1220 passes
                        // the first test and 110 the second, while 601 fails both.
                        if (fromInt <= toInt)
                        {
                            between = birthInt >= fromInt && birthInt <= toInt;
                        }
                        else
                        {
                            // The dates run over the new year, for example 15 December to 15 January.
                            between = birthInt >= fromInt || birthInt <= toInt;
                        }

                        if (between)
                        {
                            dgvBirthdays.Rows.Add();
                            // a counts only added rows, so it is both the new row's index and a
                            // gap-free running number 1, 2, 3 for the No column.
                            dgvBirthdays["no", a].Value = Convert.ToString(a + 1);
                            dgvBirthdays["surname", a].Value = dtSet.Tables["nameList"].Rows[h]["child_surname_str"];
                            dgvBirthdays["knownAs", a].Value = dtSet.Tables["nameList"].Rows[h]["child_known_as_str"];
                            dgvBirthdays["gradeName", a].Value = dtSet.Tables["nameList"].Rows[h]["gradeName_str"];
                            // The stored birth-date string is shown as it is, not the parsed month
                            // and day.
                            dgvBirthdays["birthDate", a].Value = dateStr;
                            a++;
                        }
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // "dd MMMM" gives, for example, "05 March" in the current culture's month names. The
            // title leaves out the years, as the matching does.
            string title = "Birthdays between " + dtpFrom.Value.ToString("dd MMMM") + " and " + dtpTo.Value.ToString("dd MMMM");
            UserControlMod.printMarkBook(ref dgvBirthdays, title, false);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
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
            this.btnBack = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dgvBirthdays = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.knownAs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBirthdays)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(568, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(86, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(4, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(4, 40);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(40, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(200, 20);
            this.dtpFrom.TabIndex = 4;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(260, 40);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 5;
            this.lblTo.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(286, 36);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(200, 20);
            this.dtpTo.TabIndex = 6;
            // 
            // dgvBirthdays
            // 
            this.dgvBirthdays.AllowUserToAddRows = false;
            this.dgvBirthdays.AllowUserToDeleteRows = false;
            this.dgvBirthdays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBirthdays.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBirthdays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBirthdays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.surname,
            this.knownAs,
            this.gradeName,
            this.birthDate});
            this.dgvBirthdays.Location = new System.Drawing.Point(4, 64);
            this.dgvBirthdays.Name = "dgvBirthdays";
            this.dgvBirthdays.ReadOnly = true;
            this.dgvBirthdays.Size = new System.Drawing.Size(639, 382);
            this.dgvBirthdays.TabIndex = 7;
            // 
            // no
            // 
            this.no.HeaderText = "No";
            this.no.Name = "no";
            // 
            // surname
            // 
            this.surname.HeaderText = "Surname";
            this.surname.Name = "surname";
            // 
            // knownAs
            // 
            this.knownAs.HeaderText = "Name";
            this.knownAs.Name = "knownAs";
            // 
            // gradeName
            // 
            this.gradeName.HeaderText = "Grade Name";
            this.gradeName.Name = "gradeName";
            // 
            // birthDate
            // 
            this.birthDate.HeaderText = "Birth Date";
            this.birthDate.Name = "birthDate";
            // 
            // SelectBirthdayBetweenDates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvBirthdays);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnBack);
            this.Name = "SelectBirthdayBetweenDates";
            this.Size = new System.Drawing.Size(646, 449);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBirthdays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
