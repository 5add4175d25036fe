namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    class UploadDBNames {
        public string errorStr { get; set; }

        public bool uploadAllNames() {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");
            string cypherSchoolCon = tripleStandard.Encrypt(decryptedSchoolCon);

            #region update or insert into online database for child_table
            //the subject columns s1 to s40 hold the subjects each child takes (the web name lists select on them)
            string subjectSet = "";
            string subjectColumns = "";
            string subjectValues = "";
            for (int s = 1; s <= 40; s++) {
                subjectSet += ", s" + s + " = @s" + s;
                subjectColumns += ", s" + s;
                subjectValues += ", @s" + s;
            }
            string commandOnlineUpdate = "UPDATE mbk_Child_table SET gradeNum_int = @gradeNum_int, gradePostfix_str = @gradePostfix_str, gradeName_str = @gradeName_str, phase_int = @phase_int, child_status_int = @child_status_int, child_Language_int = @child_Language_int, child_surname_str = @child_surname_str, child_known_as_str = @child_known_as_str" + subjectSet + " WHERE schoolName_str = @schoolName_str AND child_id_int = @child_id_int";
            string commandOnlineInsert = "INSERT INTO mbk_Child_table (schoolName_str, child_id_int, gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, child_surname_str, child_known_as_str" + subjectColumns + ") VALUES (@schoolName_str, @child_id_int, @gradeNum_int, @gradePostfix_str, @gradeName_str, @phase_int, @child_status_int, @child_Language_int, @child_surname_str, @child_known_as_str" + subjectValues + ")";

            string commandText = "SELECT * FROM child_table";
            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();
                        Int32 cmdRowFound = 0;

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            onlineUpdateCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@child_id_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@gradeNum_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@gradePostfix_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@gradeName_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@phase_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@child_status_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@child_Language_int", SqlDbType.Int);
                            onlineUpdateCmd.Parameters.Add("@child_surname_str", SqlDbType.NVarChar);
                            onlineUpdateCmd.Parameters.Add("@child_known_as_str", SqlDbType.NVarChar);
                            for (int s = 1; s <= 40; s++) {
                                onlineUpdateCmd.Parameters.Add("@s" + s, SqlDbType.Int);
                            }

                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                onlineInsertCmd.Parameters.Add("@schoolName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@child_id_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@gradeNum_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@gradePostfix_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@gradeName_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@phase_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@child_status_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@child_Language_int", SqlDbType.Int);
                                onlineInsertCmd.Parameters.Add("@child_surname_str", SqlDbType.NVarChar);
                                onlineInsertCmd.Parameters.Add("@child_known_as_str", SqlDbType.NVarChar);
                                for (int s = 1; s <= 40; s++) {
                                    onlineInsertCmd.Parameters.Add("@s" + s, SqlDbType.Int);
                                }

                                #region Creating Insert & Update SQL Statements
                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        onlineUpdateCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                        onlineUpdateCmd.Parameters["@child_id_int"].Value = reader["child_id_int"];
                                        onlineUpdateCmd.Parameters["@gradeNum_int"].Value = reader["gradeNum_int"];
                                        onlineUpdateCmd.Parameters["@gradePostfix_str"].Value = reader["gradePostfix_str"];
                                        onlineUpdateCmd.Parameters["@gradeName_str"].Value = reader["gradeName_str"];
                                        onlineUpdateCmd.Parameters["@phase_int"].Value = reader["phase_int"];
                                        onlineUpdateCmd.Parameters["@child_status_int"].Value = reader["child_status_int"];
                                        onlineUpdateCmd.Parameters["@child_Language_int"].Value = reader["child_Language_int"];
                                        onlineUpdateCmd.Parameters["@child_surname_str"].Value = reader["child_surname_str"];
                                        onlineUpdateCmd.Parameters["@child_known_as_str"].Value = reader["child_known_as_str"];
                                        for (int s = 1; s <= 40; s++) {
                                            onlineUpdateCmd.Parameters["@s" + s].Value = reader["s" + s];
                                        }

                                        cmdRowFound = onlineUpdateCmd.ExecuteNonQuery();
                                        if (cmdRowFound == 0) {

                                            onlineInsertCmd.Parameters["@schoolName_str"].Value = mySchoolName;
                                            onlineInsertCmd.Parameters["@child_id_int"].Value = reader["child_id_int"];
                                            onlineInsertCmd.Parameters["@gradeNum_int"].Value = reader["gradeNum_int"];
                                            onlineInsertCmd.Parameters["@gradePostfix_str"].Value = reader["gradePostfix_str"];
                                            onlineInsertCmd.Parameters["@gradeName_str"].Value = reader["gradeName_str"];
                                            onlineInsertCmd.Parameters["@phase_int"].Value = reader["phase_int"];
                                            onlineInsertCmd.Parameters["@child_status_int"].Value = reader["child_status_int"];
                                            onlineInsertCmd.Parameters["@child_Language_int"].Value = reader["child_Language_int"];
                                            onlineInsertCmd.Parameters["@child_surname_str"].Value = reader["child_surname_str"];
                                            onlineInsertCmd.Parameters["@child_known_as_str"].Value = reader["child_known_as_str"];
                                            for (int s = 1; s <= 40; s++) {
                                                onlineInsertCmd.Parameters["@s" + s].Value = reader["s" + s];
                                            }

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
