namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBSchoolSettings {
        public string errorStr { get; set; }

        public bool uploadAllSettings() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for programSettings_table
            string commandOnlineUpdate = "UPDATE mbk_ProgramSettings_table SET setting_value = @setting_value WHERE schoolName_str = @schoolName_str AND setting_name = @setting_name";
            string commandOnlineInsert = "INSERT INTO mbk_ProgramSettings_table (schoolName_str, setting_name, setting_value) VALUES (@schoolName_str, @setting_name, @setting_value)";

            string commandText = "SELECT * FROM programSettings_table";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@setting_name", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@setting_value", SqlDbType.NVarChar);

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@setting_name", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@setting_value", SqlDbType.NVarChar);

                                #region Creating Insert & Update SQL Statements
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@setting_name"].Value = reader["setting_name"];
                                        onlineUpdateCmd.Parameters["@setting_value"].Value = reader["setting_value"];

                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@setting_name"].Value = reader["setting_name"];
                                            onlineInsertCmd.Parameters["@setting_value"].Value = reader["setting_value"];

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
