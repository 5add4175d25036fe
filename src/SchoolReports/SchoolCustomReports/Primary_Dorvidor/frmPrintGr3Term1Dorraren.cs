/*
 * Builds one report record per active child in the selected grade from a single term's mark rows.
 * fillReportDetails runs the same child query as the multi-term form, then one mark query per
 * child for the term held in term. It spreads subjects 2, 3, 5 and 8 across the record's t1, t2,
 * t3 and t4 field groups, so here the prefix numbers a subject, not a term. Every matched subject
 * also copies its comment. fillParameters adds only the inherited heading and department-code
 * parameters.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Microsoft.Reporting.WinForms;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    public class frmPrintGr3Term1Dorraren : frmPrintReportMaster
    {
        protected override string setReportPath()
        {
            return "rptGr3Term1Dorraren.rdlc";
        }

        /// <summary>
        /// The same quote-doubling helper as the multi-term form; null stays null.
        /// </summary>
        private static String escapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// term decides which term_id_int is queried. The Year Mark and Promotion Mark selections
        /// map to term 4 and rename termNameStr to "Term 4". A NullReferenceException shows only
        /// its message; any other exception shows a prompt to insert marks followed by its message.
        /// Either way, the method returns with the records added so far.
        /// </summary>
        protected override void fillReportDetails()
        { 
            DataSet dsChild = new DataSet();
            DataSet dsMark = new DataSet();
            String mark_table = "mark_bin_table";
            int term = Program.XTerm.termNumberInteger;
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
            if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                term = 4;
            }
            try
            {
                if (MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList",ref dsChild,"School"))
                {
                    for (int i = 0; i < dsChild.Tables["ChildList"].Rows.Count; i++)
                    {
                        String child_id = Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_id_int"]);
                        printClassSchoolReport myRecord = new printClassSchoolReport(child_id, Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_surname_str"]), Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_known_as_str"]), Convert.ToString(dsChild.Tables["ChildList"].Rows[i]["child_birthDate_str"]));

                        dsMark.Clear();
                        int subjectPick = 0;
                        // There is one query per child, using term, so a Year Mark selection reads
                        // the term 4 rows. The same cursor rule applies: rows must be an ascending
                        // subset of subjects 2, 3, 5 and 8, and any other id at the cursor blocks
                        // later matches.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM " + mark_table + " WHERE child_id_int = " + escapeSql(child_id) + " AND term_id_int = " + term + " AND gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                        {
                            // Subject 2 supplies nine columns, mark1 to mark9, into t1m1 to t1m9.
                            // Comments are copied unconditionally because only one term is read.
                            if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 2)
                            {
                                myRecord.t1m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                myRecord.t1m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                myRecord.t1m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                myRecord.t1m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                myRecord.t1m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                myRecord.t1m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);

                                myRecord.t1m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark7"]);
                                myRecord.t1m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark8"]);
                                myRecord.t1m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark9"]);

                                myRecord.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                subjectPick++;
                            }
                            // Subject 3 supplies two columns, into t2m1 and t2m2.
                            if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 3)
                            {
                                myRecord.t2m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                myRecord.t2m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);

                                myRecord.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                subjectPick++;
                            }
                            // Subject 5 supplies ten columns, mark1 to mark10, into t3m1 to t3m10.
                            // If the Mark table lacks a named column, the DataRow indexer throws
                            // ArgumentException, which the general catch below reports.
                            if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 5)
                            {
                                myRecord.t3m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                myRecord.t3m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                myRecord.t3m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                myRecord.t3m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                myRecord.t3m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                myRecord.t3m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);
                                myRecord.t3m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark7"]);
                                myRecord.t3m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark8"]);
                                myRecord.t3m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark9"]);
                                myRecord.t3m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark10"]);


                                myRecord.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                subjectPick++;
                            }
                            // Subject 8 supplies six columns, mark1 to mark6, into t4m1 to t4m6.
                            if (subjectPick < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[subjectPick]["subject_id_int"]) == 8)
                            {
                                myRecord.t4m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark1"]);
                                myRecord.t4m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark2"]);
                                myRecord.t4m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark3"]);
                                myRecord.t4m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark4"]);
                                myRecord.t4m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark5"]);
                                myRecord.t4m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["mark6"]);

                                myRecord.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[subjectPick]["comment"]);
                                subjectPick++;
                            }
                        }

                        // The record is added even when no mark rows matched, leaving its mark and
                        // comment fields unset.
                        reportList.Add(myRecord);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                MessageBox.Show("Null Reference exception\n" + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing mark column, lands here. The prompt is
                // joined to ex.Message with no separator.
                MessageBox.Show("Please insert marks before printing reports" + ex.Message);
            }
        }

        /// <summary>
        /// This layout gets no label parameters; only the two inherited helpers run.
        /// </summary>
        protected override void fillParameters()
        {

            paraHeadingGradeTerm();

            paraDeptCodesJunior();
        }
    }
}
