/*
 * Pushes every row of the local grade list table to the online grade table, tagging each row with
 * the encrypted school name. Each row is first tried as an update matched on school and grade
 * name, and it is inserted only if nothing was updated. The two online commands are prepared once,
 * and their parameter values are rewritten for each row while the local reader streams. The method
 * returns true when every row was updated or inserted.
 */
namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBGradeList {
        /// <summary>
        /// Set only when an exception is caught; a false return from a failed insert leaves it as
        /// it was.
        /// </summary>
        public string errorStr { get; set; }

        public bool uploadGradeList() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            // Online rows are keyed by this encrypted form, so the same value goes into both the
            // update filter and the insert.
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for listOfGrades_table
            string commandOnlineUpdate = "UPDATE mbk_ListOfGrades_table SET gradePostfix_str = @gradePostfix_str, gradeLang_int = @gradeLang_int, gradeNum_int = @gradeNum_int WHERE schoolName_str = @schoolName_str AND gradeName_str = @gradeName_str";
            string commandOnlineInsert = "INSERT INTO mbk_ListOfGrades_table (schoolName_str, gradeNum_int, gradePostfix_str, gradeLang_int, gradeName_str ) VALUES (@schoolName_str, @gradeNum_int, @gradePostfix_str, @gradeLang_int, @gradeName_str)";

            string commandText = "SELECT * FROM listOfGrades_table";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    // The online connection stays open for the whole loop and no transaction wraps
                    // it, so rows written before a failure remain written.
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        // Parameters are declared once with their types and only their values
                        // change per row, so each command is reused instead of rebuilt for every
                        // grade.
                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@gradeNum_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@gradePostfix_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@gradeLang_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@gradeName_str", SqlDbType.NVarChar);

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@gradeNum_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@gradePostfix_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@gradeLang_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@gradeName_str", SqlDbType.NVarChar);

                                #region Creating Insert & Update SQL Statements
                                // Reading the local table through a live reader means the local
                                // connection must already be open when this runs.
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@gradeNum_int"].Value = reader["gradeNum_int"];
                                        onlineUpdateCmd.Parameters["@gradePostfix_str"].Value = reader["gradePostfix_str"];
                                        onlineUpdateCmd.Parameters["@gradeLang_int"].Value = reader["gradeLang_int"];
                                        onlineUpdateCmd.Parameters["@gradeName_str"].Value = reader["gradeName_str"];

                                        // The affected-row count decides the path: for a grade
                                        // already online the update returns at least 1 and the
                                        // insert is skipped; for a new grade it returns 0 and the
                                        // row is inserted.
                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@gradeNum_int"].Value = reader["gradeNum_int"];
                                            onlineInsertCmd.Parameters["@gradePostfix_str"].Value = reader["gradePostfix_str"];
                                            onlineInsertCmd.Parameters["@gradeLang_int"].Value = reader["gradeLang_int"];
                                            onlineInsertCmd.Parameters["@gradeName_str"].Value = reader["gradeName_str"];

                                            cmdRowFound = onlineInsertCmd.ExecuteNonQuery();

                                            // An insert that adds no row stops the upload at once
                                            // with false; later rows are not sent, and the using
                                            // blocks close the reader and connections.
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
                    // The full exception text, stack trace included, is kept for the caller to
                    // show.
                    errorStr = e.ToString();
                    return false;
                }
            }
            #endregion

            return true;
        }
    }
}
