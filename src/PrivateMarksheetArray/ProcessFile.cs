using System;
using System.IO;
using CalsaLin.MainClass;

namespace CalsaLin.PrivateMarksheetArray {

    /// <summary>
    /// Imports the processed mark sheets brought on a memory stick into the school database. Every
    /// *.csv file in the folder holds one line per child, the values separated by ';' in the order
    /// of the columns of mark_bin_table:
    /// child_id_int;gradeNum_int;gradeName_str;subject_id_int;subjectSpec_str;term_id_int;child_status_int;child_Language_int;mark1;...;markN;finalMark1
    /// with 1 to 30 marks. The line of child 100000 holds the maximum marks and goes to
    /// maxMark_bin_table, as in Marksfolder/EMarkBookWeb.
    /// </summary>
    class ProcessFile {

        public ProcessFile() {
        }

        /// <summary>
        /// Imports every line it can and returns one line of text per line it could not import,
        /// then the count of lines imported.
        /// </summary>
        public string importProcessedFile(string folder) {
            string result = string.Empty;
            int linesImported = 0;
            string[] files = Directory.GetFiles(folder, "*.csv");

            foreach (string file in files) {
                string[] lines = File.ReadAllLines(file);
                for (int i = 0; i < lines.Length; i++) {
                    if (lines[i].Trim().Length == 0) {
                        continue;
                    }
                    if (saveLine(lines[i].Split(';'))) {
                        linesImported++;
                    } else {
                        result = result + " * Could not import line " + (i + 1) + " of " + Path.GetFileName(file) + "." + Environment.NewLine;
                    }
                }
            }
            return result + " * Imported " + linesImported + " lines of marks from " + files.Length + " files.";
        }

        /// <summary>
        /// Updates the row of the child, grade, subject, subject spec and term, or adds it when
        /// there is none. An empty final mark is saved as 0.
        /// </summary>
        private bool saveLine(string[] values) {
            int childId, gradeNum, subjectId, termId, status, language;
            int finalMark = 0;
            int markCount = values.Length - 9;
            int last = values.Length - 1;

            if (markCount < 1 || markCount > 30
                    || !int.TryParse(values[0], out childId)
                    || !int.TryParse(values[1], out gradeNum)
                    || !int.TryParse(values[3], out subjectId)
                    || !int.TryParse(values[5], out termId)
                    || !int.TryParse(values[6], out status)
                    || !int.TryParse(values[7], out language)) {
                return false;
            }
            if (values[last].Trim().Length > 0 && !int.TryParse(values[last], out finalMark)) {
                return false;
            }

            string table = "mark_bin_table";
            if (childId == 100000) {            //MAX MARKS ROW
                table = "maxMark_bin_table";
            }

            object[] parameters = new object[values.Length];
            parameters[0] = childId;
            parameters[1] = gradeNum;
            parameters[2] = values[2].Trim();
            parameters[3] = subjectId;
            parameters[4] = values[4].Trim();
            parameters[5] = termId;
            parameters[6] = status;
            parameters[7] = language;
            parameters[last] = finalMark;

            string markSet = "";
            string markColumns = "";
            string markValues = "";
            for (int m = 1; m <= markCount; m++) {
                parameters[7 + m] = values[7 + m].Trim();
                markSet += "mark" + m + " = @p" + (7 + m) + ", ";
                markColumns += "mark" + m + ", ";
                markValues += "@p" + (7 + m) + ", ";
            }

            string updateCmd = "UPDATE " + table + " SET gradeNum_int = @p1, child_status_int = @p6, child_Language_int = @p7, " + markSet + "finalMark1 = @p" + last +
                " WHERE child_id_int = @p0 AND gradeName_str = @p2 AND subject_id_int = @p3 AND subjectSpec_str = @p4 AND term_id_int = @p5";
            string insertCmd = "INSERT INTO " + table + " (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, " + markColumns + "finalMark1) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, " + markValues + "@p" + last + ")";

            return UserControlMod.updateElseInsert(updateCmd, insertCmd, "School", parameters);
        }
    }
}
