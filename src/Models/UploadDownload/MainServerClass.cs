/*
 * Stores one local file as a binary row in the online mbk_BinaryFile_table, keyed by the encrypted
 * school name and a given file name. UploadBinaryFile reads the whole file into memory. On one
 * SqlConnection it then runs an UPDATE and, only when that matches no row, an INSERT. Repeated
 * uploads under the same name therefore replace the stored bytes and date rather than add rows.
 */
namespace CalsaLin.UploadDownload {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using CalsaLin.ManageDatabase;

    /// <summary>
    /// Sends a whole file (the school database) to the online database. The file is read from
    /// disk, so the caller closes its own connection to it first. A failing connection throws to
    /// the caller, which reports it.
    /// </summary>
    class MainServerClass {

        /// <summary>
        /// file is only the name stored as the key; path is where the bytes are read from, and the
        /// two need not match.
        /// </summary>
        public bool UploadBinaryFile(string file, string path) {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            // Rows are keyed by the encrypted name, so every upload must encrypt the school name
            // the same way to reach the same rows.
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");

            // The whole file is held in memory and sent as one VarBinary value. A missing or
            // locked file throws here, before any connection is opened.
            byte[] fileData = File.ReadAllBytes(path);

            #region update or insert into online database for the binary file
            string commandOnlineUpdate = "UPDATE mbk_BinaryFile_table SET file_bin = @file_bin, uploadDate_dt = GETDATE() WHERE schoolName_str = @schoolName_str AND fileName_str = @fileName_str";
            string commandOnlineInsert = "INSERT INTO mbk_BinaryFile_table (schoolName_str, fileName_str, file_bin, uploadDate_dt) VALUES (@schoolName_str, @fileName_str, @file_bin, GETDATE())";

            Int32 cmdRowFound = 0;
            using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                con.Open();

                using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                    onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar).Value = mySchoolName;
                    onlineUpdateCmd.Parameters.Add("@fileName_str", SqlDbType.NVarChar).Value = file;
                    onlineUpdateCmd.Parameters.Add("@file_bin", SqlDbType.VarBinary).Value = fileData;

                    // ExecuteNonQuery returns the number of affected rows; 0 means this school has
                    // no row yet for this file name.
                    cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                }
                if (cmdRowFound == 0) {
                    using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                        onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar).Value = mySchoolName;
                        onlineInsertCmd.Parameters.Add("@fileName_str", SqlDbType.NVarChar).Value = file;
                        onlineInsertCmd.Parameters.Add("@file_bin", SqlDbType.VarBinary).Value = fileData;

                        cmdRowFound = onlineInsertCmd.ExecuteNonQuery();
                    }
                }
            }
            #endregion

            // Returns true when either statement wrote a row. Exceptions from opening the
            // connection or executing a command are not caught here.
            return cmdRowFound > 0;
        }
    }
}
