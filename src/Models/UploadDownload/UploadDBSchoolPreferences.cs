namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBSchoolPreferences {
        public string errorStr { get; set; }

        public bool uploadAllSchoolPreferences() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for markBookSettingsTable
            string commandOnlineUpdate = "UPDATE mbk_MarkBookSettings_table SET mbkName = @mbkName, mbkColumnNames = @mbkColumnNames, mbkCassStartSubTot = @mbkCassStartSubTot, mbkCassEndSubTot = @mbkCassEndSubTot, mbkTestStartSubTot = @mbkTestStartSubTot, mbkTestEndSubTot = @mbkTestEndSubTot, mbkCassTotLoc = @mbkCassTotLoc, mbkTestTotLoc = @mbkTestTotLoc, markBookAdjustMarkLoc = @markBookAdjustMarkLoc, markBookFinalMarkLoc = @markBookFinalMarkLoc WHERE schoolName_str = @schoolName_str AND gradeNum_int = @gradeNum_int AND subject_id_int = @subject_id_int AND gradeLang_int = @gradeLang_int AND term_id_int = @term_id_int";
            string commandOnlineInsert = "INSERT INTO mbk_MarkBookSettings_table (schoolName_str, gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) VALUES (@schoolName_str, @gradeNum_int, @subject_id_int, @gradeLang_int, @term_id_int, @mbkName, @mbkColumnNames, @mbkCassStartSubTot, @mbkCassEndSubTot, @mbkTestStartSubTot, @mbkTestEndSubTot, @mbkCassTotLoc, @mbkTestTotLoc, @markBookAdjustMarkLoc, @markBookFinalMarkLoc)";

            string commandText = "SELECT * FROM markBookSettingsTable";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@gradeNum_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@subject_id_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@gradeLang_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@term_id_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@mbkName", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@mbkColumnNames", SqlDbType.NText);
                            onlineUpdateCmd.Parameters.Add("@mbkCassStartSubTot", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@mbkCassEndSubTot", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@mbkTestStartSubTot", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@mbkTestEndSubTot", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@mbkCassTotLoc", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@mbkTestTotLoc", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@markBookAdjustMarkLoc", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@markBookFinalMarkLoc", SqlDbType.NVarChar);

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@gradeNum_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@subject_id_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@gradeLang_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@term_id_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@mbkName", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@mbkColumnNames", SqlDbType.NText);
                                onlineInsertCmd.Parameters.Add("@mbkCassStartSubTot", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@mbkCassEndSubTot", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@mbkTestStartSubTot", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@mbkTestEndSubTot", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@mbkCassTotLoc", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@mbkTestTotLoc", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@markBookAdjustMarkLoc", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@markBookFinalMarkLoc", SqlDbType.NVarChar);

                                #region Creating Insert & Update SQL Statements
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@gradeNum_int"].Value = reader["gradeNum_int"];
                                        onlineUpdateCmd.Parameters["@subject_id_int"].Value = reader["subject_id_int"];
                                        onlineUpdateCmd.Parameters["@gradeLang_int"].Value = reader["gradeLang_int"];
                                        onlineUpdateCmd.Parameters["@term_id_int"].Value = reader["term_id_int"];
                                        onlineUpdateCmd.Parameters["@mbkName"].Value = reader["mbkName"];
                                        onlineUpdateCmd.Parameters["@mbkColumnNames"].Value = reader["mbkColumnNames"];
                                        onlineUpdateCmd.Parameters["@mbkCassStartSubTot"].Value = reader["mbkCassStartSubTot"];
                                        onlineUpdateCmd.Parameters["@mbkCassEndSubTot"].Value = reader["mbkCassEndSubTot"];
                                        onlineUpdateCmd.Parameters["@mbkTestStartSubTot"].Value = reader["mbkTestStartSubTot"];
                                        onlineUpdateCmd.Parameters["@mbkTestEndSubTot"].Value = reader["mbkTestEndSubTot"];
                                        onlineUpdateCmd.Parameters["@mbkCassTotLoc"].Value = reader["mbkCassTotLoc"];
                                        onlineUpdateCmd.Parameters["@mbkTestTotLoc"].Value = reader["mbkTestTotLoc"];
                                        onlineUpdateCmd.Parameters["@markBookAdjustMarkLoc"].Value = reader["markBookAdjustMarkLoc"];
                                        onlineUpdateCmd.Parameters["@markBookFinalMarkLoc"].Value = reader["markBookFinalMarkLoc"];

                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@gradeNum_int"].Value = reader["gradeNum_int"];
                                            onlineInsertCmd.Parameters["@subject_id_int"].Value = reader["subject_id_int"];
                                            onlineInsertCmd.Parameters["@gradeLang_int"].Value = reader["gradeLang_int"];
                                            onlineInsertCmd.Parameters["@term_id_int"].Value = reader["term_id_int"];
                                            onlineInsertCmd.Parameters["@mbkName"].Value = reader["mbkName"];
                                            onlineInsertCmd.Parameters["@mbkColumnNames"].Value = reader["mbkColumnNames"];
                                            onlineInsertCmd.Parameters["@mbkCassStartSubTot"].Value = reader["mbkCassStartSubTot"];
                                            onlineInsertCmd.Parameters["@mbkCassEndSubTot"].Value = reader["mbkCassEndSubTot"];
                                            onlineInsertCmd.Parameters["@mbkTestStartSubTot"].Value = reader["mbkTestStartSubTot"];
                                            onlineInsertCmd.Parameters["@mbkTestEndSubTot"].Value = reader["mbkTestEndSubTot"];
                                            onlineInsertCmd.Parameters["@mbkCassTotLoc"].Value = reader["mbkCassTotLoc"];
                                            onlineInsertCmd.Parameters["@mbkTestTotLoc"].Value = reader["mbkTestTotLoc"];
                                            onlineInsertCmd.Parameters["@markBookAdjustMarkLoc"].Value = reader["markBookAdjustMarkLoc"];
                                            onlineInsertCmd.Parameters["@markBookFinalMarkLoc"].Value = reader["markBookFinalMarkLoc"];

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
