using System;
using System.IO;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Ana
{
    /// <summary>
    /// Reads learners' identity numbers from a comma separated file, one learner a line as
    /// "admission number,ID number", and stores each with the learner of that admission number.
    /// The ANA tool shows them in its ID Number column.
    /// </summary>
    class importIDNumbers
    {
        /// <summary>
        /// Asks for the file and imports it. False when the user cancels or no line matched a
        /// learner.
        /// </summary>
        public bool importFromFile()
        {
            OpenFileDialog fileDLG = new OpenFileDialog();
            fileDLG.Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files|*.*";
            if (fileDLG.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            try
            {
                if (importFile(fileDLG.FileName) > 0)
                {
                    return true;
                }
                MessageBox.Show("No admission number in the file matched a learner." + Environment.NewLine
                    + "Each line should read: admission number,ID number");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns the number of lines that updated a learner. Lines with fewer than two fields,
        /// or with an empty admission number, are skipped, so a heading line that matches no
        /// learner does no harm.
        /// </summary>
        internal int importFile(string fileName)
        {
            int imported = 0;
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] fields = line.Split(',');
                if (fields.Length < 2)
                {
                    continue;
                }
                string regNo = fields[0].Trim().Trim('"');
                string idNumber = fields[1].Trim().Trim('"');
                if (regNo.Length == 0)
                {
                    continue;
                }
                if (UserControlMod.executeDBCommand("UPDATE child_table SET child_IdentityNo_str = @p0 WHERE child_RegNo_str = @p1", "School", idNumber, regNo)
                    && UserControlMod.rowsUpdated > 0)
                {
                    imported++;
                }
            }
            return imported;
        }
    }
}
