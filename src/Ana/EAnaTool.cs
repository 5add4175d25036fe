using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Ana
{
    /// <summary>
    /// Loads one grade's ANA marks into the ANA tool grid, which shows each learner's details in
    /// the columns of the department's ANA mark schedule (grade, surname, first name, gender, ID
    /// number, date of birth). Row 0 is the maximum-marks row and learners follow from row 1.
    /// Saving is EAna's: both grids name their ChildID and mark columns alike.
    /// </summary>
    class EAnaTool : EAna
    {
        /// <summary>
        /// Population group, SNE learner and LOA are not kept in the database, so they are left
        /// for the teacher to fill in before the export to the spreadsheet.
        /// </summary>
        public new void fillWithData(ref DataGridView dgv)
        {
            try
            {
                fillMaximumMarks(ref dgv);
                fillLearners(ref dgv, 1);
                fillLearners(ref dgv, 2);
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        private void fillMaximumMarks(ref DataGridView dgv)
        {
            int row = dgv.Rows.Add();
            // This id marks the maximum row, which saveDataGrid sends to ana_MaxMark_bin_table.
            dgv["ChildID", row].Value = "200000";
            dgv["Language", row].Value = "1";
            dgv["No", row].Value = "";
            dgv["Surname", row].Value = "Maximum Marks";

            DataTable maxTable = query("SELECT mark1, mark2, mark3, mark4, mark5, mark6 FROM ana_MaxMark_bin_table "
                + "WHERE gradeName_str = @p0 AND subject_id_int = 500 AND term_id_int = 1", Program.XGrade.gradeNameString);
            if (maxTable.Rows.Count > 0)
            {
                setMarks(ref dgv, row, maxTable.Rows[0]);
            }
            else
            {
                // Without stored maximums the same defaults as the ANA screen are shown.
                dgv["LiteracyMark", row].Value = 50;
                dgv["LiteracyPercent", row].Value = 100;
                dgv["NumeracyMark", row].Value = 50;
                dgv["NumeracyPercent", row].Value = 100;
            }
            dgv.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.DarkSlateBlue;
            dgv.Rows[row].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Adds the grade's learners of one status (1 for current learners, 2 for learners who
        /// have left) with their stored ANA marks. The running number goes on from the rows
        /// already there.
        /// </summary>
        private void fillLearners(ref DataGridView dgv, int status)
        {
            DataTable learners = query("SELECT child_id_int, child_Language_int, gradeName_str, child_surname_str, child_known_as_str, "
                + "child_gender_str, child_IdentityNo_str, child_birthDate_str FROM child_table "
                + "WHERE gradeName_str = @p0 AND child_status_int = @p1 ORDER BY child_surname_str, child_known_as_str",
                Program.XGrade.gradeNameString, status);

            foreach (DataRow learner in learners.Rows)
            {
                int row = dgv.Rows.Add();
                dgv["ChildID", row].Value = learner["child_id_int"];
                dgv["Language", row].Value = learner["child_Language_int"];
                dgv["No", row].Value = Convert.ToString(row);
                dgv["Grade", row].Value = learner["gradeName_str"];
                dgv["Surname", row].Value = learner["child_surname_str"];
                dgv["FirstName", row].Value = learner["child_known_as_str"];
                dgv["Gender", row].Value = learner["child_gender_str"];
                dgv["IDNumber", row].Value = learner["child_IdentityNo_str"];
                dgv["ChildDateOfBirth", row].Value = learner["child_birthDate_str"];

                DataTable marks = query("SELECT mark1, mark2, mark3, mark4, mark5, mark6 FROM ana_bin_table "
                    + "WHERE child_id_int = @p0 AND gradeName_str = @p1", learner["child_id_int"], Program.XGrade.gradeNameString);
                if (marks.Rows.Count > 0)
                {
                    setMarks(ref dgv, row, marks.Rows[0]);
                }
            }
        }

        private static void setMarks(ref DataGridView dgv, int row, DataRow marks)
        {
            dgv["LiteracyMark", row].Value = marks["mark1"];
            dgv["LiteracyPercent", row].Value = marks["mark2"];
            dgv["LiteracyCode", row].Value = marks["mark3"];
            dgv["NumeracyMark", row].Value = marks["mark4"];
            dgv["NumeracyPercent", row].Value = marks["mark5"];
            dgv["NumeracyCode", row].Value = marks["mark6"];
        }

        /// <summary>
        /// Runs a query on the school database with the values as the parameters @p0, @p1 and so
        /// on, and returns its rows.
        /// </summary>
        private static DataTable query(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            using (SqlCeCommand cmd = new SqlCeCommand(sql, UserControlMod.getSchoolCon))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd))
                {
                    adapter.Fill(ds, "result");
                }
            }
            return ds.Tables["result"];
        }
    }
}
