namespace CalsaLin.Models.UploadDownload {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using CalsaLin.ManageDatabase;
    using CalsaLin.MainClass;

    /// <summary>
    /// What the upload classes share: every row of a local School table goes to its online table
    /// under the school's (encrypted) name. The update command runs first; when it matches no
    /// online row, the insert runs, and an insert that writes nothing stops the upload with false.
    /// @schoolName_str takes the school's name; each other parameter takes the local column named
    /// beside it. Any exception stops the upload with false and its text in errorStr.
    /// </summary>
    class UploadDBRows {
        public string errorStr { get; set; }

        protected bool uploadRows(string commandText, string commandOnlineUpdate, string commandOnlineInsert, params (string parameter, SqlDbType type, string column)[] values) {
            //get school name for online insert
            cTripleDES tripleStandard = new cTripleDES();
            string mySchoolName = tripleStandard.Encrypt(Program.schoolName);

            string decryptedSchoolCon = tripleStandard.Decrypt("");

            using (SqlCeCommand cmd = new SqlCeCommand(commandText, UserControlMod.getSchoolCon)) {
                try {
                    using (SqlConnection con = new SqlConnection(decryptedSchoolCon)) {
                        con.Open();

                        using (SqlCommand onlineUpdateCmd = new SqlCommand(commandOnlineUpdate, con)) {
                            using (SqlCommand onlineInsertCmd = new SqlCommand(commandOnlineInsert, con)) {
                                foreach (SqlCommand online in new[] { onlineUpdateCmd, onlineInsertCmd }) {
                                    online.Parameters.Add("@schoolName_str", SqlDbType.NVarChar).Value = mySchoolName;
                                    foreach (var value in values) {
                                        online.Parameters.Add(value.parameter, value.type);
                                    }
                                }

                                using (SqlCeDataReader reader = cmd.ExecuteReader()) {
                                    //loop through the local database
                                    while (reader.Read()) {
                                        foreach (var value in values) {
                                            onlineUpdateCmd.Parameters[value.parameter].Value = reader[value.column];
                                            onlineInsertCmd.Parameters[value.parameter].Value = reader[value.column];
                                        }
                                        if (onlineUpdateCmd.ExecuteNonQuery() == 0 && onlineInsertCmd.ExecuteNonQuery() == 0) {
                                            return false;
                                        }
                                    }
                                    reader.Close();
                                }
                            }
                        }
                    }
                } catch (Exception e) {
                    errorStr = e.ToString();
                    return false;
                }
            }

            return true;
        }
    }
}
