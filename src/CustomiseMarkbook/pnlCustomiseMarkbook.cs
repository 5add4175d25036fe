/*
 * Lets the user reshape a markbook's column layout in a grid and store it in
 * markBookSettingsTable. Each grid row stands for one markbook column, and the panel keeps working
 * copies of the name list, the Cass and Test start and end row lists, and four single total
 * locations, all read from Program.XBook when the panel is constructed. A cell click records the
 * row and fills a context menu. Choosing an item runs an insert, edit or delete that keeps the
 * lists and locations in step with the grid, and then the grid is rebuilt. Saving writes the grid
 * names and the working locations to the database and, on success, copies them back into
 * Program.XBook; F12 opens a setup dialog that can replace the working values or reset the stored
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalsaLin.Marksfolder;
using CalsaLin.MainClass;

namespace CalsaLin.CustomiseMarkbook
{
    public partial class pnlCustomiseMarkbook : System.Windows.Forms.UserControl
    {
        private string errorMessage = string.Empty;
        /// <summary>
        /// Set to true by every context-menu action, even one that changes nothing, and set back to
        /// false only after a successful save; closePanel reads it to decide whether to warn before
        /// leaving.
        /// </summary>
        private bool markbookHasBeenEdited = false;

        /// <summary>
        /// Working layout lists, read from Program.XBook when the panel is constructed, so
        /// Program.XBook must be set up before this panel is created. Each entry is a grid row
        /// index: a Cass task runs from its start row to its end row, which is the task's subtotal
        /// row, and the name list holds one entry per grid row.
        /// </summary>
        List<string> mbkColumnNames = Program.XBook.mbkColumnNames;
        List<int> mbkCassStartSubTot = Program.XBook.mbkCassStartSubTot;
        List<int> mbkCassEndSubTot = Program.XBook.mbkCassEndSubTot;
        List<int> mbkTestStartSubTot = Program.XBook.mbkTestStartSubTot;
        List<int> mbkTestEndSubTot = Program.XBook.mbkTestEndSubTot;

        /// <summary>
        /// These ints are value copies taken at construction. The edit methods shift them, and
        /// Program.XBook only sees the new values through saveNewVariables or briefly during the
        /// rebuild in showMenuStripItems.
        /// </summary>
        int mbkFinalMarkLoc = Program.XBook.mbkFinalMarkLoc;
        int mbkCassTotLoc = Program.XBook.mbkCassTotLoc;
        int mbkTestTotLoc = Program.XBook.mbkTestTotLoc;
        int mbkAdjustMarkLoc = Program.XBook.mbkAdjustMarkLoc;

        /// <summary>
        /// Grid client point of the last mouse click, filled by dataGridView1_MouseClick and used
        /// to place the context menu.
        /// </summary>
        Point pos = new Point();
        /// <summary>
        /// Row chosen by the last cell click; every menu action works on this row.
        /// </summary>
        int rowNo = 0;

        /// <summary>
        /// The three menu items are reused on every click; only their Name and Text change, and
        /// showMenuStripItems chooses the action from the Name.
        /// </summary>
        ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem();
        ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();
        ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem();

        string errorStr = string.Empty;

        public pnlCustomiseMarkbook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled on Load rather than in the constructor, after the designer controls
        /// exist.
        /// </summary>
        private void pnlChangeMarkbook_Load(object sender, EventArgs e)
        {
            setupMarkbookGrid();
            
        }

        /// <summary>
        /// Fills dataGridView1 from Program.XBook, which is passed by ref together with the grid,
        /// so the rows reflect whatever locations Program.XBook holds at the time of the call.
        /// </summary>
        private void setupMarkbookGrid()
        {
            BuildMarkBookGridAll BMBGAll = new BuildMarkBookGridAll();
            BMBGAll.createDataGridView(ref dataGridView1, ref Program.XBook);
        }

        /// <summary>
        /// Builds one update and one insert statement from the current layout for the selected
        /// grade, subject, language and term, and hands both to UserControlMod.updateElseInsert.
        /// Returns true and copies the working values into Program.XBook only when that call
        /// succeeds.
        /// </summary>
        private bool saveMarkbook()
        {
            int gradeNumberInteger = Program.XGrade.gradeNumberInteger;
            int subjectNumberInteger = Program.XSub.subjectNumberInteger;
            int gradeLang = Program.XGrade.gradeLang;
            int termNumberInteger = Program.XTerm.termNumberInteger;
            string markBookName = Program.XBook.mbkName;

            string tmpString = string.Empty;
            // Column names are taken from the grid cells, not from the mbkColumnNames field. A row
            // with text in SetInfo contributes that text; otherwise it contributes its EditInfo
            // text. For example, rows ("", "Task 1") and (" Sub\nTotal", "") give "Task 1,
            // Sub\nTotal".
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so an unset SetInfo
                // cell falls through to EditInfo.
                string tmp = Convert.ToString(dataGridView1["SetInfo", i].Value);
                if (string.IsNullOrEmpty(tmp))
                {
                    tmp = dataGridView1["EditInfo", i].Value.ToString();
                    if (string.IsNullOrEmpty(tmpString))
                        tmpString = tmp;
                    else
                        tmpString += ("," + tmp);
                }
                else
                {
                    if (string.IsNullOrEmpty(tmpString))
                        tmpString = tmp;
                    else
                        tmpString += ("," + tmp);
                }
            }

            string mbkColumnNames = tmpString;

            tmpString = string.Empty;
            // Each location list becomes a comma-joined string: [3, 7] gives "3,7", and an empty
            // list gives an empty string. The same loop is repeated for the other three lists.
            foreach (int tmpInt in mbkCassStartSubTot)
            {
                if (string.IsNullOrEmpty(tmpString))
                    tmpString = Convert.ToString(tmpInt);
                else
                    tmpString += "," + Convert.ToString(tmpInt);
            }

            string mbkCassStartSubTotLocs = tmpString;

            tmpString = string.Empty;
            foreach (int tmpInt in mbkCassEndSubTot)
            {
                if (string.IsNullOrEmpty(tmpString))
                    tmpString = Convert.ToString(tmpInt);
                else
                    tmpString += "," + Convert.ToString(tmpInt);
            }

            string mbkCassEndSubTotLocs = tmpString;

            tmpString = string.Empty;
            foreach (int tmpInt in mbkTestStartSubTot)
            {
                if (string.IsNullOrEmpty(tmpString))
                    tmpString = Convert.ToString(tmpInt);
                else
                    tmpString += "," + Convert.ToString(tmpInt);
            }

            string mbkTestStartSubTotLocs = tmpString;

            tmpString = string.Empty;
            foreach (int tmpInt in mbkTestEndSubTot)
            {
                if (string.IsNullOrEmpty(tmpString))
                    tmpString = Convert.ToString(tmpInt);
                else
                    tmpString += "," + Convert.ToString(tmpInt);
            }

            string mbkTestEndSubTotLocs = tmpString;

            // Single quotes are doubled so that the names can sit inside the quoted SQL literals;
            // the joined location strings contain only digits and commas.
            string safeColumnNames = (mbkColumnNames ?? string.Empty).Replace("'", "''");
            string safeMarkBookName = (markBookName ?? string.Empty).Replace("'", "''");

            // The WHERE clause matches grade, subject, language and term, and the insert fills the
            // same four key columns, so both statements address the same settings row.
            string UpdateString = "update markBookSettingsTable set " +
                "mbkColumnNames = '" + safeColumnNames + "', " +
                "mbkCassStartSubTot = '" + mbkCassStartSubTotLocs + "', " +
                "mbkCassEndSubTot = '" + mbkCassEndSubTotLocs + "', " +
                "mbkTestStartSubTot = '" + mbkTestStartSubTotLocs + "', " +
                "mbkTestEndSubTot = '" + mbkTestEndSubTotLocs + "', " +
                "mbkCassTotLoc = '" + mbkCassTotLoc + "', " +
                "mbkTestTotLoc = '" + mbkTestTotLoc + "', " +
                "markBookAdjustMarkLoc = '" + mbkAdjustMarkLoc + "', " +
                "markBookFinalMarkLoc = '" + mbkFinalMarkLoc + "', " +
                "mbkName = '" + safeMarkBookName + "' " +
                "WHERE gradeNum_int = " + gradeNumberInteger +
                " and subject_id_int = " + subjectNumberInteger +
                " and gradeLang_int = " + gradeLang +
                " and term_id_int = " + termNumberInteger;

            string InsertString = "INSERT INTO markBookSettingsTable " +
                "(gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) " +
                "VALUES (" +
                gradeNumberInteger + ", " +
                subjectNumberInteger + ", " +
                gradeLang + ", " +
                termNumberInteger + ", '" +
                safeMarkBookName + "', '" +
                safeColumnNames + "', '" +
                mbkCassStartSubTotLocs + "', '" +
                mbkCassEndSubTotLocs + "', '" +
                mbkTestStartSubTotLocs + "', '" +
                mbkTestEndSubTotLocs + "', '" +
                mbkCassTotLoc + "', '" +
                mbkTestTotLoc + "', '" +
                mbkAdjustMarkLoc + "', '" +
                mbkFinalMarkLoc + "')";

            // The third argument names the connection target that UserControlMod uses; a message
            // box reports the outcome either way.
            if (UserControlMod.updateElseInsert(UpdateString, InsertString, "School"))
            {
                MessageBox.Show("Successfully saved the markbook");
                // Program.XBook is updated only after the database write succeeds, so a failed
                // save leaves the shared book as it was.
                saveNewVariables();
                return true;
            }
            else
            {
                MessageBox.Show("Unable to save the markbook");
                return false;
            }
        }

        /// <summary>
        /// Removes the stored layout for the selected grade, subject and language. The filter has
        /// no term condition, so it matches those rows for every term.
        /// </summary>
        public bool deleteMarkbookEntry()
        {
            string deleteString = "DELETE FROM markBookSettingsTable WHERE " +
                "(gradeNum_int = " + Convert.ToString(Program.XGrade.gradeNumberInteger) + ") " +
                "AND (subject_id_int = " + Convert.ToString(Program.XSub.subjectNumberInteger) + ") " +
                "AND (gradeLang_int = " + Convert.ToString(Program.XGrade.gradeLang) + ") ";

            if (UserControlMod.executeDBCommand(deleteString, "School"))
            {
                MessageBox.Show("Successfully deleted the markbook");
                return true;
            }
            else
            {
                MessageBox.Show("Unable to delete the markbook");
                return false;
            }
        }

        /// <summary>
        /// Writes all nine working values back to Program.XBook and always returns true.
        /// </summary>
        private bool saveNewVariables()
        {
            Program.XBook.mbkColumnNames = mbkColumnNames;
            Program.XBook.mbkCassStartSubTot = mbkCassStartSubTot;
            Program.XBook.mbkCassEndSubTot = mbkCassEndSubTot;
            Program.XBook.mbkTestStartSubTot = mbkTestStartSubTot;
            Program.XBook.mbkTestEndSubTot = mbkTestEndSubTot;
            Program.XBook.mbkCassTotLoc = mbkCassTotLoc;
            Program.XBook.mbkTestTotLoc = mbkTestTotLoc;
            Program.XBook.mbkAdjustMarkLoc = mbkAdjustMarkLoc;
            Program.XBook.mbkFinalMarkLoc = mbkFinalMarkLoc;

            return true;
        }

        /// <summary>
        /// With no edits, the panel returns at once. With edits, answering No discards them and
        /// returns; answering Yes leaves the panel open so the user can save.
        /// </summary>
        private void closePanel()
        {
            if (markbookHasBeenEdited)
            {
                if (MessageBox.Show(null, "The changes you have made have not been saved do you want to save them now?", "Unsaved changes.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    frmMain.returnPanel();
            }
            else
                frmMain.returnPanel();
        }

        /// <summary>
        /// Decides whether the non-subtotal row at startRowNum may be deleted.
        /// </summary>
        private bool verifyRowDelete(int startRowNum)
        {
            bool returnVal = true;

            // Any row at or before the first task's start row is refused, including the first
            // task's first row. Example: with starts [2, 6], rows 0 to 2 are refused.
            if (startRowNum <= mbkCassStartSubTot[0])
                return false;

            // Looks for the case where the row comes directly after a task's end row, which makes
            // it the first row of the next task or a row past the last task.
            for (int i = 0; i < mbkCassEndSubTot.Count; i++)
            {
                int currVal = mbkCassEndSubTot[i];

                // Example with ends [5, 8]: row 6 follows end 5. Because row 7 is not the next end
                // (8), the next task still has another row before its subtotal, so the delete is
                // allowed.
                if (startRowNum - 1 == currVal)
                {
                    // The delete is refused if it would leave a task with only its subtotal row
                    // (row + 1 is the next end), or if no task follows, meaning the row lies after
                    // the last task's subtotal.
                    if ((i+1) < mbkCassEndSubTot.Count)
                    {
                        if (startRowNum + 1 == mbkCassEndSubTot[i+1])
                        {
                            returnVal = false;
                        }
                    }
                    else
                        returnVal = false;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Finds the task that contains rowNo and returns its start row, end row and index in the
        /// Cass lists through the ref parameters.
        /// </summary>
        private bool findTaskStartAndEnd(ref int taskStart, ref int taskEnd, ref int locListArray)
        {
            taskStart = -1;
            taskEnd = -1;
            int listCounter = -1;

            // Keeps the last task whose start is at or before rowNo, which relies on the start
            // list being in ascending order. Example: starts [2, 6] and rowNo 7 give index 1.
            for (int i = 0; i < mbkCassStartSubTot.Count; i++)
            {
                int currVal = mbkCassStartSubTot[i];

                if (rowNo >= currVal)
                {
                    listCounter = i;
                }
            }

            if (listCounter == -1)
            {
                MessageBox.Show("Row Error : Column Mismatch");
                return true;
            }

            // The start and end lists are read at the same index because each task's start and end
            // entries are kept in pairs.
            locListArray = listCounter;
            taskStart = mbkCassStartSubTot[listCounter];
            taskEnd = mbkCassEndSubTot[listCounter];

            return true;
        }

        /// <summary>
        /// Removes grid rows startRowNumber to endRowNumber, including both ends, and shifts every
        /// stored location after them up by the number of rows removed.
        /// </summary>
        private bool deleteRow(int startRowNumber, int endRowNumber)
        {
            int numberOfRows = endRowNumber - startRowNumber + 1;
            // Removing at the same index each time works because every removal moves the next row
            // up into that index. The name list is cut in step so that it keeps one entry per grid
            // row.
            for (int i = 0; i < numberOfRows; i++)
            {
                dataGridView1.Rows.RemoveAt(startRowNumber);
                mbkColumnNames.RemoveAt(startRowNumber);
            }

            // Cass starts shift only when they are strictly after the first removed row. A start
            // equal to it stays unchanged, because the row that slides up takes over that index.
            // Example: deleting row 6 alone turns a start of 9 into 8.
            int count = mbkCassStartSubTot.Count;
            for (int i = 0; i < count; i++)
            {
                int currInt = mbkCassStartSubTot[i];
                if (startRowNumber < currInt)
                {
                    mbkCassStartSubTot[i] = currInt - numberOfRows;
                }
            }

            // Ends and Test starts and ends shift when they are at or after the first removed row;
            // for DelTask, the deleted task's own pair has already been removed from the Cass
            // lists.
            count = mbkCassEndSubTot.Count;
            for (int i = 0; i < count; i++)
            {
                int currInt = mbkCassEndSubTot[i];
                if (startRowNumber <= currInt)
                {
                    mbkCassEndSubTot[i] = currInt - numberOfRows;
                }
            }

            count = mbkTestStartSubTot.Count;
            for (int i = 0; i < count; i++)
            {
                int currInt = mbkTestStartSubTot[i];
                if (startRowNumber <= currInt)
                {
                    mbkTestStartSubTot[i] = currInt - numberOfRows;
                }
            }

            count = mbkTestEndSubTot.Count;
            for (int i = 0; i < count; i++)
            {
                int currInt = mbkTestEndSubTot[i];
                if (startRowNumber <= currInt)
                {
                    mbkTestEndSubTot[i] = currInt - numberOfRows;
                }
            }

            // The four total locations are always moved up, because they are taken to lie after
            // any row that can be deleted.
            mbkFinalMarkLoc -= numberOfRows;
            mbkCassTotLoc -= numberOfRows;
            mbkTestTotLoc -= numberOfRows;
            mbkAdjustMarkLoc -= numberOfRows;

            return true;
        }

        /// <summary>
        /// Adds a task of two rows, a task row and its subtotal row, directly after the task whose
        /// end row is the last one at or before rowNo, and shifts every later location down by two.
        /// </summary>
        private bool createNewTask()
        {
            int endCassLocInt = 0;
            int listCounter = -1;
            // Example: with ends [5, 8] and rowNo 5, index 0 is chosen, so the new rows become 6
            // and 7.
            for (int i = 0; i < mbkCassEndSubTot.Count; i++)
            {
                int currVal = mbkCassEndSubTot[i];

                if (rowNo >= currVal)
                {
                    listCounter = i;
                }
            }

            if (listCounter == -1)
            {
                MessageBox.Show("Row Error : Column Mismatch");
                return true;
            }

            // Incrementing the index makes the new task's start and end entries go into the Cass
            // lists just after the chosen task, which keeps both lists in row order.
            endCassLocInt = mbkCassEndSubTot[listCounter];
            listCounter++;

            // Inserts two empty rows at endCassLocInt + 1. The cell text set here is replaced when
            // showMenuStripItems rebuilds the grid, but the names added to mbkColumnNames are
            // kept.
            dataGridView1.Rows.Insert((endCassLocInt+1), 2);
            dataGridView1["EditInfo", (endCassLocInt+1)].Value = "Task New" + Environment.NewLine + "1";
            dataGridView1["SetInfo", (endCassLocInt+2)].Value = " Sub" + Environment.NewLine + "Total New";
            dataGridView1.Rows[(endCassLocInt+2)].DefaultCellStyle.BackColor = Color.LightGray;

            mbkColumnNames.Insert((endCassLocInt + 1), "Task New" + Environment.NewLine + "1");
            mbkColumnNames.Insert((endCassLocInt + 2), " Sub" + Environment.NewLine + "Total New");
            // Continuing the example, starts [2, 6] become [2, 6, 8] and ends [5, 8] become [5, 7,
            // 10], because every entry after the new one moves down by two.
            mbkCassStartSubTot.Insert(listCounter, (endCassLocInt + 1));

            for (int i = (listCounter+1); i < mbkCassStartSubTot.Count; i++)
            {
                int newList = mbkCassStartSubTot[i];
                mbkCassStartSubTot[i] = newList + 2;
            }

            mbkCassEndSubTot.Insert(listCounter, (endCassLocInt + 2));

            for (int i = (listCounter+1); i < mbkCassEndSubTot.Count; i++)
            {
                int newList = mbkCassEndSubTot[i];
                mbkCassEndSubTot[i] = newList + 2;
            }

            // All Test locations are shifted because the Cass tasks come before them in the grid.
            for (int i = 0; i < mbkTestStartSubTot.Count; i++)
            {
                mbkTestStartSubTot[i] = mbkTestStartSubTot[i] + 2;
            }
            for (int i = 0; i < mbkTestEndSubTot.Count; i++)
            {
                mbkTestEndSubTot[i] = mbkTestEndSubTot[i] + 2;
            }

            // The four total locations are moved down by the two added rows.
            mbkFinalMarkLoc += 2;
            mbkCassTotLoc += 2;
            mbkTestTotLoc += 2;
            mbkAdjustMarkLoc += 2;

            return true;
        }

        /// <summary>
        /// Adds one row below rowNo, names it from the EditSubTask dialog, and shifts every
        /// location at or after the new row down by one.
        /// </summary>
        private bool createNewSubTask()
        {
            // rowNo now points at the new row and stays there until the next cell click resets it.
            rowNo++;
            dataGridView1.Rows.Insert(rowNo, 1);
            EditSubTask editSubTask = new EditSubTask();
            string currentValue = Convert.ToString(dataGridView1["EditInfo", rowNo].Value);

            if (editSubTask.ShowDialog() == DialogResult.OK)
            {
                dataGridView1["EditInfo", rowNo].Value = editSubTask.dialogText;
            }
            else
            {
                dataGridView1["EditInfo", rowNo].Value = "New Task";
            }

            // The name list gets the same entry at the same index as the grid, so it keeps one
            // entry per grid row.
            mbkColumnNames.Insert(rowNo, Convert.ToString(dataGridView1["EditInfo", rowNo].Value));

            // Uses <= so that a location sitting on the new row index moves down. Example: task
            // rows 2 to 5 with subtotal 5; clicking row 4 inserts row 5, and the end moves to 6,
            // so the new row stays inside the task.
            for (int i = 0; i < mbkCassStartSubTot.Count; i++)
            {
                if (rowNo <= mbkCassStartSubTot[i])
                {
                    mbkCassStartSubTot[i] = mbkCassStartSubTot[i] + 1;
                }
            }

            for (int i = 0; i < mbkCassEndSubTot.Count; i++)
            {
                if (rowNo <= mbkCassEndSubTot[i])
                {
                    mbkCassEndSubTot[i] = mbkCassEndSubTot[i] + 1;
                }
            }

            for (int i = 0; i < mbkTestStartSubTot.Count; i++)
            {
                if (rowNo <= mbkTestStartSubTot[i])
                {
                    mbkTestStartSubTot[i] = mbkTestStartSubTot[i] + 1;
                }
            }
            for (int i = 0; i < mbkTestEndSubTot.Count; i++)
            {
                if (rowNo <= mbkTestEndSubTot[i])
                {
                    mbkTestEndSubTot[i] = mbkTestEndSubTot[i] + 1;
                }
            }
            // Unlike deleteRow, the totals move only if they are at or after the new row.
            if (rowNo <= mbkFinalMarkLoc)
                mbkFinalMarkLoc++;
            if (rowNo <= mbkCassTotLoc)
                mbkCassTotLoc++;
            if (rowNo <= mbkTestTotLoc)
                mbkTestTotLoc++;
            if (rowNo <= mbkAdjustMarkLoc)
                mbkAdjustMarkLoc++;
            return true;
        }

        /// <summary>
        /// Renames the row at rowNo in both the grid and the name list when the dialog returns OK;
        /// on any other result, nothing changes.
        /// </summary>
        private bool editSubTask()
        {
            EditSubTask editSubTask = new EditSubTask();
            string currentValue = Convert.ToString(dataGridView1["EditInfo", rowNo].Value);

            if (editSubTask.ShowDialog() == DialogResult.OK)
            {
                dataGridView1["EditInfo", rowNo].Value = editSubTask.dialogText;
                mbkColumnNames[rowNo] = editSubTask.dialogText;
            }

            return true;
        }

        /// <summary>
        /// Runs the action named by the clicked menu item, then rebuilds the grid so that it
        /// matches the updated layout. Names not listed below, such as "blank", run no action but
        /// still mark the book as edited and cause a rebuild.
        /// </summary>
        private void showMenuStripItems(string menuText)
        {
            // Set before the switch, so even an action with no effect counts as an unsaved change.
            markbookHasBeenEdited = true;

            switch (menuText)
            {
                case "NewTask":
                    createNewTask();
                    break;

                // Removes the whole task that contains rowNo. Its start and end entries are
                // removed from the Cass lists before the rows are deleted, so deleteRow shifts
                // only the tasks that remain.
                case "DelTask":
                    int startRow = -1;
                    int endRow = -1;
                    int locListArrayPosition = -1;

                    findTaskStartAndEnd(ref startRow, ref endRow, ref locListArrayPosition);

                    // The pair is removed at the index found by findTaskStartAndEnd, which keeps
                    // the start and end lists aligned.
                    mbkCassStartSubTot.RemoveAt(locListArrayPosition);
                    mbkCassEndSubTot.RemoveAt(locListArrayPosition);

                    //delete the rows startROW To endRow
                    deleteRow(startRow, endRow);
                    break;

                case "EditSubTask":
                    editSubTask();
                    break;

                // Deletes only the clicked row; the menu offers this only when verifyRowDelete
                // allows it.
                case "DeleteSubTask":
                    deleteRow(rowNo, rowNo);
                    break;

                case "NewSubTask":
                    createNewSubTask();
                    break;
            }
            // The grid is cleared and rebuilt through setupMarkbookGrid from Program.XBook, with
            // the local locations put in place only for the rebuild, after every action. Cell
            // values set directly in the methods above last only until this point.
            dataGridView1.Rows.Clear();
            int savedFinalMarkLoc = Program.XBook.mbkFinalMarkLoc;
            int savedCassTotLoc = Program.XBook.mbkCassTotLoc;
            int savedTestTotLoc = Program.XBook.mbkTestTotLoc;
            int savedAdjustMarkLoc = Program.XBook.mbkAdjustMarkLoc;
            Program.XBook.mbkFinalMarkLoc = mbkFinalMarkLoc;
            Program.XBook.mbkCassTotLoc = mbkCassTotLoc;
            Program.XBook.mbkTestTotLoc = mbkTestTotLoc;
            Program.XBook.mbkAdjustMarkLoc = mbkAdjustMarkLoc;
            setupMarkbookGrid();
            Program.XBook.mbkFinalMarkLoc = savedFinalMarkLoc;
            Program.XBook.mbkCassTotLoc = savedCassTotLoc;
            Program.XBook.mbkTestTotLoc = savedTestTotLoc;
            Program.XBook.mbkAdjustMarkLoc = savedAdjustMarkLoc;
        }

        /// <summary>
        /// F12 is handled here so that it works anywhere in the panel, and returning true stops the
        /// key from being passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F12)
            {
                markBookClass newmbk =
                    new markBookClass(mbkColumnNames, mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot,
                        mbkFinalMarkLoc, mbkCassTotLoc, mbkTestTotLoc, mbkAdjustMarkLoc);

                DisplayMarkBookSetup DMBS = new DisplayMarkBookSetup(newmbk);

                // On OK, the dialog's values replace all working values and are saved at once; the
                // grid is not rebuilt here, and saveMarkbook takes the column names from the
                // current grid rows.
                if (DMBS.ShowDialog() == DialogResult.OK)
                {
                    mbkColumnNames = DMBS.mbc.mbkColumnNames;
                    mbkCassStartSubTot = DMBS.mbc.mbkCassStartSubTot;
                    mbkCassEndSubTot = DMBS.mbc.mbkCassEndSubTot;
                    mbkTestStartSubTot = DMBS.mbc.mbkTestStartSubTot;
                    mbkTestEndSubTot = DMBS.mbc.mbkTestEndSubTot;
                    mbkFinalMarkLoc = DMBS.mbc.mbkFinalMarkLoc;
                    mbkCassTotLoc = DMBS.mbc.mbkCassTotLoc;
                    mbkTestTotLoc = DMBS.mbc.mbkTestTotLoc;
                    mbkAdjustMarkLoc = DMBS.mbc.mbkAdjustMarkLoc;

                    if (saveMarkbook())
                    {
                        markbookHasBeenEdited = false;
                    }
                }
                else
                {
                    // Any result other than OK with msgStr "Reset" deletes the stored entry and
                    // then leaves the panel through closePanel, which may still ask about unsaved
                    // edits.
                    if (DMBS.msgStr.Equals("Reset"))
                    {
                        if (deleteMarkbookEntry())
                            closePanel();
                        else
                            MessageBox.Show("Could not reset to default value");
                    }
                }
                // Returns true after any F12 press, whatever the dialog result.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The edited flag is cleared only after the database write succeeds.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveMarkbook())
            {
                markbookHasBeenEdited = false;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            closePanel();
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            showMenuStripItems(e.ClickedItem.Name);
        }

        /// <summary>
        /// Records the clicked row and fills the context menu with the options that apply to it,
        /// then shows the menu.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row (index -1) are ignored.
            if (e.RowIndex < 0)
                return;
            // The menu is cleared first because the same item objects are added again on each
            // click.
            contextMenuStrip1.Items.Clear();
            rowNo = e.RowIndex;

            string currentText = Convert.ToString(dataGridView1["SetInfo", rowNo].Value);
            // Rows whose SetInfo text contains "Sub" are treated as subtotal rows and get task
            // options. All other rows, including rows with an empty SetInfo, get subtask options.
            if (currentText.Contains("Sub"))
            {
                bool validTask = true;
                // A subtotal row at or after any Test start is in the Test area and gets only the
                // "Protected area" entry.
                for (int i = 0; i < mbkTestStartSubTot.Count; i++)
                {
                    if (rowNo >= mbkTestStartSubTot[i])
                        validTask = false;
                }
                
                if (validTask)
                {
                    int listCounter = -1;

                    // Same search as findTaskStartAndEnd: the last task whose start is at or
                    // before the row.
                    for (int i = 0; i < mbkCassStartSubTot.Count; i++)
                    {
                        int currVal = mbkCassStartSubTot[i];

                        if (rowNo >= currVal)
                        {
                            listCounter = i;
                        }
                    }

                    if (listCounter != -1)
                    {
                        //Color the rows of the current Task and show add or delete options
                        int startOfEnd = mbkCassStartSubTot[listCounter];

                        // Highlights the task's rows from its start to its subtotal, both
                        // included; the next rebuild replaces this colouring.
                        for (int i = startOfEnd; i <= mbkCassEndSubTot[listCounter]; i++)
                        {
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LawnGreen;
                        }

                        toolStripMenuItem1.BackColor = Color.LightSkyBlue;
                        toolStripMenuItem1.Name = "NewTask";
                        toolStripMenuItem1.Text = "Add a new Task";

                        toolStripMenuItem2.BackColor = Color.LightSkyBlue;
                        toolStripMenuItem2.Name = "DelTask";
                        toolStripMenuItem2.Text = "Delete this Task";
                        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2 });

                    }
                    else
                    {
                        toolStripMenuItem1.BackColor = Color.LightSkyBlue;
                        toolStripMenuItem1.Name = "blank";
                        toolStripMenuItem1.Text = "Error in page";
                        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
                    }
                }
                else
                {
                    toolStripMenuItem1.BackColor = Color.LightSkyBlue;
                    toolStripMenuItem1.Name = "blank";
                    toolStripMenuItem1.Text = "Protected area";
                    contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
                }
            }
            else
            {
                // The delete option is offered only when verifyRowDelete allows it, so the first
                // row of the first task, the only subtask left in a task, and rows past the last
                // task can be edited but not deleted.
                if (verifyRowDelete(rowNo))
                {
                    toolStripMenuItem1.BackColor = Color.LightSteelBlue;
                    toolStripMenuItem1.Name = "EditSubTask";
                    toolStripMenuItem1.Text = "Edit this sub task";

                    toolStripMenuItem2.BackColor = Color.LightSteelBlue;
                    toolStripMenuItem2.Name = "DeleteSubTask";
                    toolStripMenuItem2.Text = "Delete this Sub Task";

                    toolStripMenuItem3.BackColor = Color.LightSteelBlue;
                    toolStripMenuItem3.Name = "NewSubTask";
                    toolStripMenuItem3.Text = "Add a new Sub Task below this row";

                    contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3 });
                }
                else
                {
                    toolStripMenuItem1.BackColor = Color.LightSteelBlue;
                    toolStripMenuItem1.Name = "EditSubTask";
                    toolStripMenuItem1.Text = "Edit this sub task";

                    toolStripMenuItem2.BackColor = Color.LightSteelBlue;
                    toolStripMenuItem2.Name = "NewSubTask";
                    toolStripMenuItem2.Text = "Add a new Sub Task below this row";

                    contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2 });
                }
            }

            // The menu opens at pos, the point stored by the grid's MouseClick handler, in grid
            // coordinates.
            contextMenuStrip1.Show(dataGridView1, pos);
        }

        /// <summary>
        /// Stores the click point so that dataGridView1_CellMouseClick can place the context menu
        /// under the cursor.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            pos.X = e.X;
            pos.Y = e.Y;
        }
    }
}
