/*
 * Fills a marks grid for the current grade and saves it back. Row 0 holds the maximum-marks
 * record, tagged with the id "200000" and read from ana_MaxMark_bin_table; the learner rows below
 * it come from child_table, with their marks from ana_bin_table. fillWithData must run before
 * saveDataGrid, because saving relies on that row layout and on the "200000" tag to choose the
 * table for each row. Every query is built as text, with sqlText and sqlInteger formatting the
 * values that go into it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace CalsaLin.Ana
{
    class EAna
    {
        /// <summary>
        /// Index of the last row added by createMaximunMarksDS; it starts at -1 so the first
        /// increment points at row 0.
        /// </summary>
        int rowCount = -1;

        public EAna()
        {
        }
        /// <summary>
        /// The maximum-marks row must be added first: createMarks starts reading learners at row 1
        /// and passes startRow 1 to fillChildNameList.
        /// </summary>
        public void fillWithData(ref DataGridView dgv)
        {
            //set maximum marks
            createMaximunMarksDS(ref dgv);

           
             //set marks
            createMarks(ref dgv);
        }

        /// <summary>
        /// Adds one grid row holding the maximum marks for subject 500, term 1 of the current
        /// grade. If the query fails, it uses fixed defaults instead.
        /// </summary>
        private void createMaximunMarksDS(ref DataGridView dgv)
        {
            string queryString = "select * from ana_MaxMark_bin_table where gradeName_str = '"+sqlText(Program.XGrade.gradeNameString)+"' and subject_id_int = 500 and term_id_int = 1";
            rowCount++;
            dgv.Rows.Add();
            //now create the ds and fill it
            try
            {
                DataSet ds = new DataSet();

                // "200000" is not a learner id; saveDataGrid compares against it to send this row
                // to ana_MaxMark_bin_table instead of ana_bin_table.
                dgv[0, rowCount].Value = "200000";//Book_id
                dgv[1, rowCount].Value = "1"; //Type
                dgv[2, rowCount].Value = "";//this will be number for learner only
                dgv[3, rowCount].Value = "Maximum Marks"; //fullname
                dgv[4, rowCount].Value = "";//grade name

                // Only the first returned row is read; mark1 to mark6 map in order onto the six
                // mark columns.
                if (MainClass.UserControlMod.queryDB(queryString, "tempMax", ref ds, "School"))
                {
                    //LiteracyMark, LiteracyPercent, LiteracyCode, NumeracyMark, NumeracyPercent, NumeracyCode
                    dgv["LiteracyMark", 0].Value = ds.Tables["tempMax"].Rows[0]["mark1"];
                    dgv["LiteracyPercent", 0].Value = ds.Tables["tempMax"].Rows[0]["mark2"];
                    dgv["LiteracyCode", 0].Value = ds.Tables["tempMax"].Rows[0]["mark3"];
                    dgv["NumeracyMark", 0].Value = ds.Tables["tempMax"].Rows[0]["mark4"];
                    dgv["NumeracyPercent", 0].Value = ds.Tables["tempMax"].Rows[0]["mark5"];
                    dgv["NumeracyCode", 0].Value = ds.Tables["tempMax"].Rows[0]["mark6"];
                }
                else
                {
                    // When the query fails, defaults of 50 marks and 100 percent are used, and
                    // both code columns stay empty.
                    dgv["LiteracyMark", 0].Value = 50;
                    dgv["LiteracyPercent", 0].Value = 100;
                    dgv["NumeracyMark", 0].Value = 50;
                    dgv["NumeracyPercent", 0].Value = 100;
                }

                //set colours
                if (dgv.RowCount > 0)
                {
                    // Row 0 is coloured so the maximum-marks row stands apart from the learner
                    // rows.
                    dgv.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.DarkSlateBlue;
                    dgv.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }

        }

        /// <summary>
        /// Adds the learner rows and then looks up each learner's stored marks one query at a time.
        /// If no learner query succeeds, the grid keeps only the maximum-marks row.
        /// </summary>
        private void createMarks(ref DataGridView dgv)
        {

            if (fillChildNameList(ref dgv, 1))
            {
                // The loop starts at 1 to skip the maximum-marks row. Column 0 of each row holds
                // the child id written by fillChildNameList.
                for (int x = 1; x < dgv.RowCount; x++)
                {

                        DataSet ds = new DataSet();
                    string queryString = "select * from ana_bin_table where child_id_int = " + sqlInteger(dgv[0, x].Value) +
                        "  and gradeName_str = '" + sqlText(Program.XGrade.gradeNameString) + "' ";

                    if (MainClass.UserControlMod.queryDB(queryString, "tempBook", ref ds, "School"))
                    {
                        //LiteracyMark, LiteracyPercent, LiteracyCode, NumeracyMark, NumeracyPercent, NumeracyCode
                        dgv["LiteracyMark", x].Value = ds.Tables["tempBook"].Rows[0]["mark1"];
                        dgv["LiteracyPercent", x].Value = ds.Tables["tempBook"].Rows[0]["mark2"];
                        dgv["LiteracyCode", x].Value = ds.Tables["tempBook"].Rows[0]["mark3"];
                        dgv["NumeracyMark", x].Value = ds.Tables["tempBook"].Rows[0]["mark4"];
                        dgv["NumeracyPercent", x].Value = ds.Tables["tempBook"].Rows[0]["mark5"];
                        dgv["NumeracyCode", x].Value = ds.Tables["tempBook"].Rows[0]["mark6"];
                    }
                    else
                    {
                        // When the query fails, the cells are set to null, so a learner with no
                        // saved marks shows blanks.
                        dgv["LiteracyMark", x].Value = null;
                        dgv["LiteracyPercent", x].Value = null;
                        dgv["LiteracyCode", x].Value = null;
                        dgv["NumeracyMark", x].Value = null;
                        dgv["NumeracyPercent", x].Value = null;
                        dgv["NumeracyCode", x].Value = null;
                    }
                }

            }
        }


        /// <summary>
        /// Runs two queries into the same DataSet: one for learners with status 1 and one for
        /// status 2. It then appends one grid row per record in NameListTable, starting at
        /// startRow. It returns true if at least one query succeeded.
        /// </summary>
        public bool fillChildNameList(ref DataGridView DataGridView1, int startRow)
        {
            string sCurrentLearnerString =
                "Select * from child_table where gradeName_str = '" + sqlText(Program.XGrade.gradeNameString) + "'" +
                " and child_status_int = 1 order by gradeName_str, child_surname_str, child_known_as_str";
                    

            string sLeftLearnerString =
                "Select * from child_table where gradeName_str = '" + sqlText(Program.XGrade.gradeNameString) + "'" +
                " and child_status_int = 2 order by gradeName_str, child_surname_str, child_known_as_str";

            // hits counts the successful queries, so a value of 1 or 2 means there is data to
            // copy.
            int hits = 0;
            DataSet ds = new DataSet();

            if (MainClass.UserControlMod.queryDB(sCurrentLearnerString, "NameListTable", ref ds, "School"))
            {
                hits++;
            }


            if (MainClass.UserControlMod.queryDB(sLeftLearnerString, "NamelistTable", ref ds, "School"))
            {
                hits++;
            }

            if (hits > 0)
            {
                for (int x = 0; x < ds.Tables["NameListTable"].Rows.Count; x++)
                {
                    DataGridView1.Rows.Add();
                    // The rows are offset by startRow. For example, with startRow 1, record x = 0
                    // goes to grid row 1 with the display number "1".
                    DataGridView1[0, (x + startRow)].Value = ds.Tables["NameListTable"].Rows[x]["child_id_int"];
                    // Column 1 gets the learner's language value, shown under the heading Type,
                    // where the maximum-marks row has "1".
                    DataGridView1[1, (x + startRow)].Value = ds.Tables["NameListTable"].Rows[x]["child_Language_int"];
                    DataGridView1[2, (x + startRow)].Value = Convert.ToString(x + 1);

                    //putee name.surname or suraname.name in column
                    if (Program.school.childNameSurname == true)
                    {
                        DataGridView1[3, (x + startRow)].Value = ds.Tables["NameListTable"].Rows[x]["child_known_as_str"] + " "
                        + ds.Tables["NameListTable"].Rows[x]["child_surname_str"];
                    }
                    else
                    {
                        DataGridView1[3, (x + startRow)].Value = ds.Tables["NameListTable"].Rows[x]["child_surname_str"] + " " +
                        ds.Tables["NameListTable"].Rows[x]["child_known_as_str"];
                    }

                    DataGridView1[4, (x + startRow)].Value = ds.Tables["NameListTable"].Rows[x]["gradeName_str"];

                }
            }

            if (hits < 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Converts the value to a 64-bit integer and prints it with invariant culture. Text that
        /// is not a number throws instead of reaching the query.
        /// </summary>
        private static string sqlInteger(object value)
        {
            return Convert.ToInt64(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes every grid row, including the maximum-marks row, as an update-else-insert on the
        /// row's table. It stops and returns false at the first failure, and rows saved before that
        /// stay saved.
        /// </summary>
        public bool saveDataGrid(ref DataGridView dgv)
        {
            //SAVE TOP row FIRST
            string table = "ana_bin_table";

            string updateStr = null;
            string insertStr = null;
            // Fixed values written into child_status_int and child_Language_int for every inserted
            // row, whatever the row's grid values are.
            int include = 1;
            int language = 1;


            try
            {
                for (int x = 0; x < dgv.Rows.Count; x++)
                {
                    // The id cell is compared as a string. A null id throws here, and the
                    // exception is shown by the catch below, which returns false.
                    if (dgv["ChildID", x].Value.Equals("200000"))
                    {
                        table = "ana_MaxMark_bin_table";
                    }
                    else
                    {
                        table = "ana_bin_table";
                    }
                    // The WHERE clause keys on child id, grade name, subject 500 and term 1. These
                    // are the same values the insert writes, so a later update finds the inserted
                    // row.
                    updateStr = "update " + table + " set mark1 = '" + sqlText(dgv["LiteracyMark", x].Value) +
                        "', mark2 = '" + sqlText(dgv["LiteracyPercent", x].Value) +
                        "', mark3 = '" + sqlText(dgv["LiteracyCode", x].Value) +
                        "', mark4 = '" + sqlText(dgv["NumeracyMark", x].Value) +
                        "', mark5 = '" + sqlText(dgv["NumeracyPercent", x].Value) +
                        "', mark6 = '" + sqlText(dgv["NumeracyCode", x].Value) +
                        "'  where child_id_int = " + sqlInteger(dgv["ChildID", x].Value) +
                        " and gradeName_str = '" + sqlText(Program.XGrade.gradeNameString) +
                        "' and subject_id_int = 500 and term_id_int = 1";

                    insertStr = "insert into " + table + " (child_id_int, gradeNum_int, gradeName_str, subject_id_int, term_id_int, "+
                        "child_status_int, child_Language_int, mark1, mark2, mark3, mark4, mark5, mark6 )" +
                        "Values( " + sqlInteger(dgv["ChildID", x].Value) + ",  " + Program.XGrade.gradeNumberInteger + ", '" + sqlText(Program.XGrade.gradeNameString) + "'," +
                        "  500,  1, " + include + ", " + language + ", '" + sqlText(dgv["LiteracyMark", x].Value) +
                        "', '" + sqlText(dgv["LiteracyPercent", x].Value) +
                        "', '" + sqlText(dgv["LiteracyCode", x].Value) +
                        "', '" + sqlText(dgv["NumeracyMark", x].Value) +
                        "', '" + sqlText(dgv["NumeracyPercent", x].Value) +
                        "', '" + sqlText(dgv["NumeracyCode", x].Value) + "')";

                    // if not updated and not inserted error occured
                    if (!MainClass.UserControlMod.updateElseInsert(updateStr, insertStr, "School"))
                    {
                        // The message is shown once and saving stops, so later rows are not
                        // attempted.
                        MessageBox.Show("Could not save or update");
                        return false;
                    }
                }
            }
            catch (Exception ec)
            {
                // The full exception text is shown, including the stack trace, not just its
                // message.
                MessageBox.Show(Convert.ToString(ec));
                return false;
            }
            return true;


        }
       
    }
}
