/*
 * Fills a phase-specific school report with one record per active child in the selected grade.
 * fillReportDetails lists the grade's children, then for each child reads the final-mark row of
 * every term from 1 up to the reported term, plus the promotion-mark row when the term number is 6
 * or more. Each subject with a positive mark goes into one of eleven numbered slots, and after
 * term 1 a subject finds its slot by name, so it keeps the same slot in every term. Comments are
 * read only for the reported term, and finished records go into the inherited reportList.
 */
using CalsaLin.MainClass;
using CalsaLin.Properties;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Report form that plugs into frmPrintReportMaster by overriding its three hooks and by adding
    /// items to the inherited reportList. All its inputs come from static state: Program.XPhase,
    /// Program.XGrade and Program.XTerm pick the phase, grade and term, and
    /// Program.subjectListArray gives the subjects and the order in which they claim slots. These
    /// must be set before the report is built. Every read goes through MainClass.UserControlMod
    /// against the connection named School.
    /// </summary>
    public class frmPrintSenDorraren : CalsaLin.SchoolReports.frmPrintReportMaster
    {
        /// <summary>
        /// Returns only the layout file name; how it is loaded is left to the base class. Any phase
        /// name other than the three tested ones keeps the rptSenDorraren default. That includes a
        /// name that differs only in letter case, because string.Equals compares ordinally. A null
        /// phaseName_str makes the first Equals call throw a NullReferenceException, so the phase
        /// must be set before this runs.
        /// </summary>
        protected override string setReportPath()
        {
            // Default layout for every phase not named in the tests below.
            string fileName_str = "rptSenDorraren.rdlc";
            // The layout file prefixes do not follow the phase names one to one: Pre-primary
            // prints with rptFondDorraren and Foundation with rptJunDorraren. The three tests
            // exclude each other, so their order does not change the result.
            if (Program.XPhase.phaseName_str.Equals("Pre-primary"))
            {
                // Pre-primary and Foundation are also the two phases for which fillReportDetails
                // switches the promotion comments to the term-4 row, so the layout choice and the
                // comment rule key off the same two names.
                fileName_str = "rptFondDorraren.rdlc";
            }
            else if (Program.XPhase.phaseName_str.Equals("Foundation"))
            {
                fileName_str = "rptJunDorraren.rdlc";
            }
            else if (Program.XPhase.phaseName_str.Equals("Inter"))
            {
                // Inter selects the rptInt layout; fillReportDetails treats it like any phase
                // other than Foundation and Pre-primary, so its promotion comments come from term
                // row 6.
                fileName_str = "rptIntDorraren.rdlc";
            }
            return fileName_str;
        }

        /// <summary>
        /// Term id used for comment_bin_table lookups when termNum is 6. It is 6 from the
        /// initializer, or 4 once fillReportDetails sees the Foundation or Pre-primary phase, so
        /// those phases show the term-4 comments on the promotion report. It is an instance field
        /// and only the initializer assigns 6, so a value of 4 stays on this form object for any
        /// later call.
        /// </summary>
        private int locFinalComment = 6;
        /// <summary>
        /// Builds reportList. For each child the term blocks run in ascending order, 1, 2, 3, 4,
        /// then 6, and each runs when termNum is at least its term, so a term-3 report carries
        /// marks for terms 1 to 3. The term-1 block has no termNum test and runs for every value.
        /// Order matters because term 1 fills empty slots by position, and the later blocks find
        /// those slots by name. Comments are fetched only by the block whose term equals termNum; a
        /// termNum of 5 runs terms 1 to 4 and reads no comments.
        /// </summary>
        protected override void fillReportDetails()
        {
            // Receives the class list in a table named ChildList; it is filled once per call and
            // only read afterwards.
            DataSet childDataSetAut = new DataSet();
            // One mark DataSet serves every term query of every child, with its Mark table
            // refilled each time. Each query is preceded by Clear, so that Rows[0] refers to the
            // latest result and not to a row left from an earlier term or child.
            DataSet markDataSet = new DataSet();
            DataSet csnDataSet = new DataSet();

            // Read once, so every term block for every child uses the same value. Values 1 to 4
            // select school terms and 6 selects the promotion pass. A value above 6 runs every
            // block but reads no comments, since each comment read needs an exact match on the
            // term.
            int termNum = Program.XTerm.termNumberInteger;
            // Checked once per call, before the child loop. locFinalComment is read only inside
            // the termNum 6 block and is the same for every child of the phase.
            if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary"))
            {
                locFinalComment = 4;
            }

            // Lists the children of the selected grade whose child_status_int is not 0, sorted by
            // surname. Every row has the same gradeName_str, so the second sort key never changes
            // the order. Single quotes in the grade name are doubled so that a name containing an
            // apostrophe still forms one valid SQL string literal. queryDB reports success as a
            // bool and fills the ChildList table through the ref DataSet. When it returns false,
            // no child is processed and this call adds nothing to reportList.
            if (MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + Convert.ToString(Program.XGrade.gradeNameString).Replace("'", "''") + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref childDataSetAut, "School"))
            {


                // Children are handled one at a time in the query's surname order, and each
                // iteration adds exactly one record at its end, so the report lists children in
                // that order. Each child costs one mark query per term block that runs, plus one
                // comment query per subject placed for the reported term, plus the general
                // comment. A class of 30 children with 10 marked subjects on a term-2 report
                // therefore makes up to 30 × (2 + 10 + 1) = 390 database calls.
                for (int X = 0; X < childDataSetAut.Tables["ChildList"].Rows.Count; X++)
                {
                    // Kept as text because it is spliced unquoted into every mark and comment
                    // query below, where it must read as a numeric literal.
                    string childID1AInt = Convert.ToString(childDataSetAut.Tables["ChildList"].Rows[X]["child_id_int"]);


                    // The constructor takes only identity fields: id, surname, known-as name and
                    // birth date. Every slot name, mark and comment is set afterwards by the term
                    // blocks. The slot search treats a null subjectNameN as a free slot.
                    printClassSchoolReport currentRepItem = new printClassSchoolReport
                        (childID1AInt,
                        Convert.ToString(childDataSetAut.Tables["ChildList"].Rows[X]["child_surname_str"]),
                        Convert.ToString(childDataSetAut.Tables["ChildList"].Rows[X]["child_known_as_str"]),
                        Convert.ToString(childDataSetAut.Tables["ChildList"].Rows[X]["child_birthDate_str"]));


                    // A value of 1 selects the Afrikaans subject names; any other value selects
                    // the English ones. The chosen name is both printed and used as the key that
                    // later terms match against, so one child's names all come from one language
                    // and the matching lines up across terms. Convert.ToInt32 throws if the column
                    // holds DBNull or non-numeric text.
                    int child_Language_int = Convert.ToInt32(childDataSetAut.Tables["ChildList"].Rows[X]["child_Language_int"]);

                    // Clear drops the rows of every table but keeps the tables themselves, so the
                    // previous child's term row cannot be read at Rows[0] after this query.
                    markDataSet.Clear();
                    // Reads the child's term-1 final marks: one row with a column sN per subject
                    // number. Only Rows[0] is read, so exactly one row per child and term is
                    // expected; an empty result with a true return makes Rows[0] throw. This block
                    // has no termNum test, so term-1 marks are placed on every report, including
                    // the promotion report.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = 1)", "Mark", ref markDataSet, "School"))
                    {
                        // subMarkInt is only the out target of TryParse. In this term, subjectInt
                        // is the next slot to fill, from 1 to 11, and it advances only when a slot
                        // is filled. It is set once before the loop, unlike the later terms, which
                        // reset it for each subject.
                        int subMarkInt = 0;
                        int subjectInt = 1;
                        // Walks the global subject list in its stored order. The first subject
                        // with a positive term-1 mark takes slot 1, the next one slot 2, and so
                        // on, so the list order fixes the slot layout on the printed report.
                        for (int I = 0; I < Program.subjectListArray.Count; I++)
                        {

                            // The subject number selects both the mark column sN and the comment
                            // column cN, so s3 and c3 always belong to the same subject.
                            int subjectNumInt = Program.subjectListArray[I].subjectNumberInteger;
                            string subjectNameStr = "";
                            if (child_Language_int == 1)
                            {
                                subjectNameStr = Program.subjectListArray[I].subjectNameAfrikaans_str;
                            }
                            else
                            {
                                subjectNameStr = Program.subjectListArray[I].subjectNameEnglish_str;
                            }




                            // Convert.ToString turns a DBNull mark into an empty string, which the
                            // TryParse below rejects, so an unmarked subject is left out rather
                            // than printed blank. A listed subject number with no matching sN
                            // column makes the column indexer throw.
                            string subMarkStr = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + subjectNumInt.ToString()]);
                            // Only whole numbers parse; whitespace around the digits and a leading
                            // sign are accepted, but a stored 65.5 or a letter fails and drops the
                            // subject for this term. The original string, not the parsed number,
                            // is what goes into the report.
                            if (Int32.TryParse(subMarkStr, out subMarkInt))
                            {
                                // A mark of 0 or less counts as not taken, and the subject gets no
                                // slot from this term. Example: s1=70, s2=0, s3=65 puts subject 1
                                // in slot 1 with t1m1 "70", skips subject 2, and puts subject 3 in
                                // slot 2 with t1m2 "65".
                                if (subMarkInt > 0)
                                {
                                    // subjectInt picks the slot directly here, with no name
                                    // matching. After slot 11 is filled it becomes 12; no case
                                    // matches 12, so any further term-1 subjects with positive
                                    // marks are not placed and no message is shown.
                                    switch (subjectInt)
                                    {
                                        // Slot 1 is the only case in the term-1 switch that checks
                                        // whether the slot already has a name.
                                        case 1:
                                            {
                                                // If slot 1 already had a name, nothing would be
                                                // stored and subjectInt would stay 1, sending every
                                                // remaining term-1 subject back to this same case.
                                                if (currentRepItem.subjectName1 == null)
                                                {
                                                    // The mark is stored as the original string from the
                                                    // row, not as the parsed integer.
                                                    currentRepItem.t1m1 = subMarkStr;
                                                    currentRepItem.subjectName1 = subjectNameStr;

                                                    // Comments belong to the reported term only. For a
                                                    // later term, this pass places names and term-1
                                                    // marks and leaves the comment fields to that term's
                                                    // block.
                                                    if (termNum == 1)
                                                    {
                                                        // The comment label is the same language-chosen name
                                                        // as the slot name, and it is set only together with
                                                        // the comment text.
                                                        currentRepItem.commentN1 = subjectNameStr;
                                                        // Reads column cN, where N is the subject number,
                                                        // from the child's comment row for term termNum,
                                                        // which is 1 here. Convert.ToString turns a null or
                                                        // DBNull result into an empty string, so a missing
                                                        // comment prints as blank.
                                                        currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                    }
                                                    // Moves on to slot 2 only after slot 1 has actually
                                                    // been filled.
                                                    subjectInt++;
                                                }
                                                break;
                                            }
                                        // Cases 2 to 11 fill their slot without checking it.
                                        // subjectInt reaches them only in increasing order, once
                                        // per placed subject, so each slot is written at most once
                                        // per child in this term.
                                        case 2:
                                            {
                                                // t1mN holds the term-1 mark of slot N; the t2, t3,
                                                // t4 and t6 fields hold the same slot's marks for
                                                // later terms.
                                                currentRepItem.t1m2 = subMarkStr;
                                                currentRepItem.subjectName2 = subjectNameStr;
                                                // For a term-1 report, slot 2's comment comes from
                                                // the term-1 comment row; any other report leaves
                                                // comment2 to the block of the reported term.
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN2 = subjectNameStr;
                                                    // The column name is built from the subject number,
                                                    // so the comment row needs a cN column for every
                                                    // subject number in Program.subjectListArray that
                                                    // can receive a comment.
                                                    currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                // Each filled slot advances the counter by one, so
                                                // after any step the number of subjects placed so
                                                // far equals subjectInt − 1.
                                                subjectInt++;
                                                break;
                                            }
                                        case 3:
                                            {
                                                currentRepItem.t1m3 = subMarkStr;
                                                currentRepItem.subjectName3 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN3 = subjectNameStr;
                                                    currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 4:
                                            {
                                                currentRepItem.t1m4 = subMarkStr;
                                                currentRepItem.subjectName4 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN4 = subjectNameStr;
                                                    currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 5:
                                            {
                                                currentRepItem.t1m5 = subMarkStr;
                                                currentRepItem.subjectName5 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN5 = subjectNameStr;
                                                    currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 6:
                                            {
                                                currentRepItem.t1m6 = subMarkStr;
                                                currentRepItem.subjectName6 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN6 = subjectNameStr;
                                                    currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 7:
                                            {
                                                currentRepItem.t1m7 = subMarkStr;
                                                currentRepItem.subjectName7 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN7 = subjectNameStr;
                                                    currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 8:
                                            {
                                                currentRepItem.t1m8 = subMarkStr;
                                                currentRepItem.subjectName8 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN8 = subjectNameStr;
                                                    currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 9:
                                            {
                                                currentRepItem.t1m9 = subMarkStr;
                                                currentRepItem.subjectName9 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN9 = subjectNameStr;
                                                    currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        case 10:
                                            {
                                                currentRepItem.t1m10 = subMarkStr;
                                                currentRepItem.subjectName10 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN10 = subjectNameStr;
                                                    currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                        // Eleventh and last slot; once it is filled subjectInt
                                        // becomes 12 and no later case matches.
                                        case 11:
                                            {
                                                currentRepItem.t1m11 = subMarkStr;
                                                currentRepItem.subjectName11 = subjectNameStr;
                                                if (termNum == 1)
                                                {
                                                    currentRepItem.commentN11 = subjectNameStr;
                                                    currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                }
                                                subjectInt++;
                                                break;
                                            }
                                    }
                                }
                            }
                        }

                        // The general comment is the finalMark1 column of the comment row. Each
                        // block reads it only when its own term equals termNum, so at most one
                        // block sets generalComment, and a termNum of 5 leaves it unset.
                        if (termNum == 1)
                        {
                            currentRepItem.generalComment = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT finalMark1 FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                        }
                    }

                    // Runs for reports of term 2 and later, including the promotion report at 6,
                    // so a term-4 report also shows the term-2 marks.
                    if (termNum >= 2)
                    {
                        // Cleared again so the term-1 row read above cannot still sit at Rows[0]
                        // when the term-2 result is read.
                        markDataSet.Clear();
                        // Term-2 final marks, with one row expected and the same sN columns as
                        // term 1. If queryDB returns false the term-2 marks are skipped, but the
                        // child's record is still built and added.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = 2)", "Mark", ref markDataSet, "School"))
                        {
                            int subMarkInt = 0;
                            // From here on, slots are found by name rather than by a running
                            // counter, so subjectInt only chooses the first case the switch
                            // enters.
                            int subjectInt = 1;
                            // Same subject order as term 1, but a subject's slot now depends on
                            // the names already placed, not on its position in the list.
                            for (int I = 0; I < Program.subjectListArray.Count; I++)
                            {

                                // The subject number links the mark column, the comment column and
                                // the list entry; only the slot position is decided by names.
                                int subjectNumInt = Program.subjectListArray[I].subjectNumberInteger;
                                string subjectNameStr = "";
                                // Using the same language rule as term 1 is what lets the name
                                // comparison below find the slot created in term 1.
                                if (child_Language_int == 1)
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameEnglish_str;
                                }




                                // An empty or missing term-2 mark skips the subject for this term
                                // only; a slot it claimed in term 1 keeps its name and term-1
                                // mark, and this pass leaves its t2 field unassigned.
                                string subMarkStr = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + subjectNumInt.ToString()]);
                                // Parsing follows the term-1 rule: whitespace around the digits is
                                // accepted, decimals and letters are not.
                                if (Int32.TryParse(subMarkStr, out subMarkInt))
                                {
                                    // A positive term-2 mark is enough to place a subject, even
                                    // one with no positive term-1 mark; such a subject takes the
                                    // first empty slot.
                                    if (subMarkInt > 0)
                                    {
                                        // Every subject starts its slot search at slot 1. The
                                        // switch then works as a linear search: a case that finds
                                        // an empty slot or a slot with the same name stores the
                                        // mark, otherwise goto case passes control to the next
                                        // slot.
                                        subjectInt = 1;
                                        // Example: term 1 left slot 1 Maths and slot 2 Art; term-2
                                        // marks are Maths 72, English 60, Art 68. Maths matches
                                        // slot 1 and sets t2m1. English passes slots 1 and 2 and
                                        // takes the empty slot 3 with t2m3. Art passes slot 1,
                                        // matches slot 2 and sets t2m2.
                                        switch (subjectInt)
                                        {
                                            // Start of the search for each subject; this is the
                                            // only case entered directly, and the others are
                                            // reached by goto.
                                            case 1:
                                                {
                                                    // An empty slot means no earlier term placed this
                                                    // many distinct subjects, so this subject claims it
                                                    // and later subjects and terms will match it by
                                                    // name.
                                                    if (currentRepItem.subjectName1 == null)
                                                    {
                                                        // The term-2 mark goes into the newly claimed slot;
                                                        // its t1m1 field is left as the term-1 pass left it.
                                                        currentRepItem.t2m1 = subMarkStr;
                                                        currentRepItem.subjectName1 = subjectNameStr;
                                                        // termNum 2 means term 2 is the reported term, so
                                                        // its comments are read here; for reports of terms
                                                        // 3, 4 or 6 this block supplies only marks.
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            // For a term-2 report this reads cN from the term-2
                                                            // comment row; the same text is stored whether the
                                                            // slot was just claimed or matched by name.
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName1.Equals(subjectNameStr))
                                                    {
                                                        // Name match: the subject already owns slot 1, so
                                                        // only the term-2 mark and, for a term-2 report, its
                                                        // comment are set, and the name stays as placed.
                                                        // Equals is case-sensitive, so two names that differ
                                                        // only in case occupy separate slots.
                                                        currentRepItem.t2m1 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // C# does not let one switch section fall through
                                                        // into the next, so goto case continues the search
                                                        // at slot 2 with the same subject.
                                                        goto case 2;
                                                    }
                                                    // break ends the search once the mark is stored;
                                                    // only the else branch leaves the case by goto.
                                                    break;
                                                }
                                            // Reached only by goto from slot 1, since the switch
                                            // value is always 1 in this term.
                                            case 2:
                                                {
                                                    // An empty slot 2 here means slot 1 belongs to
                                                    // another subject, so this is the second distinct
                                                    // subject placed for the child.
                                                    if (currentRepItem.subjectName2 == null)
                                                    {
                                                        currentRepItem.t2m2 = subMarkStr;
                                                        currentRepItem.subjectName2 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName2.Equals(subjectNameStr))
                                                    {
                                                        // Matched by name in slot 2: only the term mark and
                                                        // the reported term's comment change.
                                                        currentRepItem.t2m2 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Slot 2 holds another subject, so the same subject
                                                        // is tried against slot 3; each mismatch hands it to
                                                        // the next slot until slot 11.
                                                        goto case 3;
                                                    }
                                                    break;
                                                }
                                            case 3:
                                                {
                                                    if (currentRepItem.subjectName3 == null)
                                                    {
                                                        currentRepItem.t2m3 = subMarkStr;
                                                        currentRepItem.subjectName3 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName3.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m3 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // A subject reaching slot 4 has passed three slots
                                                        // named after other subjects.
                                                        goto case 4;
                                                    }
                                                    break;
                                                }
                                            case 4:
                                                {
                                                    if (currentRepItem.subjectName4 == null)
                                                    {
                                                        currentRepItem.t2m4 = subMarkStr;
                                                        currentRepItem.subjectName4 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName4.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m4 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 5;
                                                    }
                                                    break;
                                                }
                                            case 5:
                                                {
                                                    if (currentRepItem.subjectName5 == null)
                                                    {
                                                        currentRepItem.t2m5 = subMarkStr;
                                                        currentRepItem.subjectName5 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName5.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m5 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 6;
                                                    }
                                                    break;
                                                }
                                            case 6:
                                                {
                                                    if (currentRepItem.subjectName6 == null)
                                                    {
                                                        currentRepItem.t2m6 = subMarkStr;
                                                        currentRepItem.subjectName6 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName6.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m6 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Example: if term 1 filled slots 1 to 6, a subject
                                                        // new in term 2 fails the name test here in slot 6
                                                        // and moves on to slot 7, which is empty and takes
                                                        // it.
                                                        goto case 7;
                                                    }
                                                    break;
                                                }
                                            case 7:
                                                {
                                                    if (currentRepItem.subjectName7 == null)
                                                    {
                                                        currentRepItem.t2m7 = subMarkStr;
                                                        currentRepItem.subjectName7 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName7.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m7 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 8;
                                                    }
                                                    break;
                                                }
                                            case 8:
                                                {
                                                    if (currentRepItem.subjectName8 == null)
                                                    {
                                                        currentRepItem.t2m8 = subMarkStr;
                                                        currentRepItem.subjectName8 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName8.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m8 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 9;
                                                    }
                                                    break;
                                                }
                                            case 9:
                                                {
                                                    if (currentRepItem.subjectName9 == null)
                                                    {
                                                        currentRepItem.t2m9 = subMarkStr;
                                                        currentRepItem.subjectName9 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName9.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m9 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 10;
                                                    }
                                                    break;
                                                }
                                            case 10:
                                                {
                                                    if (currentRepItem.subjectName10 == null)
                                                    {
                                                        currentRepItem.t2m10 = subMarkStr;
                                                        currentRepItem.subjectName10 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName10.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m10 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Slot 10 holds another subject; the search makes
                                                        // its last step, to slot 11.
                                                        goto case 11;
                                                    }
                                                    break;
                                                }
                                            // Last slot of the search: a subject that finds
                                            // neither an empty slot nor its own name here has no
                                            // place left on the report.
                                            case 11:
                                                {
                                                    // Slot 11 can still be claimed when it is empty;
                                                    // only eleven slots all named after other subjects
                                                    // lead to the message below.
                                                    if (currentRepItem.subjectName11 == null)
                                                    {
                                                        currentRepItem.t2m11 = subMarkStr;
                                                        currentRepItem.subjectName11 = subjectNameStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName11.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t2m11 = subMarkStr;
                                                        if (termNum == 2)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Shown once for each subject that cannot be placed,
                                                        // and processing then moves on: that subject's
                                                        // term-2 mark is left out, and the child's record is
                                                        // still added. MessageBox.Show is modal, so building
                                                        // the report waits for the user each time it
                                                        // appears.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }

                        // Term-2 general comment, read only for a term-2 report from the
                        // finalMark1 column of the term-2 comment row.
                        if (termNum == 2)
                        {
                            currentRepItem.generalComment = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT finalMark1 FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                        }
                    }

                    // Term 3 repeats the term-2 search and matching rules, writes the t3mN fields,
                    // and reads comments only when termNum is 3.
                    if (termNum >= 3)
                    {
                        markDataSet.Clear();
                        // term_id_int is the literal 3 in this query, while the comment reads
                        // below use termNum, which equals 3 whenever they run.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = 3)", "Mark", ref markDataSet, "School"))
                        {
                            int subMarkInt = 0;
                            int subjectInt = 1;
                            // The subject list is walked again from the start, so the slot order
                            // left by terms 1 and 2 decides where each term-3 mark lands.
                            for (int I = 0; I < Program.subjectListArray.Count; I++)
                            {

                                int subjectNumInt = Program.subjectListArray[I].subjectNumberInteger;
                                string subjectNameStr = "";
                                if (child_Language_int == 1)
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameEnglish_str;
                                }




                                // Reads the sN column of the term-3 row; the same DBNull and
                                // missing-column rules as the earlier terms apply.
                                string subMarkStr = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + subjectNumInt.ToString()]);
                                if (Int32.TryParse(subMarkStr, out subMarkInt))
                                {
                                    if (subMarkInt > 0)
                                    {
                                        // Same restart at slot 1 for each subject. A subject first
                                        // marked in term 3 takes the first slot still empty after
                                        // terms 1 and 2; if those filled slots 1 to 3, it passes
                                        // the three names and lands in slot 4.
                                        subjectInt = 1;
                                        switch (subjectInt)
                                        {
                                            case 1:
                                                {
                                                    if (currentRepItem.subjectName1 == null)
                                                    {
                                                        currentRepItem.t3m1 = subMarkStr;
                                                        currentRepItem.subjectName1 = subjectNameStr;
                                                        // Only a term-3 report reads comments here; a
                                                        // promotion report reads its comments in the termNum
                                                        // 6 block instead.
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName1.Equals(subjectNameStr))
                                                    {
                                                        // Name match in slot 1: t3m1 is set beside the
                                                        // earlier terms' marks for the same subject.
                                                        currentRepItem.t3m1 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // No name match in slot 1, so the term-3 search
                                                        // continues at slot 2.
                                                        goto case 2;
                                                    }
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    if (currentRepItem.subjectName2 == null)
                                                    {
                                                        currentRepItem.t3m2 = subMarkStr;
                                                        currentRepItem.subjectName2 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName2.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m2 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Slot 2 belongs to a different subject, so the
                                                        // term-3 search moves on to slot 3.
                                                        goto case 3;
                                                    }
                                                    break;
                                                }
                                            case 3:
                                                {
                                                    if (currentRepItem.subjectName3 == null)
                                                    {
                                                        currentRepItem.t3m3 = subMarkStr;
                                                        currentRepItem.subjectName3 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName3.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m3 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 4;
                                                    }
                                                    break;
                                                }
                                            case 4:
                                                {
                                                    if (currentRepItem.subjectName4 == null)
                                                    {
                                                        currentRepItem.t3m4 = subMarkStr;
                                                        currentRepItem.subjectName4 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName4.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m4 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 5;
                                                    }
                                                    break;
                                                }
                                            case 5:
                                                {
                                                    if (currentRepItem.subjectName5 == null)
                                                    {
                                                        currentRepItem.t3m5 = subMarkStr;
                                                        currentRepItem.subjectName5 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName5.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m5 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 6;
                                                    }
                                                    break;
                                                }
                                            case 6:
                                                {
                                                    if (currentRepItem.subjectName6 == null)
                                                    {
                                                        currentRepItem.t3m6 = subMarkStr;
                                                        currentRepItem.subjectName6 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName6.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m6 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 7;
                                                    }
                                                    break;
                                                }
                                            case 7:
                                                {
                                                    if (currentRepItem.subjectName7 == null)
                                                    {
                                                        currentRepItem.t3m7 = subMarkStr;
                                                        currentRepItem.subjectName7 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName7.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m7 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 8;
                                                    }
                                                    break;
                                                }
                                            case 8:
                                                {
                                                    if (currentRepItem.subjectName8 == null)
                                                    {
                                                        currentRepItem.t3m8 = subMarkStr;
                                                        currentRepItem.subjectName8 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName8.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m8 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 9;
                                                    }
                                                    break;
                                                }
                                            case 9:
                                                {
                                                    if (currentRepItem.subjectName9 == null)
                                                    {
                                                        currentRepItem.t3m9 = subMarkStr;
                                                        currentRepItem.subjectName9 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName9.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m9 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 10;
                                                    }
                                                    break;
                                                }
                                            case 10:
                                                {
                                                    if (currentRepItem.subjectName10 == null)
                                                    {
                                                        currentRepItem.t3m10 = subMarkStr;
                                                        currentRepItem.subjectName10 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName10.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m10 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Ten slots passed with neither a gap nor a match;
                                                        // slot 11 is the last place this subject can go.
                                                        goto case 11;
                                                    }
                                                    break;
                                                }
                                            case 11:
                                                {
                                                    if (currentRepItem.subjectName11 == null)
                                                    {
                                                        currentRepItem.t3m11 = subMarkStr;
                                                        currentRepItem.subjectName11 = subjectNameStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName11.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t3m11 = subMarkStr;
                                                        if (termNum == 3)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Reached when all eleven slots are named after
                                                        // other subjects; this subject's term-3 mark is not
                                                        // shown, and the message waits for the user as in
                                                        // term 2.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }

                        // Term-3 general comment, set only for a term-3 report.
                        if (termNum == 3)
                        {
                            currentRepItem.generalComment = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT finalMark1 FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                        }
                    }

                    // Runs for term-4 reports and for the promotion report, so the promotion
                    // report shows term-4 marks beside the promotion marks.
                    if (termNum >= 4)
                    {
                        markDataSet.Clear();
                        // Term-4 final-mark row, one row expected, with the same sN columns as the
                        // earlier terms.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = 4)", "Mark", ref markDataSet, "School"))
                        {
                            int subMarkInt = 0;
                            int subjectInt = 1;
                            // Fourth pass over the same subject list with the same matching rules;
                            // marks go into the t4mN fields.
                            for (int I = 0; I < Program.subjectListArray.Count; I++)
                            {

                                int subjectNumInt = Program.subjectListArray[I].subjectNumberInteger;
                                string subjectNameStr = "";
                                if (child_Language_int == 1)
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameEnglish_str;
                                }




                                string subMarkStr = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + subjectNumInt.ToString()]);
                                // An empty or non-numeric term-4 mark skips the subject for term 4
                                // only; marks it received in terms 1 to 3 stay in its slot.
                                if (Int32.TryParse(subMarkStr, out subMarkInt))
                                {
                                    if (subMarkInt > 0)
                                    {
                                        // Restart at slot 1 for each term-4 subject: a subject
                                        // seen in any earlier term ends at its name match, and a
                                        // new subject ends at the first empty slot.
                                        subjectInt = 1;
                                        switch (subjectInt)
                                        {
                                            case 1:
                                                {
                                                    if (currentRepItem.subjectName1 == null)
                                                    {
                                                        currentRepItem.t4m1 = subMarkStr;
                                                        currentRepItem.subjectName1 = subjectNameStr;
                                                        // Comments are read here only for a term-4 report.
                                                        // Foundation and Pre-primary promotion reports also
                                                        // take their comments from the term-4 row, but they
                                                        // do so in the termNum 6 block, not here.
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName1.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m1 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 2;
                                                    }
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    if (currentRepItem.subjectName2 == null)
                                                    {
                                                        currentRepItem.t4m2 = subMarkStr;
                                                        currentRepItem.subjectName2 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName2.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m2 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 3;
                                                    }
                                                    break;
                                                }
                                            case 3:
                                                {
                                                    if (currentRepItem.subjectName3 == null)
                                                    {
                                                        currentRepItem.t4m3 = subMarkStr;
                                                        currentRepItem.subjectName3 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName3.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m3 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 4;
                                                    }
                                                    break;
                                                }
                                            case 4:
                                                {
                                                    if (currentRepItem.subjectName4 == null)
                                                    {
                                                        currentRepItem.t4m4 = subMarkStr;
                                                        currentRepItem.subjectName4 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName4.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m4 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 5;
                                                    }
                                                    break;
                                                }
                                            case 5:
                                                {
                                                    if (currentRepItem.subjectName5 == null)
                                                    {
                                                        currentRepItem.t4m5 = subMarkStr;
                                                        currentRepItem.subjectName5 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName5.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m5 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 6;
                                                    }
                                                    break;
                                                }
                                            case 6:
                                                {
                                                    if (currentRepItem.subjectName6 == null)
                                                    {
                                                        currentRepItem.t4m6 = subMarkStr;
                                                        currentRepItem.subjectName6 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName6.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m6 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 7;
                                                    }
                                                    break;
                                                }
                                            case 7:
                                                {
                                                    if (currentRepItem.subjectName7 == null)
                                                    {
                                                        currentRepItem.t4m7 = subMarkStr;
                                                        currentRepItem.subjectName7 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName7.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m7 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 8;
                                                    }
                                                    break;
                                                }
                                            case 8:
                                                {
                                                    if (currentRepItem.subjectName8 == null)
                                                    {
                                                        currentRepItem.t4m8 = subMarkStr;
                                                        currentRepItem.subjectName8 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName8.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m8 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 9;
                                                    }
                                                    break;
                                                }
                                            case 9:
                                                {
                                                    if (currentRepItem.subjectName9 == null)
                                                    {
                                                        currentRepItem.t4m9 = subMarkStr;
                                                        currentRepItem.subjectName9 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName9.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m9 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 10;
                                                    }
                                                    break;
                                                }
                                            case 10:
                                                {
                                                    if (currentRepItem.subjectName10 == null)
                                                    {
                                                        currentRepItem.t4m10 = subMarkStr;
                                                        currentRepItem.subjectName10 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName10.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m10 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 11;
                                                    }
                                                    break;
                                                }
                                            // Final slot for term 4; a subject with neither a free
                                            // slot nor a matching name falls through to the
                                            // message below.
                                            case 11:
                                                {
                                                    if (currentRepItem.subjectName11 == null)
                                                    {
                                                        currentRepItem.t4m11 = subMarkStr;
                                                        currentRepItem.subjectName11 = subjectNameStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName11.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t4m11 = subMarkStr;
                                                        if (termNum == 4)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Same notice as in the earlier terms; this
                                                        // subject's term-4 mark is left out.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }

                        // Term-4 general comment, read only for a term-4 report.
                        if (termNum == 4)
                        {
                            currentRepItem.generalComment = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT finalMark1 FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + termNum + ")", "School"));
                        }
                    }

                    // Only termNum 6 or higher reaches this block, so a termNum of 5 gets no
                    // promotion marks.
                    if (termNum >= 6)
                    {
                        markDataSet.Clear();
                        // Promotion marks come from promoMark_bin_table rather than
                        // finalMark_bin_table. They use the same sN column per subject number and
                        // the same one-row expectation.
                        if (MainClass.UserControlMod.queryDB("SELECT * FROM promoMark_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = 6)", "Mark", ref markDataSet, "School"))
                        {
                            int subMarkInt = 0;
                            int subjectInt = 1;
                            // Fifth pass, over promotion marks into the t6mN fields; the slots and
                            // names from terms 1 to 4 decide where each mark lands.
                            for (int I = 0; I < Program.subjectListArray.Count; I++)
                            {

                                int subjectNumInt = Program.subjectListArray[I].subjectNumberInteger;
                                string subjectNameStr = "";
                                if (child_Language_int == 1)
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameAfrikaans_str;
                                }
                                else
                                {
                                    subjectNameStr = Program.subjectListArray[I].subjectNameEnglish_str;
                                }




                                // The promotion row uses the same sN column names as the term
                                // rows, so one subject number reads the matching column in every
                                // table.
                                string subMarkStr = Convert.ToString(markDataSet.Tables["Mark"].Rows[0]["s" + subjectNumInt.ToString()]);
                                if (Int32.TryParse(subMarkStr, out subMarkInt))
                                {
                                    if (subMarkInt > 0)
                                    {
                                        // Same search from slot 1 for each subject, so a subject
                                        // with a positive promotion mark lands in the slot it has
                                        // held since its first positive term mark.
                                        subjectInt = 1;

                                        switch (subjectInt)
                                        {
                                            case 1:
                                                {
                                                    if (currentRepItem.subjectName1 == null)
                                                    {
                                                        // A subject marked only in the promotion row claims
                                                        // an empty slot here, so it appears with no term
                                                        // marks beside it.
                                                        currentRepItem.t6m1 = subMarkStr;
                                                        currentRepItem.subjectName1 = subjectNameStr;
                                                        // This test is narrower than the enclosing termNum
                                                        // >= 6: at exactly 6 comments are read, and a larger
                                                        // value places the marks but reads no comments.
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            // Promotion comments read the row named by
                                                            // locFinalComment, not by termNum. Example: for a
                                                            // Foundation child at termNum 6, locFinalComment is
                                                            // 4, so comment1 is column cN of the term-4 row, the
                                                            // same text a term-4 report would show.
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName1.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m1 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN1 = subjectNameStr;
                                                            // Name match in slot 1: the comment comes from the
                                                            // same locFinalComment row as for a newly claimed
                                                            // slot.
                                                            currentRepItem.comment1 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 2;
                                                    }
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    if (currentRepItem.subjectName2 == null)
                                                    {
                                                        currentRepItem.t6m2 = subMarkStr;
                                                        currentRepItem.subjectName2 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName2.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m2 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN2 = subjectNameStr;
                                                            currentRepItem.comment2 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 3;
                                                    }
                                                    break;
                                                }
                                            case 3:
                                                {
                                                    if (currentRepItem.subjectName3 == null)
                                                    {
                                                        currentRepItem.t6m3 = subMarkStr;
                                                        currentRepItem.subjectName3 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName3.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m3 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN3 = subjectNameStr;
                                                            currentRepItem.comment3 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 4;
                                                    }
                                                    break;
                                                }
                                            case 4:
                                                {
                                                    if (currentRepItem.subjectName4 == null)
                                                    {
                                                        currentRepItem.t6m4 = subMarkStr;
                                                        currentRepItem.subjectName4 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName4.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m4 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN4 = subjectNameStr;
                                                            currentRepItem.comment4 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 5;
                                                    }
                                                    break;
                                                }
                                            case 5:
                                                {
                                                    if (currentRepItem.subjectName5 == null)
                                                    {
                                                        currentRepItem.t6m5 = subMarkStr;
                                                        currentRepItem.subjectName5 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName5.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m5 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN5 = subjectNameStr;
                                                            currentRepItem.comment5 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 6;
                                                    }
                                                    break;
                                                }
                                            case 6:
                                                {
                                                    if (currentRepItem.subjectName6 == null)
                                                    {
                                                        currentRepItem.t6m6 = subMarkStr;
                                                        currentRepItem.subjectName6 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName6.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m6 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN6 = subjectNameStr;
                                                            currentRepItem.comment6 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 7;
                                                    }
                                                    break;
                                                }
                                            case 7:
                                                {
                                                    if (currentRepItem.subjectName7 == null)
                                                    {
                                                        currentRepItem.t6m7 = subMarkStr;
                                                        currentRepItem.subjectName7 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName7.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m7 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN7 = subjectNameStr;
                                                            currentRepItem.comment7 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 8;
                                                    }
                                                    break;
                                                }
                                            case 8:
                                                {
                                                    if (currentRepItem.subjectName8 == null)
                                                    {
                                                        currentRepItem.t6m8 = subMarkStr;
                                                        currentRepItem.subjectName8 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName8.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m8 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN8 = subjectNameStr;
                                                            currentRepItem.comment8 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 9;
                                                    }
                                                    break;
                                                }
                                            case 9:
                                                {
                                                    if (currentRepItem.subjectName9 == null)
                                                    {
                                                        currentRepItem.t6m9 = subMarkStr;
                                                        currentRepItem.subjectName9 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName9.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m9 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN9 = subjectNameStr;
                                                            currentRepItem.comment9 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        goto case 10;
                                                    }
                                                    break;
                                                }
                                            case 10:
                                                {
                                                    if (currentRepItem.subjectName10 == null)
                                                    {
                                                        currentRepItem.t6m10 = subMarkStr;
                                                        currentRepItem.subjectName10 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName10.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m10 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN10 = subjectNameStr;
                                                            currentRepItem.comment10 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Last search step of the promotion pass.
                                                        goto case 11;
                                                    }
                                                    break;
                                                }
                                            case 11:
                                                {
                                                    if (currentRepItem.subjectName11 == null)
                                                    {
                                                        currentRepItem.t6m11 = subMarkStr;
                                                        currentRepItem.subjectName11 = subjectNameStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else if (currentRepItem.subjectName11.Equals(subjectNameStr))
                                                    {
                                                        currentRepItem.t6m11 = subMarkStr;
                                                        if (termNum == 6)
                                                        {
                                                            currentRepItem.commentN11 = subjectNameStr;
                                                            currentRepItem.comment11 = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(subjectNumInt) + " FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                                                        }
                                                        subjectInt++;
                                                    }
                                                    else
                                                    {
                                                        // Shown when all eleven slots hold other subjects;
                                                        // this subject's promotion mark is left out, but the
                                                        // child's record is still added.
                                                        MessageBox.Show("More fields are needed in the report\nPlease contact technical support");
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This test sits outside the termNum >= 6 block and outside the promotion
                    // query's success check, so a term-6 report reads the general comment even
                    // when the promotion mark query returned false.
                    if (termNum == 6)
                    {
                        // Uses locFinalComment like the subject comments, so Foundation and
                        // Pre-primary take finalMark1 from the term-4 comment row.
                        currentRepItem.generalComment = Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT finalMark1 FROM comment_bin_table WHERE (child_id_int = " + childID1AInt + ") AND (term_id_int = " + locFinalComment + ")", "School"));
                    }

                    // Added after all term blocks, whether or not any mark query succeeded, so a
                    // child whose mark queries all returned false still appears with only the
                    // constructor's fields.
                    reportList.Add(currentRepItem);
                }
            }
        }

        /// <summary>
        /// Sets the report parameters by calling two inherited helpers, heading first; this class
        /// adds no parameter of its own.
        /// </summary>
        protected override void fillParameters()
        {
            paraHeadingGradeTerm();
            // The same department-code helper serves every layout setReportPath can choose,
            // including the Foundation, Pre-primary and Inter ones.
            paraDeptCodesSen();
        }
    }
}
