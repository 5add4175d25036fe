/*
 * Lets the user reshape a markbook's column layout on a one-row preview grid, then save it or
 * leave. The layout is held in tempBook as a list of column names plus parallel start/end index
 * lists for cass groups and for test groups; each group's end index is its subtotal column, and
 * the test groups sit to the right of the cass groups. A left click on a grid cell records the
 * column in colNum and builds a context menu for that kind of column. The chosen menu item's Name
 * selects an edit method, which shifts the index lists, changes the name list, sets the unsaved
 * flag and rebuilds the grid. F12 replaces the whole layout from a setup dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.Marksfolder;
using CalsaLin.LaunchPad;
using System.Drawing;



namespace CalsaLin.CustomiseMarkbook
{
    public partial class pnlCustomMarkbook : UserControl
    {
        /// <summary>
        /// Set in pnlCustomMarkbook_Load; every handler and edit method reads it, so none of them
        /// can run before Load.
        /// </summary>
        private ListClassMarkBook tempBook;
        private string errorMessage = string.Empty;
        /// <summary>
        /// Set by every successful edit and cleared only when saveYourself returns true; closePanel
        /// reads it to decide whether to warn.
        /// </summary>
        private Boolean markbookHasBeenEdited = false;
        /// <summary>
        /// Click point inside dataGridView1, written by dataGridView1_MouseClick and used to place
        /// the context menu.
        /// </summary>
        Point pos = new Point();
        /// <summary>
        /// The three menu items are reused for every click: their Name and Text are overwritten
        /// each time, and the Name must match a case label in contextMenuStrip1_ItemClicked.
        /// </summary>
        ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem();
        ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();
        ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem();
        /// <summary>
        /// Grid column index of the last clicked cell; the edit methods act on this column, and the
        /// two column deletions move it one column left.
        /// </summary>
        int colNum = 0;
        private bool dbHasMarks = false;
         
                
        public pnlCustomMarkbook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: tempBook must be assigned before checkDbHasMarks and the grid build,
        /// because both read its fields.
        /// </summary>
        private void pnlCustomMarkbook_Load(object sender, EventArgs e)
        {
            tempBook = Program.XBook;

            lblSubjectName.Text = Program.XSub.subjectNameString;
            
            lblGrade.Text = Program.XGrade.gradeNameString;
            


            dbHasMarks = checkDbHasMarks();
            lblHelp.Text = "Edit the markbook by left clicking on the " +
                           Environment.NewLine + "mini markbook.";

            setupMarkbookGridTest();
        }

        /// <summary>
        /// Counts mark rows for this subject, term and grade in the school database; it returns
        /// false only when the query result converts to null or an empty string, and any other
        /// result, a count of 0 included, gives true.
        /// </summary>
        private Boolean checkDbHasMarks()
        {
            object ob = UserControlMod.getSingleValueDB("SELECT COUNT(child_id_int) AS Expr1 FROM mark_bin_table WHERE (subject_id_int = " +
            tempBook.subject_id_int + ") AND (term_id_int = " + tempBook.termNumberInt + ") AND (gradeNum_int = "
            + tempBook.gradeNum_int + ")", "school");
            string s = Convert.ToString(ob);
            if (String.IsNullOrEmpty(s))
            {
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// Rebuilds the whole preview from tempBook. Clearing rows and columns first stops the
        /// builder from stacking new columns onto the old ones, and every edit method calls this so
        /// the grid matches the changed lists.
        /// </summary>
        private void setupMarkbookGridTest()
        {
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Clear();

            BuildMarkBookGridAll bgt = new BuildMarkBookGridAll();
            // The builder creates the columns from tempBook's layout and receives both by ref.
            bgt.createDataGridViewTest(ref this.dataGridView1, ref tempBook);
            
            
            // One row is added so the column layout shows; it is made 100 pixels high and
            // read-only, so it only serves as a click target for the menus.
            dataGridView1.Rows.Add();
            DataGridViewRow r = dataGridView1.Rows[0];
            r.Height = 100;
            dataGridView1.Rows[0].ReadOnly = true;

            
        }
        
        /// <summary>
        /// With no unsaved edits it goes straight back to the launch pad. Otherwise only a No
        /// answer leaves, dropping the edits; Yes keeps the panel open with the edits still in
        /// tempBook, where Save can store them.
        /// </summary>
        private void closePanel()
        {
            if (markbookHasBeenEdited)
            {
                if (MessageBox.Show(null, "The changes you have made have not been saved do you want to save them now?",
                    "Unsaved changes.", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    frmMain.replaceScreen(new CustomiseMarkbookPnlPad());
                }

            }

            else
                frmMain.replaceScreen(new CustomiseMarkbookPnlPad());
        }

        /// <summary>
        /// Offered only when colNum is a cass subtotal column. It adds a two-column group, one task
        /// column and its subtotal, right after that subtotal. Example: groups (5,7),(8,10) and a
        /// click on 7 give newSbaNum 1; group 1 moves to (10,12), (8,9) is inserted at index 1, and
        /// the names "New Column" and "Sub Total" go in at 8 and 9.
        /// </summary>
        private void newSbaTask()
        {
            try
            {
                markbookHasBeenEdited = true;

                int newSbaNum = -1;


                // Finds the list position of the group whose subtotal was clicked; newSbaNum then
                // becomes the slot just after it.
                for (int i = 0; i < tempBook.mbkCassEndSubTot.Count; i++)
                {
                    if (colNum == tempBook.mbkCassEndSubTot[i])
                    {
                        newSbaNum = i;
                    }
                }



                newSbaNum++;

                // Clicking the last group's subtotal appends the new group; otherwise every later
                // group moves right by the two new columns before the new pair is inserted,
                // keeping both lists in column order.
                if (newSbaNum >= tempBook.mbkCassEndSubTot.Count)
                {
                    tempBook.mbkCassStartSubTot.Add(colNum + 1);
                    tempBook.mbkCassEndSubTot.Add(colNum + 2);
                }
                else
                {

                    for (int i = newSbaNum; i < tempBook.mbkCassEndSubTot.Count; i++)
                    {
                        int j = tempBook.mbkCassStartSubTot[i];
                        j = j + 2;
                        tempBook.mbkCassStartSubTot[i] = j;
                        j = tempBook.mbkCassEndSubTot[i];
                        j = j + 2;
                        tempBook.mbkCassEndSubTot[i] = j;
                    }


                    tempBook.mbkCassStartSubTot.Insert(newSbaNum, colNum + 1);
                    tempBook.mbkCassEndSubTot.Insert(newSbaNum, colNum + 2);
                }



                // Test groups all lie right of the cass groups, so every test index moves by 2.
                int k;

                for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                {
                    k = tempBook.mbkTestStartSubTot[i];
                    k = k + 2;
                    tempBook.mbkTestStartSubTot[i] = k;
                }

                for (int i = 0; i < tempBook.mbkTestEndSubTot.Count; i++)
                {
                    k = tempBook.mbkTestEndSubTot[i];
                    k = k + 2;
                    tempBook.mbkTestEndSubTot[i] = k;

                }


                tempBook.mbkColumnNames.Insert(colNum + 1, "New Column");
                tempBook.mbkColumnNames.Insert(colNum + 2, "Sub Total");


                setupMarkbookGridTest();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Removes the whole cass group whose subtotal is colNum, with its task columns. Example:
        /// groups (5,7),(8,10),(11,13) and a click on 10 give s=8, e=10 and diff=3; names 8 to 10
        /// are removed, group (8,10) is dropped and (11,13) becomes (8,10). Test indices also drop
        /// by 3.
        /// </summary>
        private void deleteSbaTask()
        {
            try
            {
                markbookHasBeenEdited = true;

                //retrieve the index of the subtot.
                int newSbaNum = -1;


                for (int i = 0; i < tempBook.mbkCassEndSubTot.Count; i++)
                {
                    if (colNum == tempBook.mbkCassEndSubTot[i])
                    {
                        newSbaNum = i;
                    }
                }


                // If colNum is no cass subtotal, nothing changes, though the grid is still
                // rebuilt.
                if (newSbaNum != -1)
                {
      
                    // The group at list position 0 is never removed here; a warning is shown
                    // instead.
                    if (newSbaNum == 0)
                    {
                        MessageBox.Show(this, "You cannot delete last subtask", "Access Denied",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        int s = tempBook.mbkCassStartSubTot[newSbaNum];
                        int e = tempBook.mbkCassEndSubTot[newSbaNum];


                        int diff = e - s;

                        // diff counts both ends, so a group from 8 to 10 spans 3 columns.
                        diff++;

                        tempBook.mbkColumnNames.RemoveRange(s, diff);

                        int k;


                        // The deleted group's own entry is shifted along with the later ones and
                        // then removed by RemoveAt below, so the shift only matters for the groups
                        // after it.
                        for (int i = newSbaNum; i < tempBook.mbkCassStartSubTot.Count; i++)
                        {
                            k = tempBook.mbkCassStartSubTot[i];
                            k = k - diff;
                            tempBook.mbkCassStartSubTot[i] = k;
                        }

                        for (int i = newSbaNum; i < tempBook.mbkCassEndSubTot.Count; i++)
                        {
                            k = tempBook.mbkCassEndSubTot[i];
                            k = k - diff;
                            tempBook.mbkCassEndSubTot[i] = k;

                        }

                        tempBook.mbkCassStartSubTot.RemoveAt(newSbaNum);
                        tempBook.mbkCassEndSubTot.RemoveAt(newSbaNum);



                        for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                        {
                            k = tempBook.mbkTestStartSubTot[i];
                            k = k - diff;
                            tempBook.mbkTestStartSubTot[i] = k;
                        }

                        for (int i = 0; i < tempBook.mbkTestEndSubTot.Count; i++)
                        {
                            k = tempBook.mbkTestEndSubTot[i];
                            k = k - diff;
                            tempBook.mbkTestEndSubTot[i] = k;

                        }
                    }

                }
                
                
                    setupMarkbookGridTest();
                 
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Renames the clicked test column to the text from the EditSubTask dialog; on any result
        /// but OK, nothing changes and the unsaved flag stays as it was.
        /// </summary>
        private void renameTestColumn()
        {
            try
            {
                EditSubTask bbb = new EditSubTask();

                if (bbb.ShowDialog() == DialogResult.OK)
                {
                    markbookHasBeenEdited = true;
                    
                    tempBook.mbkColumnNames[colNum] = bbb.dialogText;


                    setupMarkbookGridTest();
                }



            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Adds one test column right of colNum. Only indices greater than colNum move, so the
        /// clicked group's start stays put and its end grows. Example: test group (12,15) and a
        /// click on 13 give (12,16), with "New Column" at 14.
        /// </summary>
        private void newTestColumn()
        {
            try
            {

                markbookHasBeenEdited = true;


                //go through each of the NameArray and add a column where there must be a lot. 
                //Remember it is in sets of two. So it needs to be the same set.
                for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                {
                    int j = tempBook.mbkTestStartSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkTestStartSubTot[i];
                        j++;
                        tempBook.mbkTestStartSubTot[i] = j;

                    }
                }

                for (int i = 0; i < tempBook.mbkTestEndSubTot.Count; i++)
                {
                    int j = tempBook.mbkTestEndSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkTestEndSubTot[i];
                        j++;
                        tempBook.mbkTestEndSubTot[i] = j;

                    }
                }





                tempBook.mbkColumnNames.Insert(colNum + 1, "New Column");

                setupMarkbookGridTest();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Removes the test column at colNum; indices greater than colNum drop by one. Example:
        /// test group (12,15) and a click on 13 give (12,14). A clicked start column keeps its
        /// index, and the column to its right moves into it.
        /// </summary>
        private void deleteTestColumn()
        {

            try
            {

                markbookHasBeenEdited = true;


                //go through each of the NameArray and remove a column. 
                //Remember it is in sets of two. So it needs to be the same set.
                for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                {
                    int j = tempBook.mbkTestStartSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkTestStartSubTot[i];
                        j--;
                        tempBook.mbkTestStartSubTot[i] = j;

                    }
                }

                for (int i = 0; i < tempBook.mbkTestEndSubTot.Count; i++)
                {
                    int j = tempBook.mbkTestEndSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkTestEndSubTot[i];
                        j--;
                        tempBook.mbkTestEndSubTot[i] = j;

                    }
                }





                tempBook.mbkColumnNames.RemoveAt(colNum);

                // Leaves colNum on the column that was left of the removed one.
                colNum--;

                setupMarkbookGridTest();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }


        /// <summary>
        /// Same as renameTestColumn but reached from the cass column menu; the name list is shared,
        /// so only colNum picks the column.
        /// </summary>
        private void renameSbaColumn()
        {
            try
            {
                EditSubTask bbb = new EditSubTask();

                if (bbb.ShowDialog() == DialogResult.OK)
                {
                    markbookHasBeenEdited = true;

                    tempBook.mbkColumnNames[colNum] = bbb.dialogText;


                    setupMarkbookGridTest();
                }



            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }


        /// <summary>
        /// Adds one cass column right of colNum. Cass indices greater than colNum move right by
        /// one, and every test index moves right because test groups follow the cass groups.
        /// Example: cass group (5,7) and a click on 6 give (5,8), with "New Column" at 7.
        /// </summary>
        private void newSbaColumn()
        {
            try
            {

                markbookHasBeenEdited = true;


                //go through each of the NameArray and add a column where there must be a lot. 
                //Remember it is in sets of two. So it needs to be the same set.
                for (int i = 0; i < tempBook.mbkCassStartSubTot.Count; i++)
                {
                    int j = tempBook.mbkCassStartSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkCassStartSubTot[i];
                        j++;
                        tempBook.mbkCassStartSubTot[i] = j;

                    }
                }

                for (int i = 0; i < tempBook.mbkCassEndSubTot.Count; i++)
                {
                    int j = tempBook.mbkCassEndSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkCassEndSubTot[i];
                        j++;
                        tempBook.mbkCassEndSubTot[i] = j;

                    }
                }

                int k;

                for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                {
                    k = tempBook.mbkTestStartSubTot[i];
                    k++;
                    tempBook.mbkTestStartSubTot[i] = k;
                }

                for (int i = 0; i < tempBook.mbkTestEndSubTot.Count; i++)
                {
                    k = tempBook.mbkTestEndSubTot[i];
                    k++;
                    tempBook.mbkTestEndSubTot[i] = k;

                }

                tempBook.mbkColumnNames.Insert(colNum + 1, "New Column");

                setupMarkbookGridTest();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }




        /// <summary>
        /// Reverse of newSbaColumn: cass indices greater than colNum drop by one, every test index
        /// drops by one, the name at colNum is removed and colNum moves one left.
        /// </summary>
        private void deleteSbaColumn()
        {
                        
            try
            {

                markbookHasBeenEdited = true;


                //go through each of the NameArray and remove a column. 
                //Remember it is in sets of two. So it needs to be the same set.
                for (int i = 0; i < tempBook.mbkCassStartSubTot.Count; i++)
                {
                    int j = tempBook.mbkCassStartSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkCassStartSubTot[i];
                        j--;
                        tempBook.mbkCassStartSubTot[i] = j;

                    }
                }

                for (int i = 0; i < tempBook.mbkCassEndSubTot.Count; i++)
                {
                    int j = tempBook.mbkCassEndSubTot[i];
                    if (colNum < j)
                    {
                        j = tempBook.mbkCassEndSubTot[i];
                        j--;
                        tempBook.mbkCassEndSubTot[i] = j;

                    }
                }

                int k;

                for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                {
                    k = tempBook.mbkTestStartSubTot[i];
                    k--;
                    tempBook.mbkTestStartSubTot[i] = k;
                }

                for (int i = 0; i < tempBook.mbkTestEndSubTot.Count; i++)
                {
                    k = tempBook.mbkTestEndSubTot[i];
                    k--;
                    tempBook.mbkTestEndSubTot[i] = k;

                }



                tempBook.mbkColumnNames.RemoveAt(colNum);

                colNum--;

                setupMarkbookGridTest();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }
        }
        
        /// <summary>
        /// Picks the menu for the clicked column. Columns 0 to 4 and the final, adjust, cass total
        /// and test total columns get only a "NoEdit" item, which no case in
        /// contextMenuStrip1_ItemClicked handles. A header-row click gives ColumnIndex -1, which
        /// also falls in this case.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            contextMenuStrip1.Items.Clear();
            colNum = e.ColumnIndex;

            if (colNum <= 4 ||
                colNum == tempBook.mbkFinalMarkLoc ||
                colNum == tempBook.mbkAdjustMarkLoc ||
                colNum == tempBook.mbkCassTotLoc ||
                colNum == tempBook.mbkTestTotLoc)
            {
                toolStripMenuItem1.Name = "NoEdit";
                toolStripMenuItem1.Text = "Column cannot be changed";
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
            }
            else
            {
                // 0 means a plain column, 1 a cass subtotal and 2 a test subtotal; the test check
                // runs second, so it wins if a column matches both.
                int neitherTestNorCass = 0;

                //check if there is a sub tot at this point.
                foreach (int i in tempBook.mbkCassEndSubTot)
                {
                    int j = (int)i;
                    if (colNum == j)
                    {
                        neitherTestNorCass = 1;
                    }
                }

                foreach (int i in tempBook.mbkTestEndSubTot)
                {
                    int j = (int)i;
                    if (colNum == j)
                    {
                        neitherTestNorCass = 2;
                    }
                }

                if (neitherTestNorCass != 0)
                {
                    if (neitherTestNorCass == 1)
                    {
                        toolStripMenuItem1.Name = "newSbaTask";
                        toolStripMenuItem1.Text = "Create a new Task to the right";



                        // The delete-group item is offered only when more than one cass group
                        // exists.
                        if (tempBook.mbkCassEndSubTot.Count > 1)
                        {


                            toolStripMenuItem2.Name = "deleteSbaTask";
                            toolStripMenuItem2.Text = "Delete this whole SBA task to the left";

                            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1,
                       toolStripMenuItem2});
                        }


                        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
                    }
                    else
                    {
                        // Test subtotal columns get only an item with no matching case, so
                        // clicking it does nothing.
                        toolStripMenuItem1.Name = "noNewTestTask";
                        toolStripMenuItem1.Text = "Protected Task cannot be edited";
                        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
                    }


                }
                else
                {

                    // Columns left of the first test group's start count as cass columns,
                    // everything else as test columns; this reads mbkTestStartSubTot[0], so at
                    // least one test group must exist.
                    if (colNum < tempBook.mbkTestStartSubTot[0])
                    {
                        toolStripMenuItem1.Name = "renameSbaColumn";
                        toolStripMenuItem1.Text = "Rename this cass column";

                        toolStripMenuItem2.Name = "newSbaColumn";
                        toolStripMenuItem2.Text = "Add new cass column to the right";

                        bool canDelColumn = true;

                        //loop through all the cass columns.
                        //determine if the cass column has 1 or more columns.
                        for (int i = 0; i < tempBook.mbkCassStartSubTot.Count; i++)
                        {
                            int j = tempBook.mbkCassStartSubTot[i];
                            if (colNum == j)
                            {
                                int test = tempBook.mbkCassEndSubTot[i] - tempBook.mbkCassStartSubTot[i];
                                if (!(test > 1))
                                {
                                    canDelColumn = false;
                                }

                            }

                        }

                        //add the delete cass column if there is more than 1. otherwise its 1 so you cant delete.
                        if (canDelColumn)
                        {
                            toolStripMenuItem3.Name = "deleteSbaColumn";
                            toolStripMenuItem3.Text = "Delete this cass column";

                            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1,
                        toolStripMenuItem2, toolStripMenuItem3 });
                        }
                        else
                        {
                            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1,
                        toolStripMenuItem2 });
                        }

                    }
                    else
                    {
                        toolStripMenuItem1.Name = "renameTestColumn";
                        toolStripMenuItem1.Text = "Rename this test column";

                        toolStripMenuItem2.Name = "newTestColumn";
                        toolStripMenuItem2.Text = "Add new test column to the right";


                        bool canDelColumn = true;

                        //loop through all the test columns.
                        //determine if the test column has 1 or more columns.
                        for (int i = 0; i < tempBook.mbkTestStartSubTot.Count; i++)
                        {
                            int j = tempBook.mbkTestStartSubTot[i];
                            if (colNum == j)
                            {
                                int test = tempBook.mbkTestEndSubTot[i] - tempBook.mbkTestStartSubTot[i];
                                if (!(test > 1))
                                {
                                    canDelColumn = false;
                                }
                                
                            }

                        }

                        //add the delete test column if there is more than 1. otherwise its 1 so you cant delete.
                        if (canDelColumn)
                        {
                            toolStripMenuItem3.Name = "deleteTestColumn";
                            toolStripMenuItem3.Text = "Delete this test column";

                            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1,
                        toolStripMenuItem2, toolStripMenuItem3 });
                        }
                        else
                        {
                            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1,
                        toolStripMenuItem2 });
                        }
                       
                    }

                }
            }

            // Shown at pos relative to the grid, whatever point dataGridView1_MouseClick last
            // stored.
            contextMenuStrip1.Show(dataGridView1, pos);  
        }

        /// <summary>
        /// Dispatches on the item's Name set in dataGridView1_CellMouseClick; names with no case,
        /// such as "NoEdit", fall to default and change nothing.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender,
                                                               ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "newSbaTask":
                    newSbaTask();
                    break;

                case "deleteSbaTask":
                    deleteSbaTask();
                    break;

                case "renameTestColumn":
                    renameTestColumn();
                    break;

                case "newTestColumn":
                    newTestColumn();
                    break;

                case "deleteTestColumn":
                    deleteTestColumn();
                    break;

                case "renameSbaColumn":
                    renameSbaColumn();
                    break;

                case "newSbaColumn":
                    newSbaColumn();
                    break;

                case "deleteSbaColumn":
                    deleteSbaColumn();
                    break;




                default:
                    break;
            }
        }

        /// <summary>
        /// Records the click point in grid coordinates for placing the context menu.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            pos.X = e.X;
            pos.Y = e.Y;
        }

        /// <summary>
        /// The unsaved flag is cleared only when saveYourself reports success, so a failed save
        /// still triggers the warning in closePanel.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tempBook.saveYourself())
                markbookHasBeenEdited = false;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            closePanel();
        }

        /// <summary>
        /// F12 opens DisplayMarkBookSetup on tempBook; on OK, the name list, the four index lists
        /// and the four fixed column locations are all copied back from its mbc, the book is
        /// flagged as edited and the grid is rebuilt. F12 returns true even on cancel, so the key
        /// goes no further; other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F12)
            {
                DisplayMarkBookSetup aaa = new DisplayMarkBookSetup(tempBook);

                if (aaa.ShowDialog() == DialogResult.OK)
                {
                    tempBook.mbkColumnNames = aaa.mbc.mbkColumnNames;

                    tempBook.mbkCassStartSubTot = aaa.mbc.mbkCassStartSubTot;

                    tempBook.mbkCassEndSubTot = aaa.mbc.mbkCassEndSubTot;

                    tempBook.mbkTestStartSubTot = aaa.mbc.mbkTestStartSubTot;

                    tempBook.mbkTestEndSubTot = aaa.mbc.mbkTestEndSubTot;

                    tempBook.mbkFinalMarkLoc = aaa.mbc.mbkFinalMarkLoc;

                    tempBook.mbkCassTotLoc = aaa.mbc.mbkCassTotLoc;

                    tempBook.mbkTestTotLoc = aaa.mbc.mbkTestTotLoc;

                    tempBook.mbkAdjustMarkLoc = aaa.mbc.mbkAdjustMarkLoc;

                    markbookHasBeenEdited = true;

                    setupMarkbookGridTest();


                }

                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }



    }
}
