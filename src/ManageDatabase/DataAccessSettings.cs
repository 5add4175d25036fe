/*
 * Fills Program's static fields from the School database in a fixed order: the school name and
 * type, the registration, the grades with their phases, the subjects, the terms and finally the
 * term settings. setupDataAccessSettings is the entry point and stops at the first step that
 * fails. getSetting is the shared lookup for single values in programSettings_table. The term
 * settings must run after loadTerms because they search Program.termListArray.
 */
using System;
using System.Data;
using CalsaLin.MainClass;

namespace CalsaLin.ManageDatabase
{
    /// <summary>
    /// Loads the school, its settings and its grade, subject, term and phase lists from the
    /// School database into Program.
    /// </summary>
    class DataAccessSettings
    {
        // This build's own key for cTripleDES.
        internal static readonly byte[] programKey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
        internal static readonly byte[] programIv = { 1, 2, 3, 4, 5, 6, 7, 8 };

        /// <summary>
        /// Instance access to the shared static arrays, used by loadRegistration to build its
        /// cTripleDES.
        /// </summary>
        public byte[] key
        {
            get { return programKey; }
        }

        public byte[] iv
        {
            get { return programIv; }
        }

        /// <summary>
        /// Loads everything; false when the School database could not be read.
        /// </summary>
        public bool setupDataAccessSettings()
        {
            object name = getSetting("SchoolName");
            // A null name returns false before Program.school is replaced, so the previous school
            // object stays in place.
            if (name == null)
                return false;
            Program.schoolName = Convert.ToString(name);
            Program.school = new SchoolClass(Program.schoolName);
            Program.school.schoolType = Convert.ToString(getSetting("schoolType"));
            loadRegistration();
            // The && chain runs left to right and stops at the first false, so later loaders do
            // not run and their lists keep their earlier contents; changeTermSettings comes last
            // because it looks up terms in the list loadTerms has just filled.
            return loadGrades() && loadSubjects() && loadTerms() && changeTermSettings;
        }

        /// <summary>
        /// Reloads the automatic term choice and the term lock, and the status bar texts that
        /// show them.
        /// </summary>
        public bool changeTermSettings
        {
            get
            {
                int autoTerm, lockTerm;
                // Both settings must parse as integers; otherwise the result is false and none of
                // the Program term fields are changed.
                if (!int.TryParse(Convert.ToString(getSetting("autoTermChoice")), out autoTerm)
                    || !int.TryParse(Convert.ToString(getSetting("termLockNumber")), out lockTerm))
                    return false;
                Program.autoTermChoiceInt = autoTerm;
                Program.termLockNumber = lockTerm;
                // 0 picks the term of today's date, a quarter of the year each.
                int termNumber = autoTerm == 0 ? (DateTime.Today.Month - 1) / 3 + 1 : autoTerm;
                // For example, autoTerm 0 in August gives (8 - 1) / 3 + 1 = 3. FindIndex returns
                // -1 when no loaded term has that number, and Math.Max turns that into index 0,
                // the first term.
                Program.tempTermListInt = Math.Max(0, Program.termListArray.FindIndex(t => t.termNumberInteger == termNumber));
                Program.statusBarAutoTerm = autoTerm == 0 ? "Auto Term Choice : ON" : "Auto Term Choice : OFF";
                // A lockTerm of 2, for example, shows "Locked up to term 2".
                Program.statusBarLockedTerm = lockTerm == 0 ? "Auto Lock Term : ON" : "Locked up to term " + lockTerm;
                return true;
            }
        }

