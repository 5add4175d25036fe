namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBSubjectList {
        public string errorStr { get; set; }

        public bool uploadSubjectList() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for listOfSubjects_table
            string commandOnlineUpdate = "UPDATE mbk_ListOfSubjects_table SET phaseAccess_int = @phaseAccess_int, packageSubject_int = @packageSubject_int, subjectNameEnglish_str = @subjectNameEnglish_str, subjectNameAfrikaans_str = @subjectNameAfrikaans_str, linkedSubjectId_csv = @linkedSubjectId_csv, subjectPrintOrder_int = @subjectPrintOrder_int, SBA_Mark_int = @SBA_Mark_int, Exam_Mark_int = @Exam_Mark_int WHERE schoolName_str = @schoolName_str AND subject_id_int = @subject_id_int";
            string commandOnlineInsert = "INSERT INTO mbk_ListOfSubjects_table (schoolName_str, subject_id_int, phaseAccess_int, packageSubject_int, subjectNameEnglish_str, subjectNameAfrikaans_str, linkedSubjectId_csv, subjectPrintOrder_int, SBA_Mark_int, Exam_Mark_int) VALUES (@schoolName_str, @subject_id_int, @phaseAccess_int, @packageSubject_int, @subjectNameEnglish_str, @subjectNameAfrikaans_str, @linkedSubjectId_csv, @subjectPrintOrder_int, @SBA_Mark_int, @Exam_Mark_int)";

            string commandText = "SELECT * FROM listOfSubjects_table";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@subject_id_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@phaseAccess_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@packageSubject_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@subjectNameEnglish_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@subjectNameAfrikaans_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@linkedSubjectId_csv", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@subjectPrintOrder_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@SBA_Mark_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@Exam_Mark_int", SqlDbType.Int);

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@subject_id_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@phaseAccess_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@packageSubject_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@subjectNameEnglish_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@subjectNameAfrikaans_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@linkedSubjectId_csv", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@subjectPrintOrder_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@SBA_Mark_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@Exam_Mark_int", SqlDbType.Int);

                                #region Creating Insert & Update SQL Statements
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@subject_id_int"].Value = reader["subject_id_int"];
                                        onlineUpdateCmd.Parameters["@phaseAccess_int"].Value = reader["phaseAccess_int"];
                                        onlineUpdateCmd.Parameters["@packageSubject_int"].Value = reader["packageSubject_int"];
                                        onlineUpdateCmd.Parameters["@subjectNameEnglish_str"].Value = reader["subjectNameEnglish_str"];
                                        onlineUpdateCmd.Parameters["@subjectNameAfrikaans_str"].Value = reader["subjectNameAfrikaans_str"];
                                        onlineUpdateCmd.Parameters["@linkedSubjectId_csv"].Value = reader["linkedSubjectId_csv"];
                                        onlineUpdateCmd.Parameters["@subjectPrintOrder_int"].Value = reader["subjectPrintOrder_int"];
                                        onlineUpdateCmd.Parameters["@SBA_Mark_int"].Value = reader["SBA_Mark_int"];
                                        onlineUpdateCmd.Parameters["@Exam_Mark_int"].Value = reader["Exam_Mark_int"];

                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@subject_id_int"].Value = reader["subject_id_int"];
                                            onlineInsertCmd.Parameters["@phaseAccess_int"].Value = reader["phaseAccess_int"];
                                            onlineInsertCmd.Parameters["@packageSubject_int"].Value = reader["packageSubject_int"];
                                            onlineInsertCmd.Parameters["@subjectNameEnglish_str"].Value = reader["subjectNameEnglish_str"];
                                            onlineInsertCmd.Parameters["@subjectNameAfrikaans_str"].Value = reader["subjectNameAfrikaans_str"];
                                            onlineInsertCmd.Parameters["@linkedSubjectId_csv"].Value = reader["linkedSubjectId_csv"];
                                            onlineInsertCmd.Parameters["@subjectPrintOrder_int"].Value = reader["subjectPrintOrder_int"];
                                            onlineInsertCmd.Parameters["@SBA_Mark_int"].Value = reader["SBA_Mark_int"];
                                            onlineInsertCmd.Parameters["@Exam_Mark_int"].Value = reader["Exam_Mark_int"];

                                            cmdRowFound = onlineInsertCmd.ExecuteNonQuery();

                                            if (cmdRowFound == 0) {
                                                return false;
                                            }
                                        }
                                    }
                                    reader.Close();
                                }
                                #endregion
                            }
                        }
                    }
                } catch (Exception e) {
                    errorStr = e.ToString();
                    return false;
                }
            }
            #endregion

            return true;
        }
    }
}
