using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Marksfolder
{
    /// <summary>
    /// The assessment sheet of the mark book in Program.XBook, for Program.XGrade, XSub and XTerm.
    /// Row 0 holds the maximum marks and is kept in maxMark_bin_table; every child below it has a
    /// row in mark_bin_table. Grid column 5 is stored in mark1, column 6 in mark2 and so on, and
    /// the final mark is copied to finalMark1.
    /// </summary>
    public class pnlMarkSheet : pnlMasterSheets
    {
        /// <summary>
        /// The child id of the maximum marks row, as the web mark book stores it.
        /// </summary>
        private const string maxMarksChildId = "100000";
        private bool viewWholeGrade;

        public pnlMarkSheet(bool viewWholeGradeIn)
        {
            viewWholeGrade = viewWholeGradeIn;

            // This font will be used for failing marks
            Program.failFont = new Font(dataGridView1.Font, FontStyle.Bold);

            gradeText = Program.XGrade.gradeNameString;
            subjectText = Program.XSub.subjectNameString;

            BuildMarkBookGridAll buildGrid = new BuildMarkBookGridAll();
            buildGrid.createDataGridView(ref dataGridView1, ref Program.XBook);

            fillMaximumMarks();
            fillMarks();
            computeMarks();
            gradeAveText = "Grade ave " + readGradeAverage();

            // Loading the marks is not an edit, so the sheet opens as saved.
            Program.isWorkSaved = true;
        }

        #region Load

        private void fillMaximumMarks()
        {
            dataGridView1.Rows.Add();
            dataGridView1[0, 0].Value = maxMarksChildId;
            dataGridView1[1, 0].Value = "1";
            dataGridView1[2, 0].Value = "";
            dataGridView1[3, 0].Value = "Maximum Marks";
            dataGridView1[4, 0].Value = "";
            // Row 0 is white on dark blue; printPlain turns its text black while printing.
            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.DarkSlateBlue;
            dataGridView1.Rows[0].DefaultCellStyle.ForeColor = Color.White;

            DataRow maxRow = readBinRow("maxMark_bin_table", maxMarksChildId, Program.XGrade.gradeNameString);
            if (maxRow != null)
                copyMarksToGrid(maxRow, 0);
        }

        /// <summary>
        /// The children come from NameListBuilderByClass: the chosen class, or the whole grade
        /// when "Show all classes" was ticked. A child with no stored row keeps blank marks.
        /// </summary>
        private void fillMarks()
        {
            NameListBuilderByClass nameList = new NameListBuilderByClass();
            nameList.buildQueryString(Program.XSub.subjectNumberInteger.ToString(), Program.XGrade.gradeNumberInteger.ToString(),
                    Program.XTerm.termNumberString, Program.XTerm.termPartInt.ToString(), viewWholeGrade);
            if (nameList.fillNameList(ref dataGridView1, 1))
            {
                for (int row = 1; row < dataGridView1.RowCount; row++)
                {
                    DataRow markRow = readBinRow("mark_bin_table", Convert.ToString(dataGridView1[0, row].Value), Convert.ToString(dataGridView1[4, row].Value));
                    if (markRow != null)
                        copyMarksToGrid(markRow, row);
                }
            }
        }

        /// <summary>
        /// One child's row of the sheet's subject and term, or null when none is stored.
        /// </summary>
        private DataRow readBinRow(string table, string childId, string gradeName)
        {
            DataSet ds = new DataSet();
            if (UserControlMod.queryDB("SELECT * FROM " + table +
                    " WHERE child_id_int = @p0 AND gradeName_str = @p1 AND subject_id_int = @p2 AND subjectSpec_str = @p3 AND term_id_int = @p4",
                    "binRow", ref ds, "School", Convert.ToInt32(childId), gradeName, Program.XSub.subjectNumberInteger, Program.subjectSpecialstr, Program.XTerm.termNumberInteger))
                return ds.Tables["binRow"].Rows[0];
            return null;
        }

        private void copyMarksToGrid(DataRow markRow, int row)
        {
            for (int col = 5; col < dataGridView1.ColumnCount && col - 4 <= 30; col++)
            {
                string mark = Convert.ToString(markRow["mark" + (col - 4)]);
                dataGridView1[col, row].Value = mark.Length == 0 ? null : mark;
            }
        }

        #endregion

        #region Compute

        /// <summary>
        /// Every child's subtotals, totals and final mark, then the class average of the final
        /// marks.
        /// </summary>
        public override void computeMarks()
        {
            int count = 0;
            decimal sum = 0;
            for (int row = 1; row < dataGridView1.RowCount; row++)
            {
                computeRow(row);
                decimal final;
                if (decimal.TryParse(Convert.ToString(dataGridView1[Program.XBook.mbkFinalMarkLoc, row].Value), out final))
                {
                    sum += final;
                    count++;
                }
            }
            classAveText = "Class ave " + (count > 0 ? Convert.ToString(Convert.ToInt32(sum / count)) : "");
        }

        /// <summary>
        /// Each task's Sub Total is its marks out of their maximums, scaled to the Sub Total's own
        /// maximum in row 0; the cass and test totals are their Sub Totals scaled the same way.
        /// The final mark is the two totals as a percentage plus the adjustment, out of the final
        /// column's maximum; junior grades get the achievement code 1 to 7 instead.
        /// </summary>
        private void computeRow(int row)
        {
            ListClassMarkBook book = Program.XBook;
            List<int> cassSubTotals = new List<int>();
            List<int> testSubTotals = new List<int>();
            for (int i = 0; i < book.mbkCassEndSubTot.Count && i < book.mbkCassStartSubTot.Count; i++)
            {
                if (scaleColumns(row, book.mbkCassStartSubTot[i], book.mbkCassEndSubTot[i] - 1, book.mbkCassEndSubTot[i]))
                    cassSubTotals.Add(book.mbkCassEndSubTot[i]);
            }
            for (int i = 0; i < book.mbkTestEndSubTot.Count && i < book.mbkTestStartSubTot.Count; i++)
            {
                if (scaleColumns(row, book.mbkTestStartSubTot[i], book.mbkTestEndSubTot[i] - 1, book.mbkTestEndSubTot[i]))
                    testSubTotals.Add(book.mbkTestEndSubTot[i]);
            }
            scaleColumnList(row, cassSubTotals, book.mbkCassTotLoc);
            scaleColumnList(row, testSubTotals, book.mbkTestTotLoc);

            decimal total = 0, totalMax = 0;
            addMark(row, book.mbkCassTotLoc, ref total, ref totalMax);
            if (book.mbkTestTotLoc != book.mbkCassTotLoc)
                addMark(row, book.mbkTestTotLoc, ref total, ref totalMax);
            if (totalMax <= 0)
            {
                dataGridView1[book.mbkFinalMarkLoc, row].Value = null;
                return;
            }
            decimal percent = total / totalMax * 100;
            decimal adjust;
            if (decimal.TryParse(Convert.ToString(dataGridView1[book.mbkAdjustMarkLoc, row].Value), out adjust))
                percent += adjust;
            if (UserControlMod.isJunior())
            {
                dataGridView1[book.mbkFinalMarkLoc, row].Value = UserControlMod.departmentCodes(Convert.ToString(percent));
            }
            else
            {
                decimal finalMax;
                if (!decimal.TryParse(Convert.ToString(dataGridView1[book.mbkFinalMarkLoc, 0].Value), out finalMax))
                    finalMax = 100;
                int final = Convert.ToInt32(percent * finalMax / 100);
                dataGridView1[book.mbkFinalMarkLoc, row].Value = Convert.ToString(final);
                UserControlMod.setGridFont(ref dataGridView1, final, Convert.ToInt32(finalMax), row, book.mbkFinalMarkLoc);
            }
        }

        /// <summary>
        /// Writes the marks of columns first..last, out of their maximums, into the target column
        /// scaled to its maximum. False, and a blank target, when none of them holds a mark.
        /// </summary>
        private bool scaleColumns(int row, int first, int last, int target)
        {
            List<int> columns = new List<int>();
            for (int col = first; col <= last; col++)
                columns.Add(col);
            return scaleColumnList(row, columns, target);
        }

        private bool scaleColumnList(int row, List<int> columns, int target)
        {
            if (target < 5 || target >= dataGridView1.ColumnCount)
                return false;
            decimal sum = 0, sumMax = 0;
            foreach (int col in columns)
                addMark(row, col, ref sum, ref sumMax);
            decimal targetMax;
            if (sumMax <= 0 || !decimal.TryParse(Convert.ToString(dataGridView1[target, 0].Value), out targetMax))
            {
                dataGridView1[target, row].Value = null;
                return false;
            }
            dataGridView1[target, row].Value = Convert.ToString(Convert.ToInt32(sum / sumMax * targetMax));
            return true;
        }

        /// <summary>
        /// Adds a column's mark and its maximum from row 0 when both are numbers; an absent child
        /// ("A") or a blank cell counts for nothing.
        /// </summary>
        private void addMark(int row, int col, ref decimal sum, ref decimal sumMax)
        {
            if (col < 5 || col >= dataGridView1.ColumnCount)
                return;
            decimal mark, max;
            if (decimal.TryParse(Convert.ToString(dataGridView1[col, row].Value), out mark)
                && decimal.TryParse(Convert.ToString(dataGridView1[col, 0].Value), out max))
            {
                sum += mark;
                sumMax += max;
            }
        }

        /// <summary>
        /// A typed mark is tidied by ValidateMark; a wrong entry, or a mark above the column's
        /// maximum, is cleared. Then the sheet is recomputed and flagged unsaved.
        /// </summary>
        public override void cellEditEnd(DataGridViewCellEventArgs e)
        {
            string mark = Convert.ToString(dataGridView1[e.ColumnIndex, e.RowIndex].Value);
            string check = Ana.ValidateMark.goValidate(ref mark, false);
            if (check == "valid" && e.RowIndex > 0 && e.ColumnIndex != Program.XBook.mbkAdjustMarkLoc)
            {
                int max;
                if (int.TryParse(Convert.ToString(dataGridView1[e.ColumnIndex, 0].Value), out max) && Convert.ToInt32(mark) > max)
                {
                    MessageBox.Show("The mark you entered is higher than the maximum mark \nPlease correct this before you continue.");
                    mark = null;
                }
            }
            dataGridView1[e.ColumnIndex, e.RowIndex].Value = mark;
            computeMarks();
            Program.isWorkSaved = false;
        }

        /// <summary>
        /// Shows or hides the adjustment column, where a final mark can be moved up or down.
        /// </summary>
        public override void adjustColumn()
        {
            dataGridView1.Columns[Program.XBook.mbkAdjustMarkLoc].Visible = !dataGridView1.Columns[Program.XBook.mbkAdjustMarkLoc].Visible;
        }

        #endregion

        #region Save

        /// <summary>
        /// Writes every row, the maximum marks first, then the class and grade averages. It stops
        /// at the first row that cannot be saved.
        /// </summary>
        public override bool saveAllWork()
        {
            for (int row = 0; row < dataGridView1.RowCount; row++)
            {
                if (!saveRow(row))
                {
                    MessageBox.Show("Could not save or update");
                    return false;
                }
            }
            saveAverages();
            if (!saveFinalMarks())
            {
                MessageBox.Show("Could not save the final marks for the reports");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates the child's row of this subject and term, or inserts it when there is none.
        /// </summary>
        private bool saveRow(int row)
        {
            string table = row == 0 ? "maxMark_bin_table" : "mark_bin_table";
            int childId = Convert.ToInt32(dataGridView1[0, row].Value);
            string gradeName = row == 0 ? Program.XGrade.gradeNameString : Convert.ToString(dataGridView1[4, row].Value);
            int language = Convert.ToInt32(dataGridView1[1, row].Value);
            int finalMark;
            if (!int.TryParse(Convert.ToString(dataGridView1[Program.XBook.mbkFinalMarkLoc, row].Value), out finalMark))
                finalMark = 0;

            // @p0 to @p4 find the row, @p5 to @p7 complete a new one, then the marks and the final mark.
            List<object> values = new List<object> { childId, gradeName, Program.XSub.subjectNumberInteger, Program.subjectSpecialstr,
                    Program.XTerm.termNumberInteger, Program.XGrade.gradeNumberInteger, 1, language };
            string setList = "";
            string insertColumns = "child_id_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, gradeNum_int, child_status_int, child_Language_int";
            for (int col = 5; col < dataGridView1.ColumnCount && col - 4 <= 30; col++)
            {
                setList += "mark" + (col - 4) + " = @p" + values.Count + ", ";
                insertColumns += ", mark" + (col - 4);
                values.Add(dataGridView1[col, row].Value == null ? (object)DBNull.Value : Convert.ToString(dataGridView1[col, row].Value));
            }
            setList += "finalMark1 = @p" + values.Count;
            insertColumns += ", finalMark1";
            values.Add(finalMark);

            string update = "UPDATE " + table + " SET " + setList +
                    " WHERE child_id_int = @p0 AND gradeName_str = @p1 AND subject_id_int = @p2 AND subjectSpec_str = @p3 AND term_id_int = @p4";
            string insertParameters = "@p0";
            for (int i = 1; i < values.Count; i++)
                insertParameters += ", @p" + i;
            string insert = "INSERT INTO " + table + " (" + insertColumns + ") VALUES (" + insertParameters + ")";

            return UserControlMod.updateElseInsert(update, insert, "School", values.ToArray());
        }

        /// <summary>
        /// The class average of the final marks, and the grade average of the final marks saved
        /// for every class of the grade.
        /// </summary>
        private void saveAverages()
        {
            int count = 0, sum = 0;
            for (int row = 1; row < dataGridView1.RowCount; row++)
            {
                int final;
                if (int.TryParse(Convert.ToString(dataGridView1[Program.XBook.mbkFinalMarkLoc, row].Value), out final))
                {
                    sum += final;
                    count++;
                }
            }
            if (count == 0)
                return;
            string gradeAverage = readGradeAverage();
            AveragesMethods averages = new AveragesMethods();
            averages.saveAverages(sum / count, gradeAverage.Length == 0 ? 0 : Convert.ToInt32(gradeAverage), Program.XSub.subjectNumberInteger,
                    Program.XGrade.gradeNumberInteger, Program.subjectSpecialstr, Program.XTerm.termNumberInteger, Program.XGrade.gradeId, Program.XGrade.gradeNameString);
            gradeAveText = "Grade ave " + gradeAverage;
        }

        /// <summary>
        /// The average of the final marks stored for the grade's children in this subject and
        /// term; blank when there are none.
        /// </summary>
        private string readGradeAverage()
        {
            object average = UserControlMod.getSingleValueDB("SELECT AVG(finalMark1) FROM mark_bin_table WHERE gradeNum_int = @p0 AND subject_id_int = @p1" +
                    " AND subjectSpec_str = @p2 AND term_id_int = @p3 AND child_status_int <> 0 AND finalMark1 > 0", "School",
                    Program.XGrade.gradeNumberInteger, Program.XSub.subjectNumberInteger, Program.subjectSpecialstr, Program.XTerm.termNumberInteger);
            if (average == null || average is DBNull)
                return "";
            return Convert.ToString(Convert.ToInt32(average));
        }

        #endregion

        #region Final marks

        /// <summary>
        /// Hands each child's final mark on to the tables that the schedules and reports read: the
        /// child's row of the term (Term 1 to 4 in finalMark_bin_table; Year Mark and Promotion
        /// Mark in yearMark_bin_table and promoMark_bin_table, both under term 6 where the
        /// schedules read them), column s and the subject number, with finalMark1 the child's
        /// average over the subjects in the row. Then whether the child passed the term, the
        /// child's master comment and the grade's count of finals at each level.
        /// </summary>
        private bool saveFinalMarks()
        {
            string table = "finalMark_bin_table";
            int binTermId = Program.XTerm.termNumberInteger;
            if (Program.XTerm.termNameString.Equals("Year Mark"))
            {
                table = "yearMark_bin_table";
                binTermId = 6;
            }
            else if (Program.XTerm.termNameString.Equals("Promotion Mark"))
            {
                table = "promoMark_bin_table";
                binTermId = 6;
            }
            int termId = Program.XTerm.termNumberInteger;
            int subject = Program.XSub.subjectNumberInteger;
            for (int row = 1; row < dataGridView1.RowCount; row++)
            {
                int childId = Convert.ToInt32(dataGridView1[0, row].Value);
                int final;
                bool hasFinal = int.TryParse(Convert.ToString(dataGridView1[Program.XBook.mbkFinalMarkLoc, row].Value), out final);
                if (!saveChildColumn(table, "s" + subject, hasFinal ? (object)final : DBNull.Value, childId, binTermId))
                    return false;

                DataSet ds = new DataSet();
                UserControlMod.queryDB("SELECT * FROM " + table + " WHERE child_id_int = @p0 AND term_id_int = @p1", "finals", ref ds, "School", childId, binTermId);
                int sum = 0, count = 0, pass = 1;
                foreach (DataRow finals in ds.Tables["finals"].Rows)
                {
                    for (int s = 1; s <= 40; s++)
                    {
                        int mark;
                        if (int.TryParse(Convert.ToString(finals["s" + s]), out mark))
                        {
                            sum += mark;
                            count++;
                            if (level(mark) == 1)
                                pass = 0;
                        }
                    }
                }
                if (!UserControlMod.executeDBCommand("UPDATE " + table + " SET finalMark1 = @p0 WHERE child_id_int = @p1 AND term_id_int = @p2", "School",
                        count > 0 ? (object)Convert.ToInt32((decimal)sum / count) : DBNull.Value, childId, binTermId)
                    || !UserControlMod.updateElseInsert("UPDATE promotion_table SET pass = @p0 WHERE child_id_int = @p1 AND term_id_int = @p2",
                        "INSERT INTO promotion_table (child_id_int, term_id_int, pass) VALUES (@p1, @p2, @p0)", "School", pass, childId, termId))
                    return false;

                // The master comment with the highest percentage (a code in the junior grades) not
                // above the child's final, in the child's language.
                object comment = hasFinal ? UserControlMod.getSingleValueDB("SELECT TOP 1 comment FROM commentsSubject" + subject +
                        " WHERE gradeNo = @p0 AND term_no = @p1 AND language_int = @p2 AND comment_percentage <= @p3 ORDER BY comment_percentage DESC", "Settings",
                        Program.XGrade.gradeNumberInteger, termId, Convert.ToInt32(dataGridView1[1, row].Value), final) : null;
                if (!saveChildColumn("comment_bin_table", "c" + subject, comment ?? DBNull.Value, childId, termId))
                    return false;
            }

            int[] levels = new int[8];
            DataSet gradeDS = new DataSet();
            UserControlMod.queryDB("SELECT s" + subject + " AS final FROM " + table + " WHERE gradeNum_int = @p0 AND term_id_int = @p1 AND child_status_int <> 0",
                    "grade", ref gradeDS, "School", Program.XGrade.gradeNumberInteger, binTermId);
            foreach (DataRow gradeRow in gradeDS.Tables["grade"].Rows)
            {
                int mark;
                if (int.TryParse(Convert.ToString(gradeRow["final"]), out mark) && level(mark) > 0)
                    levels[level(mark)]++;
            }
            return UserControlMod.updateElseInsert("UPDATE departmentAnalysis_table SET n1 = @p3, n2 = @p4, n3 = @p5, n4 = @p6, n5 = @p7, n6 = @p8, n7 = @p9, total = @p10"
                    + " WHERE gradeNum_int = @p0 AND subject_id_int = @p1 AND term_id_int = @p2",
                    "INSERT INTO departmentAnalysis_table (gradeNum_int, subject_id_int, term_id_int, n1, n2, n3, n4, n5, n6, n7, total)"
                    + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", "School",
                    Program.XGrade.gradeNumberInteger, subject, termId, levels[1], levels[2], levels[3], levels[4], levels[5], levels[6], levels[7],
                    levels[1] + levels[2] + levels[3] + levels[4] + levels[5] + levels[6] + levels[7]);
        }

        /// <summary>
        /// The achievement level 1 to 7 of a final mark; the junior grades' finals are levels
        /// already. 0 for a junior final outside 1 to 7.
        /// </summary>
        private static int level(int final)
        {
            if (UserControlMod.isJunior())
                return final >= 1 && final <= 7 ? final : 0;
            return Convert.ToInt32(UserControlMod.departmentCodes(Convert.ToString(final)));
        }

        /// <summary>
        /// Sets one column of the child's row of the term, or adds the row with the grade, status
        /// and language that child_table holds for the child.
        /// </summary>
        private static bool saveChildColumn(string table, string column, object value, int childId, int termId)
        {
            return UserControlMod.updateElseInsert("UPDATE " + table + " SET " + column + " = @p0 WHERE child_id_int = @p1 AND term_id_int = @p2",
                    "INSERT INTO " + table + " (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, " + column + ")"
                    + " SELECT child_id_int, gradeNum_int, gradeName_str, @p2, child_status_int, child_Language_int, @p0 FROM child_table WHERE child_id_int = @p1",
                    "School", value, childId, termId);
        }

        #endregion

        #region Print

        /// <summary>
        /// Prints the sheet with the names and the maximum marks but with no children's marks;
        /// the marks are put back afterwards.
        /// </summary>
        public override bool printBlank()
        {
            object[,] marks = new object[dataGridView1.RowCount, dataGridView1.ColumnCount];
            for (int row = 1; row < dataGridView1.RowCount; row++)
            {
                for (int col = 5; col < dataGridView1.ColumnCount; col++)
                {
                    marks[row, col] = dataGridView1[col, row].Value;
                    dataGridView1[col, row].Value = null;
                }
            }
            printPlain();
            for (int row = 1; row < dataGridView1.RowCount; row++)
            {
                for (int col = 5; col < dataGridView1.ColumnCount; col++)
                    dataGridView1[col, row].Value = marks[row, col];
            }
            return true;
        }

        #endregion
    }
}
