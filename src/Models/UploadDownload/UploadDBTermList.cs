/*
 * Uploads each local listOfTerms_table row to mbk_ListOfTerms_table through uploadRows, keyed by
 * school name and term id.
 */
namespace CalsaLin.Models.UploadDownload {
    using System.Data;

    class UploadDBTermList : UploadDBRows {

        public bool uploadTermList() {
            // update or insert into online database for listOfTerms_table
            return uploadRows("SELECT * FROM listOfTerms_table",
                "UPDATE mbk_ListOfTerms_table SET termName_str = @termName_str WHERE schoolName_str = @schoolName_str AND term_id_int = @term_id_int",
                "INSERT INTO mbk_ListOfTerms_table (schoolName_str, term_id_int, termName_str) VALUES (@schoolName_str, @term_id_int, @termName_str)",
                ("@term_id_int", SqlDbType.Int, "term_id"),
                ("@termName_str", SqlDbType.NVarChar, "termName_str"));
        }
    }
}
