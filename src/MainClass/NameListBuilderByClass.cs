/*
 * Builds SQL text that lists the current grade's pupils with status 1 and status 2 and reads their
 * marks for the current term, then loads those pupils into a WinForms grid. buildQueryString must
 * run first. It stores the two name queries and the mark query in private fields, and the two fill
 * methods run the name queries through UserControlMod.queryDB against "School". Both fill methods
 * put the two results into one DataSet and copy each row of its "NameListTable" table into the
 * grid. They differ only in which columns they fill. Grade and term come from Program.XGrade and
 * Program.XTerm.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace CalsaLin.MainClass
{
    class NameListBuilderByClass
    {
        /// <summary>
        /// The three SQL fields stay null until buildQueryString runs, and the properties expose
        /// them read-only.
        /// </summary>
        private string _namesOldSQL;
        public string namesOldSQL
        {
            get { return _namesOldSQL; }
        }
        private string _namesNewSQL;
        public string namesNewSQL
        {
            get { return _namesNewSQL; }
        }
        private string _markBookSQLstr;
        public string markBookSQLstr
        {
            get { return _markBookSQLstr; }
        }
        /// <summary>
        /// Only viewWholeGrade changes the result: true filters on the grade number and false on
        /// the grade name. Both branches build the same mark query, and the method always returns
        /// true.
        /// </summary>
        public bool buildQueryString(string subjectNo, string gradeNo, string termNo, string termPart, bool viewWholeGrade)
        {
            if (viewWholeGrade)
            {
                _namesOldSQL = "Select child_id_int, child_Language_int, child_surname_str, child_known_as_str, child_gender_str, gradeName_str from child_table " +
                    " WHERE gradeNum_int = '" + Program.XGrade.gradeNumberInteger + "' and child_status_int = 1 order by child_surname_str, child_known_as_str";   //Old
                _namesNewSQL = "Select child_id_int, child_Language_int, child_surname_str, child_known_as_str, child_gender_str, gradeName_str from child_table " +
                    " WHERE gradeNum_int = '" + Program.XGrade.gradeNumberInteger + "' and child_status_int = 2 order by child_surname_str, child_known_as_str";   //New

                // The child id is left as a literal # in the text, for example "... WHERE
                // child_id_int = # AND term_id_int = 3" for term 3, so this string is not runnable
                // SQL until that mark is replaced.
                _markBookSQLstr = "SELECT * " +
                   "FROM mark_bin_table" +
                   " WHERE child_id_int = # " +
                   "AND term_id_int = " + Program.XTerm.termNumberInteger;
            }
            else
            {
                // Doubling single quotes keeps an apostrophe in the grade name inside the quoted
                // literal, and a null name is treated as an empty one.
                string gradeName = (Program.XGrade.gradeNameString ?? "").Replace("'", "''");
                _namesOldSQL = "Select child_id_int, child_Language_int, child_surname_str, child_known_as_str, child_gender_str, gradeName_str from child_table " +
                    " WHERE gradeName_str = '" + gradeName + "' and child_status_int = 1 order by gradeName_str, child_surname_str, child_known_as_str";      // Old
                _namesNewSQL = "Select child_id_int, child_Language_int, child_surname_str, child_known_as_str, child_gender_str, gradeName_str from child_table " +
                    " WHERE gradeName_str = '" + gradeName + "' and child_status_int = 2 order by gradeName_str, child_surname_str, child_known_as_str";      // New

                _markBookSQLstr = "SELECT * " +
                   "FROM mark_bin_table" +
                   " WHERE child_id_int = # " +
                   "AND term_id_int = " + Program.XTerm.termNumberInteger;
            }
            return true;
        }
        /// <summary>
        /// Writes one grid row per child: id, language, a 1-based position, the display name and
        /// the grade name in columns 0 to 4. Returns false only when both queries failed, and in
        /// that case the grid is left untouched.
        /// </summary>
        public bool fillNameList(ref DataGridView DataGridView1, int startRow)
        {
            // i counts how many of the two queries reported success.
            int i = 0;
            DataSet ds1 = new DataSet();
            if (UserControlMod.queryDB(_namesOldSQL, "NameListTable", ref ds1, "School")) i += 1;   // Old
            if (UserControlMod.queryDB(_namesNewSQL, "NamelistTable", ref ds1, "School")) i += 1;   // New

            if (i > 0)
            {
                // Rows.Add appends at the end, so startRow must equal the grid's row count before
                // the call. With 5 existing rows and startRow 5, the first child lands in row 5.
                for (int rowCount = 0; rowCount < ds1.Tables["NameListTable"].Rows.Count; rowCount++)
                {
                    DataGridView1.Rows.Add();
                    DataGridView1[0, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["child_id_int"];
                    DataGridView1[1, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["child_Language_int"];
                    // Numbering restarts at 1 on each call, whatever startRow is.
                    DataGridView1[2, rowCount + startRow].Value = Convert.ToString(rowCount + 1);
                    // By their position in the SELECT list, indexes 2 and 3 are the surname and
                    // the known-as name. With the flag set the known-as name comes first;
                    // otherwise the surname comes first.
                    if (Program.school.childNameSurname)
                    {
                        DataGridView1[3, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount][3] + " " + ds1.Tables["NameListTable"].Rows[rowCount][2];
                    }
                    else
                    {
                        DataGridView1[3, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount][2] + " " + ds1.Tables["NameListTable"].Rows[rowCount][3];
                    }
                    DataGridView1[4, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["gradeName_str"];
                }
            }
            if (i < 1) return false;
            else return true;
        }
        /// <summary>
        /// Works like fillNameList but puts gender in column 4 and moves the grade name to column
        /// 5, so the target grid needs at least six columns.
        /// </summary>
        public bool fillMarkSheetNameList(ref DataGridView DataGridView1, int startRow)
        {
            int i = 0;
            DataSet ds1 = new DataSet();
            if (UserControlMod.queryDB(_namesOldSQL, "NameListTable", ref ds1, "School")) i += 1;     // Old
            if (UserControlMod.queryDB(_namesNewSQL, "NamelistTable", ref ds1, "School")) i += 1;     // New

            if (i > 0)
            {
                for (int rowCount = 0; rowCount < ds1.Tables["NameListTable"].Rows.Count; rowCount++)
                {
                    DataGridView1.Rows.Add();

                    DataGridView1[0, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["child_id_int"];
                    DataGridView1[1, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["child_Language_int"];
                    DataGridView1[2, rowCount + startRow].Value = Convert.ToString(rowCount + 1);
                    if (Program.school.childNameSurname)
                    {
                        DataGridView1[3, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount][3] + " " + ds1.Tables["NameListTable"].Rows[rowCount][2];
                    }
                    else
                    {
                        DataGridView1[3, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount][2] + " " + ds1.Tables["NameListTable"].Rows[rowCount][3];
                    }
                    DataGridView1[4, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["child_gender_str"];
                    DataGridView1[5, rowCount + startRow].Value = ds1.Tables["NameListTable"].Rows[rowCount]["gradeName_str"];
                }
            }
            // The return rule matches fillNameList: false only when neither query succeeded.
            if (i < 1) return false;
            else return true;


        }
    }
}
