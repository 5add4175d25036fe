/*
 * Builds the report rows for the selected grade, one printClassBlueFiles object per active child,
 * holding labels in the child's language, subject names, marks for each term so far, and the
 * teacher comments for the reported term. fillData reads the child list, sets the labels from the
 * child's language and the selected phase, and puts term 1 marks into numbered slots in subject
 * order. It then passes each later term to fillTerm, which finds a subject's slot by matching its
 * name. All writes go through switch-based helpers that map a slot number onto the object's
 * numbered fields. Program.XTerm, XGrade, XPhase and subjectListArray must be set before fillData
 * runs, and one DataSet is reused and cleared for every mark query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CalsaLin.PrintBlueFiles
{
    /// <summary>
    /// Each fillData call builds a new list from the database, so one instance can be reused for
    /// later report runs.
    /// </summary>
    public class FillPrintBlueFiles
    {
        /// <summary>
        /// Set from the selected term's name at construction; fillData changes it to "Term 4" when
        /// Year Mark, Promotion Mark or Term 4 is selected.
        /// </summary>
        protected string termNameStr = Program.XTerm.termNameString;
        public FillPrintBlueFiles()
        {
        }
        /// <summary>
        /// Returns one entry per child in the current grade whose status is not zero, in surname
        /// order; the list is empty if the child query fails or finds nobody.
        /// </summary>
        public List<printClassBlueFiles> fillData()
        {
            List<printClassBlueFiles> pa = new List<printClassBlueFiles>();
            DataSet ds = new DataSet();
            DataSet dsMark = new DataSet();
            // Sets how many terms get filled: terms 2, 3 and 4 and the promotion mark are each
            // added once this value reaches 2, 3, 4 and 6 respectively.
            int termNumberInteger = Program.XTerm.termNumberInteger;
            // All three of these selections become 6, so the promotion column is filled as well,
            // and comments come from term 6 rather than term 4.
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                termNameStr = "Term 4";
                termNumberInteger = 6;
            }
            else if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                termNameStr = "Term 4";
                termNumberInteger = 6;
            }
            else if (Program.XTerm.termNameString.Equals("Term 4"))
            {
                termNameStr = "Term 4";
                termNumberInteger = 6;
            }
            // Single quotes in the grade name are doubled so it can sit inside the SQL string
            // literal, and a null grade name becomes an empty string.
            if (MainClass.UserControlMod.queryDB("SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int FROM child_table WHERE (child_table.gradeName_str = '" + (Program.XGrade.gradeNameString ?? "").Replace("'", "''") + "') AND (child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str", "ChildList", ref ds, "School"))
            {
                for (int a = 0; a < ds.Tables["ChildList"].Rows.Count; a++)
                {
                    string childID = Convert.ToString(ds.Tables["ChildList"].Rows[a]["child_id_int"]);
                    // The id, surname, known-as name and birth date are passed to the constructor
                    // as strings, whatever their column type.
                    printClassBlueFiles newPrintBlueFiles = new printClassBlueFiles(childID, Convert.ToString(ds.Tables["ChildList"].Rows[a]["child_surname_str"]), Convert.ToString(ds.Tables["ChildList"].Rows[a]["child_known_as_str"]), Convert.ToString(ds.Tables["ChildList"].Rows[a]["child_birthDate_str"]));
                    // A language value of 1 picks Afrikaans labels and Afrikaans subject names for
                    // this child; any other value picks English.
                    int language = Convert.ToInt32(ds.Tables["ChildList"].Rows[a]["child_Language_int"]);
                    if (language == 1)
                    {
                        newPrintBlueFiles.rptName = "Naam :";
                        newPrintBlueFiles.rptSurname = "Van :";
                        newPrintBlueFiles.rptGrade = "Graad : " + Program.XGrade.gradeNameString;
                        // Uses the selected term's number string as given, not the remapped
                        // termNumberInteger, so the heading follows the user's choice.
                        newPrintBlueFiles.rptTerm = "Termyn " + Program.XTerm.termNumberString;
                        newPrintBlueFiles.rptLearningArea = "Leer Area";
                        newPrintBlueFiles.rptTerm1 = "Termyn 1";
                        newPrintBlueFiles.rptTerm2 = "Termyn 2";
                        newPrintBlueFiles.rptTerm3 = "Termyn 3";
                        newPrintBlueFiles.rptTerm4 = "Termyn 4";
                        newPrintBlueFiles.rptPromoMark = "Prom Punt";
                        newPrintBlueFiles.rptComments = "Kommentaar vir Termyn " + Program.XTerm.termNumberString;
                        newPrintBlueFiles.rptCodeExplain = "Sleutel";
                        newPrintBlueFiles.rptTeacherComments = "Onderwyser Kommentaar";
                        newPrintBlueFiles.rptTeacherSign = "Onderwyser";
                        newPrintBlueFiles.rptPrincipalSign = "Hoof";
                        newPrintBlueFiles.rptParentSign = "Ouer";
                        newPrintBlueFiles.rptDaysAbsent = "Dae afwesig : ________________";
                        // Foundation, Pre-primary and Inter get the four-level scale; any other
                        // phase name falls through to the seven-level scale.
                        if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary")) //Foundation Phase
                        {
                            newPrintBlueFiles.rptDeptCode1 = "1 = Nie bemeester nie(0-34%)";
                            newPrintBlueFiles.rptDeptCode2 = "2 = Elementere bemeester (35-49%)";
                            newPrintBlueFiles.rptDeptCode3 = "3 = Voldoende bemeester (50-69%)";
                            newPrintBlueFiles.rptDeptCode4 = "4 = Uitstekend bemeester (70-100%)";
                            // Unused code lines are set to empty strings so only four levels carry
                            // text.
                            newPrintBlueFiles.rptDeptCode5 = "";
                            newPrintBlueFiles.rptDeptCode6 = "";
                            newPrintBlueFiles.rptDeptCode7 = "";
                        }
                        else if (Program.XPhase.phaseName_str.Equals("Inter")) //Intermediate Phase
                        {
                            newPrintBlueFiles.rptDeptCode1 = "1 = Nie bemeester nie(0-34%)";
                            newPrintBlueFiles.rptDeptCode2 = "2 = Elementere bemeester (35-49%)";
                            newPrintBlueFiles.rptDeptCode3 = "3 = Voldoende bemeester (50-69%)";
                            newPrintBlueFiles.rptDeptCode4 = "4 = Uitstekend bemeester (70-100%)";
                            newPrintBlueFiles.rptDeptCode5 = "";
                            newPrintBlueFiles.rptDeptCode6 = "";
                            newPrintBlueFiles.rptDeptCode7 = "";
                        }
                        else // Senior Phase
                        {
                            newPrintBlueFiles.rptDeptCode1 = "1 = Nie Bemeester nie (0-29%)";
                            newPrintBlueFiles.rptDeptCode2 = "2 = Elementere Bemeester (30-39%)";
                            newPrintBlueFiles.rptDeptCode3 = "3 = Redelike Bemeester (40-49%)";
                            newPrintBlueFiles.rptDeptCode4 = "4 = Voldoende Bemeester (50-59%)";
                            newPrintBlueFiles.rptDeptCode5 = "5 = Wesenlik Bemeester (60-69%)";
                            newPrintBlueFiles.rptDeptCode6 = "6 = Verdienstelike Bemeester (70-79%)";
                            newPrintBlueFiles.rptDeptCode7 = "7 = Uitstekend Bemeester (80 - 100%)";
                        }
                    }
                    else
                    {
                        // Only the grade, term and comment headings are set for English; the other
                        // labels keep whatever values the object already holds.
                        newPrintBlueFiles.rptGrade = "Grade : " + Program.XGrade.gradeNameString;
                        newPrintBlueFiles.rptTerm = "Term : " + Program.XTerm.termNumberString;
                        newPrintBlueFiles.rptComments = "Comments for term " + Program.XTerm.termNumberString;
                        // Only Foundation and Inter set English code lines; for Pre-primary and
                        // every other phase the rptDeptCode fields are left as they are.
                        if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Inter"))
                        {
                            newPrintBlueFiles.rptDeptCode1 = "1 = Not Achieved (0-34%)";
                            newPrintBlueFiles.rptDeptCode2 = "2 = Moderate (35 - 49%)";
                            newPrintBlueFiles.rptDeptCode3 = "3 = Adequate to Substantial Achievement (50-69%)";
                            newPrintBlueFiles.rptDeptCode4 = "4 = Outstanding (70-100%)";
                            newPrintBlueFiles.rptDeptCode5 = "";
                            newPrintBlueFiles.rptDeptCode6 = "";
                            newPrintBlueFiles.rptDeptCode7 = "";
                        }
                    }
                    // DataSet.Clear removes the rows of every table but keeps the schema, so the
                    // previous child's "Mark" rows cannot come before the new result read through
                    // Rows[0].
                    dsMark.Clear();
                    // Term 1 marks come from finalMark_bin_table, and only the first returned row
                    // is read.
                    if (MainClass.UserControlMod.queryDB("SELECT * FROM finalMark_bin_table WHERE (child_id_int = " + childID + ") AND (term_id_int = 1)", "Mark", ref dsMark, "School"))
                    {
                        int resultValue = 0;
                        // per is the next free slot. Term 1 puts subjects in the order of
                        // subjectListArray without matching names, so this order sets the slots
                        // that later terms match against.
                        int per = 1;
                        for (int a1 = 0; a1 < Program.subjectListArray.Count; a1++)
                        {
                            int orderNumber = Program.subjectListArray[a1].subjectNumberInteger;
                            string subjectName = "";
                            if (language == 1)
                            {
                                subjectName = Program.subjectListArray[a1].subjectNameAfrikaans_str;
                            }
                            else
                            {
                                subjectName = Program.subjectListArray[a1].subjectNameEnglish_str;
                            }
                            // The column name is "s" plus the subject number; for example,
                            // subjectNumberInteger 7 reads column s7. A DBNull value converts to
                            // an empty string and then fails the parse below.
                            string data = Convert.ToString(dsMark.Tables["Mark"].Rows[0]["s" + Convert.ToString(orderNumber)]);
                            // Only whole-number marks above zero are shown. Empty, non-numeric,
                            // zero or negative values leave the subject out and use no slot.
                            if (Int32.TryParse(data, out resultValue))
                            {
                                if (resultValue > 0)
                                {
                                    // Term 1 has only 11 slots, so a twelfth subject with a mark
                                    // is dropped with no message. The first slot is taken only
                                    // while subjectName1 is still empty.
                                    if (per <= 11 && (per > 1 || newPrintBlueFiles.subjectName1 == null))
                                    {
                                        // The raw text of the mark is stored, not the parsed
                                        // number.
                                        setMark(newPrintBlueFiles, 1, per, data);
                                        setSubjectName(newPrintBlueFiles, per, subjectName);
                                        // Comments are only fetched for the term being reported,
                                        // so term 1 comments are attached only when term 1 is
                                        // selected.
                                        if (termNumberInteger == 1)
                                        {
                                            fillComment(newPrintBlueFiles, per, subjectName, orderNumber, childID, termNumberInteger);
                                        }
                                        per = per + 1;
                                    }
                                }
                            }
                        }
                    }
                    // The checks add up: selecting term 3 fills terms 1 to 3, and 6 fills terms 2,
                    // 3 and 4 and the promotion mark. Terms 2 and 3 get 15 slots and the later
                    // ones 20, matching the fields setMark can write.
                    if (termNumberInteger >= 2)//if this is the 2nd term
                    {
                        fillTerm(newPrintBlueFiles, dsMark, "finalMark_bin_table", 2, 15, childID, language, termNumberInteger, "More fields are needed in the report. Term 2\nPlease contact technical support");
                    }
                    if (termNumberInteger >= 3)//if this is the 3rd term
                    {
                        fillTerm(newPrintBlueFiles, dsMark, "finalMark_bin_table", 3, 15, childID, language, termNumberInteger, "More fields are needed in the report. Term3\nPlease contact technical support");
                    }
                    if (termNumberInteger >= 4)//if this is the 4th term
                    {
                        fillTerm(newPrintBlueFiles, dsMark, "finalMark_bin_table", 4, 20, childID, language, termNumberInteger, "More fields are needed in the report. Term 4\nPlease contact technical support");
                    }
                    if (termNumberInteger >= 6)
                    {
                        // Promotion marks use promoMark_bin_table with term id 6.
                        // termNumberInteger is always 6 here, so fillTerm attaches the comments
                        // stored under term 6.
                        fillTerm(newPrintBlueFiles, dsMark, "promoMark_bin_table", 6, 20, childID, language, termNumberInteger, "More fields are needed in the report. Promotion Mark\nPlease contact technical support");
                    }

                    pa.Add(newPrintBlueFiles);
                }
            }
            return pa;
        }

        /// <summary>
        /// Places one term's marks by subject name. Slots 1 to slotCount are scanned, and the first
        /// slot already holding the same subject is reused, or else the first empty slot takes the
        /// name. Example: term 1 put Maths in slot 1 and English in slot 2; a term 2 English mark
        /// goes to slot 2 and a new Art mark goes to slot 3.
        /// </summary>
        private void fillTerm(printClassBlueFiles newPrintBlueFiles, DataSet dsMark, string tableName, int term, int slotCount, string childID, int language, int termNumberInteger, string overflowMessage)
        {
            // Uses the caller's DataSet and clears it for the same reason as before each term 1
            // query.
            dsMark.Clear();
            if (MainClass.UserControlMod.queryDB("SELECT * FROM " + tableName + " WHERE (child_id_int = " + childID + ") AND (term_id_int = " + term + ")", "Mark", ref dsMark, "School"))
            {
                int resultValue = 0;
                for (int a1 = 0; a1 < Program.subjectListArray.Count; a1++)
                {
                    int orderNumber = Program.subjectListArray[a1].subjectNumberInteger;
                    string subjectName = "";
                    if (language == 1)
                    {
                        subjectName = Program.subjectListArray[a1].subjectNameAfrikaans_str;
                    }
                    else
                    {
                        subjectName = Program.subjectListArray[a1].subjectNameEnglish_str;
                    }
                    // Reads the same "s" plus subject-number column from the first row only.
                    string data = Convert.ToString(dsMark.Tables["Mark"].Rows[0]["s" + Convert.ToString(orderNumber)]);
                    if (Int32.TryParse(data, out resultValue))
                    {
                        if (resultValue > 0)
                        {
                            int slot = 1;
                            // Slots are filled with no gaps from slot 1, so the first empty slot
                            // means no later slot holds this subject and the scan can stop there.
                            while (slot <= slotCount)
                            {
                                string current = getSubjectName(newPrintBlueFiles, slot);
                                if (current == null)
                                {
                                    setSubjectName(newPrintBlueFiles, slot, subjectName);
                                    break;
                                }
                                if (current.Equals(subjectName))
                                {
                                    break;
                                }
                                slot = slot + 1;
                            }
                            // slot only exceeds slotCount when every slot holds another subject.
                            // The mark is then dropped and a message box opens for each subject
                            // that does not fit, blocking until it is closed.
                            if (slot > slotCount)
                            {
                                MessageBox.Show(overflowMessage);
                            }
                            else
                            {
                                setMark(newPrintBlueFiles, term, slot, data);
                                // Comments are only attached when this term is the one being
                                // reported.
                                if (termNumberInteger == term)
                                {
                                    fillComment(newPrintBlueFiles, slot, subjectName, orderNumber, childID, termNumberInteger);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the comment heading of the slot to the subject name and the comment text to column
        /// "c" plus the subject number for the child and reported term; for example, subject 3 in
        /// term 2 reads c3 where term_id_int is 2.
        /// </summary>
        private void fillComment(printClassBlueFiles newPrintBlueFiles, int slot, string subjectName, int orderNumber, string childID, int termNumberInteger)
        {
            setCommentName(newPrintBlueFiles, slot, subjectName);
            setComment(newPrintBlueFiles, slot, Convert.ToString(MainClass.UserControlMod.getSingleValueDB("SELECT c" + Convert.ToString(orderNumber) + " FROM comment_bin_table WHERE (child_id_int = " + childID + ") AND (term_id_int = " + termNumberInteger + ")", "School")));
        }

        /// <summary>
        /// Maps slots 1 to 20 onto the subject name fields; any other number gives null.
        /// </summary>
        private string getSubjectName(printClassBlueFiles p, int slot)
        {
            switch (slot)
            {
                case 1: return p.subjectName1;
                case 2: return p.subjectName2;
                case 3: return p.subjectName3;
                case 4: return p.subjectName4;
                case 5: return p.subjectName5;
                case 6: return p.subjectName6;
                case 7: return p.subjectName7;
                case 8: return p.subjectName8;
                case 9: return p.subjectName9;
                case 10: return p.subjectName10;
                case 11: return p.subjectName11;
                case 12: return p.subjectName12;
                case 13: return p.subjectName13;
                case 14: return p.subjectName14;
                case 15: return p.subjectName15;
                case 16: return p.subjectName16;
                case 17: return p.subjectName17;
                case 18: return p.subjectName18;
                case 19: return p.subjectName19;
                case 20: return p.subjectName20;
                default: return null;
            }
        }

        /// <summary>
        /// Slot numbers outside 1 to 20 change nothing.
        /// </summary>
        private void setSubjectName(printClassBlueFiles p, int slot, string value)
        {
            switch (slot)
            {
                case 1: p.subjectName1 = value; break;
                case 2: p.subjectName2 = value; break;
                case 3: p.subjectName3 = value; break;
                case 4: p.subjectName4 = value; break;
                case 5: p.subjectName5 = value; break;
                case 6: p.subjectName6 = value; break;
                case 7: p.subjectName7 = value; break;
                case 8: p.subjectName8 = value; break;
                case 9: p.subjectName9 = value; break;
                case 10: p.subjectName10 = value; break;
                case 11: p.subjectName11 = value; break;
                case 12: p.subjectName12 = value; break;
                case 13: p.subjectName13 = value; break;
                case 14: p.subjectName14 = value; break;
                case 15: p.subjectName15 = value; break;
                case 16: p.subjectName16 = value; break;
                case 17: p.subjectName17 = value; break;
                case 18: p.subjectName18 = value; break;
                case 19: p.subjectName19 = value; break;
                case 20: p.subjectName20 = value; break;
            }
        }

        /// <summary>
        /// Writes the comment heading fields commentN1 to commentN20; other slot numbers change
        /// nothing.
        /// </summary>
        private void setCommentName(printClassBlueFiles p, int slot, string value)
        {
            switch (slot)
            {
                case 1: p.commentN1 = value; break;
                case 2: p.commentN2 = value; break;
                case 3: p.commentN3 = value; break;
                case 4: p.commentN4 = value; break;
                case 5: p.commentN5 = value; break;
                case 6: p.commentN6 = value; break;
                case 7: p.commentN7 = value; break;
                case 8: p.commentN8 = value; break;
                case 9: p.commentN9 = value; break;
                case 10: p.commentN10 = value; break;
                case 11: p.commentN11 = value; break;
                case 12: p.commentN12 = value; break;
                case 13: p.commentN13 = value; break;
                case 14: p.commentN14 = value; break;
                case 15: p.commentN15 = value; break;
                case 16: p.commentN16 = value; break;
                case 17: p.commentN17 = value; break;
                case 18: p.commentN18 = value; break;
                case 19: p.commentN19 = value; break;
                case 20: p.commentN20 = value; break;
            }
        }

        /// <summary>
        /// Writes the comment text fields comment1 to comment20; other slot numbers change nothing.
        /// </summary>
        private void setComment(printClassBlueFiles p, int slot, string value)
        {
            switch (slot)
            {
                case 1: p.comment1 = value; break;
                case 2: p.comment2 = value; break;
                case 3: p.comment3 = value; break;
                case 4: p.comment4 = value; break;
                case 5: p.comment5 = value; break;
                case 6: p.comment6 = value; break;
                case 7: p.comment7 = value; break;
                case 8: p.comment8 = value; break;
                case 9: p.comment9 = value; break;
                case 10: p.comment10 = value; break;
                case 11: p.comment11 = value; break;
                case 12: p.comment12 = value; break;
                case 13: p.comment13 = value; break;
                case 14: p.comment14 = value; break;
                case 15: p.comment15 = value; break;
                case 16: p.comment16 = value; break;
                case 17: p.comment17 = value; break;
                case 18: p.comment18 = value; break;
                case 19: p.comment19 = value; break;
                case 20: p.comment20 = value; break;
            }
        }

        /// <summary>
        /// Term 1 has 11 mark fields, terms 2 and 3 have 15, and term 4 and term 6 have 20. Any
        /// other term or slot number is ignored silently, so these limits must agree with the slot
        /// caps used in fillData.
        /// </summary>
        private void setMark(printClassBlueFiles p, int term, int slot, string value)
        {
            switch (term)
            {
                case 1:
                    switch (slot)
                    {
                        case 1: p.t1m1 = value; break;
                        case 2: p.t1m2 = value; break;
                        case 3: p.t1m3 = value; break;
                        case 4: p.t1m4 = value; break;
                        case 5: p.t1m5 = value; break;
                        case 6: p.t1m6 = value; break;
                        case 7: p.t1m7 = value; break;
                        case 8: p.t1m8 = value; break;
                        case 9: p.t1m9 = value; break;
                        case 10: p.t1m10 = value; break;
                        case 11: p.t1m11 = value; break;
                    }
                    break;
                case 2:
                    switch (slot)
                    {
                        case 1: p.t2m1 = value; break;
                        case 2: p.t2m2 = value; break;
                        case 3: p.t2m3 = value; break;
                        case 4: p.t2m4 = value; break;
                        case 5: p.t2m5 = value; break;
                        case 6: p.t2m6 = value; break;
                        case 7: p.t2m7 = value; break;
                        case 8: p.t2m8 = value; break;
                        case 9: p.t2m9 = value; break;
                        case 10: p.t2m10 = value; break;
                        case 11: p.t2m11 = value; break;
                        case 12: p.t2m12 = value; break;
                        case 13: p.t2m13 = value; break;
                        case 14: p.t2m14 = value; break;
                        case 15: p.t2m15 = value; break;
                    }
                    break;
                case 3:
                    switch (slot)
                    {
                        case 1: p.t3m1 = value; break;
                        case 2: p.t3m2 = value; break;
                        case 3: p.t3m3 = value; break;
                        case 4: p.t3m4 = value; break;
                        case 5: p.t3m5 = value; break;
                        case 6: p.t3m6 = value; break;
                        case 7: p.t3m7 = value; break;
                        case 8: p.t3m8 = value; break;
                        case 9: p.t3m9 = value; break;
                        case 10: p.t3m10 = value; break;
                        case 11: p.t3m11 = value; break;
                        case 12: p.t3m12 = value; break;
                        case 13: p.t3m13 = value; break;
                        case 14: p.t3m14 = value; break;
                        case 15: p.t3m15 = value; break;
                    }
                    break;
                case 4:
                    switch (slot)
                    {
                        case 1: p.t4m1 = value; break;
                        case 2: p.t4m2 = value; break;
                        case 3: p.t4m3 = value; break;
                        case 4: p.t4m4 = value; break;
                        case 5: p.t4m5 = value; break;
                        case 6: p.t4m6 = value; break;
                        case 7: p.t4m7 = value; break;
                        case 8: p.t4m8 = value; break;
                        case 9: p.t4m9 = value; break;
                        case 10: p.t4m10 = value; break;
                        case 11: p.t4m11 = value; break;
                        case 12: p.t4m12 = value; break;
                        case 13: p.t4m13 = value; break;
                        case 14: p.t4m14 = value; break;
                        case 15: p.t4m15 = value; break;
                        case 16: p.t4m16 = value; break;
                        case 17: p.t4m17 = value; break;
                        case 18: p.t4m18 = value; break;
                        case 19: p.t4m19 = value; break;
                        case 20: p.t4m20 = value; break;
                    }
                    break;
                // Term 6 holds the promotion marks read from promoMark_bin_table.
                case 6:
                    switch (slot)
                    {
                        case 1: p.t6m1 = value; break;
                        case 2: p.t6m2 = value; break;
                        case 3: p.t6m3 = value; break;
                        case 4: p.t6m4 = value; break;
                        case 5: p.t6m5 = value; break;
                        case 6: p.t6m6 = value; break;
                        case 7: p.t6m7 = value; break;
                        case 8: p.t6m8 = value; break;
                        case 9: p.t6m9 = value; break;
                        case 10: p.t6m10 = value; break;
                        case 11: p.t6m11 = value; break;
                        case 12: p.t6m12 = value; break;
                        case 13: p.t6m13 = value; break;
                        case 14: p.t6m14 = value; break;
                        case 15: p.t6m15 = value; break;
                        case 16: p.t6m16 = value; break;
                        case 17: p.t6m17 = value; break;
                        case 18: p.t6m18 = value; break;
                        case 19: p.t6m19 = value; break;
                        case 20: p.t6m20 = value; break;
                    }
                    break;
            }
        }
    }
}
