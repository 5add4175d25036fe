/*
 * Uploads every local listOfSubjects_table row to mbk_ListOfSubjects_table through uploadRows. It
 * matches on school name and subject_id_int, then overwrites or inserts the eight other columns.
 */
namespace CalsaLin.Models.UploadDownload {
    using System.Data;

    class UploadDBSubjectList : UploadDBRows {

        /// <summary>
        /// subject_id_int appears only in WHERE and in the insert, so an existing subject's id is
        /// never rewritten. linkedSubjectId_csv goes up as one NVarChar text, unparsed. Every
        /// listed local column must exist, or reading a row throws and the upload returns false.
        /// </summary>
        public bool uploadSubjectList() {
            // update or insert into online database for listOfSubjects_table
            return uploadRows("SELECT * FROM listOfSubjects_table",
                "UPDATE mbk_ListOfSubjects_table SET phaseAccess_int = @phaseAccess_int, packageSubject_int = @packageSubject_int, subjectNameEnglish_str = @subjectNameEnglish_str, subjectNameAfrikaans_str = @subjectNameAfrikaans_str, linkedSubjectId_csv = @linkedSubjectId_csv, subjectPrintOrder_int = @subjectPrintOrder_int, SBA_Mark_int = @SBA_Mark_int, Exam_Mark_int = @Exam_Mark_int WHERE schoolName_str = @schoolName_str AND subject_id_int = @subject_id_int",
                "INSERT INTO mbk_ListOfSubjects_table (schoolName_str, subject_id_int, phaseAccess_int, packageSubject_int, subjectNameEnglish_str, subjectNameAfrikaans_str, linkedSubjectId_csv, subjectPrintOrder_int, SBA_Mark_int, Exam_Mark_int) VALUES (@schoolName_str, @subject_id_int, @phaseAccess_int, @packageSubject_int, @subjectNameEnglish_str, @subjectNameAfrikaans_str, @linkedSubjectId_csv, @subjectPrintOrder_int, @SBA_Mark_int, @Exam_Mark_int)",
                ("@subject_id_int", SqlDbType.Int, "subject_id_int"),
                ("@phaseAccess_int", SqlDbType.Int, "phaseAccess_int"),
                ("@packageSubject_int", SqlDbType.Int, "packageSubject_int"),
                ("@subjectNameEnglish_str", SqlDbType.NVarChar, "subjectNameEnglish_str"),
                ("@subjectNameAfrikaans_str", SqlDbType.NVarChar, "subjectNameAfrikaans_str"),
                ("@linkedSubjectId_csv", SqlDbType.NVarChar, "linkedSubjectId_csv"),
                ("@subjectPrintOrder_int", SqlDbType.Int, "subjectPrintOrder_int"),
                ("@SBA_Mark_int", SqlDbType.Int, "SBA_Mark_int"),
                ("@Exam_Mark_int", SqlDbType.Int, "Exam_Mark_int"));
        }
    }
}
