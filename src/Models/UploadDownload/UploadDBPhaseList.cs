namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBPhaseList {
        public string errorStr { get; set; }

        public bool uploadPhaseList() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for listOfPhases_table
            string commandOnlineUpdate = "UPDATE mbk_ListOfPhases_table SET phase_low_int = @phase_low_int, phase_upper_int = @phase_upper_int WHERE schoolName_str = @schoolName_str AND phaseName_str = @phaseName_str";
            string commandOnlineInsert = "INSERT INTO mbk_ListOfPhases_table (schoolName_str, phaseName_str, phase_low_int, phase_upper_int) VALUES (@schoolName_str, @phaseName_str, @phase_low_int, @phase_upper_int)";

            string commandText = "SELECT * FROM listOfPhases_table";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@phaseName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@phase_low_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@phase_upper_int", SqlDbType.Int);

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@phaseName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@phase_low_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@phase_upper_int", SqlDbType.Int);

                                #region Creating Insert & Update SQL Statements
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@phaseName_str"].Value = reader["phaseName_str"];
                                        onlineUpdateCmd.Parameters["@phase_low_int"].Value = reader["phase_low_int"];
                                        onlineUpdateCmd.Parameters["@phase_upper_int"].Value = reader["phase_upper_int"];

                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@phaseName_str"].Value = reader["phaseName_str"];
                                            onlineInsertCmd.Parameters["@phase_low_int"].Value = reader["phase_low_int"];
                                            onlineInsertCmd.Parameters["@phase_upper_int"].Value = reader["phase_upper_int"];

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
