/*
 * Uploads every local child_table row to mbk_Child_table through uploadRows, matched on school
 * name and child_id_int. The parameter list starts with nine fixed columns, and a loop appends s1
 * to s40. The same loop builds the SET, column and VALUES fragments, so all four stay in step.
 */
namespace CalsaLin.Models.UploadDownload {
    using System.Collections.Generic;
    using System.Data;

    class UploadDBNames : UploadDBRows {

        public bool uploadAllNames() {
            // update or insert into online database for child_table
            //the subject columns s1 to s40 hold the subjects each child takes (the web name lists select on them)
            string subjectSet = "";
            // Each fragment begins with a comma because it is appended after the last fixed
            // column.
            string subjectColumns = "";
            string subjectValues = "";
            // child_id_int is in this list so that it fills the update's WHERE and the insert. It
            // is left out of the SET clause, so an existing child's id is never rewritten.
            var values = new List<(string, SqlDbType, string)> {
                ("@child_id_int", SqlDbType.Int, "child_id_int"),
                ("@gradeNum_int", SqlDbType.Int, "gradeNum_int"),
                ("@gradePostfix_str", SqlDbType.NVarChar, "gradePostfix_str"),
                ("@gradeName_str", SqlDbType.NVarChar, "gradeName_str"),
                ("@phase_int", SqlDbType.Int, "phase_int"),
                ("@child_status_int", SqlDbType.Int, "child_status_int"),
                ("@child_Language_int", SqlDbType.Int, "child_Language_int"),
                ("@child_surname_str", SqlDbType.NVarChar, "child_surname_str"),
                ("@child_known_as_str", SqlDbType.NVarChar, "child_known_as_str"),
            };
            // For s = 1 the loop adds ", s1 = @s1" to the SET text, ", s1" to the columns, ", @s1"
            // to the values, and a parameter @s1 read from local column s1. After 40 passes the
            // list holds 49 entries.
            for (int s = 1; s <= 40; s++) {
                subjectSet += ", s" + s + " = @s" + s;
                subjectColumns += ", s" + s;
                subjectValues += ", @s" + s;
                values.Add(("@s" + s, SqlDbType.Int, "s" + s));
            }
            // Every column named in the list, including s1 to s40, must exist locally; otherwise
            // reading a row throws, and uploadRows returns false.
            return uploadRows("SELECT * FROM child_table",
                "UPDATE mbk_Child_table SET gradeNum_int = @gradeNum_int, gradePostfix_str = @gradePostfix_str, gradeName_str = @gradeName_str, phase_int = @phase_int, child_status_int = @child_status_int, child_Language_int = @child_Language_int, child_surname_str = @child_surname_str, child_known_as_str = @child_known_as_str" + subjectSet + " WHERE schoolName_str = @schoolName_str AND child_id_int = @child_id_int",
                "INSERT INTO mbk_Child_table (schoolName_str, child_id_int, gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, child_surname_str, child_known_as_str" + subjectColumns + ") VALUES (@schoolName_str, @child_id_int, @gradeNum_int, @gradePostfix_str, @gradeName_str, @phase_int, @child_status_int, @child_Language_int, @child_surname_str, @child_known_as_str" + subjectValues + ")",
                values.ToArray());
        }
    }
}
