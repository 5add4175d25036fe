/*
 * Produces one report object per active child of the current grade for the rptGr3Term3Dorraren
 * layout, through the same three frmPrintReportMaster hooks as the term 2 form. fillReportDetails
 * picks the term id, lists the children with non-zero status by surname, and for each child reads
 * the mark rows of that term and grade in subject-id order. A single cursor copies the marks and
 * comment of subjects 2, 3, 5 and 8 (nine, three, nine and six marks respectively) into the
 * child's numbered fields before the child is appended to reportList. Exceptions stop the loop and
 * are shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;


namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    public class frmPrintGr3Term3Dorraren : frmPrintReportMaster
    {

        /// <summary>
        /// Returns the .rdlc name for this layout; only this name and the per-subject mark counts
        /// set it apart from the term 2 form.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptGr3Term3Dorraren.rdlc";
        }

        /// <summary>
        /// Doubles single quotes for the quoted grade-name literals; for example 5'B becomes 5''B,
        /// and a null name becomes an empty literal once concatenated.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void fillReportDetails()
        {
 
            // dtMarkDetails is shared across children and cleared before each query, so its Mark
            // table holds one child's rows at a time.
            DataSet dtChildDetails = new DataSet();
            DataSet dtMarkDetails = new DataSet();

            String tableMARK = "mark_bin_table";

            // Term names "Year Mark" and "Promotion Mark" both redirect to term 4 and rename the
            // inherited termNameStr to "Term 4", while "Term 4" only sets the id. Each check is an
            // exact match, so "year mark" keeps the current term number.
            int termNo = Program.XTerm.termNumberInteger;            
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
            if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                termNo = 4;
            }

            try
            {
                //read class children
                if (MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int " +
                                                     "FROM child_table " +
                                                     "WHERE (child_table.gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "') AND (child_table.child_status_int <> 0) " +
                                                     "ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref dtChildDetails, "School"))
                {
                    // The child list is read once, and the loop makes one mark query per child, so
                    // a class of 30 makes 31 queries.
                    for (int i = 0; i < dtChildDetails.Tables["ChildList"].Rows.Count; i++)
                    {
                        //fill children details
                        String childID = Convert.ToString(dtChildDetails.Tables["ChildList"].Rows[i]["child_id_int"]);
                        // Empty (DBNull) columns become empty strings through Convert.ToString
                        // rather than throwing.
                        printClassSchoolReport child = new printClassSchoolReport(childID, Convert.ToString(dtChildDetails.Tables["ChildList"].Rows[i]["child_surname_str"]), Convert.ToString(dtChildDetails.Tables["ChildList"].Rows[i]["child_known_as_str"]), Convert.ToString(dtChildDetails.Tables["ChildList"].Rows[i]["child_birthDate_str"]));
                        //read each childs marks
                        dtMarkDetails.Clear();
                        // Reset to 0 for each child; it only moves forward, by one per subject
                        // whose id matches the row it points at.
                        int j = 0;

                        // The ORDER BY is what lets the fixed sequence 2, 3, 5, 8 work: rows with
                        // ids 3, 5 skip subject 2, fill 3 (j=1) and 5 (j=2), and leave 8 unset. If
                        // queryDB returns false, the child keeps only its constructor data.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM " + tableMARK + " WHERE child_id_int = " + childID + 
                                                             " AND term_id_int = " + termNo + " AND gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' " +
                                                             "ORDER BY subject_id_int", "Mark", ref dtMarkDetails, "School"))
                        {
                            //######## LOAD AFRIKAANS #########
                            if (j < dtMarkDetails.Tables["Mark"].Rows.Count && Convert.ToInt32(dtMarkDetails.Tables["Mark"].Rows[j]["subject_id_int"]) == 2)
                            {
                                // Subject 2 fills nine marks here, which must match the fields
                                // that rptGr3Term3Dorraren.rdlc reads.
                                child.t1m1 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark1"]);
                                child.t1m2 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark2"]);
                                child.t1m3 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark3"]);
                                child.t1m4 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark4"]);
                                child.t1m5 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark5"]);
                                child.t1m6 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark6"]);
                                child.t1m7 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark7"]);
                                child.t1m8 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark8"]);
                                child.t1m9 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark9"]);
                                child.comment1 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["comment"]);
                                j++;
                            }
                            //######## LOAD ENG HOME LANGUAGE

                            if (j < dtMarkDetails.Tables["Mark"].Rows.Count && Convert.ToInt32(dtMarkDetails.Tables["Mark"].Rows[j]["subject_id_int"]) == 3)
                            {
                                // English takes three marks and the comment.
                                child.t2m1 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark1"]);
                                child.t2m2 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark2"]);
                                child.t2m3 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark3"]);                                
                                child.comment2 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["comment"]);
                                j++;
                            }
                            //######## LOAD MATHEMATICS
                            if (j < dtMarkDetails.Tables["Mark"].Rows.Count && Convert.ToInt32(dtMarkDetails.Tables["Mark"].Rows[j]["subject_id_int"]) == 5)
                            {
                                // Subject 5 takes nine marks here, one fewer than the term 2 form
                                // reads.
                                child.t3m1 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark1"]);
                                child.t3m2 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark2"]);
                                child.t3m3 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark3"]);
                                child.t3m4 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark4"]);
                                child.t3m5 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark5"]);
                                child.t3m6 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark6"]);
                                child.t3m7 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark7"]);
                                child.t3m8 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark8"]);
                                child.t3m9 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark9"]);
                                child.comment3 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["comment"]);
                                j++;
                            }
                            //######## LOAD LIfe Skills
                            if (j < dtMarkDetails.Tables["Mark"].Rows.Count && Convert.ToInt32(dtMarkDetails.Tables["Mark"].Rows[j]["subject_id_int"]) == 8)
                            {
                                // Subject 8 takes six marks; asking for a column the row lacks
                                // would throw and abandon the remaining children.
                                child.t4m1 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark1"]);
                                child.t4m2 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark2"]);
                                child.t4m3 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark3"]);
                                child.t4m4 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark4"]);
                                child.t4m5 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark5"]);
                                child.t4m6 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["mark6"]);
                                child.comment4 = Convert.ToString(dtMarkDetails.Tables["Mark"].Rows[j]["comment"]);
                                j++;
                            }
                        }
                        // Appended after the mark step whatever its outcome, so the report lists
                        // every active child.
                        reportList.Add(child);

                    }
                }
            }
            catch (NullReferenceException exc)
            {
                // Only the message is shown; children appended before the failure remain in
                // reportList.
                System.Windows.Forms.MessageBox.Show("Null Reference exception\n" + exc.Message);
            }
            catch (Exception exc)
            {
                // Any other error also ends the loading and shows this message.
                System.Windows.Forms.MessageBox.Show("Please insert marks before printing reports" + exc.Message);
            }
        }

        //class report parameters
        protected override void fillParameters()
        {            
            // Same two inherited parameter helpers, in the same order, as the term 2 form.
            paraHeadingGradeTerm();
            paraDeptCodesJunior();
        }
    }
}
