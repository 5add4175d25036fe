/*
 * Copies each local programSettings_table row to mbk_ProgramSettings_table through uploadRows, one
 * online row per school and setting_name.
 */
namespace CalsaLin.Models.UploadDownload {
    using System.Data;

    class UploadDBSchoolSettings : UploadDBRows {

        /// <summary>
        /// Later uploads change only setting_value; a setting renamed locally gets a new online
        /// row.
        /// </summary>
        public bool uploadAllSettings() {
            // update or insert into online database for programSettings_table
            return uploadRows("SELECT * FROM programSettings_table",
                "UPDATE mbk_ProgramSettings_table SET setting_value = @setting_value WHERE schoolName_str = @schoolName_str AND setting_name = @setting_name",
                "INSERT INTO mbk_ProgramSettings_table (schoolName_str, setting_name, setting_value) VALUES (@schoolName_str, @setting_name, @setting_value)",
                ("@setting_name", SqlDbType.NVarChar, "setting_name"),
                ("@setting_value", SqlDbType.NVarChar, "setting_value"));
        }
    }
}
