/*
 * Builds one report record per pupil for the selected grade and term. fillReportDetails reads
 * every pupil in Program.XGrade whose status is not 0, in surname order. For each pupil it reads
 * that term's rows from mark_bin_table, copies the marks of subjects 2, 3, 5 and 8 into four
 * blocks of fields on a printClassSchoolReport, and adds the record to reportList. The term comes
 * from Program.XTerm, with the two year-end names mapped onto term 4. setReportPath names the
 * layout file, and fillParameters fills parameters through inherited helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Overrides only three hooks; reportList and termNameStr are not declared in this class.
    /// </summary>
    public class frmPrintGr2Term1Dorraren: frmPrintReportMaster
    {
        /// <summary>
        /// Adds nothing, so all setup happens in the implicitly called frmPrintReportMaster
        /// constructor.
        /// </summary>
        public frmPrintGr2Term1Dorraren()
        {
        }
        /// <summary>
        /// Returns a bare file name, with no folder, for the report layout.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptGr2Term1Dorraren.rdlc";
        }

        protected override void fillReportDetails()
        {
            {
                DataSet childDS = new DataSet();
                DataSet markDS = new DataSet();
                // Mark rows for every pupil come from this table, whose name is pasted straight
                // into the SQL text.
                string markTable = "mark_bin_table";
                // Starts from the selected term's number; the name checks below can replace it.
                int termNum = Program.XTerm.termNumberInteger;

                //overrule settings for specific a term
                if (Program.XTerm.termNameString.Equals("Year Mark")) { termNameStr = "Term 4"; termNum = 4; }

                // Both year-end names read the term 4 marks and also set termNameStr to "Term 4".
                // For example, "Promotion Mark" gives termNum 4 whatever termNumberInteger holds.
                if (Program.XTerm.termNameString.Equals("Promotion Mark")) { termNameStr = "Term 4"; termNum = 4; }

                // "Term 4" forces termNum to 4 but leaves termNameStr as it was.
                if (Program.XTerm.termNameString.Equals("Term 4")) { termNum = 4; }

                try
                {
                    // The ?? turns a null grade name into an empty string. Doubling each single
                    // quote keeps a name with an apostrophe inside the quoted SQL literal, and
                    // both queries reuse this string.
                    string gradeName = (Program.XGrade.gradeNameString ?? "").Replace("'", "''");

                    //the selected grade only
                    if (MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + gradeName + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref childDS, "School"))
                    {
                        // If the pupil query returns false, no records are built and reportList is
                        // left as it was.
                        for (int i = 0; i < (childDS.Tables["ChildList"].Rows.Count); i++)
                        {
                            // Kept as text because it is pasted unquoted into the mark query.
                            string ch = System.Convert.ToString(childDS.Tables["ChildList"].Rows[i]["child_id_int"]);
                            // Convert.ToString turns a DBNull column into an empty string, so a
                            // missing name or birth date prints blank.
                            printClassSchoolReport reportData = new printClassSchoolReport(ch, System.Convert.ToString(childDS.Tables["ChildList"].Rows[i]["child_surname_str"]), System.Convert.ToString(childDS.Tables["ChildList"].Rows[i]["child_known_as_str"]), System.Convert.ToString(childDS.Tables["ChildList"].Rows[i]["child_birthDate_str"]));


                            // Removes the previous pupil's rows from every table in markDS before
                            // this pupil's marks are queried.
                            markDS.Clear();
                            // Index of the next unread mark row, which moves on only when a check
                            // matches. For example, rows for subjects 2, 3 and 8 fill t1 from row
                            // 0 and t2 from row 1. The subject 5 check then sees 8 and skips, and
                            // the subject 8 check reads row 2 into t4.
                            int m = 0;
                            // The sort on subject_id_int is what the sequential checks below
                            // depend on. Each check first confirms that row m exists, so a pupil
                            // with fewer rows prints blank marks for the missing subjects.
                            if (MainClass.UserControlMod.queryDB("SELECT * FROM " + markTable + " WHERE child_id_int = " + ch + " AND term_id_int = " + termNum + " AND gradeName_str = '" + gradeName + "' ORDER BY subject_id_int", "Mark", ref markDS, "School"))
                            {
                                // Subject 2 fills nine marks and comment1. Convert.ToInt32 throws
                                // on a null subject id, which ends the whole pupil loop through
                                // the general catch.
                                if (m < markDS.Tables["Mark"].Rows.Count && System.Convert.ToInt32(markDS.Tables["Mark"].Rows[m]["subject_id_int"]) == 2)
                                {
                                    reportData.t1m1 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark1"]);
                                    reportData.t1m2 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark2"]);
                                    reportData.t1m3 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark3"]);
                                    reportData.t1m4 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark4"]);
                                    reportData.t1m5 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark5"]);
                                    reportData.t1m6 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark6"]);
                                    reportData.t1m7 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark7"]);
                                    reportData.t1m8 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark8"]);
                                    reportData.t1m9 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark9"]);
                                    reportData.comment1 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["comment"]);
                                    m += 1;
                                }

                                // Subject 3 reads only mark1, mark2 and the comment.
                                if (m < markDS.Tables["Mark"].Rows.Count && System.Convert.ToInt32(markDS.Tables["Mark"].Rows[m]["subject_id_int"]) == 3)
                                {
                                    reportData.t2m1 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark1"]);
                                    reportData.t2m2 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark2"]);
                                    reportData.comment2 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["comment"]);
                                    m += 1;
                                }

                                // Subject 5 is the only block that reads mark10.
                                if (m < markDS.Tables["Mark"].Rows.Count && System.Convert.ToInt32(markDS.Tables["Mark"].Rows[m]["subject_id_int"]) == 5)
                                {
                                    reportData.t3m1 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark1"]);
                                    reportData.t3m2 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark2"]);
                                    reportData.t3m3 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark3"]);
                                    reportData.t3m4 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark4"]);
                                    reportData.t3m5 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark5"]);
                                    reportData.t3m6 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark6"]);
                                    reportData.t3m7 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark7"]);
                                    reportData.t3m8 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark8"]);
                                    reportData.t3m9 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark9"]);
                                    reportData.t3m10 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark10"]);
                                    reportData.comment3 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["comment"]);
                                    m += 1;
                                }

                                // Subject 8 reads six marks; any rows still unread after this
                                // check are ignored.
                                if (m < markDS.Tables["Mark"].Rows.Count && System.Convert.ToInt32(markDS.Tables["Mark"].Rows[m]["subject_id_int"]) == 8)
                                {
                                    reportData.t4m1 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark1"]);
                                    reportData.t4m2 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark2"]);
                                    reportData.t4m3 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark3"]);
                                    reportData.t4m4 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark4"]);
                                    reportData.t4m5 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark5"]);
                                    reportData.t4m6 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["mark6"]);
                                    reportData.comment4 = System.Convert.ToString(markDS.Tables["Mark"].Rows[m]["comment"]);
                                    m += 1;
                                }
                            }


                            // Added even when the mark query returns false or finds no rows, so a
                            // pupil without marks still gets a record with blank fields.
                            reportList.Add(reportData);
                        }
                    }
                }
                catch (NullReferenceException exc)
                {
                    // This catch has to come before the general one, because C# rejects a catch
                    // for a derived exception placed after a catch for its base.
                    MessageBox.Show("Null Reference exception\n" + exc.Message);
                }
                catch (Exception exc)
                {
                    // Pupils already added stay in reportList, but the loop does not continue.
                    MessageBox.Show("Please insert marks before printing reports" + exc.Message);
                }

            }
        }

        /// <summary>
        /// Fills parameters only through two inherited helpers; this form sets none of its own.
        /// </summary>
        protected override void fillParameters()
        {
            paraHeadingGradeTerm();
            paraDeptCodesJunior();
        }
    }
}
