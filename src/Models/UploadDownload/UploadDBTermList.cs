namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBTermList {
        public string errorStr { get; set; }

        public bool uploadTermList() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for listOfTerms_table
            string commandOnlineUpdate = "UPDATE mbk_ListOfTerms_table SET termName_str = @termName_str WHERE schoolName_str = @schoolName_str AND term_id_int = @term_id_int";
            string commandOnlineInsert = "INSERT INTO mbk_ListOfTerms_table (schoolName_str, term_id_int, termName_str) VALUES (@schoolName_str, @term_id_int, @termName_str)";

            string commandText = "SELECT * FROM listOfTerms_table";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@term_id_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@termName_str", SqlDbType.NVarChar);

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@term_id_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@termName_str", SqlDbType.NVarChar);

                                #region Creating Insert & Update SQL Statements
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@term_id_int"].Value = reader["term_id"];
                                        onlineUpdateCmd.Parameters["@termName_str"].Value = reader["termName_str"];

                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@term_id_int"].Value = reader["term_id"];
                                            onlineInsertCmd.Parameters["@termName_str"].Value = reader["termName_str"];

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
