/*
 * Builds the rows behind a per-child report for the currently selected grade and term. It loads
 * every child in that grade whose status is not 0, then for each child reads that child's mark
 * rows for the resolved term. Marks and comments for subjects 2, 3, 5 and 8 are copied into a
 * printClassSchoolReport, which is appended to the inherited reportList. The term comes from
 * Program.XTerm, and the labels "Year Mark", "Promotion Mark" and "Term 4" all resolve to term 4.
 * Any exception during loading is shown in a message box instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using CalsaLin.MainClass;
using System.Data;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    public class frmPrintGr1Term1Dorraren : frmPrintReportMaster
    {
        /// <summary>
        /// Empty body; the parameterless frmPrintReportMaster constructor still runs implicitly
        /// first.
        /// </summary>
        public frmPrintGr1Term1Dorraren()
        {

        }

        /// <summary>
        /// Returns a bare RDLC file name with no directory.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptGr1Term1Dorraren.rdlc";
        }

        /// <summary>
        /// Fills reportList with one entry per child in the selected grade. The field set on each
        /// entry depends on which subject rows the mark query returns.
        /// </summary>
        protected override void fillReportDetails()
        {
            System.Data.DataSet dsChild = new System.Data.DataSet();
            System.Data.DataSet dsMark = new System.Data.DataSet();
            // The table name is concatenated into the mark query below.
            string markTable = "mark_bin_table";

            // This is the default term, overridden below for the year-end labels.
            int termNumberInt = Program.XTerm.termNumberInteger;

            // "Year Mark" and "Promotion Mark" read term 4 rows whatever termNumberInteger holds,
            // and also relabel the inherited termNameStr as "Term 4".
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNameStr = "Term 4";
                termNumberInt = 4;
            }
            if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNameStr = "Term 4";
                termNumberInt = 4;
            }
            // This forces 4 for the "Term 4" label but leaves termNameStr unchanged.
            if (Program.XTerm.termNameString.Equals("Term 4"))
            { termNumberInt = 4; }

            // Doubling single quotes keeps the grade name inside its SQL string literal, so a name
            // such as 1'A becomes 1''A. A null grade name becomes an empty string and matches only
            // children whose grade name is ''.
            string gradeNameSql = (Program.XGrade.gradeNameString ?? "").Replace("'", "''");

            try
            {
                // queryDB fills the "ChildList" table through the ref DataSet. When it returns
                // false, nothing is added to reportList. Sorting by surname sets the order of
                // reportList.
                if (UserControlMod.queryDB("" +
                    "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int " +
                    "FROM child_table " +
                    "WHERE (child_table.gradeName_str = '" + gradeNameSql + "') AND (child_table.child_status_int <> 0) " +
                    "ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref dsChild, "School"))
                {
                    for (int numChildInt = 0; numChildInt < dsChild.Tables["ChildList"].Rows.Count; numChildInt++)
                    {
                        // The id is placed unquoted into the mark query, so it relies on the
                        // column's numeric content.
                        string childID = Convert.ToString(dsChild.Tables["ChildList"].Rows[numChildInt]["child_id_int"]);
                        // Convert.ToString turns a DBNull column into an empty string, so missing
                        // names or birth dates reach the report as "".
                        printClassSchoolReport report = new printClassSchoolReport(childID, Convert.ToString(dsChild.Tables["ChildList"].Rows[numChildInt]["child_surname_str"]),
                            Convert.ToString(dsChild.Tables["ChildList"].Rows[numChildInt]["child_known_as_str"]),
                            Convert.ToString(dsChild.Tables["ChildList"].Rows[numChildInt]["child_birthDate_str"]));


                        // dsMark is reused for every child. Clearing it drops the previous child's
                        // rows so they cannot be read as this child's marks.
                        dsMark.Clear();

                        // This is a cursor into the child's mark rows, and it moves forward only
                        // when a subject block matches.
                        int markOrderInt = 0;
                        if (UserControlMod.queryDB("" +
                            "SELECT * FROM " + markTable + " " +
                            "WHERE child_id_int = " + childID + " AND term_id_int = " + termNumberInt + " AND gradeName_str = '" + gradeNameSql + "' ORDER BY subject_id_int", "Mark", ref dsMark, "School"))
                        {
                            // Rows are read in subject_id_int order and matched one at a time; a
                            // child with no mark rows matches no block and keeps default fields.
                            if (markOrderInt < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markOrderInt]["subject_id_int"]) == 2)
                            {
                                report.t1m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark1"]);      //Mondelinge vaardighede
                                report.t1m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark2"]);      //Leesvaardkhede 
                                report.t1m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark3"]);      //Leesvaardkhede 
                                report.t1m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark4"]);      //Leesvaardkhede 
                                report.t1m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark5"]);      //Leesvaardkhede 
                                report.t1m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark6"]);      //Skryfvaardighede [Dikteg]
                                report.t1m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark7"]);      //Skryfvaardighede [Woordvoorraad]
                                report.t1m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark8"]);      //Skryfvaardighede [Spelling]
                                report.t1m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark9"]);      //Skryfvaardighede [Taalstrukture en-konvensies]
                                report.comment1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["comment"]);
                                markOrderInt++;
                            }
                            // Each block checks only the row at the cursor, so rows must arrive as
                            // 2, 3, 5, 8 with no other subjects between them. For rows 1, 2, 3,
                            // row 0 is subject 1, the cursor never moves and all four blocks are
                            // skipped. For rows 2, 3, 4, 5, subjects 2 and 3 are filled, the
                            // cursor stops at subject 4 and subjects 5 and 8 stay unset.
                            if (markOrderInt < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markOrderInt]["subject_id_int"]) == 3)
                            {
                                report.t2m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark1"]);      //Lees [LL]
                                report.t2m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark2"]);      //Lees [S]
                                report.comment2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["comment"]);
                                markOrderInt++;
                            }
                            // Subject 5 is the only block that also reads a mark10 column.
                            if (markOrderInt < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markOrderInt]["subject_id_int"]) == 5)
                            {
                                report.t3m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark1"]);      //Ruimtelike oriëntasie [Left and right]
                                report.t3m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark2"]);      //Ruimtelike oriëntasie [Position]
                                report.t3m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark3"]);      //Ruimtelike oriëntasie [Comparing]
                                report.t3m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark4"]);      //Klassifiseer
                                report.t3m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark5"]);      //Probleemoplossing
                                report.t3m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark6"]);      //Aantal tot 20
                                report.t3m7 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark7"]);      //Getalbegrip    
                                report.t3m8 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark8"]);      //Sterk- en swak tellingsbegrip
                                report.t3m9 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark9"]);      //Patroonherkenning
                                // mark10 is read only here, so this column must exist in the mark
                                // table's result.
                                report.t3m10 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark10"]);     //Tel en identifiseer begin- en volgende getal
                                report.comment3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["comment"]);
                                markOrderInt++;
                            }
                            // If the child's last row was consumed by an earlier block, the
                            // remaining blocks are skipped and their fields stay unset.
                            if (markOrderInt < dsMark.Tables["Mark"].Rows.Count && Convert.ToInt32(dsMark.Tables["Mark"].Rows[markOrderInt]["subject_id_int"]) == 8)
                            {
                                report.t4m1 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark1"]);      //Musiek Handvaardigheid [Neem deel/luister]
                                report.t4m2 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark2"]);      //Musiek Handvaardigheid [Perkusiewe instrumente]
                                report.t4m3 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark3"]);      //Musiek Handvaardigheid [Koor]
                                report.t4m4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark4"]);      //Visuele kunste [Lyn]
                                report.t4m5 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark5"]);      //Visuele kunste [Kleur]
                                report.t4m6 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["mark6"]);      //Visuele kunste [Vorm]
                                report.comment4 = Convert.ToString(dsMark.Tables["Mark"].Rows[markOrderInt]["comment"]);
                                markOrderInt++;
                            }
                        }
                        // The entry is added even when no subject block matched, so a child
                        // without marks still gets a report with empty mark fields.
                        reportList.Add(report);
                    }
                }
            }
            catch (NullReferenceException NREe)
            {
                // The catch ends the whole loop. Children already added stay in reportList, and
                // the rest of the grade is left out.
                MessageBox.Show("Null Reference exception\n" + NREe.Message);
            }
            catch (Exception Ee)
            {
                // Any other failure, for example a missing column in the mark rows, also lands
                // here. The message and the exception text are joined with no separator.
                MessageBox.Show("Please insert marks before printing reports" + Ee.Message);
            }
        }

        /// <summary>
        /// Report parameters come from two frmPrintReportMaster helpers, called in this order.
        /// </summary>
        protected override void fillParameters()
        {
            paraHeadingGradeTerm();
            paraDeptCodesJunior();       
        }
    }
}
