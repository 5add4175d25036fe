/*
 * Copies every local listOfPhases_table row to mbk_ListOfPhases_table through uploadRows, keyed by
 * school name and phaseName_str.
 */
namespace CalsaLin.Models.UploadDownload {
    using System.Data;

    class UploadDBPhaseList : UploadDBRows {

        /// <summary>
        /// A renamed phase finds no online match and is inserted as a new row; the row with the old
        /// name is left in place.
        /// </summary>
        public bool uploadPhaseList() {
            // update or insert into online database for listOfPhases_table
            return uploadRows("SELECT * FROM listOfPhases_table",
                "UPDATE mbk_ListOfPhases_table SET phase_low_int = @phase_low_int, phase_upper_int = @phase_upper_int WHERE schoolName_str = @schoolName_str AND phaseName_str = @phaseName_str",
                "INSERT INTO mbk_ListOfPhases_table (schoolName_str, phaseName_str, phase_low_int, phase_upper_int) VALUES (@schoolName_str, @phaseName_str, @phase_low_int, @phase_upper_int)",
                ("@phaseName_str", SqlDbType.NVarChar, "phaseName_str"),
                ("@phase_low_int", SqlDbType.Int, "phase_low_int"),
                ("@phase_upper_int", SqlDbType.Int, "phase_upper_int"));
        }
    }
}
