/*
 * Builds a printable promotion schedule for the grade and term currently selected in Program. When
 * the form loads, fillClassList queries the school database for the children in that grade whose
 * status is not zero. Each child is joined to the marks table that the term name selects, and each
 * row becomes a DepartmentScheduleClass entry. fillParameters then fills the report's header
 * values from the school, phase, grade and term state. The load handler binds the list and passes
 * the parameters to the embedded local report. Both lists are instance fields that are appended to
 * and never cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms; //Reference the ReportViewer dll to be able to use the Namespace for the controls etc


namespace CalsaLin.PromotionSchedule
{
    public partial class frmPrintDepartmentScheduleFet : Form
    {
        //************************************************
        //Class Variables
        //************************************************

        List<DepartmentScheduleClass> deptSchList = new List<DepartmentScheduleClass>();//make a list of type DepartmentScheduleClass()
        List<ReportParameter> myparams = new List<ReportParameter>();//make a list of Report parameters for passing to the local report

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event fires, so
        /// Program's grade, term, phase and school must already be set when the form is shown.
        /// </summary>
        public frmPrintDepartmentScheduleFet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: both lists must be filled before the binding and the SetParameters
        /// call, because the report reads them at that point and then renders.
        /// </summary>
        private void frmPrintDepartmentScheduleFet_Load(object sender, EventArgs e)
        {
            // Fills deptSchList from the database; if the query fails the list stays empty and the
            // report renders with no rows.
            fillClassList();
            fillParameters();

            //populate the report with the schedule of each child.
            try
            {
                // BindingSource is the object the designer registered as the report data source
                // named DepartmentScheduleClass, so assigning the list here is what feeds the rows
                // to the report.
                BindingSource.DataSource = deptSchList;
                // Every name in myparams has to be a parameter defined in the report; a local
                // processing failure is caught below and shown in a message box instead of closing
                // the form.
                reportViewer1.LocalReport.SetParameters(myparams);
                //Now it is refreshed with the parameters.
                this.reportViewer1.RefreshReport();
            }
            catch (LocalProcessingException lpe)
            {
                MessageBox.Show("Local Processing exception\n" + lpe.ToString());
            }
            // Runs after the try block as well, so the viewer still renders even when binding or
            // SetParameters threw.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Reads one row per child for the current grade and term into a DataSet table named Promo,
        /// then converts each row into a DepartmentScheduleClass entry. The SQL text always selects
        /// the same columns: child details, marks columns s1 to s11 and phase_int, ordered by
        /// surname then known-as name. Only the filter changes. In a Special school a grade name
        /// containing S9 matches gradeName_str LIKE 'S9%', and one containing 9 matches LIKE '9%';
        /// every other case filters on gradeNum_int equal to the current grade number.
        /// </summary>
        private void fillClassList()
        {
            DataSet ds = new DataSet();
            string SQLStrDept = "";
            int termNumber = Program.XTerm.termNumberInteger;
            string termColumnHeader = "promoMark_bin_table";
            // Maps the term name to a marks table and term id. "Year Mark" uses yearMark_bin_table
            // with term id 6, and "Promotion Mark" uses promoMark_bin_table with term id 6. Any
            // other name keeps the term's own number and uses finalMark_bin_table, so the initial
            // value of termColumnHeader is always overwritten.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNumber = 6;
                termColumnHeader = "yearMark_bin_table";
            }
            else if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNumber = 6;
                termColumnHeader = "promoMark_bin_table";
            }
            else
            {
                termColumnHeader = "finalMark_bin_table";
            }

            //change the sub column names to s1,s2,s3...etc
            //Check if the school is a special needs school.
            if (Program.school.schoolType.Equals("Special"))
            {
                //The school is a Special need school.
                //Check if the school is a special needs school with Grade R
                if (Program.XGrade.gradeNameString.Contains("S9"))
                {
                    //school contains Special needs Grade R
                    SQLStrDept = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str," +
                        " child_table.child_Language_int, "
                        + "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, " +
                        "child_table.child_known_as_str, child_table.child_first_name_str, child_table.child_middle_name_str, " +
                        "child_table.child_gender_str, child_table.child_birthDate_str, child_table.child_yearsInGrade_int, " +
                        "child_table.child_yearsInPhase_int, " +
                        termColumnHeader + ".s1, " + termColumnHeader + ".s2, " + termColumnHeader + ".s3, " + termColumnHeader + ".s4, " + termColumnHeader + ".s5, " + termColumnHeader + ".s6, "
                        + termColumnHeader + ".s7, " + termColumnHeader + ".s8, " + termColumnHeader + ".s9, " + termColumnHeader + ".s10, "
                        + termColumnHeader + ".s11, child_table.phase_int " +
                        "FROM child_table INNER JOIN " + termColumnHeader + " ON child_table.child_id_int = " +
                        termColumnHeader + ".child_id_int WHERE (child_table.gradeName_str LIKE 'S9%') AND" +
                        " (child_table.child_status_int <> 0) AND (" + termColumnHeader + ".term_id_int = " + termNumber +
                        ") ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                }
                else if (Program.XGrade.gradeNameString.Contains("9"))
                {
                    //school contains Grade 9 Special Needs
                    SQLStrDept = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str,"+ 
                    " child_table.child_Language_int, "
                    + "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, " +
                    "child_table.child_known_as_str, child_table.child_first_name_str, child_table.child_middle_name_str, " +
                    "child_table.child_gender_str, child_table.child_birthDate_str, child_table.child_yearsInGrade_int, " +
                     "child_table.child_yearsInPhase_int, " +
                    termColumnHeader + ".s1, " + termColumnHeader + ".s2, " + termColumnHeader + ".s3, " + termColumnHeader + ".s4, " + termColumnHeader + ".s5, " + termColumnHeader + ".s6, "
                    + termColumnHeader + ".s7, " + termColumnHeader + ".s8, " + termColumnHeader + ".s9, " + termColumnHeader + ".s10, "
                    + termColumnHeader + ".s11, child_table.phase_int " +
                    "FROM child_table INNER JOIN " + termColumnHeader + " ON child_table.child_id_int = " +
                    termColumnHeader + ".child_id_int WHERE (child_table.gradeName_str LIKE '9%') AND" +
                    " (child_table.child_status_int <> 0) AND (" + termColumnHeader + ".term_id_int = " + termNumber +
                    ") ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                }
                else
                {
                    //school does not contain Grade R or Grade 9
                    SQLStrDept = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str," +
                        " child_table.child_Language_int, "
                    + "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, " +
                    "child_table.child_known_as_str, child_table.child_first_name_str, child_table.child_middle_name_str, " +
                    "child_table.child_gender_str, child_table.child_birthDate_str, child_table.child_yearsInGrade_int, " +
                    "child_table.child_yearsInPhase_int, " +
                    termColumnHeader + ".s1, " + termColumnHeader + ".s2, " + termColumnHeader + ".s3, " + termColumnHeader + ".s4, " + termColumnHeader + ".s5, " + termColumnHeader + ".s6, "
                    + termColumnHeader + ".s7, " + termColumnHeader + ".s8, " + termColumnHeader + ".s9, " + termColumnHeader + ".s10, "
                    + termColumnHeader + ".s11, child_table.phase_int " +
                    "FROM child_table INNER JOIN " + termColumnHeader + " ON child_table.child_id_int = " +
                    termColumnHeader + ".child_id_int WHERE (child_table.gradeNum_int = " + Program.XGrade.gradeNumberInteger +
                    ") AND (child_table.child_status_int <> 0) AND (" + termColumnHeader + ".term_id_int = " + termNumber +
                    ") ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                    }  
            }
            else
            {
                //School is normal not special needs
                SQLStrDept = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str," +
                    " child_table.child_Language_int, "
                    + "child_table.child_RegNo_str, child_table.child_LuritsNo_str, child_table.child_surname_str, " +
                    "child_table.child_known_as_str, child_table.child_first_name_str, child_table.child_middle_name_str, " +
                    "child_table.child_gender_str, child_table.child_birthDate_str, child_table.child_yearsInGrade_int, " +
                    "child_table.child_yearsInPhase_int, " +
                    termColumnHeader + ".s1, " + termColumnHeader + ".s2, " + termColumnHeader + ".s3, " + termColumnHeader + ".s4, " + termColumnHeader + ".s5, " + termColumnHeader + ".s6, "
                    + termColumnHeader + ".s7, " + termColumnHeader + ".s8, " + termColumnHeader + ".s9, " + termColumnHeader + ".s10, "
                    + termColumnHeader + ".s11, child_table.phase_int " +
                    "FROM child_table INNER JOIN " + termColumnHeader + " ON child_table.child_id_int = " +
                    termColumnHeader + ".child_id_int WHERE (child_table.gradeNum_int = " + Program.XGrade.gradeNumberInteger +
                    ") AND (child_table.child_status_int <> 0) AND (" + termColumnHeader + ".term_id_int = " + termNumber +
                    ") ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
                }
                

            // queryDB fills ds with a table named Promo and returns false on failure; when it
            // does, no rows are added.
            if (CalsaLin.MainClass.UserControlMod.queryDB(SQLStrDept, "Promo", ref ds, "School"))
                {
                // Any exception inside the loop ends the whole loop: rows already added stay in
                // the list and the remaining rows are skipped.
                try
                {
                    // Each result row becomes one report line. The subject arguments are taken
                    // from fixed columns: the two language columns depend on home language, then
                    // s8, s5, s6, s7, s10, s11, s9 and s10 in that order, followed by two
                    // single-space placeholders.
                    for (int i = 0; i < ds.Tables["Promo"].Rows.Count; i++)
                    {

                        // Any language value other than 1 leaves the child as "E"; only 1 gives
                        // "A".
                        string childHomeLanguage = "E";//default home language is English.
                        // Convert.ToInt32 throws on a DBNull language value, which is caught by
                        // the outer catch and stops processing of further rows.
                        if (Convert.ToInt32(ds.Tables["Promo"].Rows[i]["child_Language_int"]) == 1)
                        {
                            childHomeLanguage = "A";//home language is Afrikaans

                        }

                        // A fresh verifier per row, so the fixedYear, fixedMonth and fixedDay read
                        // later belong to this child's birth date string.
                        CalsaLin.MainClass.VerifyDate birthDate = new CalsaLin.MainClass.VerifyDate();
                        // A date that fails the check only produces a message; the row is still
                        // added below, using whatever fixed date parts the verifier holds.
                        if (!birthDate.testDate(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"])))
                        {
                            MessageBox.Show("Birthdate Incorrect " + Environment.NewLine
                                + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"]) +
                                Environment.NewLine + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"]) + " " +
                                Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"]) + Environment.NewLine + "Grade " +
                                Convert.ToString(ds.Tables["Promo"].Rows[i]["gradeName_str"]) + Environment.NewLine + "Should be in the format YYYY/MM/DD");
                        }

                        // Defaults to one year in grade when the stored value is missing or not a
                        // whole number.
                        int YearsInGrad = 1;
                        if(!Int32.TryParse(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_yearsInGrade_int"]), out YearsInGrad))
                        {
                            // TryParse sets the out value to 0 when it fails, so the default of 1
                            // has to be assigned again here.
                            YearsInGrad = 1;
                        }

                        // The raw years-in-phase text and the current grade number are passed to
                        // computeYearsInPhase, which returns the value shown on the schedule.
                        CalsaLin.YearsInPhaseGrade.CompYearsGradePhase KAOyears = new CalsaLin.YearsInPhaseGrade.CompYearsGradePhase();
                        int inPhaseYears = KAOyears.computeYearsInPhase(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_yearsInPhase_int"]),Program.XGrade.gradeNumberInteger);

                        //Select the correct set based on the home language of the child

                        string lang1Str = "";
                        string lang2Str = "";
                        // childHomeLanguage can only be "A" or "E", so exactly one case always
                        // runs. For "A" the two language columns are s1 then s4; for "E" they are
                        // s2 then s3.
                        switch (childHomeLanguage)
                        {
                            case "A":
                                {
                                    lang1Str = Convert.ToString(ds.Tables["Promo"].Rows[i]["s1"]);//Lang 1 is the extended curriculum of Afrikaans
                                    lang2Str = Convert.ToString(ds.Tables["Promo"].Rows[i]["s4"]);//Lang 2 is English Home Language
                                    break;
                                }
                            case "E":
                                {
                                    lang1Str = Convert.ToString(ds.Tables["Promo"].Rows[i]["s2"]);//Lang 1 is the extended curriculum of English
                                    lang2Str = Convert.ToString(ds.Tables["Promo"].Rows[i]["s3"]);//Lang 2 is Afrikaans First Additional language
                                    break;
                                }
                        }
                        //Populate the classlist with children
                        deptSchList.Add(new DepartmentScheduleClass(Convert.ToString(ds.Tables["Promo"].Rows[i]["child_RegNo_str"]),//ID number
                                Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"]) + " " + Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"])//Initials and Surname
                                , childHomeLanguage//Child Home Language
                                , birthDate.fixedYear
                                , birthDate.fixedMonth
                                , birthDate.fixedDay
                                , Convert.ToString(ds.Tables["Promo"].Rows[i]["child_gender_str"])//Gender,eg Male or Female
                                , YearsInGrad
                                , inPhaseYears
                                , lang1Str//lang1 sub code
                                ,lang2Str//lang2 sub code
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s8"])// relSub code number
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s5"])//math sub code
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s6"])//abet sub code
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s7"])//elective1 sub code
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s10"])//elective4 sub code
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s11"])
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s9"])
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["s10"])
                                ," "
                                ," "
                                ,Program.XGrade.gradeNumberInteger
                                , Program.XGrade.gradeNameString
                                ,Convert.ToString(ds.Tables["Promo"].Rows[i]["child_known_as_str"])
                                , Convert.ToString(ds.Tables["Promo"].Rows[i]["child_surname_str"])
                                , Convert.ToString(ds.Tables["Promo"].Rows[i]["child_birthDate_str"])


                                ));
                    }
                }
                catch(Exception ex)
                {
                    // The message text mentions date formatting, but this catch receives any
                    // exception raised while reading or converting the rows.
                    MessageBox.Show("Date Formatting wrong \n\n" + ex.ToString());
                }

            }


        }
        /// <summary>
        /// Appends the report header values to myparams; each parameter name must match a parameter
        /// defined in the report, or SetParameters fails in the load handler.
        /// </summary>
        private void fillParameters()
        {
            //grade number parameter *****

            ReportParameter par = new ReportParameter("gradeNo", Convert.ToString(Program.XGrade.gradeNumberInteger));
            // The grade number is passed as text, like every other parameter in this method.
            myparams.Add(par);

            //School name Paramater ******
            par = new ReportParameter("schoolName", Program.school.schoolName);
            // The school name is shown as stored; the reference number below is also chosen from
            // this same name.
            myparams.Add(par);

            //School Code Parameter
            if(Program.school.schoolName.Equals("Valnetro School"))
            {
                // The reference number is picked by an exact, case-sensitive match on the school
                // name, and any other name receives the second value.
                par = new ReportParameter("schoolRefNo", "160424");
            }
            else
            {
                par = new ReportParameter("schoolRefNo", "161679");
            }
            
            myparams.Add(par);

            //Phase Name Parameter ***
            string pname = "";
            // Only the exact phase names "Inter", "Senior" and "Fet" produce a heading; any other
            // phase leaves the parameter as an empty string.
            if (Program.XPhase.phaseName_str.Equals("Inter"))
            {
                pname = "(FOR THE INTERMEDIATE PHASE)";
            }
            else if (Program.XPhase.phaseName_str.Equals("Senior"))
            {
                pname = "(FOR THE SENIOR PHASE)";
            }
            else if (Program.XPhase.phaseName_str.Equals("Fet"))
            {
                pname = "(FOR THE FET PHASE)";
            }
            // The phase heading is always added, even when it is empty, so the report never lacks
            // this parameter.
            par = new ReportParameter("phaseName", pname);
            myparams.Add(par);

            //District Code Parameter
            par = new ReportParameter("districtCode", "EN");
            // The district code is fixed and does not depend on any Program state.
            myparams.Add(par);

            //Print Parameter ***
            //This allows the assessment manager to print out forms for the original class list or another for comparison with the original after moderations
            string printfor = Program.XTerm.termNameString;
            // "Promotion Mark" is shown on the report as "Term 4"; every other term name,
            // including "Year Mark", is printed unchanged.
            if (printfor.Equals("Promotion Mark"))
            {
                printfor = "Term 4";
            }
            // The term label is added after the fixed values, so the parameter order is grade,
            // school, reference number, phase, district, term and date.
            par = new ReportParameter("termScheduleFor", printfor);

            myparams.Add(par);

            //Add date Stamp

            int x = DateTime.Today.Year;
            int m = DateTime.Today.Month;
            int d = DateTime.Today.Day;


            
            // The parts are joined without zero padding as year/month/day. For example, month 3
            // and day 2 give a string ending in "/3/2", not "/03/02".
            string dayStr = x.ToString() + "/" + m.ToString() + "/" + d.ToString();

            // The stamp is taken from the current day when the form loads, not from any term or
            // school data.
            par = new ReportParameter("dateStr", dayStr);
            myparams.Add(par);
        }
    }
}
