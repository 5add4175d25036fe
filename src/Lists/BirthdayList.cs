/*
 * Shows a birthday list for the current grade or class. On load it queries active children from
 * the School database and fills a grid with each child's name and grade. It also shows a
 * normalised birth date split into year, month and day, and an age string from
 * CalculateAgeCorrect. The constructor flag decides whether the query filters by grade number or
 * by class name, both taken from Program.XGrade. Print passes the filled grid to
 * UserControlMod.printMarkBook. Export is shown only for one configured school name; it flattens
 * the grid rows into a list for BirthdayListExportForm. Back returns to the lists launch pad.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CalsaLin.MainClass;
using System.Data;
using System.Globalization;
using System.Collections;
using CalsaLin;

namespace CalsaLin.Lists
{
    public class BirthdayList : UserControl
    {
        private Button btnBack;
        private Button btnPrint;
        private Button btnExport;
        /// <summary>
        /// Grid cells are addressed by each column's Name, not by its field name; the Surname
        /// field's column is named "surname" in lower case, and the load and export code look it up
        /// by that name.
        /// </summary>
        private DataGridView dgvBirthdayList;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn Surname;
        private DataGridViewTextBoxColumn knownAs;
        private DataGridViewTextBoxColumn gradeNo;
        private DataGridViewTextBoxColumn gradeName;
        private DataGridViewTextBoxColumn birthDate;
        private DataGridViewTextBoxColumn birthYear;
        private DataGridViewTextBoxColumn birthMonth;
        private DataGridViewTextBoxColumn birthDay;
        private DataGridViewTextBoxColumn age;

        #region "code"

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
            this.btnExport = new System.Windows.Forms.Button();
            this.dgvBirthdayList = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.knownAs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBirthdayList)).BeginInit();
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
            this.btnPrint.Location = new System.Drawing.Point(4, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(86, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export csv";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgvBirthdayList
            // 
            this.dgvBirthdayList.AllowUserToAddRows = false;
            this.dgvBirthdayList.AllowUserToDeleteRows = false;
            this.dgvBirthdayList.AllowUserToOrderColumns = true;
            this.dgvBirthdayList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBirthdayList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBirthdayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBirthdayList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.Surname,
            this.knownAs,
            this.gradeNo,
            this.gradeName,
            this.birthDate,
            this.birthYear,
            this.birthMonth,
            this.birthDay,
            this.age});
            this.dgvBirthdayList.Location = new System.Drawing.Point(4, 34);
            this.dgvBirthdayList.Name = "dgvBirthdayList";
            this.dgvBirthdayList.Size = new System.Drawing.Size(639, 412);
            this.dgvBirthdayList.TabIndex = 3;
            // 
            // no
            // 
            this.no.HeaderText = "No";
            this.no.Name = "no";
            // 
            // Surname
            // 
            this.Surname.HeaderText = "Surname";
            this.Surname.Name = "surname";
            // 
            // knownAs
            // 
            this.knownAs.HeaderText = "Name";
            this.knownAs.Name = "knownAs";
            // 
            // gradeNo
            // 
            this.gradeNo.HeaderText = "Grade No";
            this.gradeNo.Name = "gradeNo";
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
            // birthYear
            // 
            this.birthYear.HeaderText = "Year";
            this.birthYear.Name = "birthYear";
            // 
            // birthMonth
            // 
            this.birthMonth.HeaderText = "Month";
            this.birthMonth.Name = "birthMonth";
            // 
            // birthDay
            // 
            this.birthDay.HeaderText = "Day";
            this.birthDay.Name = "birthDay";
            // 
            // age
            // 
            this.age.HeaderText = "Age";
            this.age.Name = "age";
            // 
            // BirthdayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvBirthdayList);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnBack);
            this.Name = "BirthdayList";
            this.Size = new System.Drawing.Size(646, 449);
            this.Load += new System.EventHandler(this.BirthdayList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBirthdayList)).EndInit();
            this.ResumeLayout(false);

        }

#endregion
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose only
        /// reaches the base call.
        /// </summary>
        private IContainer components = null;



        /// <summary>
        /// True queries the whole grade by its number; false queries only the class whose name
        /// matches Program.XGrade.gradeNameString.
        /// </summary>
        private bool viewWholeGrade = false;

        /// <summary>
        /// The flag is only read when the Load event runs, so it can be stored before the grid is
        /// built.
        /// </summary>
        public BirthdayList(Boolean viewWholeGrade)
        {
            this.viewWholeGrade = viewWholeGrade;

            InitializeComponent();

            // The export button starts hidden from the designer and is shown only when
            // Program.schoolName equals this exact, case-sensitive value.
            if (Program.schoolName.Equals("Northgate Academy"))
            {
                // allow report to be exported
                btnExport.Visible = true;
            }
        }

        /// <summary>
        /// Runs once when the control loads: picks the query, then fills the grid row by row,
        /// leaving it empty when the query fails or returns no rows.
        /// </summary>
        private void BirthdayList_Load(object sender, EventArgs e)
        {
            string qstr = string.Empty;

            if (viewWholeGrade)
            {
                // Only children whose status is not 0 are listed, ordered by surname then known-as
                // name, so the "No" column numbers follow that order.
                qstr = "SELECT child_surname_str, child_known_as_str, gradeNum_int, gradeName_str, child_birthDate_str FROM child_table WHERE gradeNum_int = " + Program.XGrade.gradeNumberInteger + " AND child_status_int <> 0 order by child_surname_str, child_known_as_str";
            }
            else
            {
                // Single quotes in the class name are doubled so that an apostrophe stays inside
                // the SQL string literal, and the "" prefix turns a null name into an empty
                // string.
                qstr = "SELECT child_surname_str, child_known_as_str, gradeNum_int, gradeName_str, child_birthDate_str FROM child_table WHERE gradeName_str = '" + ("" + Program.XGrade.gradeNameString).Replace("'", "''") + "' AND child_status_int <> 0 order by child_surname_str, child_known_as_str";
            }
            
            DataSet dtSet = new DataSet();

            // queryDB fills the table "nameList" in dtSet from the "School" database and returns
            // true on success.
            if (UserControlMod.queryDB(qstr, "nameList", ref dtSet, "School") == true)
            {
                if (dtSet.Tables["nameList"].Rows.Count > 0)
                {
                    for (int a = 0; a < dtSet.Tables["nameList"].Rows.Count; a++)
                    {
                        // The grid disallows user-added rows, so there is no placeholder row and
                        // the row just added has index a, matching the data row.
                        dgvBirthdayList.Rows.Add();

                        // snr
                        dgvBirthdayList["no", a].Value = Convert.ToString(a + 1);

                        // add surname
                        dgvBirthdayList["surname", a].Value = dtSet.Tables["nameList"].Rows[a]["child_surname_str"];
                        dgvBirthdayList["knownAs", a].Value = dtSet.Tables["nameList"].Rows[a]["child_known_as_str"];
                        dgvBirthdayList["gradeNo", a].Value = dtSet.Tables["nameList"].Rows[a]["gradeNum_int"];
                        dgvBirthdayList["gradeName", a].Value = dtSet.Tables["nameList"].Rows[a]["gradeName_str"];


                        // Convert.ToString turns a DBNull birth date into an empty string, which
                        // then fails both parse attempts below.
                        string dateStr2 = Convert.ToString(dtSet.Tables["nameList"].Rows[a]["child_birthDate_str"]);

                        string splitChar2 = "dd/MM/yyyy";
                        DateTime result;
                        DateTime now = DateTime.Now;
                        bool fixedDate = false;

                        // Two exact formats are tried in order, day-first then year-first, with
                        // the invariant culture so "/" acts as a literal separator whatever the
                        // machine's regional settings are.
                        if (DateTime.TryParseExact(dateStr2, splitChar2, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                        {
                            fixedDate = true;
                        }

                        if (fixedDate == false)
                        {
                            // try yyyy/mm/dd
                            splitChar2 = "yyyy/MM/dd";
                            if (DateTime.TryParseExact(dateStr2, splitChar2, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                            {
                                fixedDate = true;
                            }
                        }


                        // On success the date is redisplayed in one yyyy/MM/dd form with
                        // zero-padded month and day; day 7 of month 3 is written as the year
                        // followed by "/03/07". The numeric parts fill the Year, Month and Day
                        // columns.
                        if (fixedDate == true)
                        {
                            int day = result.Day;
                            string dayStr = string.Empty;
                            if (day < 10)
                            {
                                dayStr = "0" + Convert.ToString(day);
                            }
                            else
                            {
                                dayStr = Convert.ToString(day);
                            }
                            int month = result.Month;
                            string monthStr = string.Empty;
                            if (month < 10)
                            {
                                monthStr = "0" + Convert.ToString(month);
                            }
                            else
                            {
                                monthStr = Convert.ToString(month);
                            }

                            dgvBirthdayList["birthDate", a].Value = Convert.ToString(result.Year) + "/" + monthStr + "/" + dayStr;
                            dgvBirthdayList["birthYear", a].Value = result.Year;
                            dgvBirthdayList["birthMonth", a].Value = result.Month;
                            dgvBirthdayList["birthDay", a].Value = result.Day;

                            // Age is measured against the DateTime.Now captured for this row.
                            dgvBirthdayList["age", a].Value = CalculateAgeCorrect(result, now);
                        }
                        else
                        {
                            // An unparseable value is shown wrapped in asterisks so it stands out,
                            // and Year, Month, Day and Age stay empty for that row; the export
                            // then writes empty fields for them.
                            dgvBirthdayList["birthDate", a].Value = "**" + dateStr2 + "**";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds "N years M months D days". Years is the year difference, minus one when the
        /// birthday has not yet come this year. Months and days are chosen by comparing month and
        /// day; when the current day is before the birth day, days is the current day of month.
        /// Example: born month 5 day 20, now month 3 day 10 fourteen years later gives 14-1 = 13
        /// years, m = 11-(5-3) = 9, t = 10, so "13 years 9 months 10 days".
        /// </summary>
        public string CalculateAgeCorrect(DateTime birthDate, DateTime now)
        {
            string age = string.Empty;
            int age2 = now.Year - birthDate.Year;

            if (now.Month < birthDate.Month || (now.Month == birthDate.Month && now.Day < birthDate.Day))
                age2--;

            age = Convert.ToString( age2) + " years ";


            // Birth month still ahead this year: months count back across the year end. Born month
            // 10, now month 4 on a later day of the month gives m = 12-(10-4) = 6.
            if (now.Month < birthDate.Month)
            {
                if (now.Day < birthDate.Day)
                {
                    int m = 11 - (birthDate.Month - now.Month);
                    int t = now.Day;
                    age = age + Convert.ToString( m )+ " months " + Convert.ToString(t) + " days";
                }
                else if (now.Day > birthDate.Day)
                {
                    int m = 12 - (birthDate.Month - now.Month);
                    int t = now.Day - birthDate.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
                else if (now.Day == birthDate.Day)
                {
                    int m = 12 - (birthDate.Month - now.Month);
                    int t = now.Day - birthDate.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
            }
            else if (now.Month > birthDate.Month)
            {
                // Birth month already passed: months is the plain month difference, one fewer when
                // the day is not reached yet. Born month 2 day 5, now month 7 day 9 gives 5 months
                // 4 days.
                if (now.Day < birthDate.Day)
                {
                    int m = now.Month - birthDate.Month - 1;
                    int t = now.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
                else if (now.Day > birthDate.Day)
                {
                    int m = now.Month - birthDate.Month;
                    int t = now.Day - birthDate.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
                else if (now.Day == birthDate.Day)
                {
                    int m = now.Month - birthDate.Month;
                    int t = now.Day - birthDate.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
            }
            else if (now.Month == birthDate.Month)
            {
                // Same month: a day before the birth day means the birthday is still ahead, so
                // months is 11-0 = 11 and days is the current day. On or after the birth day,
                // months is 0 and days is the day difference.
                if (now.Day < birthDate.Day)
                {
                    int m = 11 - (birthDate.Month - now.Month);
                    int t = now.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
                else if (now.Day > birthDate.Day)
                {
                    int m = now.Month - birthDate.Month;
                    int t = now.Day - birthDate.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
                else if (now.Day == birthDate.Day)
                {
                    int m = now.Month - birthDate.Month;
                    int t = now.Day - birthDate.Day;
                    age = age + Convert.ToString(m) + " months " + Convert.ToString(t) + " days";
                }
            }
            return age;

        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The title uses the grade number even when only one class was loaded.
            UserControlMod.printMarkBook(ref dgvBirthdayList, "Birth Date List : Grade " + Convert.ToString(Program.XGrade.gradeNumberInteger), true);
        }

        /// <summary>
        /// Each grid row becomes seven entries: surname, name, grade number, birth year, month and
        /// day, each ending in a comma, then "1;" closing the record. Grade name, full birth date
        /// and age are not exported.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // create an empty arraylist
            ArrayList dataA = new ArrayList();

            // fill in array
            for (int h = 0; h < dgvBirthdayList.Rows.Count; h++)
            {
                string recordStr = Convert.ToString(dgvBirthdayList["surname", h].Value) + ",";
                dataA.Add(recordStr);

                recordStr = Convert.ToString(dgvBirthdayList["knownAs", h].Value) + ",";
                dataA.Add(recordStr);

                recordStr = Convert.ToString(dgvBirthdayList["gradeNo", h].Value) + ",";
                dataA.Add(recordStr);

                recordStr = Convert.ToString(dgvBirthdayList["birthYear", h].Value) + ",";
                dataA.Add(recordStr);

                recordStr = Convert.ToString(dgvBirthdayList["birthMonth", h].Value) + ",";
                dataA.Add(recordStr);

                recordStr = Convert.ToString(dgvBirthdayList["birthDay", h].Value) + ",";
                dataA.Add(recordStr);

                recordStr = "1;";
                dataA.Add(recordStr);
            }


            // pass the array to the export form
            BirthdayListExportForm rForm = new BirthdayListExportForm(dataA);
            // Show opens the export form without blocking, so this screen stays usable while it is
            // open.
            rForm.Show();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Returns to the lists launch pad by handing a new instance to frmMain.replaceScreen.
            frmMain.replaceScreen(new LaunchPad.ListsPnlPad());
        }
    }
}
