/*
 * Fills one report card per child of the grade in Program.XGrade whose status is not 0, for the
 * rptGr2Term4Dorraren.rdlc layout, by overriding three hooks of frmPrintReportMaster.
 * fillReportDetails picks the term and reads the children in surname order. For each child it
 * reads that term's rows from mark_bin_table and copies the marks of subjects 2, 3, 5 and 8 into a
 * printClassSchoolReport added to reportList. fillParameters passes heading and department codes
 * through base helpers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using CalsaLin.MainClass;
using CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    public class frmPrintGr2Term4Dorraren : frmPrintReportMaster
    {
        public frmPrintGr2Term4Dorraren()
        {
        }

        protected override string setReportPath()
        {
            return "rptGr2Term4Dorraren.rdlc";
        }

        protected override void fillReportDetails()
        {
            // variables
            DataSet ds0 = new DataSet();
            // Reused for every child. It is cleared before each marks query so one child's rows
            // never carry into the next card.
            DataSet ds1 = new DataSet();
            // Marks for every subject come from this one table, whose name is spliced straight
            // into the query text.
            string mTable = "mark_bin_table";

            // Starts from the selected term's number, and the three name checks below may override
            // it. Year Mark or Promotion Mark prints term 4 marks and relabels the heading through
            // termNameStr, while a term named Term 4 forces term 4 without changing the label.
            int termToPrint = Program.XTerm.termNumberInteger;
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNameStr = "Term 4";
                termToPrint = 4;
            }
            if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNameStr = "Term 4";
                termToPrint = 4;
            }
            if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                termToPrint = 4;
            }
            try
            {
                // A null grade name becomes an empty string, which matches no rows. Quotes are
                // doubled, so 2'A becomes 2''A in both queries.
                string gradeName = (Program.XGrade.gradeNameString ?? "").Replace("'", "''");
                // get child details
                if (UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + gradeName + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref ds0, "School"))
                {
                    // Children arrive in surname order, so cards are added to reportList in that
                    // order.
                    for (int c = 0; c < ds0.Tables["ChildList"].Rows.Count; c++)
                    {

                        // set values
                        string studId = System.Convert.ToString(ds0.Tables["ChildList"].Rows[c]["child_id_int"]); //0

                        // set details
                        printClassSchoolReport newReport = new printClassSchoolReport(studId, Convert.ToString(ds0.Tables["ChildList"].Rows[c]["child_surname_str"]), Convert.ToString(ds0.Tables["ChildList"].Rows[c]["child_known_as_str"]), Convert.ToString(ds0.Tables["ChildList"].Rows[c]["child_birthDate_str"]));

                        // get marks for child from table term marks
                        ds1.Clear();
                        // dsRow walks the marks rows in subject_id order. Each subject block fills
                        // only if the next unread row carries its id, then steps past it. With ids
                        // 2, 3, 5, 8 all four fill. With ids 2, 4, 5 only subject 2 fills, because
                        // row 4 matches none of the later checks and is never skipped.
                        int dsRow = 0;
                        // studId comes from child_id_int and is placed unquoted. If this query
                        // returns false, the card is still added with only the name and birth date
                        // set.
                        if (UserControlMod.queryDB("SELECT * FROM " + mTable + " WHERE child_id_int = " + studId + " AND term_id_int = " + termToPrint + " AND gradeName_str = '" + gradeName + "' ORDER BY subject_id_int", "Mark", ref ds1, "School"))
                        {
                            // set subjects SOCSCI
                            if (dsRow < ds1.Tables["Mark"].Rows.Count && Convert.ToInt32(ds1.Tables["Mark"].Rows[dsRow]["subject_id_int"]) == 2)
                            {
                                // set marks in report for socsci
                                newReport.t1m1 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark1"]);
                                newReport.t1m2 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark2"]);
                                newReport.t1m3 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark3"]);
                                newReport.t1m4 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark4"]);
                                newReport.t1m5 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark5"]);
                                newReport.t1m6 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark6"]);
                                newReport.t1m7 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark7"]);
                                newReport.t1m8 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark8"]);
                                newReport.t1m9 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark9"]);
                                newReport.comment1 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["comment"]);
                                // Moving past a matched row is what lets the next subject check
                                // see the following row. Without it, every later check would test
                                // this same subject 2 row and fail.
                                dsRow++;
                            }
                            // set subjects English
                            if (dsRow < ds1.Tables["Mark"].Rows.Count && Convert.ToInt32(ds1.Tables["Mark"].Rows[dsRow]["subject_id_int"]) == 3)
                            {
                                // set marks in report for English
                                newReport.t2m1 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark1"]);
                                newReport.t2m2 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark2"]);
                                newReport.t2m3 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark3"]);
                                // This subject takes three marks only. mark4 and later columns of
                                // its row are not read.
                                newReport.comment2 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["comment"]);
                                dsRow++;
                            }
                            // set subjects Maths
                            if (dsRow < ds1.Tables["Mark"].Rows.Count && Convert.ToInt32(ds1.Tables["Mark"].Rows[dsRow]["subject_id_int"]) == 5)
                            {
                                // set marks in report for Maths
                                newReport.t3m1 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark1"]);
                                newReport.t3m2 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark2"]);
                                newReport.t3m3 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark3"]);
                                newReport.t3m4 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark4"]);
                                newReport.t3m5 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark5"]);
                                newReport.t3m6 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark6"]);
                                newReport.t3m7 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark7"]);
                                newReport.t3m8 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark8"]);
                                newReport.t3m9 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark9"]);
                                // Subject 5 is the only one that reads mark10.
                                newReport.t3m10 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark10"]);
                                newReport.comment3 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["comment"]);
                                dsRow++;
                            }
                            // set subjects Art
                            if (dsRow < ds1.Tables["Mark"].Rows.Count && Convert.ToInt32(ds1.Tables["Mark"].Rows[dsRow]["subject_id_int"]) == 8)
                            {
                                // set marks in report for Art
                                newReport.t4m1 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark1"]);
                                newReport.t4m2 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark2"]);
                                newReport.t4m3 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark3"]);
                                newReport.t4m4 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark4"]);
                                newReport.t4m5 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark5"]);
                                newReport.t4m6 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["mark6"]);                                
                                // Subject 8 reads six marks. Any rows after it for this child are
                                // never read.
                                newReport.comment4 = Convert.ToString(ds1.Tables["Mark"].Rows[dsRow]["comment"]);
                                dsRow++;
                            }
                        }

                        // add report to report list
                        reportList.Add(newReport);
                    }
                }
            }
            catch (NullReferenceException e3)
            {
                // A null field during the loop ends the whole run here, and children after it get
                // no card.
                MessageBox.Show("Null Reference exception\n" + e3.Message);
            }
            catch (Exception espz)
            {
                // This is reached for any other failure. Cards
                // already added to reportList are kept.
                MessageBox.Show("Please insert marks before printing reports" + espz.Message);
            }
           
        }
        protected override void fillParameters()
        {
            // heading header for report
            paraHeadingGradeTerm();

            paraDeptCodesJunior();
        }
    }
}