        /// <summary>
        /// The registration setting holds the encrypted "school name,True" that diaRegistration
        /// writes. Without it the program runs unregistered.
        /// </summary>
        private void loadRegistration()
        {
            cTripleDES des = new cTripleDES(key, iv);
            // The stored value is decrypted and then split on commas, so a school name that
            // contains a comma gives more than two parts.
            string[] registration = des.Decrypt(Convert.ToString(UserControlMod.getSingleValueDB(
                "select setting_value from programSettings_table where setting_name = " + des.Decrypt("") + " ", "School"))).Split(',');
            // For example, "Greenfield,True" is registered to Greenfield; a missing value, a
            // different second part or any other number of parts leaves the program unregistered.
            bool registered = registration.Length == 2 && registration[1].Equals("True");
            Program.tempDumpStr = registered.ToString();
            Program.tempDumpStr1 = registered ? registration[0] : "";
            Program.password = registered ? "Registered" : "";
            Program.statusBarComment = registered ? "Registered to " + registration[0] : "Unregistered";
        }

        private bool loadGrades()
        {
            DataSet ds = new DataSet();
            // The list is cleared before the query, so a failed read leaves it empty rather than
            // stale.
            Program.gradeListArray.Clear();
            UserControlMod.queryDB("SELECT * FROM listOfGrades_table ORDER BY gradeNum_int, gradeName_str", "grades", ref ds, "School");
            if (UserControlMod.fatalError)
                return false;
            foreach (DataRow row in ds.Tables["grades"].Rows)
            {
                Program.gradeListArray.Add(new ListClassGrade(Convert.ToInt32(row["gradeNum_int"]), Convert.ToString(row["gradePostfix_str"]),
                    Convert.ToInt32(row["gradeLang_int"]), Convert.ToString(row["gradeName_str"]), Convert.ToInt32(row["grade_id"])));
            }
            // The phases of the school's grades, one for each.
            Program.phaseList.Clear();
            foreach (ListClassGrade grade in Program.gradeListArray)
            {
                ListClassPhase phase = new ListClassPhase(grade.gradeNumberInteger);
                // Grades that share a phase add only one entry, and the phases follow the grade
                // order of the query.
                if (!Program.phaseList.Exists(p => p.phase_id == phase.phase_id))
                    Program.phaseList.Add(phase);
            }
            return true;
        }

        private bool loadSubjects()
        {
            DataSet ds = new DataSet();
            Program.subjectListArray.Clear();
            // Subjects are kept in print order, with subject_id_int breaking ties.
            UserControlMod.queryDB("SELECT * FROM listOfSubjects_table ORDER BY subjectPrintOrder_int, subject_id_int", "subjects", ref ds, "School");
            if (UserControlMod.fatalError)
                return false;
            foreach (DataRow row in ds.Tables["subjects"].Rows)
            {
                Program.subjectListArray.Add(new ListClassSubject(Convert.ToInt32(row["subject_id"]), Convert.ToInt32(row["subject_id_int"]),
                    Convert.ToInt32(row["phaseAccess_int"]), Convert.ToInt32(row["packageSubject_int"]), Convert.ToString(row["subjectNameEnglish_str"]),
                    Convert.ToString(row["subjectNameAfrikaans_str"]), Convert.ToString(row["linkedSubjectId_csv"]), Convert.ToInt32(row["subjectPrintOrder_int"]),
                    Convert.ToInt32(row["SBA_Mark_int"]), Convert.ToInt32(row["Exam_Mark_int"])));
            }
            return true;
        }

        private bool loadTerms()
        {
            DataSet ds = new DataSet();
            Program.termListArray.Clear();
            // Ordering by term_id fixes the list positions that Program.tempTermListInt indexes.
            UserControlMod.queryDB("SELECT * FROM listOfTerms_table ORDER BY term_id", "terms", ref ds, "School");
            if (UserControlMod.fatalError)
                return false;
            foreach (DataRow row in ds.Tables["terms"].Rows)
            {
                Program.termListArray.Add(new ListClassTerm(Convert.ToInt32(row["term_id"]), Convert.ToString(row["termName_str"])));
            }
            return true;
        }

        private object getSetting(string name)
        {
            // The setting name is passed as the @p0 parameter instead of being joined into the SQL
            // text.
            return UserControlMod.getSingleValueDB("select setting_value from programSettings_table where setting_name = @p0", "School", name);
        }
    }
}
