/*
 * Builds report data for an RDLC layout: one printClassSchoolReport object per child of the
 * selected grade with a non-zero status, holding captions, term marks, subject comments and pass
 * codes from the School database. fillReportDetails reads the selection from Program.XTerm,
 * Program.XGrade and Program.subjectListArray. For each child it queries term 1 marks, then terms
 * 2 to 4 as far as the working term reaches, then promotion marks when it reaches 6. Term 1
 * assigns numbered subject slots in list order, and later blocks find a subject's slot by display
 * name, so a subject's marks line up on one row. Objects enter the inherited reportList in surname
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Special_Valnetro
{
    /// <summary>
    /// Report form derived from frmPrintReportMaster that overrides three of its members: the
    /// layout name, the report data and the parameters. fillReportDetails writes the inherited
    /// termNameStr and reportList. It also reads the static Program.XTerm, Program.XGrade and
    /// Program.subjectListArray, so those must be populated before it is called.
    /// </summary>
    class frmPrintElpTen : frmPrintReportMaster
    {
        /// <summary>
        /// Empty body. By C# rules the parameterless frmPrintReportMaster constructor runs before
        /// it, so this class adds no construction steps of its own.
        /// </summary>
        public frmPrintElpTen()
        {
        }

        /// <summary>
        /// Returns a bare RDLC file name with no folder part. Turning that name into a loaded
        /// layout is left to the code that calls this override.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptElpAll.rdlc";
        }

        /// <summary>
        /// Fills reportList one child at a time. For each child it sets captions, reads term 1
        /// marks, then term 2, 3 and 4 marks while termInt is at least that term, and finally
        /// promotion marks when termInt is at least 6. The order matters: term 1 decides slot
        /// positions and each later block searches those slots by name, so running a later block
        /// first would hand out rows in that block's order instead. An empty grade, or a failed
        /// child query, adds nothing to reportList.
        /// </summary>
        protected override void fillReportDetails()
        {
            // Codes written as they stand into the passTn fields after each term. A stored pass
            // value of "0" becomes no, any other non-empty value becomes yes, and an empty value
            // leaves the field as an empty string.
            string yes = "S";
            string no = "D"; ;


            // Receives the grade's child list as table ChildList. It is filled once, before the
            // loop, and then read row by row by index inside it.
            DataSet childSet = new DataSet();

            // Shared by every mark query for every child. Each query is preceded by Clear, so the
            // Mark table read afterwards does not still hold rows from an earlier query in this
            // set.
            DataSet markMyTableSet = new DataSet();


            // Working term number behind every decision below. It decides which blocks run
            // (termInt at least 2, 3, 4 or 6), which block loads comments (termInt equal to that
            // block's term) and whether subjects with packageSubject_int 1 copy marks into the t6
            // columns (6 or more). It starts as the selected term's number and may be raised to 6
            // just below.
            int termInt = Program.XTerm.termNumberInteger;


            // Year Mark, Promotion Mark and Term 4 are handled alike: the heading term becomes
            // Term 4 and termInt becomes 6. Terms 1 to 4 and the promotion block then all run, and
            // comments come from term id 6. The names are compared with exact, case-sensitive
            // equality. Any other name keeps the selected number and leaves termNameStr unchanged
            // here.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                // termNameStr is inherited. These three assignments are the only places this
                // method changes it, each to the same text.
                termNameStr = "Term 4";
                // 6 rather than 4 is what opens the promotion block and the t6 copies for package
                // subjects. With 4 the method would stop after the term 4 block and leave every t6
                // column unset by this method.
                termInt = 6;
            }
            else if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                // Promotion Mark gets the same treatment as Year Mark; the two branches differ
                // only in the name they match.
                termNameStr = "Term 4";
                termInt = 6;
            }
            else if(Program.XTerm.termNameString.Equals("Term 4"))
            {
                // A plain Term 4 selection is raised to 6 as well. Its comments therefore come
                // from comment rows with term id 6, and the termInt == 4 comment branches in the
                // term 4 block do not run for it.
                termNameStr = "Term 4";
                termInt = 6;
            }

            // Loads the selected grade's children whose status is not 0 into table ChildList,
            // sorted by surname. Every single quote in the grade name is doubled so a name
            // containing an apostrophe stays inside the SQL string literal, and a null grade name
            // becomes an empty string before Replace. Under SQL comparison rules a NULL
            // child_status_int fails the <> 0 test, so such children are left out too. Because the
            // WHERE clause fixes gradeName_str to one value, the second ORDER BY key never changes
            // the order.
            if (!MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + (Program.XGrade.gradeNameString ?? "").Replace("'", "''") + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref childSet, "School"))
            {
                // A false result from queryDB ends the method before the loop, so no report
                // objects are added for this run.
                return;
            }

            // One pass per child row, in the query's surname order. reportList receives the
            // children in this same order because each object is added at the end of its pass.
            // With zero rows the loop body never runs.
            for (int childCounter = 0; childCounter < childSet.Tables["ChildList"].Rows.Count; childCounter++)
            {
                // The id is kept as text because it is concatenated directly into every mark,
                // comment and pass query for this child below.
                string inChildIDString = Convert.ToString(childSet.Tables["ChildList"].Rows[childCounter]["child_id_int"]);

                // A new report object is made per child, so slot values written for one child are
                // not seen when the next child's slots are searched. The constructor receives id,
                // surname, known-as name and birth date as strings, and Convert.ToString turns a
                // database null into an empty string rather than null.
                printClassSchoolReport printClassSchoolReportObj = new printClassSchoolReport(inChildIDString, Convert.ToString(childSet.Tables["ChildList"].Rows[childCounter]["child_surname_str"]), Convert.ToString(childSet.Tables["ChildList"].Rows[childCounter]["child_known_as_str"]), Convert.ToString(childSet.Tables["ChildList"].Rows[childCounter]["child_birthDate_str"]));

                // Language code. 1 selects the Afrikaans captions and Afrikaans subject names
                // throughout, and every other value uses English. The same variable drives the
                // subject-name choice in every term block, so all of a child's slot names come
                // from one language field.
                int language = Convert.ToInt32(childSet.Tables["ChildList"].Rows[childCounter]["child_Language_int"]);

                // The Afrikaans branch sets the full caption set, including name, surname, term
                // columns, key, signatures and absence line. The English branch below sets only
                // grade, term and comment headings, so for English children the other caption
                // fields keep whatever values the object had after construction.
                if (language == 1)
                {
                    printClassSchoolReportObj.rptName = "Naam :";
                    printClassSchoolReportObj.rptSurname = "Van :";
                    // The grade heading combines the translated caption with the raw grade name
                    // from Program.XGrade, e.g. Graad : followed by the selected grade's name.
                    printClassSchoolReportObj.rptGrade = "Graad : " + Program.XGrade.gradeNameString;
                    printClassSchoolReportObj.rptLearningArea = "Leer Area";

                    // Fixed captions for the four term columns and the promotion column. They are
                    // set the same way whichever terms actually receive marks below.
                    printClassSchoolReportObj.rptTerm1 = "Termyn 1";
                    printClassSchoolReportObj.rptTerm2 = "Termyn 2";
                    printClassSchoolReportObj.rptTerm3 = "Termyn 3";
                    printClassSchoolReportObj.rptTerm4 = "Termyn 4";
                    printClassSchoolReportObj.rptPromoMark = "Prom Punt";

                    // The heading tests Program.XTerm.termNumberInteger, not termInt. A selection
                    // named Term 4 whose number is 4 therefore takes the else branch and builds
                    // its heading from termNumberString, while a selection numbered 6 prints the
                    // literal Termyn 4.
                    if (Program.XTerm.termNumberInteger == 6)
                    {
                        printClassSchoolReportObj.rptTerm = "Termyn 4";
                        printClassSchoolReportObj.rptComments = "Kommentaar vir Termyn 4";
                    }
                    else
                    {
                        // Heading and comment caption both append termNumberString, so a term
                        // whose number string is 2 gives Termyn 2 and Kommentaar vir Termyn 2.
                        printClassSchoolReportObj.rptTerm = "Termyn " + Program.XTerm.termNumberString;
                        printClassSchoolReportObj.rptComments = "Kommentaar vir Termyn " + Program.XTerm.termNumberString;
                    }

                    // Key heading and teacher-comment caption. The comment texts themselves come
                    // from comment_bin_table in the term blocks below.
                    printClassSchoolReportObj.rptCodeExplain = "Sleutel";
                    printClassSchoolReportObj.rptTeacherComments = "Onderwyser Kommentaar";

                    // Signature captions for teacher, principal and parent; only caption text is
                    // set here, with no names.
                    printClassSchoolReportObj.rptTeacherSign = "Onderwyser";
                    printClassSchoolReportObj.rptPrincipalSign = "Hoof";
                    printClassSchoolReportObj.rptParentSign = "Ouer";

                    // The absence count is a caption with a blank line; no attendance data is read
                    // anywhere in this method.
                    printClassSchoolReportObj.rptDaysAbsent = "Dae afwesig : ________________";

                    // Seven-level key with its percentage bands, set as caption text only. Nothing
                    // in this method maps marks onto these levels; the mark columns receive the
                    // raw mark strings. For example, a mark of 65 falls in the 60-69% band of
                    // level 5, but no level value is computed here.
                    printClassSchoolReportObj.rptDeptCode1 = "1 = Nie Bemeester nie (0-29%)";
                    printClassSchoolReportObj.rptDeptCode2 = "2 = Elementere Bemeester (30-39%)";
                    printClassSchoolReportObj.rptDeptCode3 = "3 = Redelike Bemeester (40-49%)";
                    printClassSchoolReportObj.rptDeptCode4 = "4 = Voldoende Bemeester (50-59%)";
                    printClassSchoolReportObj.rptDeptCode5 = "5 = Wesenlik Bemeester (60-69%)";
                    printClassSchoolReportObj.rptDeptCode6 = "6 = Verdienstelike Bemeester (70-79%)";
                    printClassSchoolReportObj.rptDeptCode7 = "7 = Uitstekend Bemeester (80 - 100%)";

                    // Result caption, explanation and merit caption. The A and NA in the
                    // explanation are caption text; the passTn fields receive the yes and no codes
                    // from the top of the method instead.
                    printClassSchoolReportObj.rptResults = "Uitslag";
                    printClassSchoolReportObj.rptExplain = "A = Bemeester : NA = Nie Bemeester";
                    printClassSchoolReportObj.rptMeritDemerit = "Meriete / Demeriete";
                }
                else
                {
                    // English branch: only these headings are set. Name, surname, term-column, key
                    // and signature captions are not assigned for English-language children in
                    // this method.
                    printClassSchoolReportObj.rptGrade = "Grade : " + Program.XGrade.gradeNameString;

                    // Same test on the raw term number as the Afrikaans branch, so both languages
                    // switch to term 4 wording under the same conditions.
                    if (Program.XTerm.termNumberInteger == 6)
                    {
                        printClassSchoolReportObj.rptTerm = "Term : 4";
                        printClassSchoolReportObj.rptComments = "Comments for term 4";
                    }
                    else
                    {
                        // Term : plus the raw term number string, e.g. Term : 2 with Comments for
                        // term 2.
                        printClassSchoolReportObj.rptTerm = "Term : " + Program.XTerm.termNumberString;
                        printClassSchoolReportObj.rptComments = "Comments for term " + Program.XTerm.termNumberString;
                    }
                }



                // DataSet.Clear removes the rows of every table but keeps the tables and columns.
                // Rows left by the previous child's last query are gone before the term 1 query
                // refills the set.
                markMyTableSet.Clear();

                // Term 1 runs for every selection. It reads the child's term 1 row from
                // finalMark_bin_table, where each subject's mark sits in a column named s followed
                // by the subject number. If queryDB returns false, the whole term 1 section,
                // passT1 included, is skipped and those fields keep their constructed values.
                if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 1)", "Mark", ref markMyTableSet, "School"))
                {
                    // markInt only receives TryParse's result. What gets stored in the report is
                    // the original text in markString, not this parsed number.
                    Int32 markInt = 0;
                    // Next free slot for term 1. It starts at 1 and grows by one per placed mark,
                    // so slots fill in subject-list order with no gaps: after three placed
                    // subjects it reads 4.
                    Int32 subjectCounter = 1;
                    string subjectName = "";
                    string markString = "";

                    // Walks the shared subject list in its stored order. That order fixes term 1's
                    // slot numbers and therefore the row order that every later block aligns to.
                    for (int subjectNo = 0; subjectNo < Program.subjectListArray.Count; subjectNo++)
                    {
                        // The subject number names both the mark column s<n> and the comment
                        // column c<n>. Subject 12 reads s12 and c12, whatever slot it ends up in.
                        int subject = Program.subjectListArray[subjectNo].subjectNumberInteger;

                        subjectName = "";

                        // The display name chosen here is stored in subjectNameN and, in later
                        // blocks, compared to find the subject's slot. Language is fixed per
                        // child, so every block for this child compares names taken from the same
                        // field.
                        if (language == 1)
                        {
                            subjectName = Program.subjectListArray[subjectNo].subjectNameAfrikaans_str;
                        }
                        else
                        {
                            subjectName = Program.subjectListArray[subjectNo].subjectNameEnglish_str;
                        }

                        // Reads only the first row of the Mark table. Convert.ToString turns a
                        // database null into an empty string, which TryParse then rejects, so a
                        // blank mark is skipped rather than placed.
                        markString = Convert.ToString(markMyTableSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subject)]);
            
                        // Integer parse with the default style: 57, 075 and values with
                        // surrounding spaces pass. 57.5, blanks and text fail, and the subject is
                        // skipped for this term.
                        if (Int32.TryParse(markString, out markInt))
                        {
                            // Zero and negative marks count as no mark: the subject takes no slot
                            // and the counter stays put, so the next subject with a positive mark
                            // takes this slot. Example: marks 50, 0 and 60 for the first three
                            // subjects put the first in slot 1 and the third in slot 2.
                            if (markInt > 0)
                            {
                                // Chooses the slot by the running counter. Cases stop at 15, so a
                                // sixteenth subject with a positive mark matches no case and is
                                // not placed. The counter stays at 16, so every later subject for
                                // term 1 is likewise skipped without a message.
                                switch (subjectCounter)
                                {
                                    case 1:
                                        // Slot 1 is claimed only while subjectName1 is still null.
                                        // Otherwise nothing is placed in this pass and the counter
                                        // does not move.
                                        if (printClassSchoolReportObj.subjectName1 == null)
                                        {
                                            // t1mN holds the term 1 mark text for slot N.
                                            // subjectNameN ties that slot to this subject for all
                                            // later blocks of this child.
                                            printClassSchoolReportObj.t1m1 = markString;
                                            printClassSchoolReportObj.subjectName1 = subjectName;

                                            // Subjects with packageSubject_int 1 also copy the
                                            // mark into the t6 column when termInt is 6 or more.
                                            // Each later term overwrites the copy with its own
                                            // positive mark, and the promotion block overwrites it
                                            // again, so t6 ends with the last positive value
                                            // written. Example: term marks 60, 65, 70 and 72 with
                                            // a promotion mark of 0 leave t6 at 72.
                                            if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                            {
                                                if (termInt >= 6)
                                                {
                                                    printClassSchoolReportObj.t6m1 = markString;
                                                }
                                            }

                                            // Comments are loaded only by the block whose term
                                            // equals termInt, here 1. commentN repeats the subject
                                            // name, and comment receives the c<n> column of the
                                            // child's comment row for that term; a null result
                                            // becomes an empty string.
                                            if (termInt == 1)
                                            {
                                                printClassSchoolReportObj.commentN1 = subjectName;
                                                // One single-value query per placed subject. The
                                                // column name comes from the subject number and the
                                                // term id from termInt, which is 1 inside this test.
                                                printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                            }

                                            // Moves to the next slot only after a mark has been
                                            // placed.
                                            subjectCounter++;
                                        }
                                        break;

                                    // From slot 2 on, term 1 places the mark without checking for
                                    // an existing name. The counter only moves forward, so each
                                    // slot is written at most once in this pass.
                                    case 2:
                                        printClassSchoolReportObj.t1m2 = markString;
                                        printClassSchoolReportObj.subjectName2 = subjectName;

                                        // Same t6 rule as slot 1: it applies only to
                                        // packageSubject_int 1 with termInt 6 or more, so a term 1
                                        // selection copies nothing.
                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m2 = markString;
                                            }
                                        }

                                        // For a term 1 selection no later block runs, since they
                                        // all need termInt of 2 or more. These are the only
                                        // comments such a report receives.
                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN2 = subjectName;
                                            printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Slot 3 goes to the third subject in list order that has a
                                    // positive term 1 mark. With list marks 40, 0, 55 and 62, the
                                    // subject marked 62 lands here.
                                    case 3:
                                        printClassSchoolReportObj.t1m3 = markString;
                                        printClassSchoolReportObj.subjectName3 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m3 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN3 = subjectName;
                                            printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    case 4:
                                        // Slot 4's mark and name are placed for every selection.
                                        // Every other write in this case sits inside the termInt
                                        // == 1 test below.
                                        printClassSchoolReportObj.t1m4 = markString;
                                        printClassSchoolReportObj.subjectName4 = subjectName;

                                        if (termInt == 1)
                                        {
                                            if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                            {
                                                if (termInt >= 6)
                                                {
                                                    printClassSchoolReportObj.t6m4 = markString;
                                                }
                                            }

                                            printClassSchoolReportObj.commentN4 = subjectName;
                                            printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Slot 5 goes to the fifth subject, in list order, whose term
                                    // 1 mark parses to a positive integer. Subjects skipped
                                    // earlier for a blank, zero or non-integer mark do not use up
                                    // a slot.
                                    case 5:
                                        printClassSchoolReportObj.t1m5 = markString;
                                        printClassSchoolReportObj.subjectName5 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m5 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN5 = subjectName;
                                            printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Slot and subject numbers are independent. Slot 6 may hold
                                    // subject 11 if that is the sixth subject with a positive
                                    // mark; it then reads s11 for the mark and, for comments, c11.
                                    case 6:
                                        printClassSchoolReportObj.t1m6 = markString;
                                        printClassSchoolReportObj.subjectName6 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m6 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN6 = subjectName;
                                            printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // With termInt 6, a subject with packageSubject_int 1 in slot
                                    // 7 and a term 1 mark of 48 sets t6m7 to 48 here. That value
                                    // remains only if no later term and no promotion mark for the
                                    // subject is positive.
                                    case 7:
                                        printClassSchoolReportObj.t1m7 = markString;
                                        printClassSchoolReportObj.subjectName7 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m7 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN7 = subjectName;
                                            printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Each placed subject triggers its own comment query on a term
                                    // 1 selection, so eight placed subjects mean eight
                                    // single-value queries against the same comment row, each for
                                    // a different c<n> column.
                                    case 8:
                                        printClassSchoolReportObj.t1m8 = markString;
                                        printClassSchoolReportObj.subjectName8 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m8 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN8 = subjectName;
                                            printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // termInt 1 is the only value that loads comments in this
                                    // block. For a term 3 selection the slot 9 subject still
                                    // receives its term 1 mark and name here, while its comment
                                    // comes from the term 3 block.
                                    case 9:
                                        printClassSchoolReportObj.t1m9 = markString;
                                        printClassSchoolReportObj.subjectName9 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m9 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN9 = subjectName;
                                            printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // subjectName10 written here becomes the key that the term 2,
                                    // 3, 4 and promotion searches compare against when they reach
                                    // slot 10. A subject that matches it fills its later columns
                                    // on this same row.
                                    case 10:
                                        printClassSchoolReportObj.t1m10 = markString;
                                        printClassSchoolReportObj.subjectName10 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m10 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN10 = subjectName;
                                            printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Marks are stored as the original text rather than the parsed
                                    // integer. A stored value of 075 passes the > 0 test as 75 but
                                    // is written to t1m11 as 075.
                                    case 11:
                                        printClassSchoolReportObj.t1m11 = markString;
                                        printClassSchoolReportObj.subjectName11 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m11 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN11 = subjectName;
                                            printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // The t6 copy depends on termInt being 6 or more. For a term 2
                                    // or term 3 selection, t6m12 is left as constructed by this
                                    // block whatever the subject's packageSubject_int is.
                                    case 12:
                                        printClassSchoolReportObj.t1m12 = markString;
                                        printClassSchoolReportObj.subjectName12 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m12 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN12 = subjectName;
                                            printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // After this case the counter reads 14. The count depends only
                                    // on how many subjects had positive marks, not on how long the
                                    // subject list is.
                                    case 13:
                                        printClassSchoolReportObj.t1m13 = markString;
                                        printClassSchoolReportObj.subjectName13 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m13 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN13 = subjectName;
                                            printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Slot 14 is the second-to-last term 1 slot. Reaching it needs
                                    // thirteen earlier subjects with positive term 1 marks.
                                    case 14:
                                        printClassSchoolReportObj.t1m14 = markString;
                                        printClassSchoolReportObj.subjectName14 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m14 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN14 = subjectName;
                                            printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;

                                    // Slot 15 is the last slot term 1 fills. The counter then
                                    // reads 16, which no case handles, so further subjects with
                                    // positive term 1 marks are not placed and no message is
                                    // shown; the later term blocks do show a message in that
                                    // situation.
                                    case 15:
                                        printClassSchoolReportObj.t1m15 = markString;
                                        printClassSchoolReportObj.subjectName15 = subjectName;

                                        if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                        {
                                            if (termInt >= 6)
                                            {
                                                printClassSchoolReportObj.t6m15 = markString;
                                            }
                                        }

                                        if (termInt == 1)
                                        {
                                            printClassSchoolReportObj.commentN15 = subjectName;
                                            printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                        }

                                        subjectCounter++;
                                        break;
                                }
                            }
                        }
                    }

                    // Reads the pass column of the child's term 1 row in promotion_table.
                    // Convert.ToString turns a null or database-null result into an empty string.
                    string promoString = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 1)", "School"));

                    // Empty input stays empty, so a missing pass row leaves passT1 as an empty
                    // string rather than the no code.
                    if(string.IsNullOrEmpty(promoString))
                    {
                        promoString = string.Empty;
                    }
                    else
                    {
                        // Only the exact text "0" maps to no. Any other non-empty text, including
                        // "00" or "1", maps to yes.
                        if(promoString.Equals("0"))
                        {
                            promoString = no;
                        }
                        else
                        {
                            promoString = yes;
                        }
                    }

                    // passT1 is set only when the term 1 mark query succeeded, because this code
                    // sits inside that test.
                    printClassSchoolReportObj.passT1 = promoString;
                }



                // Term 2 marks are read once termInt is 2 or more. Unlike term 1, each subject
                // searches the slots by name. A subject that term 1 placed keeps its row, and a
                // subject new in term 2 takes the first free slot.
                if (termInt >= 2)
                {
                    // Removes the term 1 rows before the term 2 query, so Rows[0] below is not the
                    // term 1 row.
                    markMyTableSet.Clear();

                    // Same table with term id 2. If queryDB returns false, the term 2 section,
                    // passT2 included, is skipped and the t2 columns keep their constructed
                    // values.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 2)", "Mark", ref markMyTableSet, "School"))
                    {
                        Int32 markInt = 0;
                        // Reset to 1 before every switch, so each subject's search starts again at
                        // slot 1 instead of continuing from the previous subject.
                        Int32 subjectCounter = 1;
                        string subjectName = "";
                        // Name already held by the slot being examined; null means the slot is
                        // free.
                        string subjectNameTemp;
                        string markString = "";

                        for (int subjectNo = 0; subjectNo < Program.subjectListArray.Count; subjectNo++)
                        {
                            int subject = Program.subjectListArray[subjectNo].subjectNumberInteger;

                            subjectName = "";

                            if (language == 1)
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameAfrikaans_str;
                            }
                            else
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameEnglish_str;
                            }

                            // Same s<n> column and the same handling of blank, text and zero marks
                            // as term 1.
                            markString = Convert.ToString(markMyTableSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subject)]);

                            if (Int32.TryParse(markString, out markInt))
                            {
                                if (markInt > 0)
                                {
                                    // Restarting at 1 turns the switch into a search from slot 1
                                    // upward. Example: term 1 put A in slot 1 and C in slot 2; B,
                                    // with a blank term 1 mark but 55 in term 2, fails at slots 1
                                    // and 2 and claims slot 3, so B's row comes after C's.
                                    subjectCounter = 1;

                                    // Each case tests one slot and passes the subject on with goto
                                    // case. The first free slot, or the first slot holding the
                                    // same name, wins, and the search ends there.
                                    switch (subjectCounter)
                                    {
                                        case 1:
                                            // Slot 1 test: a null name claims the slot, an equal
                                            // name fills this term's column, and any other name
                                            // moves the search on to slot 2.
                                            subjectNameTemp = printClassSchoolReportObj.subjectName1;

                                            // Slot 1 is free in term 2 only when term 1 placed
                                            // nothing for this child; the subject then becomes the
                                            // first row.
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m1 = markString;
                                                printClassSchoolReportObj.subjectName1 = subjectName;

                                                // The t6 copy follows the slot the subject ends up
                                                // in, so the promotion column stays on the same row
                                                // as the subject's term marks.
                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m1 = markString;
                                                    }
                                                }

                                                // Comments are loaded only when termInt is 2. For
                                                // later selections this block writes marks only.
                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN1 = subjectName;
                                                    printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                // string.Equals compares ordinally and
                                                // case-sensitively, so names must match exactly. Two
                                                // list entries with one display name resolve to the
                                                // same slot here, and the later one's mark replaces
                                                // the earlier one's in t2m1.
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m1 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m1 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN1 = subjectName;
                                                        printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // goto case 2 continues the search with the same
                                                    // subject, mark and name; the switch value itself is
                                                    // not tested again.
                                                    goto case 2;
                                                }
                                            }
                                            break;

                                        // Slot 2 writes its t6 copy before the null and match
                                        // tests, guarded by the same free-or-matching condition.
                                        // It lands here only when this subject ends up in slot 2.
                                        case 2:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName2;

                                            // When slot 2 holds another subject's name, this
                                            // condition is false, so nothing is written before the
                                            // search moves on to slot 3.
                                            if (Program.subjectListArray[subjectNo].packageSubject_int == 1 && (subjectNameTemp == null || subjectNameTemp.Equals(subjectName)))
                                            {
                                                if (termInt >= 6)
                                                {
                                                    printClassSchoolReportObj.t6m2 = markString;
                                                }
                                            }

                                            // Free slot 2: the subject claims it and, for a term 2
                                            // selection, its comment is loaded.
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m2 = markString;
                                                printClassSchoolReportObj.subjectName2 = subjectName;

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN2 = subjectName;
                                                    printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                // Matching slot 2: the term 2 mark goes beside this
                                                // subject's term 1 mark on the same row.
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m2 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m2 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN2 = subjectName;
                                                        printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // Another name holds slot 2, so the search continues
                                                    // at slot 3.
                                                    goto case 3;
                                                }
                                            }
                                            break;

                                        // Slot 3 step of the search. Example: term 1 gave A slot
                                        // 1, B slot 2 and C slot 3. For C the test fails at 1 and
                                        // 2 and matches here, so t2m3 is written beside C's term 1
                                        // mark.
                                        case 3:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName3;

                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m3 = markString;
                                                printClassSchoolReportObj.subjectName3 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m3 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN3 = subjectName;
                                                    printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m3 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m3 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN3 = subjectName;
                                                        printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 4;
                                                }
                                            }
                                            break;

                                        // Reached only after slots 1 to 3 each held another name.
                                        // A subject with no positive term 1 mark that finds slot 4
                                        // still null claims it, so its t1m4 column keeps its
                                        // constructed value.
                                        case 4:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName4;

                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m4 = markString;
                                                printClassSchoolReportObj.subjectName4 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m4 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN4 = subjectName;
                                                    printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m4 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m4 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN4 = subjectName;
                                                        printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 5;
                                                }
                                            }
                                            break;

                                        // Names claimed earlier in this same loop count too, so
                                        // two subjects new in term 2 take consecutive free slots.
                                        // After four term 1 subjects, the first new one claims
                                        // slot 5 and the second passes slot 5 and claims slot 6.
                                        case 5:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName5;

                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m5 = markString;
                                                printClassSchoolReportObj.subjectName5 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m5 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN5 = subjectName;
                                                    printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m5 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m5 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN5 = subjectName;
                                                        printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 6;
                                                }
                                            }
                                            break;

                                        // For a term 2 selection the slot 6 subject's comment is
                                        // read from column c<n> of the term 2 comment row, whether
                                        // the slot was just claimed or matched.
                                        case 6:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName6;

                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m6 = markString;
                                                printClassSchoolReportObj.subjectName6 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m6 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN6 = subjectName;
                                                    printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m6 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m6 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN6 = subjectName;
                                                        printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 7;
                                                }
                                            }
                                            break;

                                        // Slot 7, like slot 2, writes its t6 copy before the null
                                        // and match tests under the same free-or-matching
                                        // condition. The result equals that of the layout used by
                                        // the other slots.
                                        case 7:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName7;

                                            // The guard repeats the branch conditions below, so
                                            // the t6 copy is written only when this subject claims
                                            // or matches slot 7.
                                            if (Program.subjectListArray[subjectNo].packageSubject_int == 1 && (subjectNameTemp == null || subjectNameTemp.Equals(subjectName)))
                                            {
                                                if (termInt >= 6)
                                                {
                                                    printClassSchoolReportObj.t6m7 = markString;
                                                }
                                            }

                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m7 = markString;
                                                printClassSchoolReportObj.subjectName7 = subjectName;

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN7 = subjectName;
                                                    printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {

                                                    printClassSchoolReportObj.t2m7 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m7 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN7 = subjectName;
                                                        printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 8;
                                                }
                                            }
                                            break;

                                        // With termInt 6 or more, a subject with
                                        // packageSubject_int 1 found here replaces the term 1 copy
                                        // in t6m8 with its term 2 mark. Other subjects leave t6m8
                                        // for the promotion block.
                                        case 8:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName8;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m8 = markString;
                                                printClassSchoolReportObj.subjectName8 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m8 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN8 = subjectName;
                                                    printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m8 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m8 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN8 = subjectName;
                                                        printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 9;
                                                }
                                            }
                                            break;

                                        // Reaching case 9 means slots 1 to 8 each held a different
                                        // name for this subject; goto case moves here without
                                        // testing the switch value again.
                                        case 9:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName9;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m9 = markString;
                                                printClassSchoolReportObj.subjectName9 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m9 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN9 = subjectName;
                                                    printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m9 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m9 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN9 = subjectName;
                                                        printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 10;
                                                }
                                            }
                                            break;

                                        // The search cost grows with the slot number: a subject in
                                        // slot 10 is compared against nine other names before it
                                        // matches here.
                                        case 10:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName10;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m10 = markString;
                                                printClassSchoolReportObj.subjectName10 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m10 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN10 = subjectName;
                                                    printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m10 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m10 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN10 = subjectName;
                                                        printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 11;
                                                }
                                            }
                                            break;

                                        // A subject whose term 2 mark is blank or zero never
                                        // enters the search, so the slot it got in term 1 keeps
                                        // its t2 column at the constructed value.
                                        case 11:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName11;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m11 = markString;
                                                printClassSchoolReportObj.subjectName11 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m11 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN11 = subjectName;
                                                    printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m11 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m11 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN11 = subjectName;
                                                        printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 12;
                                                }
                                            }
                                            break;

                                        // The term 2 mark is written to t2m12 whether the slot was
                                        // claimed or matched. subjectName12 is written only when
                                        // the slot is claimed.
                                        case 12:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName12;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m12 = markString;
                                                printClassSchoolReportObj.subjectName12 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m12 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN12 = subjectName;
                                                    printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m12 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m12 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN12 = subjectName;
                                                        printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 13;
                                                }
                                            }
                                            break;

                                        // The mark is stored as the original text, so a stored
                                        // value of 075 appears in t2m13 as 075 even though it was
                                        // tested as 75.
                                        case 13:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName13;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m13 = markString;
                                                printClassSchoolReportObj.subjectName13 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m13 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN13 = subjectName;
                                                    printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m13 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m13 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN13 = subjectName;
                                                        printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 14;
                                                }
                                            }
                                            break;

                                        // Slot 14 is the second-to-last chance before the overflow
                                        // check. A subject that reaches case 15 and finds another
                                        // name there is not placed.
                                        case 14:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName14;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m14 = markString;
                                                printClassSchoolReportObj.subjectName14 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m14 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN14 = subjectName;
                                                    printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m14 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m14 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN14 = subjectName;
                                                        printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 15;
                                                }
                                            }
                                            break;

                                        // Last term 2 slot. Term 2 has the same 15 slots as term
                                        // 1, so when term 1 filled all 15 slots, a subject new in
                                        // term 2 finds no free slot.
                                        case 15:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName15;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t2m15 = markString;
                                                printClassSchoolReportObj.subjectName15 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m15 = markString;
                                                    }
                                                }

                                                if (termInt == 2)
                                                {
                                                    printClassSchoolReportObj.commentN15 = subjectName;
                                                    printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t2m15 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m15 = markString;
                                                        }
                                                    }

                                                    if (termInt == 2)
                                                    {
                                                        printClassSchoolReportObj.commentN15 = subjectName;
                                                        printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // All 15 slots held other names, so a message box is
                                                    // shown and this subject's term 2 mark is dropped.
                                                    // The subject loop then continues, so the message
                                                    // can appear once per such subject and once per
                                                    // child.
                                                    System.Windows.Forms.MessageBox.Show("More fields are needed in the report. Term 2\nPlease contact technical support");
                                                    // This break leaves the switch only; the subject
                                                    // loop carries on with the next subject.
                                                    break;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }


                        }

                        // Reads the term 2 pass value from promotion_table, keyed by child and
                        // term id 2.
                        string promoString = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 2)", "School"));

                        // Same three-way mapping as term 1: empty stays empty, "0" becomes no, and
                        // any other text becomes yes.
                        if (string.IsNullOrEmpty(promoString))
                        {
                            promoString = string.Empty;
                        }
                        else
                        {
                            if (promoString.Equals("0"))
                            {
                                promoString = no;
                            }
                            else
                            {
                                promoString = yes;
                            }
                        }

                        // passT2 is written only when termInt is at least 2 and the term 2 mark
                        // query succeeded. Otherwise it keeps its constructed value.
                        printClassSchoolReportObj.passT2 = promoString;
                    }
                }



                // Term 3 marks are read once termInt is 3 or more, with the same by-name slot
                // search and 15-slot limit as term 2.
                if (termInt >= 3)
                {
                    // Drops the term 2 rows, so the term 3 row is the one found at Rows[0].
                    markMyTableSet.Clear();

                    // Term id 3 in finalMark_bin_table. A false result skips both the term 3 marks
                    // and passT3.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 3)", "Mark", ref markMyTableSet, "School"))
                    {
                        Int32 markInt = 0;
                        Int32 subjectCounter = 1;
                        string subjectName = "";
                        string subjectNameTemp;
                        string markString = "";

                        for (int subjectNo = 0; subjectNo < Program.subjectListArray.Count; subjectNo++)
                        {
                            int subject = Program.subjectListArray[subjectNo].subjectNumberInteger;

                            subjectName = "";

                            if (language == 1)
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameAfrikaans_str;
                            }
                            else
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameEnglish_str;
                            }

                            // The subject number picks the s<n> column regardless of slot, as in
                            // the earlier terms.
                            markString = Convert.ToString(markMyTableSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subject)]);

                            if (Int32.TryParse(markString, out markInt))
                            {
                                if (markInt > 0)
                                {
                                    // The search restarts at slot 1 for every subject with a
                                    // positive term 3 mark.
                                    subjectCounter = 1;

                                    switch (subjectCounter)
                                    {
                                        // Slot 1 test for term 3: a null name claims the slot, an
                                        // equal name fills t3m1, and any other name moves the
                                        // search on to slot 2.
                                        case 1:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName1;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m1 = markString;
                                                printClassSchoolReportObj.subjectName1 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m1 = markString;
                                                    }
                                                }

                                                // Term 3 comments come from comment rows with term
                                                // id 3, and they load only when termInt equals 3.
                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN1 = subjectName;
                                                    printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                // Exact, case-sensitive match against a name stored
                                                // by an earlier block or by an earlier subject in
                                                // this loop.
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m1 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m1 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN1 = subjectName;
                                                        printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // A different name holds slot 1, so the search moves
                                                    // to slot 2.
                                                    goto case 2;
                                                }
                                            }
                                            break;

                                        // Slot 2 in term 3 writes the t6 copy inside each branch
                                        // rather than before them, as the term 2 version does; the
                                        // outcome is the same.
                                        case 2:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName2;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m2 = markString;
                                                printClassSchoolReportObj.subjectName2 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m2 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN2 = subjectName;
                                                    printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m2 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m2 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN2 = subjectName;
                                                        printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 3;
                                                }
                                            }
                                            break;

                                        // For a term 3 selection the slot 3 subject's comment
                                        // comes from the term 3 comment row. Comments from earlier
                                        // terms are not loaded at all for that selection.
                                        case 3:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName3;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m3 = markString;
                                                printClassSchoolReportObj.subjectName3 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m3 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN3 = subjectName;
                                                    printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m3 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m3 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN3 = subjectName;
                                                        printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 4;
                                                }
                                            }
                                            break;

                                        // Example: term 1 filled slots 1 to 3 and term 2 added D
                                        // in slot 4. In term 3, D fails at slots 1 to 3 and
                                        // matches here, so its term 2 and term 3 marks share one
                                        // row.
                                        case 4:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName4;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m4 = markString;
                                                printClassSchoolReportObj.subjectName4 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m4 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN4 = subjectName;
                                                    printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m4 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m4 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN4 = subjectName;
                                                        printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 5;
                                                }
                                            }
                                            break;

                                        // A subject with a positive mark only in term 3 claims the
                                        // first free slot after every name stored by terms 1 and
                                        // 2, so its row follows theirs.
                                        case 5:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName5;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m5 = markString;
                                                printClassSchoolReportObj.subjectName5 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m5 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN5 = subjectName;
                                                    printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m5 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m5 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN5 = subjectName;
                                                        printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 6;
                                                }
                                            }
                                            break;

                                        // With termInt 6 or more and packageSubject_int 1, the
                                        // term 3 mark replaces the term 2 copy in t6m6. A positive
                                        // term 4 or promotion mark replaces it later.
                                        case 6:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName6;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m6 = markString;
                                                printClassSchoolReportObj.subjectName6 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m6 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN6 = subjectName;
                                                    printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m6 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m6 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN6 = subjectName;
                                                        printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 7;
                                                }
                                            }
                                            break;

                                        // In term 3, slot 7 uses the same layout as its
                                        // neighbours; only the term 2 block orders slot 7
                                        // differently.
                                        case 7:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName7;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m7 = markString;
                                                printClassSchoolReportObj.subjectName7 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m7 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN7 = subjectName;
                                                    printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m7 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m7 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN7 = subjectName;
                                                        printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 8;
                                                }
                                            }
                                            break;

                                        // Equality is exact, so the name compared here must be the
                                        // display name that term 1 or term 2 stored. The per-child
                                        // language choice means the same name field is read each
                                        // time.
                                        case 8:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName8;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m8 = markString;
                                                printClassSchoolReportObj.subjectName8 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m8 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN8 = subjectName;
                                                    printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m8 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m8 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN8 = subjectName;
                                                        printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 9;
                                                }
                                            }
                                            break;

                                        // On a term 3 selection each placed subject gets its own
                                        // comment query. A subject with a blank or zero term 3
                                        // mark gets no comment, even if its comment column holds
                                        // text.
                                        case 9:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName9;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m9 = markString;
                                                printClassSchoolReportObj.subjectName9 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m9 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN9 = subjectName;
                                                    printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m9 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m9 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN9 = subjectName;
                                                        printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 10;
                                                }
                                            }
                                            break;

                                        // Slot 10 may hold any subject number; the s<n> and c<n>
                                        // columns follow the subject, not the slot.
                                        case 10:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName10;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m10 = markString;
                                                printClassSchoolReportObj.subjectName10 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m10 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN10 = subjectName;
                                                    printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m10 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m10 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN10 = subjectName;
                                                        printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 11;
                                                }
                                            }
                                            break;

                                        // Reaching slot 11 means this subject has passed ten slots
                                        // held by other names along the goto chain.
                                        case 11:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName11;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m11 = markString;
                                                printClassSchoolReportObj.subjectName11 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m11 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN11 = subjectName;
                                                    printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m11 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m11 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN11 = subjectName;
                                                        printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 12;
                                                }
                                            }
                                            break;

                                        // The value written to t3m12 is the raw text that passed
                                        // TryParse, so surrounding spaces allowed by the default
                                        // integer style stay in the stored value.
                                        case 12:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName12;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m12 = markString;
                                                printClassSchoolReportObj.subjectName12 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m12 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN12 = subjectName;
                                                    printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m12 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m12 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN12 = subjectName;
                                                        printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 13;
                                                }
                                            }
                                            break;

                                        // A name claimed here by term 3 is also what the term 4
                                        // and promotion searches find later, so a subject first
                                        // seen in term 3 keeps slot 13 for those columns too.
                                        case 13:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName13;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m13 = markString;
                                                printClassSchoolReportObj.subjectName13 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m13 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN13 = subjectName;
                                                    printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m13 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m13 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN13 = subjectName;
                                                        printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 14;
                                                }
                                            }
                                            break;

                                        // Slot 14 is the second-to-last term 3 slot before the
                                        // overflow message.
                                        case 14:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName14;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m14 = markString;
                                                printClassSchoolReportObj.subjectName14 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m14 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN14 = subjectName;
                                                    printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m14 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m14 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN14 = subjectName;
                                                        printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 15;
                                                }
                                            }
                                            break;

                                        // Last term 3 slot. A different name here means all 15
                                        // slots belong to other subjects.
                                        case 15:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName15;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t3m15 = markString;
                                                printClassSchoolReportObj.subjectName15 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m15 = markString;
                                                    }
                                                }

                                                if (termInt == 3)
                                                {
                                                    printClassSchoolReportObj.commentN15 = subjectName;
                                                    printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t3m15 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m15 = markString;
                                                        }
                                                    }

                                                    if (termInt == 3)
                                                    {
                                                        printClassSchoolReportObj.commentN15 = subjectName;
                                                        printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // All 15 slots held other names, so a message box is
                                                    // shown and this term 3 mark is dropped. The loops
                                                    // continue afterwards, so the message can repeat for
                                                    // each such subject and child.
                                                    System.Windows.Forms.MessageBox.Show("More fields are needed in the report. Term3\nPlease contact technical support");
                                                    break;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }

                        // Term 3 pass value from promotion_table, term id 3.
                        string promoString = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 3)", "School"));

                        if (string.IsNullOrEmpty(promoString))
                        {
                            promoString = string.Empty;
                        }
                        else
                        {
                            // Exact "0" gives no; any other non-empty text gives yes.
                            if (promoString.Equals("0"))
                            {
                                promoString = no;
                            }
                            else
                            {
                                promoString = yes;
                            }
                        }

                        // passT3 is written only when the term 3 mark query succeeded.
                        printClassSchoolReportObj.passT3 = promoString;
                    }
                }




                // Term 4 marks are read once termInt is 4 or more, which includes every selection
                // raised to 6 above. This block searches 20 slots instead of 15, so subjects first
                // seen in term 4 can take slots 16 to 20; no other term block sets the t1 to t3
                // columns of those slots.
                if (termInt >= 4)
                {
                    // Clears the term 3 rows before the term 4 query.
                    markMyTableSet.Clear();

                    // Term id 4. A false result skips both the term 4 marks and passT4.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 4)", "Mark", ref markMyTableSet, "School"))
                    {
                        Int32 markInt = 0;
                        Int32 subjectCounter = 1;
                        string subjectName = "";
                        string subjectNameTemp;
                        string markString = "";

                        for (int subjectNo = 0; subjectNo < Program.subjectListArray.Count; subjectNo++)
                        {
                            int subject = Program.subjectListArray[subjectNo].subjectNumberInteger;

                            subjectName = "";

                            if (language == 1)
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameAfrikaans_str;
                            }
                            else
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameEnglish_str;
                            }

                            // Positive term 4 marks enter the slot search. Blank, zero or
                            // non-integer marks leave the subject's t4 column unset.
                            markString = Convert.ToString(markMyTableSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subject)]);

                            if (Int32.TryParse(markString, out markInt))
                            {
                                if (markInt > 0)
                                {
                                    // Restart at slot 1 for each subject, as in terms 2 and 3.
                                    subjectCounter = 1;

                                    switch (subjectCounter)
                                    {
                                        // Slot 1 test for term 4: a null name claims the slot, an
                                        // equal name fills t4m1, and any other name sends the
                                        // search to slot 2.
                                        case 1:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName1;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m1 = markString;
                                                printClassSchoolReportObj.subjectName1 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m1 = markString;
                                                    }
                                                }

                                                // termInt equals 4 only when the selected number is
                                                // 4 under a name other than the three handled at the
                                                // top. Those three raise termInt to 6, so this
                                                // comment branch does not run for them.
                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN1 = subjectName;
                                                    printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }
                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                // Matching by name keeps the term 4 mark on the row
                                                // where an earlier block put this subject.
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m1 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m1 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN1 = subjectName;
                                                        printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }
                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 2;
                                                }
                                            }
                                            break;

                                        // A subject that term 1 placed in slot 2 matches here, and
                                        // its term 4 mark lands beside its earlier ones.
                                        case 2:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName2;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m2 = markString;
                                                printClassSchoolReportObj.subjectName2 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m2 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN2 = subjectName;
                                                    printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m2 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m2 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN2 = subjectName;
                                                        printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 3;
                                                }
                                            }
                                            break;

                                        // With termInt 6 and packageSubject_int 1, this term 4
                                        // mark becomes the t6m3 value unless the promotion block
                                        // later finds a positive promotion mark for the same
                                        // subject.
                                        case 3:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName3;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m3 = markString;
                                                printClassSchoolReportObj.subjectName3 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m3 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN3 = subjectName;
                                                    printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m3 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m3 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN3 = subjectName;
                                                        printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 4;
                                                }
                                            }
                                            break;

                                        // For a selection numbered 4 that is not named Term 4, the
                                        // slot 4 subject's comment is read here from the term 4
                                        // comment row.
                                        case 4:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName4;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m4 = markString;
                                                printClassSchoolReportObj.subjectName4 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m4 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN4 = subjectName;
                                                    printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m4 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m4 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN4 = subjectName;
                                                        printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 5;
                                                }
                                            }
                                            break;

                                        // Subjects with a positive term 4 mark but none earlier
                                        // join after every earlier name, starting at the first
                                        // null slot.
                                        case 5:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName5;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m5 = markString;
                                                printClassSchoolReportObj.subjectName5 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m5 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN5 = subjectName;
                                                    printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m5 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m5 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN5 = subjectName;
                                                        printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 6;
                                                }
                                            }
                                            break;

                                        // Term 4 claims and matches slots exactly as terms 2 and 3
                                        // do; only the column written, t4m6, and the comment term
                                        // differ.
                                        case 6:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName6;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m6 = markString;
                                                printClassSchoolReportObj.subjectName6 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m6 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN6 = subjectName;
                                                    printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m6 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m6 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN6 = subjectName;
                                                        printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 7;
                                                }
                                            }
                                            break;

                                        // A subject whose name differs from those in slots 1 to 6
                                        // reaches slot 7. If term 1 put it here, it matches, and
                                        // its term 1 and term 4 marks share the row.
                                        case 7:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName7;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m7 = markString;
                                                printClassSchoolReportObj.subjectName7 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m7 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN7 = subjectName;
                                                    printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m7 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m7 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN7 = subjectName;
                                                        printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 8;
                                                }
                                            }
                                            break;

                                        // One comment query per placed subject on a selection
                                        // numbered 4 and not raised to 6; otherwise this block
                                        // loads no comments.
                                        case 8:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName8;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m8 = markString;
                                                printClassSchoolReportObj.subjectName8 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m8 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN8 = subjectName;
                                                    printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m8 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m8 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN8 = subjectName;
                                                        printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 9;
                                                }
                                            }
                                            break;

                                        // Zero, blank or non-integer term 4 marks never reach this
                                        // switch, so in that case t4m9 stays unset for the slot 9
                                        // subject.
                                        case 9:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName9;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m9 = markString;
                                                printClassSchoolReportObj.subjectName9 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m9 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN9 = subjectName;
                                                    printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m9 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m9 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN9 = subjectName;
                                                        printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 10;
                                                }
                                            }
                                            break;

                                        // The subject number, not the slot, names the s<n> and
                                        // c<n> columns; slot 10 holding subject 3 reads s3 and c3.
                                        case 10:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName10;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m10 = markString;
                                                printClassSchoolReportObj.subjectName10 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m10 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN10 = subjectName;
                                                    printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m10 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m10 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN10 = subjectName;
                                                        printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 11;
                                                }
                                            }
                                            break;

                                        // A subject matched at slot 11 had its name stored either
                                        // by an earlier block or earlier in this loop; the
                                        // comparison treats both the same.
                                        case 11:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName11;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m11 = markString;
                                                printClassSchoolReportObj.subjectName11 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m11 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN11 = subjectName;
                                                    printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m11 = markString;

                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m11 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN11 = subjectName;
                                                        printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 12;
                                                }
                                            }
                                            break;

                                        // Text is stored as read, so a stored 075 is written to
                                        // t4m12 as 075.
                                        case 12:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName12;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m12 = markString;
                                                printClassSchoolReportObj.subjectName12 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m12 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN12 = subjectName;
                                                    printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m12 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m12 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN12 = subjectName;
                                                        printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 13;
                                                }
                                            }
                                            break;

                                        // Reaching slot 13 takes twelve failed name comparisons
                                        // for this subject.
                                        case 13:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName13;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m13 = markString;
                                                printClassSchoolReportObj.subjectName13 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m13 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN13 = subjectName;
                                                    printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m13 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m13 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN13 = subjectName;
                                                        printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 14;
                                                }
                                            }
                                            break;

                                        // With termInt 6 and packageSubject_int 1, the t6m14 copy
                                        // written here is replaced by the promotion block only if
                                        // that block finds a positive promotion mark for this
                                        // subject.
                                        case 14:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName14;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m14 = markString;
                                                printClassSchoolReportObj.subjectName14 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m14 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN14 = subjectName;
                                                    printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m14 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m14 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN14 = subjectName;
                                                        printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 15;
                                                }
                                            }
                                            break;

                                        // Slot 15 is the last slot the term 1 to 3 blocks can
                                        // fill. In term 4, a subject whose name is not matched
                                        // here continues to slot 16 instead of triggering a
                                        // message.
                                        case 15:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName15;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m15 = markString;
                                                printClassSchoolReportObj.subjectName15 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m15 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN15 = subjectName;
                                                    printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m15 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m15 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN15 = subjectName;
                                                        printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // Unlike terms 2 and 3, term 4 does not stop at slot
                                                    // 15: a subject whose name differs from all the
                                                    // names held in slots 1 to 15 goes on to slot 16.
                                                    goto case 16;
                                                }
                                            }
                                            break;


                                        // No earlier block writes slot 16, so its name is null
                                        // here unless the constructed object already held one. A
                                        // subject placed here gets only its t4 and possibly t6
                                        // values from this method.
                                        case 16:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName16;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m16 = markString;
                                                printClassSchoolReportObj.subjectName16 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m16 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN16 = subjectName;
                                                    printClassSchoolReportObj.comment16 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m16 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m16 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN16 = subjectName;
                                                        printClassSchoolReportObj.comment16 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 17;
                                                }
                                            }

                                            break;

                                        // Slots 16 to 20 exist only for term 4 and promotion
                                        // marks. A subject placed at slot 17 has no term 1 to 3
                                        // values on its row from this method.
                                        case 17:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName17;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m17 = markString;
                                                printClassSchoolReportObj.subjectName17 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m17 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN17 = subjectName;
                                                    printClassSchoolReportObj.comment17 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m17 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m17 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN17 = subjectName;
                                                        printClassSchoolReportObj.comment17 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 18;
                                                }
                                            }
                                            break;

                                        // Two subjects new in term 4, arriving after slots 1 to 17
                                        // are taken, claim slot 18 and then slot 19 in list order.
                                        case 18:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName18;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m18 = markString;
                                                printClassSchoolReportObj.subjectName18 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m18 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN18 = subjectName;
                                                    printClassSchoolReportObj.comment18 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m18 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m18 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN18 = subjectName;
                                                        printClassSchoolReportObj.comment18 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 19;
                                                }
                                            }
                                            break;

                                        // Reaching slot 19 means eighteen other names were passed.
                                        case 19:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName19;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m19 = markString;
                                                printClassSchoolReportObj.subjectName19 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m19 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN19 = subjectName;
                                                    printClassSchoolReportObj.comment19 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m19 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m19 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN19 = subjectName;
                                                        printClassSchoolReportObj.comment19 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 20;
                                                }
                                            }
                                            break;

                                        // Last term 4 slot. A different name here sends the
                                        // subject to the overflow message.
                                        case 20:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName20;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t4m20 = markString;
                                                printClassSchoolReportObj.subjectName20 = subjectName;

                                                if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                {
                                                    if (termInt >= 6)
                                                    {
                                                        printClassSchoolReportObj.t6m20 = markString;
                                                    }
                                                }

                                                if (termInt == 4)
                                                {
                                                    printClassSchoolReportObj.commentN20 = subjectName;
                                                    printClassSchoolReportObj.comment20 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t4m20 = markString;
                                                    if (Program.subjectListArray[subjectNo].packageSubject_int == 1)
                                                    {
                                                        if (termInt >= 6)
                                                        {
                                                            printClassSchoolReportObj.t6m20 = markString;
                                                        }
                                                    }

                                                    if (termInt == 4)
                                                    {
                                                        printClassSchoolReportObj.commentN20 = subjectName;
                                                        printClassSchoolReportObj.comment20 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // All 20 slots held other names, so a message box is
                                                    // shown and this term 4 mark is dropped. The subject
                                                    // loop then continues, so the message can repeat for
                                                    // further subjects and children.
                                                    System.Windows.Forms.MessageBox.Show("More fields are needed in the report. Term 4\nPlease contact technical support");
                                                    break;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }

                        // Term 4 pass value, read from promotion_table with term id 4.
                        string promoString = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 4)", "School"));

                        if (string.IsNullOrEmpty(promoString))
                        {
                            promoString = string.Empty;
                        }
                        else
                        {
                            if (promoString.Equals("0"))
                            {
                                promoString = no;
                            }
                            else
                            {
                                promoString = yes;
                            }
                        }

                        // passT4 is written only when the term 4 mark query succeeded.
                        printClassSchoolReportObj.passT4 = promoString;
                    }
                }



                // Promotion marks are read only when termInt is 6 or more; the three term names at
                // the top set it to 6, so this block runs for them. It runs last, so its t6 writes
                // replace the t6 copies the term blocks made for the same slot.
                if (termInt >= 6)
                {
                    // Clears the term 4 rows before the promotion query.
                    markMyTableSet.Clear();

                    // Reads promoMark_bin_table, not finalMark_bin_table, with term id 6, using
                    // the same s<n> column naming. A false result skips the promotion marks and
                    // passT6 and leaves any t6 copies from the term blocks in place.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM promoMark_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 6)", "Mark", ref markMyTableSet, "School"))
                    {
                        Int32 markInt = 0;
                        Int32 subjectCounter = 1;
                        string subjectName = "";
                        string subjectNameTemp;
                        string markString = "";

                        for (int subjectNo = 0; subjectNo < Program.subjectListArray.Count; subjectNo++)
                        {
                            int subject = Program.subjectListArray[subjectNo].subjectNumberInteger;

                            subjectName = "";

                            if (language == 1)
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameAfrikaans_str;
                            }
                            else
                            {
                                subjectName = Program.subjectListArray[subjectNo].subjectNameEnglish_str;
                            }

                            // First row only, as in the term blocks; blank or database-null values
                            // become empty text and are skipped.
                            markString = Convert.ToString(markMyTableSet.Tables["Mark"].Rows[0]["s" + Convert.ToString(subject)]);

                            if (Int32.TryParse(markString, out markInt))
                            {
                                if (markInt > 0)
                                {
                                    // The search restarts at slot 1 and covers up to 20 slots, as
                                    // in term 4.
                                    subjectCounter = 1;

                                    switch (subjectCounter)
                                    {
                                        // There is no packageSubject_int test in this block: every
                                        // subject with a positive promotion mark that claims or
                                        // matches a slot writes its t6 column.
                                        case 1:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName1;
                                            if (subjectNameTemp == null)
                                            {
                                                // t6m1 here replaces any term-block copy for slot 1.
                                                // Example: a package subject with a term 4 mark of
                                                // 72 and a promotion mark of 68 ends with 68.
                                                printClassSchoolReportObj.t6m1 = markString;
                                                printClassSchoolReportObj.subjectName1 = subjectName;
                                                // Comments load when termInt is exactly 6, from
                                                // comment rows with term id 6.
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN1 = subjectName;
                                                    printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                // Matching name: the promotion mark goes on the row
                                                // the term blocks used for this subject.
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m1 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN1 = subjectName;
                                                        printClassSchoolReportObj.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 2;
                                                }
                                            }
                                            break;

                                        // A subject with a positive promotion mark but no positive
                                        // term marks claims the first free slot, so this method
                                        // gives its row only the subject name and t6 value.
                                        case 2:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName2;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m2 = markString;
                                                printClassSchoolReportObj.subjectName2 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN2 = subjectName;
                                                    printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m2 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN2 = subjectName;
                                                        printClassSchoolReportObj.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 3;
                                                }
                                            }
                                            break;

                                        // Whatever the term blocks copied into t6m3 for a package
                                        // subject is replaced here when the promotion mark is
                                        // positive; a blank or zero promotion mark leaves that
                                        // copy in place.
                                        case 3:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName3;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m3 = markString;
                                                printClassSchoolReportObj.subjectName3 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN3 = subjectName;
                                                    printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m3 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN3 = subjectName;
                                                        printClassSchoolReportObj.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 4;
                                                }
                                            }
                                            break;

                                        // Comments for the slot 4 subject come from the term 6
                                        // comment row when termInt is exactly 6.
                                        case 4:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName4;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m4 = markString;
                                                printClassSchoolReportObj.subjectName4 = subjectName;

                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN4 = subjectName;
                                                    printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m4 = markString;

                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN4 = subjectName;
                                                        printClassSchoolReportObj.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 5;
                                                }
                                            }
                                            break;

                                        // Example: term 1 put A to D in slots 1 to 4 and term 2
                                        // put E in slot 5. E's promotion mark fails at slots 1 to
                                        // 4 and matches here, so t6m5 sits on E's row.
                                        case 5:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName5;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m5 = markString;
                                                printClassSchoolReportObj.subjectName5 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN5 = subjectName;
                                                    printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m5 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN5 = subjectName;
                                                        printClassSchoolReportObj.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 6;
                                                }
                                            }
                                            break;

                                        // Exact, case-sensitive name comparison as in the term
                                        // blocks; the per-child language means stored and compared
                                        // names come from the same field.
                                        case 6:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName6;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m6 = markString;
                                                printClassSchoolReportObj.subjectName6 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN6 = subjectName;
                                                    printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m6 = markString;

                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN6 = subjectName;
                                                        printClassSchoolReportObj.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 7;
                                                }
                                            }
                                            break;

                                        // Subjects whose packageSubject_int is not 1 get t6 values
                                        // only from this block, because the term blocks copy into
                                        // t6 only for packageSubject_int 1.
                                        case 7:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName7;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m7 = markString;
                                                printClassSchoolReportObj.subjectName7 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN7 = subjectName;
                                                    printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m7 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN7 = subjectName;
                                                        printClassSchoolReportObj.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 8;
                                                }
                                            }
                                            break;

                                        // The promotion mark is stored as text, so a stored 075
                                        // appears in t6m8 as 075.
                                        case 8:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName8;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m8 = markString;
                                                printClassSchoolReportObj.subjectName8 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN8 = subjectName;
                                                    printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m8 = markString;

                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN8 = subjectName;
                                                        printClassSchoolReportObj.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 9;
                                                }
                                            }
                                            break;

                                        // Blank, zero or non-integer promotion marks never reach
                                        // this switch; for a package subject that leaves the last
                                        // term copy in t6m9.
                                        case 9:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName9;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m9 = markString;
                                                printClassSchoolReportObj.subjectName9 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN9 = subjectName;
                                                    printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m9 = markString;

                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN9 = subjectName;
                                                        printClassSchoolReportObj.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 10;
                                                }
                                            }
                                            break;

                                        // Slot 10 holding subject 7 reads s7 from
                                        // promoMark_bin_table and c7 from the comment row; columns
                                        // follow the subject number.
                                        case 10:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName10;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m10 = markString;
                                                printClassSchoolReportObj.subjectName10 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN10 = subjectName;
                                                    printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m10 = markString;

                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN10 = subjectName;
                                                        printClassSchoolReportObj.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 11;
                                                }
                                            }
                                            break;

                                        // Comment queries here use term id termInt, which is 6 for
                                        // the three selections raised at the top.
                                        case 11:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName11;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m11 = markString;
                                                printClassSchoolReportObj.subjectName11 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN11 = subjectName;
                                                    printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m11 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN11 = subjectName;
                                                        printClassSchoolReportObj.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 12;
                                                }
                                            }
                                            break;

                                        // The subject reached slot 12 along the goto chain after
                                        // eleven slots held other names.
                                        case 12:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName12;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m12 = markString;
                                                printClassSchoolReportObj.subjectName12 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN12 = subjectName;
                                                    printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m12 = markString;

                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN12 = subjectName;
                                                        printClassSchoolReportObj.comment12 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 13;
                                                }
                                            }
                                            break;

                                        // A name claimed here by the promotion block has no term
                                        // columns set by this method for this child.
                                        case 13:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName13;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m13 = markString;
                                                printClassSchoolReportObj.subjectName13 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN13 = subjectName;
                                                    printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m13 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN13 = subjectName;
                                                        printClassSchoolReportObj.comment13 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 14;
                                                }
                                            }
                                            break;

                                        // Both branches write t6m14 whenever this subject claims
                                        // or matches the slot, with no packageSubject_int test.
                                        case 14:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName14;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m14 = markString;
                                                printClassSchoolReportObj.subjectName14 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN14 = subjectName;
                                                    printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m14 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN14 = subjectName;
                                                        printClassSchoolReportObj.comment14 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 15;
                                                }
                                            }
                                            break;

                                        // Slot 15 is the last slot the term 1 to 3 blocks use.
                                        // Promotion marks continue to slot 16 when slot 15 holds
                                        // another name.
                                        case 15:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName15;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m15 = markString;
                                                printClassSchoolReportObj.subjectName15 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN15 = subjectName;
                                                    printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m15 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN15 = subjectName;
                                                        printClassSchoolReportObj.comment15 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 16;
                                                }
                                            }
                                            break;

                                        // Names in slots 16 to 20 can only have been stored by the
                                        // term 4 block or earlier in this loop.
                                        case 16:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName16;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m16 = markString;
                                                printClassSchoolReportObj.subjectName16 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN16 = subjectName;
                                                    printClassSchoolReportObj.comment16 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m16 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN16 = subjectName;
                                                        printClassSchoolReportObj.comment16 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 17;
                                                }
                                            }

                                            break;

                                        // A subject first placed here by term 4 matches, and its
                                        // promotion mark lands beside its term 4 mark.
                                        case 17:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName17;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m17 = markString;
                                                printClassSchoolReportObj.subjectName17 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN17 = subjectName;
                                                    printClassSchoolReportObj.comment17 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m17 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN17 = subjectName;
                                                        printClassSchoolReportObj.comment17 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 18;
                                                }
                                            }
                                            break;

                                        // The search position depends only on the names stored so
                                        // far, so the promotion search follows the same rows the
                                        // term 4 search used.
                                        case 18:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName18;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m18 = markString;
                                                printClassSchoolReportObj.subjectName18 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN18 = subjectName;
                                                    printClassSchoolReportObj.comment18 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m18 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN18 = subjectName;
                                                        printClassSchoolReportObj.comment18 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 19;
                                                }
                                            }
                                            break;

                                        // Nineteenth slot; eighteen different names have been
                                        // passed to get here.
                                        case 19:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName19;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m19 = markString;
                                                printClassSchoolReportObj.subjectName19 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN19 = subjectName;
                                                    printClassSchoolReportObj.comment19 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m19 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN19 = subjectName;
                                                        printClassSchoolReportObj.comment19 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    goto case 20;
                                                }
                                            }
                                            break;

                                        // Last slot. A different name here leads to the overflow
                                        // message below.
                                        case 20:
                                            subjectNameTemp = printClassSchoolReportObj.subjectName20;
                                            if (subjectNameTemp == null)
                                            {
                                                printClassSchoolReportObj.t6m20 = markString;
                                                printClassSchoolReportObj.subjectName20 = subjectName;
                                                if (termInt == 6)
                                                {
                                                    printClassSchoolReportObj.commentN20 = subjectName;
                                                    printClassSchoolReportObj.comment20 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                }

                                                subjectCounter++;
                                            }
                                            else
                                            {
                                                if (subjectNameTemp.Equals(subjectName))
                                                {
                                                    printClassSchoolReportObj.t6m20 = markString;
                                                    if (termInt == 6)
                                                    {
                                                        printClassSchoolReportObj.commentN20 = subjectName;
                                                        printClassSchoolReportObj.comment20 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subject) + " FROM comment_bin_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = " + termInt + ")", "School"));
                                                    }

                                                    subjectCounter++;
                                                }
                                                else
                                                {
                                                    // All 20 slots held other names, so a message box is
                                                    // shown and this promotion mark is dropped. The
                                                    // message can repeat for each such subject and
                                                    // child.
                                                    System.Windows.Forms.MessageBox.Show("More fields are needed in the report. Promotion Mark\nPlease contact technical support");
                                                    break;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }

                        // The term 6 pass value comes from promotion_table with term id 6,
                        // separate from the table that held the promotion marks.
                        string promoString = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT pass FROM promotion_table WHERE (child_id_int = " + inChildIDString + ") AND (term_id_int = 6)", "School"));

                        if (string.IsNullOrEmpty(promoString))
                        {
                            promoString = string.Empty;
                        }
                        else
                        {
                            if (promoString.Equals("0"))
                            {
                                promoString = no;
                            }
                            else
                            {
                                promoString = yes;
                            }
                        }

                        // passT6 is written only when the promotion mark query succeeded.
                        printClassSchoolReportObj.passT6 = promoString;
                    }
                }

                // Adds the object at the end of each pass, whether or not any term query
                // succeeded. Each child row therefore yields one entry, possibly with only
                // captions and names filled.
                reportList.Add(printClassSchoolReportObj);
            }
        }

        /// <summary>
        /// Adds no parameters of its own; it calls the inherited paraHeadingGradeTerm.
        /// </summary>
        protected override void fillParameters()
        {
            paraHeadingGradeTerm();
        }
    }
}
