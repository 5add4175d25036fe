/*
 * Builds one report record per active child in the selected grade, with marks gathered from every
 * term up to the selected one and one set of comments. fillReportDetails lists the grade's
 * children, then for each term from 1 up to Program.XTerm.termNumberInteger loads that child's
 * mark rows and copies the columns of subjects 2, 3, 5 and 8 into the record's tNmM fields, where
 * N is the term number. Comment fields are copied only from the term held in the local term value,
 * so marks build up across terms while comments come from a single term. Each finished record is
 * appended to the inherited reportList. fillParameters adds heading and subject parameters plus 19
 * label parameters to the inherited myparams list.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Microsoft.Reporting.WinForms;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Report form whose records carry up to four terms of marks, 19 mark slots per term.
    /// </summary>
    public class frmPrintGr3Dorraren : frmPrintReportMaster
    {
        /// <summary>
        /// Returns the bare file name of the local report definition for this form; the string
        /// holds no directory part.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptGr3Dorraren.rdlc";
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quote-delimited SQL literal, for
        /// example 3'A becomes 3''A. A null value stays null, and string concatenation then renders
        /// it as nothing.
        /// </summary>
        private static String escapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills reportList with one printClassSchoolReport per child. The local term starts as the
        /// selected term number and is forced to 4 for the Year Mark, Promotion Mark and Term 4
        /// selections. It only chooses which term's comments are copied; how many terms are queried
        /// depends on Program.XTerm.termNumberInteger alone. Example: with term 2 selected, terms 1
        /// and 2 are queried, t1m* and t2m* are filled, and comment1 to comment4 come from the term
        /// 2 rows. A NullReferenceException ends the loop with a message box and keeps the records
        /// already added; other exceptions are not caught here.
        /// </summary>
        protected override void fillReportDetails()
        { 
            DataSet dsChild = new DataSet();
            DataSet dsMark = new DataSet();
            // Every per-term query below reads this one table; only term_id_int changes between
            // them.
            String mark_table = "mark_bin_table";
            // term picks the comment source only; the per-term blocks below test termNumberInteger
            // directly.
            int term = Program.XTerm.termNumberInteger;
            // Both year-end selections report as term 4: termNameStr, an inherited field, is
            // overwritten with "Term 4", and comments are taken from the term 4 rows.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNameStr = "Term 4";
                term = 4;
            }
            if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNameStr = "Term 4";
                term = 4;
            }
            // A selection named Term 4 also sets term to 4, whatever termNumberInteger holds;
            // termNameStr is left unchanged here.
            if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                term = 4;
            }
            try
            {
                // Loads every child of the selected grade whose status is not 0, sorted by
                // surname, into table ChildList. If queryDB returns false, no records are added
                // and the method ends without a message. The grade name is quote-escaped because
                // it sits inside a string literal.
                if (MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList",ref dsChild,"School"))
                {
                    // One record per child row in the query's surname order, so reportList keeps
                    // that order.
                    for (int i = 0; i < dsChild.Tables["ChildList"].Rows.Count; i++)
                    {
                        String child_id = Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_id_int"]);
                        // The constructor takes the id, surname, known-as name and birth date as
                        // strings; Convert.ToString turns a DBNull value into an empty string.
                        printClassSchoolReport myRecord = new printClassSchoolReport(child_id, Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_surname_str"]), Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_known_as_str"]), Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_birthDate_str"]));

                        // Clears all rows from dsMark's tables so the cursor below sees only rows
                        // loaded for this child, not the previous child's last term.
                        dsMark.Clear();
                        // subjectPick is a cursor into the sorted Mark rows. Each subject check
                        // reads only the row at the cursor and advances it on a match.
                        int subjectPick = 0;
                        // The term 1 block runs whenever the selected term number is at least 1. A
                        // term number of 0 or less skips all four blocks, and the record is added
                        // with only the child's details.
                        if (Program.XTerm.termNumberInteger >= 1)
                        {
                            // Rows are ordered by subject_id_int so the expected subjects 2, 3, 5
                            // and 8 arrive in the order the checks below test them. A child with
                            // no rows leaves every t1 field unset.
                            if (MainClass.UserControlMod.queryDB("SELECT * FROM " + mark_table + " WHERE child_id_int = " + escapeSql(child_id) + " AND term_id_int = 1 AND gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                            {
                                // Matching needs the rows to be an ascending subset of 2, 3, 5, 8.
                                // A missing subject is skipped: for rows [2, 5, 8] the cursor
                                // moves from 0 to 1 on subject 2, fails subject 3 against 5, then
                                // matches 5 and 8. Any other id at the cursor blocks all later
                                // matches: for rows [1, 2, 3] nothing is copied, because row 0 is
                                // subject 1. Subject 2 fills t1m1 to t1m6 from mark1 to mark6.
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 2)
                                {
                                    myRecord.t1m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t1m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t1m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t1m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t1m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t1m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    // Comments are written only when this block's term equals
                                    // term, so comment1 to comment4 all come from one term. A
                                    // subject missing in that term leaves its comment unset.
                                    if (term == 1)
                                    {
                                        myRecord.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                // Subject 3 supplies only its mark1 column, into t1m7.
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 3)
                                {
                                    myRecord.t1m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    if (term == 1)
                                    {
                                        myRecord.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                // Subject 5 supplies eight columns, mark1 to mark8, into t1m8 to
                                // t1m15.
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 5)
                                {
                                    myRecord.t1m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t1m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t1m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t1m11 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t1m12 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t1m13 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    myRecord.t1m14 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark7"]);
                                    myRecord.t1m15 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark8"]);
                                    if (term == 1)
                                    {
                                        myRecord.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                // Subject 8 supplies mark1 to mark4 into t1m16 to t1m19, the last
                                // of the 19 slots per term.
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 8)
                                {
                                    myRecord.t1m16 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t1m17 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t1m18 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t1m19 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    if (term == 1)
                                    {
                                        myRecord.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                            }
                        }

                        // Terms 2 to 4 repeat the term 1 logic with the next term_id_int and field
                        // prefix. The block runs only when the selected term number has reached
                        // this term, so earlier terms are always included and later ones are left
                        // blank.
                        if (Program.XTerm.termNumberInteger >= 2)
                        {
                            // Clearing and resetting the cursor first matters: without it the term
                            // 1 rows and position would be read again for term 2.
                            dsMark.Clear();
                            subjectPick = 0;
                            if (MainClass.UserControlMod.queryDB("SELECT * FROM " + mark_table + " WHERE child_id_int = " + escapeSql(child_id) + " AND term_id_int = 2 AND gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                            {
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 2)
                                {
                                    myRecord.t2m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t2m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t2m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t2m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t2m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t2m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    if (term == 2)
                                    {
                                        myRecord.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 3)
                                {
                                    myRecord.t2m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    if (term == 2)
                                    {
                                        myRecord.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 5)
                                {
                                    myRecord.t2m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t2m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t2m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t2m11 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t2m12 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t2m13 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    myRecord.t2m14 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark7"]);
                                    myRecord.t2m15 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark8"]);
                                    if (term == 2)
                                    {
                                        myRecord.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 8)
                                {
                                    myRecord.t2m16 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t2m17 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t2m18 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t2m19 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    if (term == 2)
                                    {
                                        myRecord.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                            }
                        }

                        // Same logic for term 3, writing t3m1 to t3m19; comments are copied only
                        // when term is 3.
                        if (Program.XTerm.termNumberInteger >= 3)
                        {
                            dsMark.Clear();
                            subjectPick = 0;
                            if (MainClass.UserControlMod.queryDB("SELECT * FROM " + mark_table + " WHERE child_id_int = " + escapeSql(child_id) + " AND term_id_int = 3 AND gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                            {
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 2)
                                {
                                    myRecord.t3m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t3m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t3m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t3m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t3m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t3m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    if (term == 3)
                                    {
                                        myRecord.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 3)
                                {
                                    myRecord.t3m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    if (term == 3)
                                    {
                                        myRecord.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 5)
                                {
                                    myRecord.t3m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t3m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t3m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t3m11 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t3m12 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t3m13 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    myRecord.t3m14 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark7"]);
                                    myRecord.t3m15 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark8"]);
                                    if (term == 3)
                                    {
                                        myRecord.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 8)
                                {
                                    myRecord.t3m16 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t3m17 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t3m18 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t3m19 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    if (term == 3)
                                    {
                                        myRecord.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                            }
                        }

                        // The term 4 block is also the comment source for Year Mark and Promotion
                        // Mark, but it runs only when termNumberInteger itself is at least 4.
                        // Otherwise those selections produce records with no comments.
                        if (Program.XTerm.termNumberInteger >= 4)
                        {
                            dsMark.Clear();
                            subjectPick = 0;
                            if (MainClass.UserControlMod.queryDB("SELECT * FROM " + mark_table + " WHERE child_id_int = " + escapeSql(child_id) + " AND term_id_int = 4 AND gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                            {
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 2)
                                {
                                    myRecord.t4m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t4m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t4m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t4m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t4m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t4m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    if (term == 4)
                                    {
                                        myRecord.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 3)
                                {
                                    myRecord.t4m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    if (term == 4)
                                    {
                                        myRecord.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 5)
                                {
                                    myRecord.t4m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t4m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t4m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t4m11 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    myRecord.t4m12 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                    myRecord.t4m13 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                    myRecord.t4m14 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark7"]);
                                    myRecord.t4m15 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark8"]);
                                    if (term == 4)
                                    {
                                        myRecord.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                                if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 8)
                                {
                                    myRecord.t4m16 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                    myRecord.t4m17 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                    myRecord.t4m18 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                    myRecord.t4m19 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                    if (term == 4)
                                    {
                                        myRecord.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                    }
                                    subjectPick++;
                                }
                            }
                        }

                        // The record is added even when every mark query failed or returned no
                        // rows, so each listed child still appears in the report.
                        reportList.Add(myRecord);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // Concatenating ex rather than ex.Message shows the full exception text, stack
                // trace included.
                MessageBox.Show("Null Reference exception\n" + ex);
            }
        }

        /// <summary>
        /// Adds the report parameters: three inherited helpers first, then 19 label parameters. The
        /// label counts per prefix (six e, one a, eight m, four l) equal the column counts copied
        /// for subjects 2, 3, 5 and 8 in fillReportDetails.
        /// </summary>
        protected override void fillParameters()
        {

            paraHeadingGradeTerm();
            paraJuniorSubjects();

            paraDeptCodesJunior();

            // p1 is only a holder: each new ReportParameter is added to myparams before the
            // variable is reassigned. Six e labels, as many as the columns read for subject 2.
            ReportParameter p1 = new ReportParameter("e1", "Speaking");
            myparams.Add(p1);
            p1 = new ReportParameter("e2", "Listening");
            myparams.Add(p1);
            p1 = new ReportParameter("e3", "Reading");
            myparams.Add(p1);
            p1 = new ReportParameter("e4", "Writing");
            myparams.Add(p1);
            p1 = new ReportParameter("e5", "Spelling");
            myparams.Add(p1);
            p1 = new ReportParameter("e6", "Comprehension");
            myparams.Add(p1);
            // One a label, matching the single column read for subject 3.
            p1 = new ReportParameter("a1", "Praat");
            myparams.Add(p1);
            // Eight m labels, matching the eight columns read for subject 5.
            p1 = new ReportParameter("m1", "Addition");
            myparams.Add(p1);
            p1 = new ReportParameter("m2", "Subtraction");
            myparams.Add(p1);
            p1 = new ReportParameter("m3", "Place Value");
            myparams.Add(p1);
            p1 = new ReportParameter("m4", "Decomposition");
            myparams.Add(p1);
            p1 = new ReportParameter("m5", "Word Problems");
            myparams.Add(p1);
            p1 = new ReportParameter("m6", "Time");
            myparams.Add(p1);
            p1 = new ReportParameter("m7", "Divide");
            myparams.Add(p1);
            p1 = new ReportParameter("m8", "Multiply");
            myparams.Add(p1);
            // Four l labels, matching the four columns read for subject 8.
            p1 = new ReportParameter("l1", "Organize");
            myparams.Add(p1);
            p1 = new ReportParameter("l2", "Interacts");
            myparams.Add(p1);
            p1 = new ReportParameter("l3", "Concentration");
            myparams.Add(p1);
            p1 = new ReportParameter("l4", "Completes work");
            myparams.Add(p1);
        }
    }
}
