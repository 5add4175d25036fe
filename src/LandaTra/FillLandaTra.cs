using System;
using System.Collections.Generic;
using System.Data;
using CalsaLin.MainClass;

namespace CalsaLin.LandaTra
{
    /// <summary>
    /// Builds the master sheet (LandaTra) of the selected class: one printClassLandaTraReport per
    /// learner, holding each subject's final mark and its department code for every term up to the
    /// selected one. A subject keeps the same slot for every learner: the slot that
    /// frmPrintLandaTra heads with its subjectNo parameters, subjectNo0 heading slot 1.
    /// </summary>
    public class FillLandaTra
    {
        private List<printClassLandaTraReport> reportList = new List<printClassLandaTraReport>();

        /// <summary>
        /// Empty until GoFillLandaTra has run.
        /// </summary>
        public List<printClassLandaTraReport> returnFilledReport
        {
            get { return reportList; }
        }

        public void GoFillLandaTra()
        {
            DataSet ds = new DataSet();
            DataSet dsMark = new DataSet();
            int termNumberInteger = Program.XTerm.termNumberInteger;
            // As on the blue files, Year Mark, Promotion Mark and Term 4 become term 6, so terms 1
            // to 4 and the promotion mark are all filled.
            if (Program.XTerm.termNameString.Equals("Year Mark") || Program.XTerm.termNameString.Equals("Promotion Mark") || Program.XTerm.termNameString.Equals("Term 4"))
            {
                termNumberInteger = 6;
            }
            // Learners whose status is not 0, sorted by surname. When the query finds no one the
            // list stays empty and the sheet prints headings only.
            if (UserControlMod.queryDB("SELECT child_id_int, child_surname_str, child_known_as_str, child_birthDate_str, child_Language_int FROM child_table WHERE (gradeName_str = @p0) AND (child_status_int <> 0) ORDER BY child_surname_str, child_known_as_str", "ChildList", ref ds, "School", Program.XGrade.gradeNameString ?? ""))
            {
                foreach (DataRow child in ds.Tables["ChildList"].Rows)
                {
                    string childID = Convert.ToString(child["child_id_int"]);
                    printClassLandaTraReport report = new printClassLandaTraReport(childID, Convert.ToString(child["child_surname_str"]), Convert.ToString(child["child_known_as_str"]), Convert.ToString(child["child_birthDate_str"]));
                    int language = Convert.ToInt32(child["child_Language_int"]);
                    foreach (int term in new int[] { 1, 2, 3, 4, 6 })
                    {
                        if (term <= termNumberInteger)
                        {
                            // The promotion mark is kept in its own table, still under term 6.
                            string tableName = term == 6 ? "promoMark_bin_table" : "finalMark_bin_table";
                            dsMark.Clear();
                            if (UserControlMod.queryDB("SELECT * FROM " + tableName + " WHERE (child_id_int = @p0) AND (term_id_int = @p1)", "Mark", ref dsMark, "School", childID, term))
                            {
                                fillTerm(report, dsMark.Tables["Mark"].Rows[0], term, language);
                            }
                        }
                    }
                    reportList.Add(report);
                }
            }
        }

        /// <summary>
        /// Puts every positive mark of one term's row into the subject's slot, with its department
        /// code in the D member beside it. Blank, text and zero marks leave the slot empty.
        /// </summary>
        private void fillTerm(printClassLandaTraReport report, DataRow markRow, int term, int language)
        {
            for (int i = 0; i < Program.subjectListArray.Count; i++)
            {
                int slot = slotOf(i, language);
                // The report holds 25 slots a term; subjects past them are not printed.
                if (slot <= 25)
                {
                    string mark = Convert.ToString(markRow["s" + Program.subjectListArray[i].subjectNumberInteger]);
                    int value;
                    if (Int32.TryParse(mark, out value) && value > 0)
                    {
                        // The members are named by term and slot, for example t6m3 and t6m3D.
                        typeof(printClassLandaTraReport).GetProperty("t" + term + "m" + slot).SetValue(report, mark, null);
                        typeof(printClassLandaTraReport).GetProperty("t" + term + "m" + slot + "D").SetValue(report, UserControlMod.departmentCodes(mark), null);
                    }
                }
            }
        }

        /// <summary>
        /// Subject index i goes to slot i + 1. Primary schools have the four language columns
        /// first (Afrikaans Home, English Home, Afrikaans Second, English Second Language): the
        /// first subject, the home language, goes to slot 1 for a learner whose language is 1
        /// (Afrikaans) and slot 2 for any other; the second subject, the second language, goes to
        /// slot 4 (English) or slot 3 (Afrikaans); subject i from 2 on goes to slot i + 3.
        /// </summary>
        private int slotOf(int i, int language)
        {
            if (!Program.school.schoolType.Equals("Primary"))
            {
                return i + 1;
            }
            if (i == 0)
            {
                return language == 1 ? 1 : 2;
            }
            if (i == 1)
            {
                return language == 1 ? 4 : 3;
            }
            return i + 3;
        }
    }
}
