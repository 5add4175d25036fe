/*
 * Builds a printable schedule of the current grade's pupils and their subject marks for one term,
 * and shows it in an embedded local report. On Load, fillClassList runs a query chosen from the
 * global term, grade and school settings and turns each returned row into a
 * DepartmentScheduleClass in deptSchList. fillParameters then collects the report's header values
 * into myparams. Only after both lists are filled are they handed to the report: the list through
 * the BindingSource that InitializeComponent registered as the report's data source, and the
 * parameters through SetParameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace CalsaLin.PromotionSchedule
{
    /// <summary>
    /// A form whose only control is a report viewer filling the client area, so everything on the
    /// report comes from the global Program settings read during Load.
    /// </summary>
    public class frmPrintDepartmentScheduleSenior : Form
    {
        
        private IContainer components = null;
        private ReportViewer reportViewer1;
        /// <summary>
        /// Registered with the report under the data source name "DepartmentScheduleClass". Until
        /// Load replaces it with deptSchList it holds only the element type.
        /// </summary>
        private BindingSource BindingSource;
        /// <summary>
        /// Rows for the report, in the order the query returns them. They are only appended, never
        /// cleared, so a second Load on the same instance would duplicate every pupil.
        /// </summary>
        List<DepartmentScheduleClass> deptSchList = new List<DepartmentScheduleClass>();
        /// <summary>
        /// Header values for the report. Each name added in fillParameters must be a parameter
        /// declared in the embedded report.
        /// </summary>
        List<ReportParameter> myparams = new List<ReportParameter>();

        public frmPrintDepartmentScheduleSenior()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data must be gathered before binding. Setting the DataSource or parameters earlier
        /// would render an empty or incomplete report.
        /// </summary>
        private void frmPrintDepartmentScheduleSenior_Load(object sender, EventArgs e)
        {
            fillClassList();
            fillParameters();

            try
            {
                BindingSource.DataSource = deptSchList;

                // Parameters are set after the data source is bound and before the refresh, so the
                // first render already has the header values.
                this.reportViewer1.LocalReport.SetParameters(myparams);

                reportViewer1.RefreshReport();
            }
            catch (LocalProcessingException lpex)
            {
                MessageBox.Show("Local Processing exception\n" + lpex.ToString());
            }

            // Runs even after a LocalProcessingException has been reported, so the viewer still
            // attempts a render.
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Picks the marks table and term id from the selected term, builds one of three SQL texts
        /// from the school type and grade, and adds one DepartmentScheduleClass per returned pupil.
        /// Each message box in the row loop blocks until the user answers, so a class with many bad
        /// birthdates prompts once per pupil.
        /// </summary>
        private void fillClassList()
        {          
            DataSet ds = new DataSet();
            int termNo = Program.XTerm.termNumberInteger;
            string tableN = "promoMark_bin_table";
            // "Year Mark" and "Promotion Mark" both read term id 6, but from different tables. Any
            // other term name keeps its own term number and reads finalMark_bin_table. For
            // example, a term numbered 2 queries finalMark_bin_table with term_id_int = 2.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNo = 6;
                tableN = "yearMark_bin_table";
            }
            else if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNo = 6;
                tableN = "promoMark_bin_table";
            }
            else
            {
                tableN = "finalMark_bin_table";
            }

            string str = "";            
            // Special schools with a grade name containing "S9" or "9" filter by the start of the
            // grade name rather than by grade number. The "S9" test must come first, because "S9"
            // also contains "9" and would otherwise match the '9%' pattern, which excludes names
            // starting with "S".
            if (Program.school.schoolType.Equals("Special"))
            {
                if (Program.XGrade.gradeNameString.Contains("S9"))
                {
                    str = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_Language_int, " +
                    "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, child_table.child_known_as_str, " +
                    "child_table.child_first_name_str, child_table.child_middle_name_str, child_table.child_gender_str, child_table.child_birthDate_str, " +
                    "child_table.child_yearsInGrade_int, child_table.child_yearsInPhase_int, " + tableN + ".s1, " + tableN + ".s2, " + tableN + ".s3, " + tableN + ".s4, " +
                    tableN + ".s5, " + tableN + ".s6, " + tableN + ".s7, " + tableN + ".s8, " + tableN + ".s9, " + tableN + ".s10, " + tableN + ".s11, child_table.phase_int " +
                    "FROM child_table INNER JOIN " + tableN + " ON child_table.child_id_int = " + tableN + ".child_id_int WHERE (child_table.gradeName_str LIKE 'S9%') " +
                    "AND (child_table.child_status_int <> 0) AND (" + tableN + ".term_id_int = " + termNo + ") " +
                    "ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                }
                else if (Program.XGrade.gradeNameString.Contains("9"))
                {
                    str = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_Language_int, " +
                    "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, child_table.child_known_as_str, " +
                    "child_table.child_first_name_str, child_table.child_middle_name_str, child_table.child_gender_str, child_table.child_birthDate_str, " +
                    "child_table.child_yearsInGrade_int, child_table.child_yearsInPhase_int, " + tableN + ".s1, " + tableN + ".s2, " + tableN + ".s3, " + tableN + ".s4, " +
                    tableN + ".s5, " + tableN + ".s6, " + tableN + ".s7, " + tableN + ".s8, " + tableN + ".s9, " + tableN + ".s10, " + tableN + ".s11, child_table.phase_int " +
                    "FROM child_table INNER JOIN " + tableN + " ON child_table.child_id_int = " + tableN + ".child_id_int WHERE (child_table.gradeName_str LIKE '9%') " +
                    "AND (child_table.child_status_int <> 0) AND (" + tableN + ".term_id_int = " + termNo + ") " +
                    "ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                }
                else
                {
                    // The remaining cases select pupils by numeric grade. Every variant keeps only
                    // pupils whose child_status_int is non-zero and orders them by surname, then
                    // by known-as name.
                    str = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_Language_int, " +
                                "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, child_table.child_known_as_str, " +
                                "child_table.child_first_name_str, child_table.child_middle_name_str, child_table.child_gender_str, child_table.child_birthDate_str, " +
                                "child_table.child_yearsInGrade_int, child_table.child_yearsInPhase_int, " +
                                "" + tableN + ".s1, " + tableN + ".s2, " + tableN + ".s3, " + tableN + ".s4, " + tableN + ".s5, " + tableN + ".s6, " + tableN + ".s7, " +
                                "" + tableN + ".s8, " + tableN + ".s9, " + tableN + ".s10, " + tableN + ".s11, child_table.phase_int FROM child_table " +
                                "INNER JOIN " + tableN + " ON child_table.child_id_int = " + tableN + ".child_id_int WHERE " +
                                "(child_table.gradeNum_int = " + Program.XGrade.gradeNumberInteger + ") AND (child_table.child_status_int <> 0) AND (" + tableN + ".term_id_int = " + termNo + ") " +
                                "ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                }
            }
            else
            {
                str = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_Language_int, " +
                            "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, child_table.child_known_as_str, " +
                            "child_table.child_first_name_str, child_table.child_middle_name_str, child_table.child_gender_str, child_table.child_birthDate_str, " +
                            "child_table.child_yearsInGrade_int, child_table.child_yearsInPhase_int, " +
                            "" + tableN + ".s1, " + tableN + ".s2, " + tableN + ".s3, " + tableN + ".s4, " + tableN + ".s5, " + tableN + ".s6, " + tableN + ".s7, " +
                            "" + tableN + ".s8, " + tableN + ".s9, " + tableN + ".s10, " + tableN + ".s11, child_table.phase_int FROM child_table " +
                            "INNER JOIN " + tableN + " ON child_table.child_id_int = " + tableN + ".child_id_int WHERE " +
                            "(child_table.gradeNum_int = " + Program.XGrade.gradeNumberInteger + ") AND (child_table.child_status_int <> 0) AND (" + tableN + ".term_id_int = " + termNo + ") " +
                            "ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
            }

            // If queryDB returns false, no rows are added and the report shows only its headers.
            // The results are read from the table named "Promo" in ds.
            if (MainClass.UserControlMod.queryDB(str, "Promo", ref ds, "School"))
            {
                try
                {
                    for (int i = 0; i < ds.Tables["Promo"].Rows.Count; i++)
                    {
                        // Language code 1 gives "A"; every other value gives "E". A null language
                        // value makes Convert.ToInt32 throw, which ends the loop through the catch
                        // below, leaving the pupils already added.
                        string language = "E";
                        if (Convert.ToInt32(ds.Tables["Promo"].Rows[i]["child_Language_int"]) == 1)
                        {
                            language = "A";
                        }

                        
                        // A new VerifyDate is created for each pupil, so the fixed year, month and
                        // day passed to the row come only from this pupil's birthdate.
                        MainClass.VerifyDate check = new MainClass.VerifyDate();
                        if (check.testDate(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"])))
                        {
                            // When testDate succeeds after repairing the text, the user confirms
                            // the repaired date. Answering No blanks the three parts, so that
                            // pupil's row carries empty birth year, month and day.
                            if (check.triedToFixErrors)
                            {
                                if (MessageBox.Show( "Birthdate Incorrect " + Environment.NewLine + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"]) +
                                                    Environment.NewLine + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"]) + " " +
                                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"]) + Environment.NewLine +
                                                    "Grade " + Convert.ToString(ds.Tables["Promo"].Rows[i]["gradeName_str"]) + Environment.NewLine +
                                                    "Should be in the format YYYY/MM/DD" +
                                                    Environment.NewLine + Environment.NewLine + "I have tried to fix it. " +
                                                    Environment.NewLine + "This is my new date : " + check.fixedYear + "/" + check.fixedMonth + "/" + check.fixedDay +
                                                    Environment.NewLine + "If this is correct click Yes.", @"Error",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                                {
                                    check.fixedYear = @"";
                                    check.fixedMonth = @"";
                                    check.fixedDay = @"";
                                }
                            }
                        }
                        else
                        {
                            // An unusable birthdate is only reported. The pupil is still added,
                            // with whatever date parts check holds.
                            MessageBox.Show("Birthdate Incorrect " + Environment.NewLine + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"]) +
                                            Environment.NewLine + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"]) + " " +
                                            Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"]) + Environment.NewLine +
                                            "Grade " + Convert.ToString(ds.Tables["Promo"].Rows[i]["gradeName_str"]) + Environment.NewLine +
                                            "Should be in the format YYYY/MM/DD");
                        }

                                int yearsInGrade = 1;
                                // int.TryParse sets its out value to 0 on failure, so the default
                                // of 1 has to be restored here. For example, a null column becomes
                                // "" through Convert.ToString, fails to parse, and gives 1.
                                if (!int.TryParse(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_yearsInGrade_int"]), out yearsInGrade))
                                {
                                    yearsInGrade = 1;
                                }
                                CalsaLin.YearsInPhaseGrade.CompYearsGradePhase comp = new CalsaLin.YearsInPhaseGrade.CompYearsGradePhase();
                                // The raw stored value is passed with the selected grade's number,
                                // not the pupil's own gradeNum_int, and the result is used as
                                // returned.
                                int yearsInPhase = comp.computeYearsInPhase(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_yearsInPhase_int"]), Program.XGrade.gradeNumberInteger);

                                string OralEng = "";
                                string OralAfrE = "";
                                // The mark columns swap with the home language. "A" pupils take s1
                                // and s4, while "E" pupils take s2 and s3, so each pair lands in
                                // the same two report fields.
                                switch (language)
                                {
                                    case "A":
                                        OralEng = Convert.ToString(ds.Tables["Promo"].Rows[i]["s1"]);
                                        OralAfrE = Convert.ToString(ds.Tables["Promo"].Rows[i]["s4"]);
                                        break;
                                    case "E":
                                        OralEng = Convert.ToString(ds.Tables["Promo"].Rows[i]["s2"]);
                                        OralAfrE = Convert.ToString(ds.Tables["Promo"].Rows[i]["s3"]);
                                        break;
                                }

                                // Arguments are positional and must follow the
                                // DepartmentScheduleClass constructor's parameter order. The grade
                                // number and name come from the global selection, and the unparsed
                                // birthdate string is passed alongside the fixed parts.
                                deptSchList.Add(new DepartmentScheduleClass(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_RegNo_str"]), 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"]) + " " + 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"]),
                                    language, check.fixedYear, 
                                    check.fixedMonth, check.fixedDay, 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_gender_str"]), 
                                    yearsInGrade, yearsInPhase,
                                    OralEng, OralAfrE, 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s8"]), 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s5"]),
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s6"]), 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s7"]),
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s10"]), 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s11"]), 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s9"]), 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["s10"]), " ", " ", 
                                    Program.XGrade.gradeNumberInteger,
                                    Program.XGrade.gradeNameString, 
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"]),
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"]),
                                    Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"])));                 
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the loop, not only a date error, reports under this title
                    // and stops processing the remaining rows.
                    MessageBox.Show("Date Formatting wrong \n\n" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the BindingSource, before the base form
        /// releases the remaining controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer and binding source and links them under the data source name the
        /// embedded report expects. Changing that name or the embedded resource path breaks the
        /// report at render time. The Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.reportViewer1 = new ReportViewer();
            this.BindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DepartmentScheduleClass";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "CalsaLin.PromotionSchedule.rptPromotionScheduleSenior.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(684, 464);
            this.reportViewer1.TabIndex = 0;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(DepartmentScheduleClass);
            // 
            // frmPrintDepartmentScheduleSenior
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 464);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmPrintDepartmentScheduleSenior";
            this.Text = "frmPrintDepartmentScheduleSenior";
            this.Load += new EventHandler(this.frmPrintDepartmentScheduleSenior_Load);
            ((ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each parameter is built from global settings or the current date and appended in turn.
        /// Its name must match the embedded report.
        /// </summary>
        private void fillParameters()
        {
            ReportParameter rp = new ReportParameter("gradeNo", Convert.ToString(Program.XGrade.gradeNumberInteger));
            myparams.Add(rp);
            rp = new ReportParameter("schoolName", Program.school.schoolName);
            myparams.Add(rp);

            // The school reference number is chosen by an exact, case-sensitive match on the
            // school name. Every other school gets the second value.
            if (Program.school.schoolName.Equals("Riverbend Academy"))
            {
                rp = new ReportParameter("schoolRefNo", "160424");
            }
            else
            {
                rp = new ReportParameter("schoolRefNo", "161679");
            }
            myparams.Add(rp);

            string phaseName = "";
            // Only "Inter", "Senior" and "Fet" map to a heading. Any other phase name sends an
            // empty string.
            if (Program.XPhase.phaseName_str.Equals("Inter"))
            {
                phaseName = "(FOR THE INTERMEDIATE PHASE)";
            }
            else if (Program.XPhase.phaseName_str.Equals("Senior"))
            {
                phaseName = "(FOR THE SENIOR PHASE)";
            }
            else if (Program.XPhase.phaseName_str.Equals("Fet"))
            {
                phaseName = "(FOR THE FET PHASE)";
            }
            rp = new ReportParameter("phaseName", phaseName);
            myparams.Add(rp);
            rp = new ReportParameter("districtCode", "EN");
            myparams.Add(rp);


            string newTerm = Program.XTerm.termNameString;
            // "Promotion Mark" is shown as "Term 4". Other term names, including "Year Mark", are
            // printed unchanged.
            if (newTerm.Equals("Promotion Mark"))
            {
                newTerm = "Term 4";
            }

            rp = new ReportParameter("termScheduleFor", newTerm);
            myparams.Add(rp);
            int iyear = DateTime.Today.Year;
            int imonth = DateTime.Today.Month;
            int iday = DateTime.Today.Day;
            // The parts are not zero-padded, so month 3 and day 5 appear as "3" and "5" rather
            // than "03" and "05".
            string cuDate = iyear.ToString() + @"/" + imonth.ToString() + @"/" + iday.ToString();
            rp = new ReportParameter("dateStr", cuDate);
            myparams.Add(rp);
        }
    }
}
