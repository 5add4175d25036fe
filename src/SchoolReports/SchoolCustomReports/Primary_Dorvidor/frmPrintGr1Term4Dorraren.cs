/*
 * Builds the rows for a grade's end-of-year report. For each active child in the grade held in
 * Program.XGrade, it reads that child's mark rows for the term resolved from Program.XTerm and
 * copies up to four subjects' marks and comments into one printClassSchoolReport, which it adds to
 * the inherited reportList. The three overrides give the base frmPrintReportMaster the report
 * definition file name, the row data and the report parameters. The term logic also writes the
 * inherited termNameStr when a year or promotion mark is selected.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data;
using CalsaLin.MainClass;

using CalsaLin;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Report form for one grade layout whose data comes from the school database through
    /// UserControlMod.queryDB.
    /// </summary>
    public class frmPrintGr1Term4Dorraren : frmPrintReportMaster
    {
        public frmPrintGr1Term4Dorraren()
            : base()
        {
        }
        /// <summary>
        /// Names the RDLC layout that the base form uses for this report.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptGr1Term4Dorraren.rdlc";
        }

        /// <summary>
        /// Runs one child query, then one mark query per child, so it makes N+1 database round
        /// trips for N children.
        /// </summary>
        protected override void fillReportDetails()
        {
            DataSet dsHolder = new DataSet();
            DataSet dsMark = new DataSet();

            // All subjects are read from this single table, one row per child, term, grade and
            // subject.
            string markTable = "mark_bin_table";

            // Starts from the selected term's number, and the checks below can override it.
            int termNo = Program.XTerm.termNumberInteger;

            // Year Mark and Promotion Mark both read the term 4 rows and relabel the inherited
            // heading field as "Term 4".
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNameStr = "Term 4";
                termNo = 4;
            }
            if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNameStr = "Term 4";
                termNo = 4;
            }
            // Selecting "Term 4" by name forces term 4 even if termNumberInteger holds another
            // value.
            if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                termNo = 4;
            }
            try
            {
                // A null grade name becomes an empty string, and each single quote is doubled so
                // the name can sit inside a quoted SQL literal.
                string gradeNameSql = (Program.XGrade.gradeNameString ?? "").Replace("'", "''");

                // Selects children of this grade whose status is not 0, sorted by surname. If
                // queryDB returns false, no rows are added.
                if (UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + gradeNameSql + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref dsHolder, "School"))
                {
                    for (int i = 0; i < dsHolder.Tables["ChildList"].Rows.Count; i++)
                    {
                        // The child id is concatenated unquoted into the mark query below.
                        string childIDStr = Convert.ToString(dsHolder.Tables["ChildList"].Rows[i]["child_id_int"]);

                        // Seeds the row with id, surname, known-as name and birth date, and the
                        // mark fields are filled in afterwards.
                        printClassSchoolReport reportRowItem =
                        new printClassSchoolReport(
                        childIDStr,
                        Convert.ToString(dsHolder.Tables["ChildList"].Rows[i]["child_surname_str"]),
                        Convert.ToString(dsHolder.Tables["ChildList"].Rows[i]["child_known_as_str"]),
                        Convert.ToString(dsHolder.Tables["ChildList"].Rows[i]["child_birthDate_str"]));

                        //Add all marks and comments to reportRowItem then add reportRowItem to report

                        dsMark.Clear();
                        
                        // Reset for each child so the subject checks start at the first mark row.
                        // For rows with subject ids 2, 5, 8 the index moves 0→1 on 2, stays at 1
                        // for the 3 check, then moves 1→2 on 5 and 2→3 on 8. For ids 2, 4, 5 the
                        // row with id 4 sits at index 1, so neither the 5 nor the 8 check matches.
                        int markCount = 0;
                        // Rows are sorted by subject id, and the checks below depend on that
                        // order.
                        if (UserControlMod.queryDB("SELECT * FROM " + markTable + " WHERE child_id_int = " + childIDStr + " AND term_id_int = " + termNo + " AND gradeName_str = '" + gradeNameSql + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                        {
                            // Mark rows are read in subject order with a moving index, so each
                            // subject check only matches if every lower subject id present was
                            // consumed before it. Each check first makes sure a row is left to read.
                            if (markCount < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markCount]["subject_id_int"]) == 2) //Language 1 t1
                            {
                                // Subject 2 fills the t1 fields and comment1. A DBNull column
                                // becomes an empty string through Convert.ToString, so blank marks
                                // print as empty cells.
                                reportRowItem.t1m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark1"]); //LA1 t1
                                reportRowItem.t1m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark2"]); //Read t1
                                reportRowItem.t1m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark3"]); //Write t1
                                reportRowItem.t1m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark4"]); //Listen t1
                                reportRowItem.t1m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark5"]); //Spell t1
                                reportRowItem.t1m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark6"]); //New W t1
                                reportRowItem.t1m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark7"]); //Recog W t1
                                reportRowItem.t1m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark8"]); //Use a Dict t1
                                reportRowItem.t1m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark9"]); //Wrt HW t1
                                reportRowItem.t1m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark10"]); //Past/ Essays t1
                                reportRowItem.t1m11 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark11"]); //Invents T stories t1
                                reportRowItem.t1m12 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark12"]); //Poems Songs t1
                                reportRowItem.t1m13 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark13"]); //Orally t1
                                reportRowItem.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["comment"]);
                                markCount++;
                            }

                            if (markCount < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markCount]["subject_id_int"]) == 3) //Home 1 t2
                            {
                                // Subject 3 carries only two marks plus comment2. The other mark
                                // columns of that row are ignored.
                                reportRowItem.t2m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark1"]); //HL1 t1
                                reportRowItem.t2m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark2"]); //Read t1
                                reportRowItem.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["comment"]);
                                markCount++;
                            }

                            if (markCount < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markCount]["subject_id_int"]) == 5) //Math t3
                            {
                                // Subject 5 uses mark1 to mark10 for the t3 fields and comment3.
                                reportRowItem.t3m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark1"]); //N&V / N&O t1
                                reportRowItem.t3m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark2"]); //Count t1
                                reportRowItem.t3m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark3"]); //Recog N t1
                                reportRowItem.t3m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark4"]); //Order N t1
                                reportRowItem.t3m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark5"]); //Figs t1
                                reportRowItem.t3m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark6"]); //+/- t1
                                reportRowItem.t3m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark7"]); //A/Sub t1
                                reportRowItem.t3m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark8"]); //X/ t1
                                reportRowItem.t3m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark9"]); //Simple t1
                                reportRowItem.t3m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark10"]); //Language an Meas t1

                                reportRowItem.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["comment"]);
                                markCount++;
                            }

                            

                            // If the last subject present has been consumed, markCount equals the
                            // row count here and the check is skipped.
                            if (markCount < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markCount]["subject_id_int"]) == 8) //Scie
                            {
                                
                                // Subject 8 uses mark1 to mark6 for the t4 fields and comment4.
                                reportRowItem.t4m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark1"]); //Obs summarize t3
                                reportRowItem.t4m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark2"]); //Ch and find out t3
                                reportRowItem.t4m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark3"]); //Ch find out and pred t3
                                reportRowItem.t4m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark4"]); //Pred find out and exp t3
                                reportRowItem.t4m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark5"]); //Draw and write t1
                                reportRowItem.t4m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["mark6"]); //Apply
                                reportRowItem.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markCount]["comment"]);
                                markCount++;

                            }


                        }
                        // The row is added even when the mark query fails or matches nothing, so
                        // every listed child appears, with blank marks where none were found.
                        this.reportList.Add(reportRowItem);
                    }
                }
            }
            catch (NullReferenceException e)
            {
                // A null reference stops the loop. Rows added before it stay in reportList, and
                // the message box shows the exception text.
                MessageBox.Show("Null Reference exception\n" + e.Message);
            }
            catch (Exception e)
            {
                // Any other failure, such as a missing column or a subject id that cannot be
                // converted, ends the loop the same way. The exception text is appended to the
                // prompt with no separator.
                MessageBox.Show("Please insert marks before printing reports" + e.Message);
            }
        }

        protected override void fillParameters()
        {
            // The heading and department-code parameters come from helpers inherited from the base
            // form.
            paraHeadingGradeTerm();
            paraDeptCodesJunior();
        }
    }
}
