/*
 * Uploads each local markBookSettingsTable row to mbk_MarkBookSettings_table through uploadRows.
 * An online row matches only when five values agree together: school name, grade number, subject
 * id, grade language and term id. On a match the other ten columns are overwritten; otherwise they
 * are inserted together with the key.
 */
namespace CalsaLin.Models.UploadDownload {
    using System.Data;

    class UploadDBSchoolPreferences : UploadDBRows {

        /// <summary>
        /// The first four tuples, together with the school name, make up the key, so they feed both
        /// the update's WHERE and the insert. mbkColumnNames is sent as NText while the other text
        /// columns go as NVarChar. If a local row changes any key value, it is inserted as a new
        /// online row and the old one stays.
        /// </summary>
        public bool uploadAllSchoolPreferences() {
            // update or insert into online database for markBookSettingsTable
            return uploadRows("SELECT * FROM markBookSettingsTable",
                "UPDATE mbk_MarkBookSettings_table SET mbkName = @mbkName, mbkColumnNames = @mbkColumnNames, mbkCassStartSubTot = @mbkCassStartSubTot, mbkCassEndSubTot = @mbkCassEndSubTot, mbkTestStartSubTot = @mbkTestStartSubTot, mbkTestEndSubTot = @mbkTestEndSubTot, mbkCassTotLoc = @mbkCassTotLoc, mbkTestTotLoc = @mbkTestTotLoc, markBookAdjustMarkLoc = @markBookAdjustMarkLoc, markBookFinalMarkLoc = @markBookFinalMarkLoc WHERE schoolName_str = @schoolName_str AND gradeNum_int = @gradeNum_int AND subject_id_int = @subject_id_int AND gradeLang_int = @gradeLang_int AND term_id_int = @term_id_int",
                "INSERT INTO mbk_MarkBookSettings_table (schoolName_str, gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) VALUES (@schoolName_str, @gradeNum_int, @subject_id_int, @gradeLang_int, @term_id_int, @mbkName, @mbkColumnNames, @mbkCassStartSubTot, @mbkCassEndSubTot, @mbkTestStartSubTot, @mbkTestEndSubTot, @mbkCassTotLoc, @mbkTestTotLoc, @markBookAdjustMarkLoc, @markBookFinalMarkLoc)",
                ("@gradeNum_int", SqlDbType.Int, "gradeNum_int"),
                ("@subject_id_int", SqlDbType.Int, "subject_id_int"),
                ("@gradeLang_int", SqlDbType.Int, "gradeLang_int"),
                ("@term_id_int", SqlDbType.Int, "term_id_int"),
                ("@mbkName", SqlDbType.NVarChar, "mbkName"),
                ("@mbkColumnNames", SqlDbType.NText, "mbkColumnNames"),
                ("@mbkCassStartSubTot", SqlDbType.NVarChar, "mbkCassStartSubTot"),
                ("@mbkCassEndSubTot", SqlDbType.NVarChar, "mbkCassEndSubTot"),
                ("@mbkTestStartSubTot", SqlDbType.NVarChar, "mbkTestStartSubTot"),
                ("@mbkTestEndSubTot", SqlDbType.NVarChar, "mbkTestEndSubTot"),
                ("@mbkCassTotLoc", SqlDbType.NVarChar, "mbkCassTotLoc"),
                ("@mbkTestTotLoc", SqlDbType.NVarChar, "mbkTestTotLoc"),
                ("@markBookAdjustMarkLoc", SqlDbType.NVarChar, "markBookAdjustMarkLoc"),
                ("@markBookFinalMarkLoc", SqlDbType.NVarChar, "markBookFinalMarkLoc"));
        }
    }
}
