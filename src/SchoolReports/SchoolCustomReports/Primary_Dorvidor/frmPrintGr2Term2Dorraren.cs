/*
 * Builds the rows for a Grade 2 report layout. For each active pupil in the selected grade, it
 * reads that pupil's marks for one term, copies the marks and comments of four subjects into a
 * printClassSchoolReport, and adds the result to reportList. The term comes from Program.XTerm,
 * and the year-end term names are mapped to term 4. The three overrides give frmPrintReportMaster
 * the layout file name, the rows and the parameters. Errors while loading are shown in a message
 * box instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Windows.Controls;
using Microsoft.Reporting.WinForms;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// The constructor adds nothing to the base form, so all the behaviour here lives in the three
    /// overrides.
    /// </summary>
    public class frmPrintGr2Term2Dorraren : frmPrintReportMaster
    {
        #region Constructor
        public frmPrintGr2Term2Dorraren()
        {
        }
        #endregion
        #region IPrintReport Members

        protected override string setReportPath()
        {
            return "rptGr2Term2Dorraren.rdlc";
        }

        protected override void fillReportDetails()
        {
            DataSet ds = new DataSet();
            DataSet ds22 = new DataSet();
            string sql2 = string.Empty;
            // Starts as the selected term's number, and the checks below can change it to 4.
            int termNum = Program.XTerm.termNumberInteger;
            // Names the table that the per-pupil marks query reads from.
            string dbStr = "mark_bin_table";
            // A null grade name becomes empty, and each apostrophe is doubled so the name stays
            // inside the quoted SQL literal.
            string gradeName = (Program.XGrade.gradeNameString ?? string.Empty).Replace("'", "''");

            #region Grade Print
            // Year Mark and Promotion Mark both set termNameStr to Term 4 and query term 4 marks.
            // Term 4 keeps its own name and only needs the number. Any other term name keeps its
            // own number.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNameStr = "Term 4";
                termNum = 4;

            }
            if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNameStr = "Term 4";
                termNum = 4;
            }
            if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                termNum = 4;
            }
            // Selects every pupil of the grade whose status is not 0, sorted by surname, so the
            // reports come out in surname order.
            sql2 = "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int " +
              "FROM child_table WHERE (child_table.gradeName_str = '" + gradeName + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str";

            #endregion
            string chId, surname, knownAs, birthDate;
            try
            {
                // When this query reports failure, no reports are added and no message is shown.
                if (MainClass.UserControlMod.queryDB(sql2, "ChildList", ref ds, "School"))
                {//this means Queryline ran
                    for (int index = 0; index < ds.Tables["ChildList"].Rows.Count; index++)
                    {
                        chId = Convert.ToString(ds.Tables["ChildList"].Rows[index]["child_id_int"]);
                        surname = Convert.ToString(ds.Tables["ChildList"].Rows[index]["child_surname_str"]);
                        knownAs = Convert.ToString(ds.Tables["ChildList"].Rows[index]["child_known_as_str"]);
                        birthDate = Convert.ToString(ds.Tables["ChildList"].Rows[index]["child_birthDate_str"]);
                        printClassSchoolReport temReport = new printClassSchoolReport(chId, surname, knownAs, birthDate);
                        // DataSet.Clear empties every table in ds22, so rows left from the
                        // previous pupil are not read as this pupil's marks.
                        ds22.Clear();

                        int cRow = 0;
                        // The marks are sorted by subject id, and the checks below walk them once
                        // with cRow, in the order 2, 3, 5, 8. A missing subject only skips its own
                        // block. A row with any other subject id that comes before a wanted one
                        // stops every later check. For example, with rows for subjects 1, 2 and 3,
                        // row 0 fails the test for 2, and cRow stays 0 for the tests for 3, 5 and
                        // 8, so nothing is copied.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM " + dbStr + " WHERE child_id_int = " + chId +
                               " AND term_id_int = " + termNum + " AND gradeName_str = '" + gradeName + "' ORDER BY subject_id_int", "Mark", ref ds22, "School"))
                        {
                            // Each read first checks that cRow is still inside the table, so a
                            // pupil with no marks, or with fewer mark rows than are read here,
                            // gets blank marks for the missing subjects.
                            if (cRow < ds22.Tables["Mark"].Rows.Count && Convert.ToInt32(ds22.Tables["Mark"].Rows[cRow]["subject_id_int"]) == 2)
                            {
                                // Subject 2 fills ten mark fields and comment1, while subjects 3,
                                // 5 and 8 below fill three, seven and six mark fields.
                                temReport.t1m1 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark1"]);
                                temReport.t1m2 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark2"]);
                                temReport.t1m3 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark3"]);
                                temReport.t1m4 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark4"]);
                                temReport.t1m5 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark5"]);
                                temReport.t1m6 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark6"]);
                                temReport.t1m7 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark7"]);
                                temReport.t1m8 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark8"]);
                                temReport.t1m9 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark9"]);
                                temReport.t1m10 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark10"]);

                                temReport.comment1 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["comment"]);
                                cRow++;
                            }
                            if (cRow < ds22.Tables["Mark"].Rows.Count && Convert.ToInt32(ds22.Tables["Mark"].Rows[cRow]["subject_id_int"]) == 3)
                            {
                                temReport.t2m1 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark1"]);
                                temReport.t2m2 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark2"]);
                                temReport.t2m3 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark3"]);

                                temReport.comment2 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["comment"]);
                                cRow++;
                            }
                            if (cRow < ds22.Tables["Mark"].Rows.Count && Convert.ToInt32(ds22.Tables["Mark"].Rows[cRow]["subject_id_int"]) == 5)
                            {
                                temReport.t3m1 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark1"]);
                                temReport.t3m2 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark2"]);
                                temReport.t3m3 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark3"]);
                                temReport.t3m4 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark4"]);
                                temReport.t3m5 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark5"]);
                                temReport.t3m6 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark6"]);
                                temReport.t3m7 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark7"]);

                                temReport.comment3 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["comment"]);
                                cRow++;
                            }
                            if (cRow < ds22.Tables["Mark"].Rows.Count && Convert.ToInt32(ds22.Tables["Mark"].Rows[cRow]["subject_id_int"]) == 8)
                            {
                                temReport.t4m1 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark1"]);
                                temReport.t4m2 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark2"]);
                                temReport.t4m3 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark3"]);
                                temReport.t4m4 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark4"]);
                                temReport.t4m5 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark5"]);
                                temReport.t4m6 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["mark6"]);

                                temReport.comment4 = Convert.ToString(ds22.Tables["Mark"].Rows[cRow]["comment"]);
                                cRow++;
                            }
                        }
                        // The report is added whether or not the marks query ran, so every listed
                        // pupil gets a row.
                        reportList.Add(temReport);
                    }

                }
            }
            catch (System.NullReferenceException ex)
            {
                // The first exception ends the loop: pupils added before it stay in reportList,
                // and later pupils are left out.
                MessageBox.Show("Null Reference exception\n" + ex.Message);
            }
            catch (System.Exception err)
            {
                // The exception message is appended straight after the fixed text, with no
                // separator.
                MessageBox.Show("Please insert marks before printing reports" +
                err.Message);
            }

        }

        /// <summary>
        /// Both parameter helpers are called on every print, in this order.
        /// </summary>
        protected override void fillParameters()
        {
            paraHeadingGradeTerm();
            paraDeptCodesJunior();
        }
        #endregion



    }
}
