/*
 * Builds the data behind a per-child school report. For every active child in the selected grade,
 * it collects each subject's mark per term, a star for low marks, a code derived from the mark,
 * the grade average and a pass or promotion wording. It then adds one report object per child to
 * the inherited report list. setReportPath picks the layout from the current phase,
 * fillReportDetails gathers the data, and fillParameters hands parameter work to two inherited
 * helpers. Terms are filled in the order 1, 2, 3 and then promotion term 6, each gated by the
 * current term number, and later terms place marks into the subject slots that earlier terms
 * named.
 */
namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor {
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Report form that overrides three hooks of frmPrintReportMaster and keeps two pass wordings
    /// as fields. Each report object has eleven numbered subject slots per term (m1 to m11), each
    /// with a mark, a D code and an A average, plus one shared subjectName per slot. A subject's
    /// marks from different terms appear in one column only when they land in the same slot number,
    /// which is why the term blocks below search the slots by name.
    /// </summary>
    public class frmPrintModSenDorraren : frmPrintReportMaster {
        
        /// <summary>
        /// Wording printed for terms 1 to 3 when the promotion_table pass value is any text other
        /// than "0". The promotion term 6 does not use this field; it has its own fixed wording, so
        /// changing this string leaves the promotion line as it is.
        /// </summary>
        string passStr = "Achieved";

        /// <summary>
        /// Wording printed for terms 1 to 3 when the pass value, converted to text, is exactly "0".
        /// Only those three terms read it, through the mapping after each term's subject loop.
        /// </summary>
        string failStr = "Needs Support";

        /// <summary>
        /// Chooses the .rdlc layout file from the current phase name. The two junior phases get the
        /// junior layout. Every other phase, whether named in the checks or not, keeps the senior
        /// layout assigned as the starting value of rtn. Example: "Pre-primary" gives
        /// rptJunDorraren.rdlc, while "Inter" or any unlisted name gives rptSenNewDorraren.rdlc.
        /// </summary>
        protected override string setReportPath() {
            var rtn = "rptSenNewDorraren.rdlc";
            // String.Equals here is an ordinal, case-sensitive comparison, so any difference in
            // spelling or case in phaseName_str, such as "foundation", sends the report to the
            // senior layout.
            if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary")) {
                rtn = "rptJunDorraren.rdlc";
            }
            else {
                // Inter maps to the same file as the default, so every phase except the two junior
                // ones uses rptSenNewDorraren.
                if (Program.XPhase.phaseName_str.Equals("Inter")) {
                    rtn = "rptSenNewDorraren.rdlc";
                }
            }
            // The value is a bare file name with no folder part.
            return rtn;
        }

        /// <summary>
        /// Loads the children of the selected grade. For each child, it runs up to four blocks
        /// (terms 1, 2, 3 and promotion term 6), and each block reads one mark row and one pass
        /// value from the School database. It then appends the filled object to reportList1. It
        /// reads Program.XTerm, Program.XGrade and Program.subjectListArray as shared state, so
        /// these must be set before the report is built. Every block reuses markDs and works with
        /// the slots that earlier blocks named.
        /// </summary>
        protected override void fillReportDetails() {
            // Holds the child list in a table named ChildList. Every later lookup in the loop
            // reads through that table name, so the name passed to queryDB and the name used in
            // the loop must stay the same.
            System.Data.DataSet childDs = new DataSet();
            // One DataSet is reused for every term of every child. Each term block clears it
            // before querying, which removes the earlier rows but keeps the Mark table. As a
            // result, Rows[0] refers to the row just loaded for the current child and term, not to
            // one left from a previous child.
            System.Data.DataSet markDs = new DataSet();
            DataSet dsPass = new DataSet();
            // Current term number; it decides how many term blocks run. Term 1 runs regardless of
            // this value. A value of 2 adds term 2, values 3 to 5 add term 3, and 6 or more also
            // fills promotion term 6.
            int term = Program.XTerm.termNumberInteger;
            // Selects children of the grade, by grade name, whose status is not 0, sorted by
            // surname, so report entries come out in surname order. The grade name is the only
            // text placed inside quotes, so its single quotes are doubled to keep the SQL literal
            // intact, and a null grade name is turned into an empty string before quoting.
            string sqlC = ("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, "
                        + ("child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, "
                        + ("child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = \'"
                        + ((Program.XGrade.gradeNameString ?? "").Replace("'", "''") + ("\') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str"
                        + "")))));
            // queryDB reports success as a bool and fills childDs by reference. On false, the
            // method ends with no children processed, so reportList1 receives nothing from this
            // call.
            if (MainClass.UserControlMod.queryDB(sqlC, "ChildList", ref childDs, "School")) {
                // Walks the children in query order, which is surname order. Each pass builds and
                // appends one report object, so reportList1 grows by one per child returned, even
                // when none of that child's mark queries succeed.
                for (int q = 0; (q < childDs.Tables["ChildList"].Rows.Count); q = (q + 1)) {
                    // The child id as text. It is placed unquoted into every per-child query
                    // below, so it is expected to hold the numeric value from child_id_int.
                    string csm = Convert.ToString(childDs.Tables["ChildList"].Rows[q]["child_id_int"]);
                    // A new report object is built for each child, so slot names and marks from
                    // one child never carry into the next. Its term fields are written only by the
                    // term blocks below; any slot that no block writes keeps whatever the
                    // constructor left in it.
                    printClassNewSchoolReport printClass = new printClassNewSchoolReport(csm, Convert.ToString(childDs.Tables["ChildList"].Rows[q]["child_surname_str"]), Convert.ToString(childDs.Tables["ChildList"].Rows[q]["child_known_as_str"]), Convert.ToString(childDs.Tables["ChildList"].Rows[q]["child_birthDate_str"]));
                    // Language flag of the child: 1 selects the Afrikaans subject names and any
                    // other value selects the English ones. It is read once per child, so every
                    // term of that child uses names in the same language, and the name matching in
                    // terms 2, 3 and 6 relies on that.
                    int lang = Convert.ToInt32(childDs.Tables["ChildList"].Rows[q]["child_Language_int"]);
                    // TERM 1
                    markDs.Clear();
                    // Loads the term 1 mark row for this child. If the query fails, the whole term
                    // 1 section, including passT1, is skipped and those fields keep their starting
                    // values.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " +
                        (csm + ") AND (term_id_int = 1)"), "Mark", ref markDs, "School")) {
                        // These locals are declared again in each term block and live only inside
                        // it. Nothing carries from one term to the next except what is stored on
                        // printClass.
                        int p;
                        int i;
                        int convSubjectId;
                        string value;
                        string fMark;
                        object subjectAverage;
                        string subjectAverageString;
                        string cSubName;
                        // p is overwritten by every int.TryParse call below, so this starting 0 is
                        // never the value used in a threshold test.
                        p = 0;
                        // In term 1, i is the next free slot number and is set only here, before
                        // the subject loop. It advances only when a mark is written, so subjects
                        // with no usable mark leave no gaps: the first subject with a mark goes to
                        // slot 1, the second to slot 2, and so on.
                        i = 1;
                        // Subjects are taken in the order of Program.subjectListArray. In term 1,
                        // that order decides which slot each subject gets, and therefore the order
                        // of the subject columns on the report.
                        for (int t = 0; (t < Program.subjectListArray.Count); t = (t + 1)) {
                            // The subject number links the two lookups: it forms the mark column
                            // name (for example, subject 7 reads column s7) and it filters the
                            // grade average query.
                            convSubjectId = Program.subjectListArray[t].subjectNumberInteger;
                            value = "";
                            // The name picked here is the text stored in subjectNameN when a slot
                            // is claimed, and the text compared against stored names in later
                            // terms.
                            if ((lang == 1)) {
                                value = Program.subjectListArray[t].subjectNameAfrikaans_str;
                            }
                            else {
                                value = Program.subjectListArray[t].subjectNameEnglish_str;
                            }
                            // Reads this subject's column from the first row of the Mark table, so
                            // one row per child and term is expected. A database null converts to
                            // an empty string, which fails the parse below, and the subject is
                            // skipped for this term.
                            fMark = Convert.ToString(markDs.Tables["Mark"].Rows[0][("s" + Convert.ToString(convSubjectId))]);
                            // Only whole-number text parses. A decimal such as "55.5" or an empty
                            // cell fails, and that subject gets no slot in this term. p keeps the
                            // parsed value for the threshold tests.
                            if (int.TryParse(fMark, out p)) {
                                // Marks cannot be 0
                                if ((p > 0)) {
                                    // Grade average for this subject, this grade number and term
                                    // 1, read as a single value. It is fetched before the switch
                                    // picks a slot, so it is queried for every subject with a
                                    // positive mark, even if the switch then writes nothing.
                                    subjectAverage = MainClass.UserControlMod.getSingleValueDB(("Select gradeAverage_int from gradeAverageTable where subject_id_int = "
                                                    + (convSubjectId.ToString() + (" AND gradeNum_int = "
                                                    + (Program.XGrade.gradeNumberInteger + " AND term_id_int = 1")))), "School");
                                    // Converted to text for the A field; a missing average becomes
                                    // an empty string.
                                    subjectAverageString = Convert.ToString(subjectAverage);
                                    // Dispatches on the slot counter. In term 1, values above 11
                                    // match no case and this switch has no default, so a twelfth
                                    // subject with a mark is passed over without a message.
                                    switch (i) {
                                        case 1:
                                            cSubName = printClass.subjectName1;
                                            // Slot 1 is written only while its name is still null.
                                            // When subjectName1 already holds a value, nothing is
                                            // written and i stays at 1, so each later subject also
                                            // reaches this case.
                                            if ((cSubName == null)) {
                                                // Slot 1 marks below 50 get a star, while slots 2 to
                                                // 11 use 40. Example: a mark of "45" prints as "45*"
                                                // in slot 1 but as "45" in slot 2.
                                                if ((p < 50)) {
                                                    printClass.t1m1 = (fMark + "*");
                                                }
                                                else {
                                                    printClass.t1m1 = fMark;
                                                }
                                                // departmentCodes receives the raw mark text without
                                                // the star, so the code it returns does not depend
                                                // on the star suffix.
                                                printClass.t1m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                printClass.t1m1A = subjectAverageString;
                                                // Recording the name claims slot 1 for this subject.
                                                // Terms 2, 3 and 6 look for this exact text to put
                                                // their marks for the same subject in the same
                                                // column.
                                                printClass.subjectName1 = value;
                                                // Advancing i here, and only after a write, is what
                                                // sends the next subject with a mark to slot 2.
                                                i = (i + 1);
                                            }
                                            break;
                                        // In term 1, slots 2 to 11 do not check an existing name;
                                        // they write and claim the slot directly, because i
                                        // already points past every slot used so far for this
                                        // child.
                                        case 2:
                                            // The test is strictly below 40. Example: "39" prints
                                            // as "39*" and "40" prints as "40".
                                            if ((p < 40)) {
                                                printClass.t1m2 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m2 = fMark;
                                            }
                                            printClass.t1m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m2A = subjectAverageString;
                                            // Names claimed here in term 1 become the slot names
                                            // that later terms match against.
                                            printClass.subjectName2 = value;
                                            // Trace: subjects A, B and C have marks "62", an empty
                                            // cell and "38". Slot 1 gets 62 and i becomes 2. B is
                                            // skipped. C lands in slot 2 as "38*" with
                                            // subjectName2 set to C's name, and i becomes 3.
                                            i = (i + 1);
                                            break;
                                        case 3:
                                            if ((p < 40)) {
                                                printClass.t1m3 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m3 = fMark;
                                            }
                                            printClass.t1m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m3A = subjectAverageString;
                                            printClass.subjectName3 = value;
                                            i = (i + 1);
                                            break;
                                        case 4:
                                            if ((p < 40)) {
                                                printClass.t1m4 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m4 = fMark;
                                            }
                                            printClass.t1m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m4A = subjectAverageString;
                                            printClass.subjectName4 = value;
                                            i = (i + 1);
                                            break;
                                        case 5:
                                            if ((p < 40)) {
                                                printClass.t1m5 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m5 = fMark;
                                            }
                                            printClass.t1m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m5A = subjectAverageString;
                                            printClass.subjectName5 = value;
                                            i = (i + 1);
                                            break;
                                        case 6:
                                            if ((p < 40)) {
                                                printClass.t1m6 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m6 = fMark;
                                            }
                                            printClass.t1m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m6A = subjectAverageString;
                                            printClass.subjectName6 = value;
                                            i = (i + 1);
                                            break;
                                        case 7:
                                            if ((p < 40)) {
                                                printClass.t1m7 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m7 = fMark;
                                            }
                                            printClass.t1m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m7A = subjectAverageString;
                                            printClass.subjectName7 = value;
                                            i = (i + 1);
                                            break;
                                        case 8:
                                            if ((p < 40)) {
                                                printClass.t1m8 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m8 = fMark;
                                            }
                                            printClass.t1m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m8A = subjectAverageString;
                                            printClass.subjectName8 = value;
                                            i = (i + 1);
                                            break;
                                        case 9:
                                            if ((p < 40)) {
                                                printClass.t1m9 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m9 = fMark;
                                            }
                                            printClass.t1m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m9A = subjectAverageString;
                                            printClass.subjectName9 = value;
                                            i = (i + 1);
                                            break;
                                        case 10:
                                            if ((p < 40)) {
                                                printClass.t1m10 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m10 = fMark;
                                            }
                                            printClass.t1m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m10A = subjectAverageString;
                                            printClass.subjectName10 = value;
                                            i = (i + 1);
                                            break;
                                        // Slot 11 is the last one. After it is written, i is 12,
                                        // and any further subjects with marks are left out of term
                                        // 1.
                                        case 11:
                                            if ((p < 40)) {
                                                printClass.t1m11 = (fMark + "*");
                                            }
                                            else {
                                                printClass.t1m11 = fMark;
                                            }
                                            printClass.t1m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                            printClass.t1m11A = subjectAverageString;
                                            printClass.subjectName11 = value;
                                            i = (i + 1);
                                            break;
                                    }
                                }
                            }
                        }
                        // Pass value for term 1 from promotion_table, read as a single value and
                        // converted to text. A missing row gives an empty string.
                        string childPass = Convert.ToString(MainClass.UserControlMod.getSingleValueDB(("SELECT pass FROM promotion_table WHERE (child_id_int = "
                                        + (csm + ") AND (term_id_int = 1)")), "School"));
                        // Only the exact text "0" maps to failStr; every other value, including an
                        // empty string from a missing row, maps to passStr. Example: "0" gives
                        // "Needs Support" and "1" gives "Achieved".
                        if (childPass.Equals("0")) {
                            childPass = this.failStr;
                        }
                        else {
                            childPass = this.passStr;
                        }
                        // Assigned inside the branch for a successful mark query, so passT1 keeps
                        // its starting value whenever the term 1 mark query fails.
                        printClass.passT1 = childPass;
                    }
                    // Term 2
                    if ((term >= 2)) {
                        // Clearing drops the term 1 row, so Rows[0] below is the term 2 row.
                        markDs.Clear();
                        // Same mark table as term 1 with term_id_int 2. A failed query skips all
                        // term 2 fields and passT2.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " +
                            (csm + ") AND (term_id_int = 2)"), "Mark", ref markDs, "School")) {
                            int p;
                            int i;
                            int convSubjectId;
                            string value;
                            string fMark;
                            object subjectAverage;
                            string subjectAverageString;
                            string cSubName;
                            p = 0;
                            // Unlike term 1, i here does not carry across subjects. It is set back
                            // to 1 before each switch, so each subject searches the slots starting
                            // from the first.
                            i = 1;
                            for (int t = 0; (t < Program.subjectListArray.Count); t = (t + 1)) {
                                convSubjectId = Program.subjectListArray[t].subjectNumberInteger;
                                value = "";
                                if ((lang == 1)) {
                                    value = Program.subjectListArray[t].subjectNameAfrikaans_str;
                                }
                                else {
                                    value = Program.subjectListArray[t].subjectNameEnglish_str;
                                }
                                // Same column read as in term 1: a null or non-numeric cell drops
                                // this subject from term 2 only, and its slot from term 1 keeps an
                                // empty term 2 mark.
                                fMark = Convert.ToString(markDs.Tables["Mark"].Rows[0][("s" + Convert.ToString(convSubjectId))]);
                                if (int.TryParse(fMark, out p)) {
                                    // Marks cannot be 0
                                    if ((p > 0)) {
                                        // The A value for term 2 comes from term 2 rows of
                                        // gradeAverageTable for the same subject and grade number.
                                        subjectAverage = MainClass.UserControlMod.getSingleValueDB(("Select gradeAverage_int from gradeAverageTable where subject_id_int = "
                                                        + (convSubjectId.ToString() + (" AND gradeNum_int = "
                                                        + (Program.XGrade.gradeNumberInteger + " AND term_id_int = 2")))), "School");
                                        subjectAverageString = Convert.ToString(subjectAverage);
                                        // Restarting at slot 1 turns the switch into a search:
                                        // each case either uses its slot or jumps to the next one
                                        // with goto case. Because i is reset here, the increments
                                        // inside the cases have no effect on later subjects.
                                        i = 1;
                                        // The search stops at the first slot whose name equals
                                        // this subject's name, or at the first slot with no name,
                                        // which it then claims. Trace: term 1 named slots 1 and 2
                                        // English and Maths. Maths with "55" fails at slot 1,
                                        // jumps to case 2, matches, and sets t2m2 to "55". A
                                        // subject not seen in term 1, such as Art, passes slots 1
                                        // and 2 and claims slot 3.
                                        switch (i) {
                                            case 1:
                                                // Unlike term 1, slot 1 is compared by name here, so
                                                // term 2 marks follow the layout set by term 1.
                                                cSubName = printClass.subjectName1;
                                                if ((cSubName == null)) {
                                                    // In terms 1 to 3, slot 1 keeps the higher star
                                                    // threshold of 50, both when it is claimed and when
                                                    // it matches.
                                                    if ((p < 50)) {
                                                        printClass.t2m1 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m1 = fMark;
                                                    }
                                                    printClass.t2m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m1A = subjectAverageString;
                                                    // A subject that had no mark in term 1 can still
                                                    // claim a free slot here, so a column can have an
                                                    // empty term 1 cell and a filled term 2 cell.
                                                    printClass.subjectName1 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    // String.Equals is ordinal and case-sensitive, so
                                                    // the stored name must be the same text. Both names
                                                    // come from the same subject list and the same
                                                    // language flag, which keeps them equal for the same
                                                    // subject.
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 50)) {
                                                            printClass.t2m1 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m1 = fMark;
                                                        }
                                                        printClass.t2m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m1A = subjectAverageString;
                                                        // A match writes only the mark, code and average;
                                                        // the slot name stays as an earlier term set it.
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Another subject owns slot 1, so control moves to
                                                        // case 2 without leaving the switch; break is
                                                        // reached only after a write.
                                                        goto case 2;
                                                    }
                                                }
                                                break;
                                            case 2:
                                                // Each slot from 2 on has the same three outcomes:
                                                // claim it if it has no name, write to it if the
                                                // name matches, otherwise move to the next slot.
                                                cSubName = printClass.subjectName2;
                                                if ((cSubName == null)) {
                                                    // Slots 2 to 11 flag marks below 40. Example: "32"
                                                    // prints as "32*" here, while "41" prints as "41".
                                                    if ((p < 40)) {
                                                        printClass.t2m2 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m2 = fMark;
                                                    }
                                                    printClass.t2m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m2A = subjectAverageString;
                                                    printClass.subjectName2 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m2 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m2 = fMark;
                                                        }
                                                        printClass.t2m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m2A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Slot 2 belongs to another subject, so the search
                                                        // continues at slot 3.
                                                        goto case 3;
                                                    }
                                                }
                                                break;
                                            case 3:
                                                cSubName = printClass.subjectName3;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m3 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m3 = fMark;
                                                    }
                                                    printClass.t2m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m3A = subjectAverageString;
                                                    printClass.subjectName3 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m3 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m3 = fMark;
                                                        }
                                                        printClass.t2m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m3A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Each goto moves exactly one slot forward, so
                                                        // finding a subject's slot takes at most eleven
                                                        // steps and never revisits a slot.
                                                        goto case 4;
                                                    }
                                                }
                                                break;
                                            case 4:
                                                cSubName = printClass.subjectName4;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m4 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m4 = fMark;
                                                    }
                                                    printClass.t2m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m4A = subjectAverageString;
                                                    printClass.subjectName4 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m4 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m4 = fMark;
                                                        }
                                                        printClass.t2m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m4A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 5;
                                                    }
                                                }
                                                break;
                                            case 5:
                                                cSubName = printClass.subjectName5;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m5 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m5 = fMark;
                                                    }
                                                    printClass.t2m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m5A = subjectAverageString;
                                                    printClass.subjectName5 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m5 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m5 = fMark;
                                                        }
                                                        printClass.t2m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m5A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 6;
                                                    }
                                                }
                                                break;
                                            case 6:
                                                cSubName = printClass.subjectName6;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m6 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m6 = fMark;
                                                    }
                                                    printClass.t2m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m6A = subjectAverageString;
                                                    printClass.subjectName6 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m6 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m6 = fMark;
                                                        }
                                                        printClass.t2m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m6A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Slots fill in the order subjects first receive a
                                                        // positive mark across the terms, so a subject first
                                                        // marked in term 2 sits after every subject that had
                                                        // a term 1 mark.
                                                        goto case 7;
                                                    }
                                                }
                                                break;
                                            case 7:
                                                cSubName = printClass.subjectName7;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m7 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m7 = fMark;
                                                    }
                                                    printClass.t2m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m7A = subjectAverageString;
                                                    printClass.subjectName7 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m7 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m7 = fMark;
                                                        }
                                                        printClass.t2m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m7A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 8;
                                                    }
                                                }
                                                break;
                                            case 8:
                                                cSubName = printClass.subjectName8;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m8 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m8 = fMark;
                                                    }
                                                    printClass.t2m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m8A = subjectAverageString;
                                                    printClass.subjectName8 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m8 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m8 = fMark;
                                                        }
                                                        printClass.t2m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m8A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 9;
                                                    }
                                                }
                                                break;
                                            case 9:
                                                cSubName = printClass.subjectName9;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m9 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m9 = fMark;
                                                    }
                                                    printClass.t2m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m9A = subjectAverageString;
                                                    printClass.subjectName9 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m9 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m9 = fMark;
                                                        }
                                                        printClass.t2m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m9A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 10;
                                                    }
                                                }
                                                break;
                                            case 10:
                                                cSubName = printClass.subjectName10;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m10 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m10 = fMark;
                                                    }
                                                    printClass.t2m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m10A = subjectAverageString;
                                                    printClass.subjectName10 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m10 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m10 = fMark;
                                                        }
                                                        printClass.t2m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m10A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // From slot 10, the only next step is slot 11, which
                                                        // is the end of the chain.
                                                        goto case 11;
                                                    }
                                                }
                                                break;
                                            case 11:
                                                cSubName = printClass.subjectName11;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t2m11 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t2m11 = fMark;
                                                    }
                                                    printClass.t2m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t2m11A = subjectAverageString;
                                                    printClass.subjectName11 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    // Last comparison in the chain: a subject that owns
                                                    // slot 11 still gets its term 2 mark here.
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t2m11 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t2m11 = fMark;
                                                        }
                                                        printClass.t2m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t2m11A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Reached when all eleven slots hold other subject
                                                        // names. The term 2 mark for this subject is not
                                                        // stored anywhere, and a message box is shown once
                                                        // for each such subject of each child.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                }
                                                break;
                                            default:
                                                // Shows the same message for any starting value of i
                                                // outside 1 to 11.
                                                MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                break;
                                        }
                                    }
                                }
                            }
                            // Term 2 pass value from promotion_table, mapped with the same "0"
                            // rule as term 1.
                            string childPass = Convert.ToString(MainClass.UserControlMod.getSingleValueDB(("SELECT pass FROM promotion_table WHERE (child_id_int = "
                                            + (csm + ") AND (term_id_int = 2)")), "School"));
                            if (childPass.Equals("0")) {
                                childPass = this.failStr;
                            }
                            else {
                                childPass = this.passStr;
                            }
                            // passT2 is set only when the term 2 mark query succeeded.
                            printClass.passT2 = childPass;
                        }
                    }
                    // Term 3
                    if ((term >= 3)) {
                        // Clears the table so that the Mark table holds only the term 3 row for
                        // this child.
                        markDs.Clear();
                        // Term 3 mark row from the same table as terms 1 and 2. A failed query
                        // skips every term 3 field and passT3.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " +
                            (csm + ") AND (term_id_int = 3)"), "Mark", ref markDs, "School")) {
                            int p;
                            int i;
                            int convSubjectId;
                            string value;
                            string fMark;
                            object subjectAverage;
                            string subjectAverageString;
                            string cSubName;
                            p = 0;
                            i = 1;
                            for (int t = 0; (t < Program.subjectListArray.Count); t = (t + 1)) {
                                convSubjectId = Program.subjectListArray[t].subjectNumberInteger;
                                value = "";
                                if ((lang == 1)) {
                                    value = Program.subjectListArray[t].subjectNameAfrikaans_str;
                                }
                                else {
                                    value = Program.subjectListArray[t].subjectNameEnglish_str;
                                }
                                // A null or non-numeric term 3 cell drops the subject from this
                                // term only; slots claimed in earlier terms are left as they are.
                                fMark = Convert.ToString(markDs.Tables["Mark"].Rows[0][("s" + Convert.ToString(convSubjectId))]);
                                if (int.TryParse(fMark, out p)) {
                                    // Marks cannot be 0
                                    if ((p > 0)) {
                                        // Term 3 grade average, filtered by the same subject and
                                        // grade number.
                                        subjectAverage = MainClass.UserControlMod.getSingleValueDB(("Select gradeAverage_int from gradeAverageTable where subject_id_int = "
                                                        + (convSubjectId.ToString() + (" AND gradeNum_int = "
                                                        + (Program.XGrade.gradeNumberInteger + " AND term_id_int = 3")))), "School");
                                        subjectAverageString = Convert.ToString(subjectAverage);
                                        // As in term 2, i is reset to slot 1 for each subject, so
                                        // term 3 marks line up with the names set in terms 1 and
                                        // 2.
                                        i = 1;
                                        switch (i) {
                                            case 1:
                                                cSubName = printClass.subjectName1;
                                                if ((cSubName == null)) {
                                                    // Slot 1 still stars marks below 50 in term 3.
                                                    // Example: "49" prints as "49*" and "50" prints as
                                                    // "50".
                                                    if ((p < 50)) {
                                                        printClass.t3m1 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m1 = fMark;
                                                    }
                                                    printClass.t3m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m1A = subjectAverageString;
                                                    // Slot 1 can be claimed here only if neither term 1
                                                    // nor term 2 named it.
                                                    printClass.subjectName1 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    // Matches against a name set in term 1 or term 2.
                                                    // The first subject to claim a slot keeps it for
                                                    // every later term of this child.
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 50)) {
                                                            printClass.t3m1 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m1 = fMark;
                                                        }
                                                        printClass.t3m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m1A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 2;
                                                    }
                                                }
                                                break;
                                            case 2:
                                                cSubName = printClass.subjectName2;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m2 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m2 = fMark;
                                                    }
                                                    printClass.t3m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m2A = subjectAverageString;
                                                    printClass.subjectName2 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m2 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m2 = fMark;
                                                        }
                                                        printClass.t3m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m2A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Another subject owns slot 2, so the search moves
                                                        // to slot 3 with the same three outcomes.
                                                        goto case 3;
                                                    }
                                                }
                                                break;
                                            case 3:
                                                cSubName = printClass.subjectName3;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m3 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m3 = fMark;
                                                    }
                                                    printClass.t3m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m3A = subjectAverageString;
                                                    printClass.subjectName3 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m3 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m3 = fMark;
                                                        }
                                                        printClass.t3m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m3A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 4;
                                                    }
                                                }
                                                break;
                                            case 4:
                                                cSubName = printClass.subjectName4;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m4 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m4 = fMark;
                                                    }
                                                    printClass.t3m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m4A = subjectAverageString;
                                                    printClass.subjectName4 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m4 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m4 = fMark;
                                                        }
                                                        printClass.t3m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m4A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 5;
                                                    }
                                                }
                                                break;
                                            case 5:
                                                cSubName = printClass.subjectName5;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m5 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m5 = fMark;
                                                    }
                                                    printClass.t3m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m5A = subjectAverageString;
                                                    printClass.subjectName5 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m5 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m5 = fMark;
                                                        }
                                                        printClass.t3m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m5A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 6;
                                                    }
                                                }
                                                break;
                                            case 6:
                                                cSubName = printClass.subjectName6;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m6 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m6 = fMark;
                                                    }
                                                    printClass.t3m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m6A = subjectAverageString;
                                                    printClass.subjectName6 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m6 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m6 = fMark;
                                                        }
                                                        printClass.t3m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m6A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // The chain continues upward until a match or a slot
                                                        // with no name is found, exactly as in term 2.
                                                        goto case 7;
                                                    }
                                                }
                                                break;
                                            case 7:
                                                cSubName = printClass.subjectName7;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m7 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m7 = fMark;
                                                    }
                                                    printClass.t3m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m7A = subjectAverageString;
                                                    printClass.subjectName7 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m7 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m7 = fMark;
                                                        }
                                                        printClass.t3m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m7A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 8;
                                                    }
                                                }
                                                break;
                                            case 8:
                                                cSubName = printClass.subjectName8;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m8 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m8 = fMark;
                                                    }
                                                    printClass.t3m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m8A = subjectAverageString;
                                                    printClass.subjectName8 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m8 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m8 = fMark;
                                                        }
                                                        printClass.t3m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m8A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 9;
                                                    }
                                                }
                                                break;
                                            case 9:
                                                cSubName = printClass.subjectName9;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m9 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m9 = fMark;
                                                    }
                                                    printClass.t3m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m9A = subjectAverageString;
                                                    printClass.subjectName9 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m9 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m9 = fMark;
                                                        }
                                                        printClass.t3m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m9A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 10;
                                                    }
                                                }
                                                break;
                                            case 10:
                                                cSubName = printClass.subjectName10;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m10 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m10 = fMark;
                                                    }
                                                    printClass.t3m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m10A = subjectAverageString;
                                                    printClass.subjectName10 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m10 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m10 = fMark;
                                                        }
                                                        printClass.t3m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m10A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 11;
                                                    }
                                                }
                                                break;
                                            case 11:
                                                cSubName = printClass.subjectName11;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t3m11 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t3m11 = fMark;
                                                    }
                                                    printClass.t3m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t3m11A = subjectAverageString;
                                                    printClass.subjectName11 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t3m11 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t3m11 = fMark;
                                                        }
                                                        printClass.t3m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t3m11A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // All eleven slots hold other names, so this term 3
                                                        // mark is not placed and the message is shown.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                }
                                                break;
                                            default:
                                                MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                break;
                                        }
                                    }
                                }
                            }
                            // Term 3 pass value, mapped to passStr or failStr with the same "0"
                            // rule as the earlier terms.
                            string childPass = Convert.ToString(MainClass.UserControlMod.getSingleValueDB(("SELECT pass FROM promotion_table WHERE (child_id_int = "
                                            + (csm + ") AND (term_id_int = 3)")), "School"));
                            if (childPass.Equals("0")) {
                                childPass = this.failStr;
                            }
                            else {
                                childPass = this.passStr;
                            }
                            // passT3 is set only when the term 3 mark query succeeded.
                            printClass.passT3 = childPass;
                        }
                    }
                    // Term6
                    if ((term >= 6)) {
                        // Clearing again means a failed promotion query cannot leave an earlier
                        // term's row in the Mark table.
                        markDs.Clear();
                        // Promotion marks come from promoMark_bin_table rather than
                        // finalMark_bin_table, with term id 6. Columns are named the same way, as
                        // s followed by the subject number.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM promoMark_bin_table WHERE (child_id_int = " +
                            (csm + ") AND (term_id_int = 6)"), "Mark", ref markDs, "School")) {
                            int p;
                            int i;
                            int convSubjectId;
                            string value;
                            string fMark;
                            object subjectAverage;
                            string subjectAverageString;
                            string cSubName;
                            p = 0;
                            i = 1;
                            for (int t = 0; (t < Program.subjectListArray.Count); t = (t + 1)) {
                                convSubjectId = Program.subjectListArray[t].subjectNumberInteger;
                                value = "";
                                if ((lang == 1)) {
                                    value = Program.subjectListArray[t].subjectNameAfrikaans_str;
                                }
                                else {
                                    value = Program.subjectListArray[t].subjectNameEnglish_str;
                                }
                                // Same first-row read of the s column as in the other terms. A
                                // null cell converts to an empty string, and the subject then gets
                                // no promotion mark.
                                fMark = Convert.ToString(markDs.Tables["Mark"].Rows[0][("s" + Convert.ToString(convSubjectId))]);
                                if (int.TryParse(fMark, out p)) {
                                    // Marks cannot be 0
                                    if ((p > 0)) {
                                        // Term 1 for promotion
                                        subjectAverage = MainClass.UserControlMod.getSingleValueDB(("Select gradeAverage_int from gradeAverageTable where subject_id_int = "
                                                        + (convSubjectId.ToString() + (" AND gradeNum_int = "
                                                        + (Program.XGrade.gradeNumberInteger + " AND term_id_int = 1")))), "School");
                                        // As a result, the A field for term 6 shows the subject's
                                        // term 1 grade average for this grade, not a term 6 value.
                                        subjectAverageString = Convert.ToString(subjectAverage);
                                        // i is reset to slot 1 for each subject, so promotion
                                        // marks use the slot layout built by terms 1 to 3.
                                        i = 1;
                                        switch (i) {
                                            case 1:
                                                cSubName = printClass.subjectName1;
                                                if ((cSubName == null)) {
                                                    // In the promotion term, slot 1 uses a threshold of
                                                    // 40 like every other slot. A mark of "45" prints
                                                    // here without a star, although it would get one in
                                                    // slot 1 of terms 1 to 3.
                                                    if ((p < 40)) {
                                                        printClass.t6m1 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m1 = fMark;
                                                    }
                                                    printClass.t6m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m1A = subjectAverageString;
                                                    printClass.subjectName1 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    // A matching name from any earlier term places the
                                                    // promotion mark under that subject's existing
                                                    // column.
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m1 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m1 = fMark;
                                                        }
                                                        printClass.t6m1D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m1A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // Slot 1 belongs to another subject, so the search
                                                        // moves on to slot 2.
                                                        goto case 2;
                                                    }
                                                }
                                                break;
                                            case 2:
                                                cSubName = printClass.subjectName2;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m2 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m2 = fMark;
                                                    }
                                                    printClass.t6m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m2A = subjectAverageString;
                                                    printClass.subjectName2 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m2 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m2 = fMark;
                                                        }
                                                        printClass.t6m2D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m2A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 3;
                                                    }
                                                }
                                                break;
                                            case 3:
                                                cSubName = printClass.subjectName3;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m3 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m3 = fMark;
                                                    }
                                                    printClass.t6m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m3A = subjectAverageString;
                                                    printClass.subjectName3 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m3 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m3 = fMark;
                                                        }
                                                        printClass.t6m3D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m3A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 4;
                                                    }
                                                }
                                                break;
                                            case 4:
                                                cSubName = printClass.subjectName4;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m4 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m4 = fMark;
                                                    }
                                                    printClass.t6m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m4A = subjectAverageString;
                                                    printClass.subjectName4 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m4 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m4 = fMark;
                                                        }
                                                        printClass.t6m4D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m4A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 5;
                                                    }
                                                }
                                                break;
                                            case 5:
                                                cSubName = printClass.subjectName5;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m5 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m5 = fMark;
                                                    }
                                                    printClass.t6m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m5A = subjectAverageString;
                                                    printClass.subjectName5 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m5 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m5 = fMark;
                                                        }
                                                        printClass.t6m5D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m5A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 6;
                                                    }
                                                }
                                                break;
                                            case 6:
                                                cSubName = printClass.subjectName6;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m6 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m6 = fMark;
                                                    }
                                                    printClass.t6m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m6A = subjectAverageString;
                                                    printClass.subjectName6 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m6 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m6 = fMark;
                                                        }
                                                        printClass.t6m6D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m6A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 7;
                                                    }
                                                }
                                                break;
                                            case 7:
                                                cSubName = printClass.subjectName7;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m7 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m7 = fMark;
                                                    }
                                                    printClass.t6m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m7A = subjectAverageString;
                                                    printClass.subjectName7 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m7 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m7 = fMark;
                                                        }
                                                        printClass.t6m7D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m7A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 8;
                                                    }
                                                }
                                                break;
                                            case 8:
                                                cSubName = printClass.subjectName8;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m8 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m8 = fMark;
                                                    }
                                                    printClass.t6m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m8A = subjectAverageString;
                                                    printClass.subjectName8 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m8 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m8 = fMark;
                                                        }
                                                        printClass.t6m8D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m8A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 9;
                                                    }
                                                }
                                                break;
                                            case 9:
                                                cSubName = printClass.subjectName9;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m9 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m9 = fMark;
                                                    }
                                                    printClass.t6m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m9A = subjectAverageString;
                                                    printClass.subjectName9 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m9 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m9 = fMark;
                                                        }
                                                        printClass.t6m9D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m9A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 10;
                                                    }
                                                }
                                                break;
                                            case 10:
                                                cSubName = printClass.subjectName10;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m10 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m10 = fMark;
                                                    }
                                                    printClass.t6m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m10A = subjectAverageString;
                                                    printClass.subjectName10 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m10 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m10 = fMark;
                                                        }
                                                        printClass.t6m10D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m10A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        goto case 11;
                                                    }
                                                }
                                                break;
                                            case 11:
                                                cSubName = printClass.subjectName11;
                                                if ((cSubName == null)) {
                                                    if ((p < 40)) {
                                                        printClass.t6m11 = (fMark + "*");
                                                    }
                                                    else {
                                                        printClass.t6m11 = fMark;
                                                    }
                                                    printClass.t6m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                                    printClass.t6m11A = subjectAverageString;
                                                    printClass.subjectName11 = value;
                                                    i = (i + 1);
                                                }
                                                else {
                                                    if (cSubName.Equals(value)) {
                                                        if ((p < 40)) {
                                                            printClass.t6m11 = (fMark + "*");
                                                        }
                                                        else {
                                                            printClass.t6m11 = fMark;
                                                        }
                                                        printClass.t6m11D = MainClass.UserControlMod.departmentCodes(fMark);
                                                        printClass.t6m11A = subjectAverageString;
                                                        i = (i + 1);
                                                    }
                                                    else {
                                                        // All eleven slots are owned by other subjects. This
                                                        // promotion mark is dropped and the message box is
                                                        // shown.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                }
                                                break;
                                            default:
                                                MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                break;
                                        }
                                    }
                                }
                            }
                            // Promotion pass value from promotion_table with term id 6, converted
                            // to text.
                            string childPass = Convert.ToString(MainClass.UserControlMod.getSingleValueDB(("SELECT pass FROM promotion_table WHERE (child_id_int = "
                                            + (csm + ") AND (term_id_int = 6)")), "School"));
                            if (childPass.Equals("0")) {
                                // Term 6 uses fixed wording instead of the fields: "0" gives "Not
                                // Promoted", and any other text, including an empty string from a
                                // missing row, gives "Promoted".
                                childPass = "Not Promoted";
                            }
                            else {
                                childPass = "Promoted";
                            }
                            // passT6 is set only when the promotion mark query succeeded.
                            printClass.passT6 = childPass;
                        }
                    }
                    // Appended after all term blocks, whether or not any mark query succeeded, so
                    // every child from the list gets one entry in reportList1, in surname order.
                    reportList1.Add(printClass);
                }
            }
        }

        /// <summary>
        /// Fills report parameters through two inherited helpers, calling the grade-and-term
        /// heading helper first and the department code helper second.
        /// </summary>
        protected override void fillParameters() {
            this.paraHeadingGradeTerm();
            this.paraDeptCodesSen();
        }
    }
}
