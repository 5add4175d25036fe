/*
 * Builds SQL text to save per-grade and per-class averages in gradeAverageTable and
 * classAverageTable, passing each UPDATE and INSERT pair to UserControlMod.updateElseInsert
 * against the "School" database. saveAverages runs the grade step first and only then the class
 * step, and on failure appends a message to errorMessage. saveGradeAverages and saveClassAverages
 * each run one of those steps alone and return its result without touching errorMessage. Text
 * values go into quoted literals through sqlText, and integers are formatted with
 * Convert.ToString.
 */
using System;
using System.Windows.Forms;

namespace CalsaLin.MainClass
{
    class AveragesMethods
    {
        /// <summary>
        /// Messages are only appended, never reset by this class, so a reused instance keeps the
        /// text from earlier failed calls.
        /// </summary>
        string _errorMessage = string.Empty;
        /// <summary>
        /// Read this after saveAverages returns false to learn which of its two steps failed.
        /// </summary>
        public string errorMessage
        {
            get { return _errorMessage; }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; null becomes
        /// an empty literal.
        /// </summary>
        static string sqlText(string value)
        {
            // Example: O'Neil becomes O''Neil, which the SQL reads back as O'Neil.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// saves the averages in the database if those averages are new
        /// otherwise it updates the averages
        public bool saveAverages(int classAverage, int gradeAverage, int subject_id_int, int gradeNum_int, string subjectSpecialstr,
                                         int term_id_int, int grade_id_int, string gradeNameString)
        {
            // i know it looks retarted but hey...it works
            string sqlUpdateGradeAverage = "Update gradeAverageTable set gradeAverage_int = " + Convert.ToString(gradeAverage)
                                        + " where subject_id_int = " + Convert.ToString(subject_id_int) + " AND " + "gradeNum_int = "
                                        + Convert.ToString(gradeNum_int) + " AND " + "term_id_int = " + Convert.ToString(term_id_int)
                                        + " AND " + "subjectSpec_str = '" + sqlText(subjectSpecialstr) + "'";

            // A grade average row is matched on subject, grade number, term and subject
            // specialisation, the same four columns the UPDATE filters on, so both statements
            // address the same row.
            string sqlCreateGradeAverage = "insert into gradeAverageTable (subject_id_int, gradeNum_int, term_id_int, subjectSpec_str, gradeAverage_int)"
                                    + "Values(" + Convert.ToString(subject_id_int) + ", " + Convert.ToString(gradeNum_int) + ", "
                                    + Convert.ToString(term_id_int) + ", '" + sqlText(subjectSpecialstr) + "', " + Convert.ToString(gradeAverage) + ")";

            // The class step is reached only when the grade step reports success, so a grade
            // failure leaves class averages untouched.
            if (UserControlMod.updateElseInsert(sqlUpdateGradeAverage, sqlCreateGradeAverage, "School"))
            {
                // Class rows are also keyed by grade id and grade name, so one grade number can
                // hold a separate class average for each class.
                string sqlUpdateClassAverage = "Update classAverageTable set classAverage_int = " + Convert.ToString(classAverage)
                                        + " where subject_id_int = " + Convert.ToString(subject_id_int) + " AND "
                                        + "gradeNum_int = " + Convert.ToString(gradeNum_int) + " AND "
                                        + "gradeId_int = " + Convert.ToString(grade_id_int) + " AND "
                                        + "gradeNameStr = '" + sqlText(gradeNameString) + "' AND "
                                        + "term_id_int = " + Convert.ToString(term_id_int)
                                        + " AND " + "subjectSpec_str = '" + sqlText(subjectSpecialstr) + "'";

                string sqlCreateClassAverage = "insert into classAverageTable (subject_id_int, gradeNum_int, gradeId_int, gradeNameStr,"
                                + " term_id_int, subjectSpec_str, classAverage_int)"
                                + "Values(" + Convert.ToString(subject_id_int) + ", " + Convert.ToString(gradeNum_int) + ", "
                                + Convert.ToString(grade_id_int) + ", '" + sqlText(gradeNameString) + "', "
                                + Convert.ToString(term_id_int) + ", '" + sqlText(subjectSpecialstr) + "', "
                                + Convert.ToString(classAverage) + ")";

                // On a class failure the grade average written above stays saved while the method
                // still returns false.
                if (UserControlMod.updateElseInsert(sqlUpdateClassAverage, sqlCreateClassAverage, "School")) { return true; }
                else { _errorMessage += "Could not save or update the class Averages"; };
            }
            else { _errorMessage += "Could not save or update the grade Averages"; };
            // Reached after either failure, each of which has already added its message.
            return false;
        }
        /// <summary>
        /// Runs the same grade-average statements as the first half of saveAverages.
        /// </summary>
        public bool saveGradeAverages(int gradeAverage, int subject_id_int, int gradeNum_int, string subjectSpecialstr,
                                         int term_id_int, int grade_id_int, string gradeNameString)
        {
            // i know it looks retarted but hey...it works
            string sqlUpdateGradeAverage = "Update gradeAverageTable set gradeAverage_int = " + Convert.ToString(gradeAverage)
                                        + " where subject_id_int = " + Convert.ToString(subject_id_int) + " AND " + "gradeNum_int = "
                                        + Convert.ToString(gradeNum_int) + " AND " + "term_id_int = " + Convert.ToString(term_id_int)
                                        + " AND " + "subjectSpec_str = '" + sqlText(subjectSpecialstr) + "'";

            string sqlCreateGradeAverage = "insert into gradeAverageTable (subject_id_int, gradeNum_int, term_id_int, subjectSpec_str, gradeAverage_int)"
                                    + "Values(" + Convert.ToString(subject_id_int) + ", " + Convert.ToString(gradeNum_int) + ", "
                                    + Convert.ToString(term_id_int) + ", '" + sqlText(subjectSpecialstr) + "', " + Convert.ToString(gradeAverage) + ")";

            // The result is returned directly, and no message is added on failure.
            return (UserControlMod.updateElseInsert(sqlUpdateGradeAverage, sqlCreateGradeAverage, "School"));
        }
        /// <summary>
        /// Runs the same class-average statements as the second half of saveAverages, whether or
        /// not the grade average was saved.
        /// </summary>
        public bool saveClassAverages(int classAverage, int subject_id_int, int gradeNum_int, string subjectSpecialstr,
                                         int term_id_int, int grade_id_int, string gradeNameString)
        {
            // i know it looks retarted but hey...it works
            string sqlUpdateClassAverage = "Update classAverageTable set classAverage_int = " + Convert.ToString(classAverage)
                                        + " where subject_id_int = " + Convert.ToString(subject_id_int) + " AND "
                                        + "gradeNum_int = " + Convert.ToString(gradeNum_int) + " AND "
                                        + "gradeId_int = " + Convert.ToString(grade_id_int) + " AND "
                                        + "gradeNameStr = '" + sqlText(gradeNameString) + "' AND "
                                        + "term_id_int = " + Convert.ToString(term_id_int)
                                        + " AND " + "subjectSpec_str = '" + sqlText(subjectSpecialstr) + "'";

            // The INSERT lists its columns in the same order as its values, so reordering one list
            // requires reordering the other.
            string sqlCreateClassAverage = "insert into classAverageTable (subject_id_int, gradeNum_int, gradeId_int, gradeNameStr,"
                            + " term_id_int, subjectSpec_str, classAverage_int)"
                            + "Values(" + Convert.ToString(subject_id_int) + ", " + Convert.ToString(gradeNum_int) + ", "
                            + Convert.ToString(grade_id_int) + ", '" + sqlText(gradeNameString) + "', "
                            + Convert.ToString(term_id_int) + ", '" + sqlText(subjectSpecialstr) + "', "
                            + Convert.ToString(classAverage) + ")";

            // As in saveGradeAverages, a failure returns false and leaves errorMessage unchanged.
            return UserControlMod.updateElseInsert(sqlUpdateClassAverage, sqlCreateClassAverage, "School"); 
        }
    }
}
