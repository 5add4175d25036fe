using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CalsaLin.MainClass
{
    /// <summary>
    /// Database access for the three databases ("School", "Settings" and "WorkSchedule" under
    /// Program.dbPath), each through one connection kept open, and the grid helpers shared by the
    /// mark sheets.
    /// </summary>
    static class UserControlMod
    {
        private static SqlCeConnection schoolCon;
        private static SqlCeConnection settingsCon;
        private static SqlCeConnection workScheduleCon;

        // Rows changed by the last executeDBCommand or updateDB.
        public static int rowsUpdated;
        // Set when the last queryDB failed with an error rather than finding no rows.
        public static bool fatalError;

        #region Connections

        public static SqlCeConnection getSchoolCon
        {
            get { initializeSchoolConnection(); return schoolCon; }
        }

        public static bool initializeSchoolConnection()
        {
            return openConnection(ref schoolCon, Program.schoolDBName);
        }

        public static bool initializeSettingsConnection()
        {
            return openConnection(ref settingsCon, Program.settingsDBName);
        }

        public static bool initializeWorkScheduleConnection()
        {
            return openConnection(ref workScheduleCon, Program.workScheduleDBName);
        }

        public static bool closeSchoolConnection() { return closeConnection(ref schoolCon); }
        public static bool closeSettingsConnection() { return closeConnection(ref settingsCon); }
        public static bool closeWorkScheduleConnection() { return closeConnection(ref workScheduleCon); }

        /// <summary>
        /// Opens the connection to the named file, or reopens it when the file name or folder
        /// changed since it was opened.
        /// </summary>
        private static bool openConnection(ref SqlCeConnection con, string dbName)
        {
            string conString = "Data Source=" + Program.dbPath + dbName;
            if (con != null && con.State == ConnectionState.Open && con.ConnectionString == conString)
                return true;
            closeConnection(ref con);
            try
            {
                con = new SqlCeConnection(conString);
                con.Open();
                return true;
            }
            catch (Exception)
            {
                con = null;
                return false;
            }
        }

        private static bool closeConnection(ref SqlCeConnection con)
        {
            if (con != null)
            {
                con.Close();
                con.Dispose();
                con = null;
            }
            return true;
        }

        private static SqlCeConnection connectionFor(string db)
        {
            switch (db)
            {
                case "School": return initializeSchoolConnection() ? schoolCon : null;
                case "Settings": return initializeSettingsConnection() ? settingsCon : null;
                case "WorkSchedule": return initializeWorkScheduleConnection() ? workScheduleCon : null;
                default: return null;
            }
        }

        #endregion
        #region Queries

        /// <summary>
        /// Adds the rows found to ds.Tables[table], as a data adapter's Fill does, so a caller that
        /// reuses the table clears it first. True only when this query found at least one row; an
        /// error also sets fatalError. Values, if any, are the parameters @p0,
        /// @p1 and so on.
        /// </summary>
        public static bool queryDB(string sql, string table, ref DataSet ds, string db, params object[] values)
        {
            fatalError = false;
            if (ds == null)
                ds = new DataSet();
            try
            {
                using (SqlCeCommand cmd = command(sql, db, values))
                using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd))
                {
                    return adapter.Fill(ds, table) > 0;
                }
            }
            catch (Exception)
            {
                fatalError = true;
                return false;
            }
        }

        /// <summary>
        /// The first column of the first row, or null when nothing was found or the query failed.
        /// Values, if any, are the parameters @p0, @p1 and so on.
        /// </summary>
        public static object getSingleValueDB(string sql, string db, params object[] values)
        {
            try
            {
                using (SqlCeCommand cmd = command(sql, db, values))
                {
                    return cmd.ExecuteScalar();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows; false when it failed. Values, if any, are the
        /// parameters @p0, @p1 and so on.
        /// </summary>
        public static bool executeDBCommand(string sql, string db, params object[] values)
        {
            rowsUpdated = 0;
            try
            {
                using (SqlCeCommand cmd = command(sql, db, values))
                {
                    rowsUpdated = cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static SqlCeCommand command(string sql, string db, object[] values)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql, connectionFor(db));
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        /// <summary>
        /// Runs the update, and the insert when the update changed no row. Values, if any, are the
        /// parameters @p0, @p1 and so on of both statements.
        /// </summary>
        public static bool updateElseInsert(string updateSql, string insertSql, string db, params object[] values)
        {
            if (!executeDBCommand(updateSql, db, values))
                return false;
            if (rowsUpdated > 0)
                return true;
            return executeDBCommand(insertSql, db, values);
        }

        /// <summary>
        /// Runs an update; false when it failed or changed no row.
        /// </summary>
        public static bool updateDB(string sql, string db)
        {
            return executeDBCommand(sql, db) && rowsUpdated > 0;
        }

        #endregion
        #region Marks

        /// <summary>
        /// The achievement code 1 to 7 of a percentage (see the code explanation on the reports),
        /// or an empty string when the mark is not a number.
        /// </summary>
        public static string departmentCodes(string mark)
        {
            decimal value;
            if (!decimal.TryParse(mark, out value))
                return "";
            if (value < 30) return "1";
            if (value < 40) return "2";
            if (value < 50) return "3";
            if (value < 60) return "4";
            if (value < 70) return "5";
            if (value < 80) return "6";
            return "7";
        }

        /// <summary>
        /// True when the chosen grade is in the Foundation or Pre-primary phase.
        /// </summary>
        public static bool isJunior()
        {
            return Program.XGrade.gradeNumberInteger <= 3;
        }

        /// <summary>
        /// Shows a mark below half of the maximum in Program.failFont and red, other marks in the
        /// grid's own font.
        /// </summary>
        public static void setGridFont(ref DataGridView dgv, int valMark, int max, int row, int column)
        {
            DataGridViewCellStyle style = dgv[column, row].Style;
            if (valMark * 2 < max)
            {
                style.Font = Program.failFont;
                style.ForeColor = Color.Red;
            }
            else
            {
                style.Font = dgv.DefaultCellStyle.Font;
                style.ForeColor = dgv.DefaultCellStyle.ForeColor;
            }
        }

        #endregion
        #region Grid helpers

        public static void mouseClickGrid(MouseEventArgs e, ref DataGridView dgv, ref ContextMenuStrip menu)
        {
            if (e.Button == MouseButtons.Right)
                menu.Show(dgv, e.Location);
        }

        public static void copyClipBoard(ref DataGridView dgv)
        {
            DataObject content = dgv.GetClipboardContent();
            if (content != null)
                Clipboard.SetDataObject(content);
        }

        /// <summary>
        /// Pastes tab separated rows from the clipboard from the current cell onwards; cells that
        /// are read only or outside the grid are skipped.
        /// </summary>
        public static void clipBoardPaste(ref DataGridView dgv)
        {
            if (dgv.CurrentCell == null || !Clipboard.ContainsText())
                return;
            string[] lines = Clipboard.GetText().TrimEnd('\r', '\n').Split('\n');
            for (int r = 0; r < lines.Length; r++)
            {
                int row = dgv.CurrentCell.RowIndex + r;
                if (row >= dgv.RowCount)
                    break;
                string[] cells = lines[r].TrimEnd('\r').Split('\t');
                for (int c = 0; c < cells.Length; c++)
                {
                    int column = dgv.CurrentCell.ColumnIndex + c;
                    if (column < dgv.ColumnCount && !dgv[column, row].ReadOnly)
                        dgv[column, row].Value = cells[c];
                }
            }
        }

        /// <summary>
        /// Clears the current column below row 0, which holds the maximum marks.
        /// </summary>
        public static void clearColumn(ref DataGridView dgv)
        {
            if (dgv.CurrentCell == null)
                return;
            for (int row = 1; row < dgv.RowCount; row++)
            {
                DataGridViewCell cell = dgv[dgv.CurrentCell.ColumnIndex, row];
                if (!cell.ReadOnly)
                    cell.Value = null;
            }
        }

        public static void clearSelection(ref DataGridView dgv)
        {
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                if (!cell.ReadOnly)
                    cell.Value = null;
            }
        }

        /// <summary>
        /// Prints the visible columns of the grid under the title, through the print preview.
        /// </summary>
        public static void printMarkBook(ref DataGridView dgv, string title, bool landscape)
        {
            DataGridView grid = dgv;
            int nextRow = 0;
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = landscape;
            doc.DocumentName = title;
            doc.BeginPrint += (s, e) => nextRow = 0;
            doc.PrintPage += (s, e) =>
            {
                Font font = grid.Font;
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                float y = e.MarginBounds.Top;
                e.Graphics.DrawString(title, new Font(font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, y);
                y += lineHeight * 2;
                y = printRow(e, grid, -1, y, lineHeight);
                while (nextRow < grid.RowCount && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    y = printRow(e, grid, nextRow, y, lineHeight);
                    nextRow++;
                }
                e.HasMorePages = nextRow < grid.RowCount;
            };
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                preview.Document = doc;
                preview.ShowDialog();
            }
        }

        // Row -1 is the header row.
        private static float printRow(PrintPageEventArgs e, DataGridView grid, int row, float y, float lineHeight)
        {
            float x = e.MarginBounds.Left;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (!column.Visible)
                    continue;
                string text = row < 0 ? column.HeaderText : Convert.ToString(grid[column.Index, row].FormattedValue);
                RectangleF cell = new RectangleF(x, y, column.Width, lineHeight);
                e.Graphics.DrawString(text, grid.Font, Brushes.Black, cell);
                e.Graphics.DrawRectangle(Pens.Gray, x, y, column.Width, lineHeight);
                x += column.Width;
            }
            return y + lineHeight;
        }

        #endregion
    }
}
