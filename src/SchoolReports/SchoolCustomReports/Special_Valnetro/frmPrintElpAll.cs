/*
 * Builds one report row object for each active learner in the selected grade and hands the rows to
 * the frmPrintReportMaster base form, which calls three overrides: one picks the RDLC layout, one
 * fills the inherited reportList, and one sets parameters. Marks for terms 1 to 4 are read from
 * finalMark_bin_table and promotion marks from promoMark_bin_table, in per-subject columns named
 * "s" plus the subject number. Each learner's subjects are stored in numbered slots. Term 1 fills
 * the slots in subject-list order, and later terms reuse the slot whose subject name matches or
 * take the first empty one. The grade, the term and the subject list come from shared Program
 * state, so they must be set before the report runs.
 */
using System;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.Data;

using CalsaLin.MainClass;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Special_Valnetro
{
    /// <summary>
    /// Report form built on frmPrintReportMaster. It keeps no fields of its own: each call works on
    /// locals and writes into the inherited termNameStr and reportList.
    /// </summary>
    class frmPrintElpAll : frmPrintReportMaster
    {
        /// <summary>
        /// Returns the layout file name. Only grade 10 combined with the term named exactly "Term
        /// 4" gets rptElpGr10.rdlc. Every other case gets rptElpAll.rdlc, including grade 10 with
        /// "Year Mark" or "Promotion Mark".
        /// </summary>
        protected override string setReportPath()
        {
            // Every branch of the switch below overwrites this starting value, so it is never
            // returned.
            string reportPathSet = "reportPathNotSet";
            // The grade number is read from the shared Program.XGrade, not passed in.
            int gradeNumberConverted = Program.XGrade.gradeNumberInteger;
            switch (gradeNumberConverted)
            {
                case 10:
                    // String.Equals is ordinal and case-sensitive, so a term name that differs
                    // only in case or spacing falls through to the general layout.
                    if (Program.XTerm.termNameString.Equals("Term 4"))
                    {
                        reportPathSet = "rptElpGr10.rdlc";
                    }
                    else
                    {
                        reportPathSet = "rptElpAll.rdlc";
                    }
                    break;
                default:
                    reportPathSet = "rptElpAll.rdlc";
                    break;
            }
            return reportPathSet;
        }

        /// <summary>
        /// For each learner from the class query, builds a printClassSchoolReport, sets the
        /// language-dependent labels, runs the term blocks in the order 1, 2, 3, 4, 6 (each gated
        /// on the effective termNumber), and adds the object to reportList. The order matters. Term
        /// 1 sets the first slot layout, and later terms look subjects up by name in those slots.
        /// The promotion block runs last, so its marks overwrite any mark copied into the term 6
        /// column earlier.
        /// </summary>
        protected override void fillReportDetails()
        {
            // Pass codes for passT1 to passT6 are mapped the same way in every term: a stored pass
            // value of "0" becomes defTrue, any other non-empty value becomes defFalse, and null
            // or empty becomes an empty string.
            string defFalse = "S";
            string defTrue = "D";

            // markDataSet is shared by every term query and every learner. Each block calls Clear
            // before querying, so the "Mark" table holds only the current learner's row for that
            // term.
            DataSet tempDataSet = new DataSet();
            DataSet markDataSet = new DataSet();
            DataSet setupDataSet = new DataSet();
            // This effective term decides which blocks run. It can be raised to 6 below, but the
            // label code later still reads Program.XTerm.termNumberInteger directly.
            int termNumber = Program.XTerm.termNumberInteger;


            // "Year Mark", "Promotion Mark" and "Term 4" are all treated as the full-year report:
            // the heading term becomes "Term 4" and termNumber becomes 6. For example, choosing
            // "Term 4" runs blocks 1, 2, 3, 4 and 6, and subject comments then come only from term
            // 6.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                this.termNameStr = "Term 4";
                termNumber = 6;
            }
            else if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                this.termNameStr = "Term 4";
                termNumber = 6;
            }
            else if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                this.termNameStr = "Term 4";
                termNumber = 6;
            }

            // Single quotes in the grade name are doubled so the name can be embedded inside an
            // SQL string literal.
            string gradeNameSql = Convert.ToString(Program.XGrade.gradeNameString).Replace("'", "''");

            // Selects the learners of the grade whose status is not zero, sorted by surname, into
            // table "ChildList" of the "School" database. When queryDB returns false, nothing is
            // added to reportList.
            if (UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + gradeNameSql + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref tempDataSet, "School") == true)
            {
                for (int x = 0; x < tempDataSet.Tables["ChildList"].Rows.Count; x++)
                {
                    // The learner id as text. It is inserted directly into every later per-learner
                    // query for marks, pass flags and comments.
                    string stuID = Convert.ToString(tempDataSet.Tables["ChildList"].Rows[x]["child_id_int"]);

                    // Each learner gets a new report object, so all of its subject slots start
                    // empty for the slot logic below.
                    printClassSchoolReport printData =
                        new printClassSchoolReport(stuID,
                        Convert.ToString(tempDataSet.Tables["ChildList"].Rows[x]["child_surname_str"]),
                        Convert.ToString(tempDataSet.Tables["ChildList"].Rows[x]["child_known_as_str"]),
                        Convert.ToString(tempDataSet.Tables["ChildList"].Rows[x]["child_birthDate_str"]));

                    // Language 1 selects the Afrikaans labels and Afrikaans subject names. Any
                    // other value uses the English subject names and sets only the grade, term and
                    // comment headings.
                    int childLanguage = Convert.ToInt32(tempDataSet.Tables["ChildList"].Rows[x]["child_Language_int"]);

                    if (childLanguage == 1)
                    {
                        printData.rptName = "Naam :";
                        printData.rptSurname = "Van :";
                        printData.rptGrade = "Graad : " + Program.XGrade.gradeNameString;
                        printData.rptLearningArea = "Leer Area";
                        printData.rptTerm1 = "Termyn 1";
                        printData.rptTerm2 = "Termyn 2";
                        printData.rptTerm3 = "Termyn 3";
                        printData.rptTerm4 = "Termyn 4";
                        printData.rptPromoMark = "Prom Punt";

                        // This test reads the global term number, not the local termNumber
                        // overridden above. The heading text therefore follows Program.XTerm even
                        // when a year-end name forced termNumber to 6.
                        if (Program.XTerm.termNumberInteger == 6)
                        {
                            printData.rptTerm = "Termyn 4";
                            printData.rptComments = "Kommentaar vir Termyn 4";
                        }
                        else
                        {
                            printData.rptTerm = "Termyn " + Program.XTerm.termNumberString;
                            printData.rptComments = "Kommentaar vir Termyn " + Program.XTerm.termNumberString;
                        }

                        printData.rptCodeExplain = "Sleutel";
                        printData.rptTeacherComments = "Onderwyser Kommentaar";
                        printData.rptTeacherSign = "Onderwyser";
                        printData.rptPrincipalSign = "Hoof";
                        printData.rptParentSign = "Ouer";
                        printData.rptDaysAbsent = "Dae afwesig : ________________";
                        printData.rptDeptCode1 = "1 = Nie Bemeester nie (0-29%)";
                        printData.rptDeptCode2 = "2 = Elementere Bemeester (30-39%)";
                        printData.rptDeptCode3 = "3 = Redelike Bemeester (40-49%)";
                        printData.rptDeptCode4 = "4 = Voldoende Bemeester (50-59%)";
                        printData.rptDeptCode5 = "5 = Wesenlik Bemeester (60-69%)";
                        printData.rptDeptCode6 = "6 = Verdienstelike Bemeester (70-79%)";
                        printData.rptDeptCode7 = "7 = Uitstekend Bemeester (80 - 100%)";
                        printData.rptResults = "Uitslag";
                        printData.rptExplain = "A = Bemeester : NA = Nie Bemeester";
                        printData.rptMeritDemerit = "Meriete / Demeriete";

                    }
                    else
                    {
                        // In the non-Afrikaans branch only these three labels are assigned here;
                        // the other label fields are left as the report object holds them.
                        printData.rptGrade = "Grade : " + Program.XGrade.gradeNameString;

                        if (Program.XTerm.termNumberInteger == 6)
                        {
                            printData.rptTerm = "Term : 4";
                            printData.rptComments = "Comments for term 4";

                        }
                        else
                        {
                            printData.rptTerm = "Term : " + Program.XTerm.termNumberString;
                            printData.rptComments = "Comments for term " + Program.XTerm.termNumberString;
                        }
                    }

                    #region Term 1


                    {
                        // The term 1 block has no termNumber gate, so it runs for every selected
                        // term.
                        markDataSet.Clear();

                        // Reads the learner's term 1 marks. Only the first returned row is used.
                        if (UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 1)", "Mark", ref markDataSet, "School"))
                        {
                            int finalMark = 0;
                            // Next slot for term 1. Slots are handed out in subject-list order, so
                            // the first subject with a positive mark goes to slot 1, the second to
                            // slot 2, and so on.
                            int subjectNumber = 1;
                            string subjectName;
                            string allFinalMarksInTerm;
                            int subjectInList;
                            int flexIN;

                            // Walks every subject in Program.subjectListArray. The list order, not
                            // the column order in the mark table, decides the slot order.
                            for (int y = 0; y < Program.subjectListArray.Count; y++)
                            {
                                subjectInList = Program.subjectListArray[y].subjectNumberInteger;
                                flexIN = Program.subjectListArray[y].packageSubject_int;
                                subjectName = "";

                                // The chosen subject name is also the key that later terms use to
                                // find this slot again.
                                if (childLanguage == 1)
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameEnglish_str;
                                }


                                // The column name is "s" followed by the subject number, so
                                // subject 7 reads column s7. A DBNull value converts to an empty
                                // string, which then fails parsing and is skipped.
                                allFinalMarksInTerm = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subjectInList)]);

                                // Only positive integers are placed; zero, negative numbers and
                                // non-numeric text leave the subject out for this term. The
                                // original string, not the parsed number, is what gets stored.
                                if (int.TryParse(allFinalMarksInTerm, out finalMark))
                                {
                                    if (finalMark > 0)
                                    {
                                        // Caps term 1 at 15 slots, matching fields t1m1 to t1m15;
                                        // further subjects are dropped without a message. Because
                                        // printData is new, subjectName1 is always null at the
                                        // first placement, so the test reduces to the 15-slot cap.
                                        if ((subjectNumber <= 15) && ((subjectNumber > 1) || (printData.subjectName1 == null)))
                                        {
                                            fillSubjectSlot(printData, 1, subjectNumber, subjectName, allFinalMarksInTerm, subjectInList, flexIN, stuID, termNumber);
                                            subjectNumber++;
                                        }
                                    }
                                }
                            }

                            // Term 1 pass flag. Unlike later terms, it is read only when the term
                            // 1 mark query returned true.
                            string sytPass = Convert.ToString(UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 1)", "School"));
                            if (string.IsNullOrEmpty(sytPass) == true)
                            {
                                sytPass = String.Empty;
                            }
                            else if (sytPass.Equals("0"))
                            {
                                sytPass = defTrue;
                            }
                            else
                            {
                                sytPass = defFalse;
                            }

                            printData.passT1 = sytPass;
                        }

                    }

                    #endregion

                    #region Term 2

                    // Runs only when termNumber is 2 or higher, so a term 1 report fills only the
                    // first term column.
                    if (termNumber >= 2)
                    {
                        markDataSet.Clear();

                        // Same per-subject column layout as term 1, read for term_id_int 2.
                        if (UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 2)", "Mark", ref markDataSet, "School"))
                        {
                            int finalMark = 0;
                            string subjectName;
                            string allFinalMarksInTerm;
                            int subjectInList;
                            int flexIN;

                            for (int y = 0; y < Program.subjectListArray.Count; y++)
                            {
                                subjectInList = Program.subjectListArray[y].subjectNumberInteger;
                                flexIN = Program.subjectListArray[y].packageSubject_int;
                                subjectName = "";

                                if (childLanguage == 1)
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameEnglish_str;
                                }


                                allFinalMarksInTerm = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subjectInList)]);

                                if (int.TryParse(allFinalMarksInTerm, out finalMark))
                                {
                                    if (finalMark > 0)
                                    {
                                        // Term 2 places subjects by name. A subject already in a
                                        // slot from term 1 reuses that slot, and a new subject
                                        // takes the first empty slot among 15.
                                        if (!placeSubjectMark(printData, 2, 15, subjectName, allFinalMarksInTerm, subjectInList, flexIN, stuID, termNumber))
                                        {
                                            // Shown once for each subject that finds no slot, so
                                            // several boxes can appear for one learner. The
                                            // subject's mark is then not stored.
                                            MessageBox.Show("More fields are needed in the report. Term 2" + "\n" +
                                                "Please contact technical support");
                                        }
                                    }
                                }
                            }
                        }

                        // Read whenever termNumber is at least 2, even if the mark query above
                        // returned false.
                        string prtPassT2 = Convert.ToString(UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 2)", "School"));
                        if (string.IsNullOrEmpty(prtPassT2) == true)
                        {
                            prtPassT2 = String.Empty;
                        }
                        else if (prtPassT2.Equals("0"))
                        {
                            prtPassT2 = defTrue;
                        }
                        else
                        {
                            prtPassT2 = defFalse;
                        }

                        printData.passT2 = prtPassT2;
                    }
                    #endregion

                    #region Term 3

                    // Term 3 works like term 2, with the same 15-slot limit and the same pass-flag
                    // handling.
                    if (termNumber >= 3)
                    {
                        markDataSet.Clear();

                        if (UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 3)", "Mark", ref markDataSet, "School"))
                        {
                            int finalMark = 0;
                            string subjectName;
                            string allFinalMarksInTerm;
                            int subjectInList;
                            int flexIN;

                            for (int y = 0; y < Program.subjectListArray.Count; y++)
                            {
                                subjectInList = Program.subjectListArray[y].subjectNumberInteger;
                                flexIN = Program.subjectListArray[y].packageSubject_int;
                                subjectName = "";

                                if (childLanguage == 1)
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameEnglish_str;
                                }


                                allFinalMarksInTerm = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subjectInList)]);

                                if (int.TryParse(allFinalMarksInTerm, out finalMark))
                                {
                                    if (finalMark > 0)
                                    {
                                        // A slot found here already holds the same subject name or
                                        // is new. Terms 1 and 2 may have left different subjects
                                        // in earlier slots.
                                        if (!placeSubjectMark(printData, 3, 15, subjectName, allFinalMarksInTerm, subjectInList, flexIN, stuID, termNumber))
                                        {
                                            MessageBox.Show("More fields are needed in the report. Term3" + "\n" +
                                                "Please contact technical support");
                                        }
                                    }
                                }
                            }
                        }

                        string prtPassT3 = Convert.ToString(UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 3)", "School"));
                        if (string.IsNullOrEmpty(prtPassT3) == true)
                        {
                            prtPassT3 = String.Empty;
                        }
                        else if (prtPassT3.Equals("0"))
                        {
                            prtPassT3 = defTrue;
                        }
                        else
                        {
                            prtPassT3 = defFalse;
                        }

                        printData.passT3 = prtPassT3;

                    }
                    #endregion

                    #region Term 4


                    // Runs only when termNumber is 4 or higher.
                    if (termNumber >= 4)
                    {

                        markDataSet.Clear();

                        if (UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 4)", "Mark", ref markDataSet, "School"))
                        {
                            int finalMark = 0;
                            string subjectName;
                            string allFinalMarksInTerm;
                            int subjectInList;
                            int flexIN;

                            for (int y = 0; y < Program.subjectListArray.Count; y++)
                            {
                                subjectInList = Program.subjectListArray[y].subjectNumberInteger;
                                flexIN = Program.subjectListArray[y].packageSubject_int;
                                subjectName = "";

                                if (childLanguage == 1)
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameEnglish_str;
                                }


                                allFinalMarksInTerm = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subjectInList)]);

                                if (int.TryParse(allFinalMarksInTerm, out finalMark))
                                {
                                    if (finalMark > 0)
                                    {
                                        // Term 4 allows 20 slots, so a subject first seen here can
                                        // take slots 16 to 20. Those slots have mark fields only
                                        // for terms 4 and 6.
                                        if (!placeSubjectMark(printData, 4, 20, subjectName, allFinalMarksInTerm, subjectInList, flexIN, stuID, termNumber))
                                        {
                                            MessageBox.Show("More fields are needed in the report. Term 4" + "\n" +
                                                "Please contact technical support");
                                        }
                                    }
                                }
                            }
                        }

                        string prtPassT4 = Convert.ToString(UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 4)", "School"));
                        if (string.IsNullOrEmpty(prtPassT4) == true)
                        {
                            prtPassT4 = String.Empty;
                        }
                        else if (prtPassT4.Equals("0"))
                        {
                            prtPassT4 = defTrue;
                        }
                        else
                        {
                            prtPassT4 = defFalse;
                        }

                        printData.passT4 = prtPassT4;
                    }
                    #endregion

                    #region Term 6

                    // Promotion-mark block. It runs only when termNumber reached 6, through one of
                    // the year-end term names or a global term number of 6 or more.
                    if (termNumber >= 6)
                    {
                        markDataSet.Clear();

                        // Reads promoMark_bin_table instead of finalMark_bin_table, with the same
                        // "s" column naming and term_id_int 6.
                        if (UserControlMod.queryDB("SELECT * FROM promoMark_bin_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 6)", "Mark", ref markDataSet, "School"))
                        {
                            int finalMark = 0;
                            string subjectName;
                            string allFinalMarksInTerm;
                            int subjectInList;
                            int flexIN;

                            for (int y = 0; y < Program.subjectListArray.Count; y++)
                            {
                                subjectInList = Program.subjectListArray[y].subjectNumberInteger;
                                flexIN = Program.subjectListArray[y].packageSubject_int;
                                subjectName = "";

                                if (childLanguage == 1)
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectName = Program.subjectListArray[y].subjectNameEnglish_str;
                                }


                                allFinalMarksInTerm = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subjectInList)]);

                                if (int.TryParse(allFinalMarksInTerm, out finalMark))
                                {
                                    if (finalMark > 0)
                                    {
                                        // Writes the term 6 column. This block runs after terms 1
                                        // to 4, so a positive promotion mark overwrites any
                                        // package-subject mark copied there earlier. For example,
                                        // a package subject with term 4 mark "68" and promotion
                                        // value "72" ends with t6 "72"; with promotion value 0 it
                                        // keeps "68".
                                        if (!placeSubjectMark(printData, 6, 20, subjectName, allFinalMarksInTerm, subjectInList, flexIN, stuID, termNumber))
                                        {
                                            MessageBox.Show("More fields are needed in the report. Promotion Mark" + "\n" +
                                                "Please contact technical support");
                                        }
                                    }
                                }
                            }
                        }



                        // Pass flag for the promotion column, mapped with the same codes as the
                        // terms.
                        string prtPassT6 = Convert.ToString(UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = 6)", "School"));
                        if (string.IsNullOrEmpty(prtPassT6) == true)
                        {
                            prtPassT6 = String.Empty;
                        }
                        else if (prtPassT6.Equals("0"))
                        {
                            prtPassT6 = defTrue;
                        }
                        else
                        {
                            prtPassT6 = defFalse;
                        }

                        printData.passT6 = prtPassT6;

                    }
                    #endregion

                    // Exactly one entry is added per learner, even when no marks were placed.
                    reportList.Add(printData);
                }
            }
        }

        /// <summary>
        /// Report parameters come entirely from the base class helper paraHeadingGradeTerm.
        /// </summary>
        protected override void fillParameters()
        {
            this.paraHeadingGradeTerm();
        }

        /// <summary>
        /// Finds the slot for a subject in terms 2, 3, 4 and 6. It scans slots 1 to slotCount and
        /// takes the first one that is empty or already holds the same subject name, fills it, and
        /// returns true. Example: term 1 left Maths in slot 1 and English in slot 2. In term 2,
        /// English matches slot 2, and a new subject Science takes slot 3. Returns false when every
        /// slot up to slotCount holds a different subject.
        /// </summary>
        private bool placeSubjectMark(printClassSchoolReport printData, int markTerm, int slotCount, string subjectName, string markValue, int subjectInList, int flexIN, string stuID, int termNumber)
        {
            for (int slot = 1; slot <= slotCount; slot++)
            {
                string slotSubjectName = getSubjectName(printData, slot);

                // The null test comes first, so an empty slot ends the search even if a later slot
                // would match by name.
                if ((slotSubjectName == null) || slotSubjectName.Equals(subjectName))
                {
                    fillSubjectSlot(printData, markTerm, slot, subjectName, markValue, subjectInList, flexIN, stuID, termNumber);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fills one slot. It stores the mark for markTerm and the slot's subject name. For a
        /// package subject (flexIN 1) on a year-end run (termNumber 6 or more), it also copies the
        /// mark into the term 6 column.
        /// </summary>
        private void fillSubjectSlot(printClassSchoolReport printData, int markTerm, int slot, string subjectName, string markValue, int subjectInList, int flexIN, string stuID, int termNumber)
        {
            setTermMark(printData, markTerm, slot, markValue);
            setSubjectName(printData, slot, subjectName);

            // In each of terms 1 to 4 this copy overwrites the previous one, so the last term with
            // a positive mark wins unless the promotion block writes a later value.
            if ((flexIN == 1) && (termNumber >= 6))
            {
                setTermMark(printData, 6, slot, markValue);
            }

            // Comments are fetched only when this block's term equals the effective termNumber.
            // Only the selected term's block supplies comments; a year-end run takes them from
            // term 6.
            if (termNumber == markTerm)
            {
                // Reads column "c" followed by the subject number from comment_bin_table for this
                // learner and the selected term. For example, subject 7 reads c7.
                string comment = Convert.ToString(UserControlMod.getSingleValueDB("SELECT c" + subjectInList + " FROM comment_bin_table WHERE (child_id_int = " + stuID + ") AND (term_id_int = " + termNumber + ")", "School"));
                setComment(printData, slot, subjectName, comment);
            }
        }

        /// <summary>
        /// Returns the subject name stored in a slot. Slot numbers outside 1 to 20 return null.
        /// </summary>
        private string getSubjectName(printClassSchoolReport printData, int slot)
        {
            switch (slot)
            {
                case 1: return printData.subjectName1;
                case 2: return printData.subjectName2;
                case 3: return printData.subjectName3;
                case 4: return printData.subjectName4;
                case 5: return printData.subjectName5;
                case 6: return printData.subjectName6;
                case 7: return printData.subjectName7;
                case 8: return printData.subjectName8;
                case 9: return printData.subjectName9;
                case 10: return printData.subjectName10;
                case 11: return printData.subjectName11;
                case 12: return printData.subjectName12;
                case 13: return printData.subjectName13;
                case 14: return printData.subjectName14;
                case 15: return printData.subjectName15;
                case 16: return printData.subjectName16;
                case 17: return printData.subjectName17;
                case 18: return printData.subjectName18;
                case 19: return printData.subjectName19;
                case 20: return printData.subjectName20;
                default: return null;
            }
        }

        /// <summary>
        /// Slot numbers outside 1 to 20 match no case and are ignored without error.
        /// </summary>
        private void setSubjectName(printClassSchoolReport printData, int slot, string subjectName)
        {
            switch (slot)
            {
                case 1: printData.subjectName1 = subjectName; break;
                case 2: printData.subjectName2 = subjectName; break;
                case 3: printData.subjectName3 = subjectName; break;
                case 4: printData.subjectName4 = subjectName; break;
                case 5: printData.subjectName5 = subjectName; break;
                case 6: printData.subjectName6 = subjectName; break;
                case 7: printData.subjectName7 = subjectName; break;
                case 8: printData.subjectName8 = subjectName; break;
                case 9: printData.subjectName9 = subjectName; break;
                case 10: printData.subjectName10 = subjectName; break;
                case 11: printData.subjectName11 = subjectName; break;
                case 12: printData.subjectName12 = subjectName; break;
                case 13: printData.subjectName13 = subjectName; break;
                case 14: printData.subjectName14 = subjectName; break;
                case 15: printData.subjectName15 = subjectName; break;
                case 16: printData.subjectName16 = subjectName; break;
                case 17: printData.subjectName17 = subjectName; break;
                case 18: printData.subjectName18 = subjectName; break;
                case 19: printData.subjectName19 = subjectName; break;
                case 20: printData.subjectName20 = subjectName; break;
            }
        }

        /// <summary>
        /// Stores the subject name in commentN and the text in comment for the same slot number, so
        /// each comment stays paired with its subject.
        /// </summary>
        private void setComment(printClassSchoolReport printData, int slot, string subjectName, string comment)
        {
            switch (slot)
            {
                case 1: printData.commentN1 = subjectName; printData.comment1 = comment; break;
                case 2: printData.commentN2 = subjectName; printData.comment2 = comment; break;
                case 3: printData.commentN3 = subjectName; printData.comment3 = comment; break;
                case 4: printData.commentN4 = subjectName; printData.comment4 = comment; break;
                case 5: printData.commentN5 = subjectName; printData.comment5 = comment; break;
                case 6: printData.commentN6 = subjectName; printData.comment6 = comment; break;
                case 7: printData.commentN7 = subjectName; printData.comment7 = comment; break;
                case 8: printData.commentN8 = subjectName; printData.comment8 = comment; break;
                case 9: printData.commentN9 = subjectName; printData.comment9 = comment; break;
                case 10: printData.commentN10 = subjectName; printData.comment10 = comment; break;
                case 11: printData.commentN11 = subjectName; printData.comment11 = comment; break;
                case 12: printData.commentN12 = subjectName; printData.comment12 = comment; break;
                case 13: printData.commentN13 = subjectName; printData.comment13 = comment; break;
                case 14: printData.commentN14 = subjectName; printData.comment14 = comment; break;
                case 15: printData.commentN15 = subjectName; printData.comment15 = comment; break;
                case 16: printData.commentN16 = subjectName; printData.comment16 = comment; break;
                case 17: printData.commentN17 = subjectName; printData.comment17 = comment; break;
                case 18: printData.commentN18 = subjectName; printData.comment18 = comment; break;
                case 19: printData.commentN19 = subjectName; printData.comment19 = comment; break;
                case 20: printData.commentN20 = subjectName; printData.comment20 = comment; break;
            }
        }

        /// <summary>
        /// Maps a term and slot to one field. Terms 1 to 3 have 15 slots, and terms 4 and 6 have
        /// 20. Any other term or slot leaves printData unchanged. Callers cap term 1 at 15 slots
        /// and terms 2 and 3 at slotCount 15, so every slot they pass has a field.
        /// </summary>
        private void setTermMark(printClassSchoolReport printData, int term, int slot, string markValue)
        {
            switch (term)
            {
                case 1:
                    switch (slot)
                    {
                        case 1: printData.t1m1 = markValue; break;
                        case 2: printData.t1m2 = markValue; break;
                        case 3: printData.t1m3 = markValue; break;
                        case 4: printData.t1m4 = markValue; break;
                        case 5: printData.t1m5 = markValue; break;
                        case 6: printData.t1m6 = markValue; break;
                        case 7: printData.t1m7 = markValue; break;
                        case 8: printData.t1m8 = markValue; break;
                        case 9: printData.t1m9 = markValue; break;
                        case 10: printData.t1m10 = markValue; break;
                        case 11: printData.t1m11 = markValue; break;
                        case 12: printData.t1m12 = markValue; break;
                        case 13: printData.t1m13 = markValue; break;
                        case 14: printData.t1m14 = markValue; break;
                        case 15: printData.t1m15 = markValue; break;
                    }
                    break;

                case 2:
                    switch (slot)
                    {
                        case 1: printData.t2m1 = markValue; break;
                        case 2: printData.t2m2 = markValue; break;
                        case 3: printData.t2m3 = markValue; break;
                        case 4: printData.t2m4 = markValue; break;
                        case 5: printData.t2m5 = markValue; break;
                        case 6: printData.t2m6 = markValue; break;
                        case 7: printData.t2m7 = markValue; break;
                        case 8: printData.t2m8 = markValue; break;
                        case 9: printData.t2m9 = markValue; break;
                        case 10: printData.t2m10 = markValue; break;
                        case 11: printData.t2m11 = markValue; break;
                        case 12: printData.t2m12 = markValue; break;
                        case 13: printData.t2m13 = markValue; break;
                        case 14: printData.t2m14 = markValue; break;
                        case 15: printData.t2m15 = markValue; break;
                    }
                    break;

                case 3:
                    switch (slot)
                    {
                        case 1: printData.t3m1 = markValue; break;
                        case 2: printData.t3m2 = markValue; break;
                        case 3: printData.t3m3 = markValue; break;
                        case 4: printData.t3m4 = markValue; break;
                        case 5: printData.t3m5 = markValue; break;
                        case 6: printData.t3m6 = markValue; break;
                        case 7: printData.t3m7 = markValue; break;
                        case 8: printData.t3m8 = markValue; break;
                        case 9: printData.t3m9 = markValue; break;
                        case 10: printData.t3m10 = markValue; break;
                        case 11: printData.t3m11 = markValue; break;
                        case 12: printData.t3m12 = markValue; break;
                        case 13: printData.t3m13 = markValue; break;
                        case 14: printData.t3m14 = markValue; break;
                        case 15: printData.t3m15 = markValue; break;
                    }
                    break;

                case 4:
                    switch (slot)
                    {
                        case 1: printData.t4m1 = markValue; break;
                        case 2: printData.t4m2 = markValue; break;
                        case 3: printData.t4m3 = markValue; break;
                        case 4: printData.t4m4 = markValue; break;
                        case 5: printData.t4m5 = markValue; break;
                        case 6: printData.t4m6 = markValue; break;
                        case 7: printData.t4m7 = markValue; break;
                        case 8: printData.t4m8 = markValue; break;
                        case 9: printData.t4m9 = markValue; break;
                        case 10: printData.t4m10 = markValue; break;
                        case 11: printData.t4m11 = markValue; break;
                        case 12: printData.t4m12 = markValue; break;
                        case 13: printData.t4m13 = markValue; break;
                        case 14: printData.t4m14 = markValue; break;
                        case 15: printData.t4m15 = markValue; break;
                        case 16: printData.t4m16 = markValue; break;
                        case 17: printData.t4m17 = markValue; break;
                        case 18: printData.t4m18 = markValue; break;
                        case 19: printData.t4m19 = markValue; break;
                        case 20: printData.t4m20 = markValue; break;
                    }
                    break;

                // Term 6 is written both by the promotion block and by package-subject copies from
                // earlier terms, always at the subject's own slot number.
                case 6:
                    switch (slot)
                    {
                        case 1: printData.t6m1 = markValue; break;
                        case 2: printData.t6m2 = markValue; break;
                        case 3: printData.t6m3 = markValue; break;
                        case 4: printData.t6m4 = markValue; break;
                        case 5: printData.t6m5 = markValue; break;
                        case 6: printData.t6m6 = markValue; break;
                        case 7: printData.t6m7 = markValue; break;
                        case 8: printData.t6m8 = markValue; break;
                        case 9: printData.t6m9 = markValue; break;
                        case 10: printData.t6m10 = markValue; break;
                        case 11: printData.t6m11 = markValue; break;
                        case 12: printData.t6m12 = markValue; break;
                        case 13: printData.t6m13 = markValue; break;
                        case 14: printData.t6m14 = markValue; break;
                        case 15: printData.t6m15 = markValue; break;
                        case 16: printData.t6m16 = markValue; break;
                        case 17: printData.t6m17 = markValue; break;
                        case 18: printData.t6m18 = markValue; break;
                        case 19: printData.t6m19 = markValue; break;
                        case 20: printData.t6m20 = markValue; break;
                    }
                    break;
            }
        }

    }
}
