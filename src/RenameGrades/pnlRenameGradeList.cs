/*
 * Loads every row of listOfGrades_table from the "School" database into listGrades, shows them in
 * the listview, and lets the user edit, add or delete a grade. Edits and deletes cascade: rows in
 * child_table and maxMark_bin_table that carry the old grade name are rewritten first, then
 * listOfGrades_table itself changes, and buildGradeList followed by populateList reloads the
 * display. The handlers treat the selected listview index as an index into listGrades, which holds
 * because populateList adds one item per entry in list order. oldGradesClass keeps a copy of the
 * selected grade before it changes so its old name can still be found in the other tables. Any
 * committed change sets changesMade, which makes Back exit the application instead of returning to
 * the previous panel.
 */
using System;
using System.Collections.Generic;
using CalsaLin.MainClass;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
namespace CalsaLin.RenameGrades
{
	/// <summary>
	/// This class allows the user to view all grades saved to the database. They are able to
	/// edit, delete and create new grades.
	/// </summary>
	public partial class pnlRenameGradeList : UserControl
	{
		DataSet ds = new DataSet();
        /// <summary>
        /// The details of the grade currently being edited or deleted,
        /// as they were before the change.
        /// </summary>
        ListClassGrade oldGradesClass;

		// Used for holding errors in file reading
		String errorList = null;
        /// <summary>
        /// Stores details of all grades.
        /// </summary>
		private System.Collections.Generic.List<ListClassGrade> listGrades = new System.Collections.Generic.List<ListClassGrade>();

		// shows where any alterations have happened. Used when the form is reloaded.
		private bool changesMade = false;

		/// <summary>
		/// Loads and shows the grades as soon as the control is built. If loading fails, the
		/// listview stays empty and no message is shown; the exception text only goes into
		/// errorList.
		/// </summary>
		public pnlRenameGradeList()
		{
			// Used by Windows Forms Designer.
			InitializeComponent();
			
			if(this.buildGradeList())
				populateList();
		}
		
        #region Build and populate the lists
		/// <summary>
		/// Build a list of the different grades. used to populate the listview.
		/// </summary>
		/// <returns>true is the build was successful, false otherwise.</returns>
		bool buildGradeList()
		{
			DataSet ds = new DataSet();
            
            // Clearing first means a reload after an edit replaces the entries instead of
            // appending to them. If a row throws below, the entries read before it stay in the
            // list and false is returned.
            listGrades.Clear();
			// The ORDER BY sets the listview order: by grade number, and by name within a number,
			// so 10A comes before 10B and both come after any grade 9.
			if (UserControlMod.queryDB(
				"SELECT * FROM listOfGrades_table ORDER BY gradeNum_int, gradeName_str",
				"Grade_Item", ref ds, "School"))
			{
                for (int i = 0; i < ds.Tables["Grade_Item"].Rows.Count; i++)
                {
                    try
                    {
                        // TryParse overwrites the -1 even when it fails, setting 0. A null or
                        // non-numeric column therefore becomes 0, because DBNull.ToString() gives
                        // an empty string.
                        Int32 gradeNumber = -1;
                        Int32.TryParse(ds.Tables["Grade_Item"].Rows[i]["gradeNum_int"].ToString(), out gradeNumber);
                        
                        Int32 gradeLanguage = -1;
                        Int32.TryParse(ds.Tables["Grade_Item"].Rows[i]["gradeLang_int"].ToString(), out gradeLanguage);

                        int grade_id = -1;
                        Int32.TryParse(ds.Tables["Grade_Item"].Rows[i]["grade_id"].ToString(), out grade_id);

                        // The constructor arguments are, in order, number, postfix, language, name
                        // and id. The id is what update later uses to find the row.
                        listGrades.Add(new ListClassGrade(gradeNumber, ds.Tables["Grade_Item"].Rows[i]["gradePostfix_str"].ToString(),
                            gradeLanguage,
                            ds.Tables["Grade_Item"].Rows[i]["gradeName_str"].ToString(),
                            grade_id));
                    }
                    catch (Exception er)
                    {
                        // errorList starts as null, and += treats null as empty, so the first
                        // message is stored as it is.
                        errorList += er.Message;
                        return false;
                    }
                }
			}
			else
			{
				return false;
			}

			return true;
		}

        /// <summary>
        /// Populate the listview that's on display
        /// </summary>
		void populateList()
		{
			// Clearing and refilling in listGrades order keeps item i matched to listGrades[i],
			// which the Edit and Delete handlers rely on.
			listView1.Items.Clear();
			
			System.Windows.Forms.ListViewItem item = null;
			foreach (ListClassGrade g in listGrades)
			{
				item = new ListViewItem(g.gradeNameString, 1);
				System.Windows.Forms.ListViewItem.ListViewSubItem[] subItems = new ListViewItem.ListViewSubItem[] {
				            new ListViewItem.ListViewSubItem(item, g.gradeNumberInteger.ToString()),
				            new ListViewItem.ListViewSubItem(item, g.gradePostfix_str),
                            new ListViewItem.ListViewSubItem(item, g.getGradeLanguageName(g.gradeLang))};
				
				item.SubItems.AddRange(subItems);
				listView1.Items.Add(item);
			}
			
			// Resizing here replaces the column widths set in the designer.
			listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}
		#endregion//build and populate the lists
		
		#region Back, New, Delete and Edit buttons
		/// <summary>
		/// return to the last panel, if any alterations have happened exit the application.
		/// </summary>
		void btnBack_Click(object sender, EventArgs e)
		{
			// changesMade is set by any committed edit, add or delete, and the application is then
			// closed after the message instead of returning to the previous panel.
			if (changesMade)
			{
				MessageBox.Show("Cannot update the program while processes are running.\r\nPlease restart the application.",
					"Just need to restart for changes to be made.");

				Application.Exit();
			}
			else
			{
				frmMain.returnPanel();
			}
		}

		/// <summary>
		/// Edit the selected item
		/// </summary>
		void btnEdit_Click(object sender, EventArgs e)
		{
			int x = 0;
			
			//Get the index of the selected class
			if(listView1.SelectedItems.Count > 0)
			{
				// MultiSelect is off, so at most one item is selected, and its index is also its
				// position in listGrades.
				x = listView1.SelectedIndices[0];
			
				// Old class name to update table that has pupils in it.
                oldGradesClass = new ListClassGrade();
				// The copy is taken before listGrades[x] is overwritten because
				// saveDetailsToPupilsTable looks up child and max-mark rows by the old name. Only
				// the name, postfix, number and language are copied, not the id.
				oldGradesClass.gradeNameString = listGrades[x].gradeNameString;
                oldGradesClass.gradePostfix_str = listGrades[x].gradePostfix_str;
                oldGradesClass.gradeNumberInteger = listGrades[x].gradeNumberInteger;
                oldGradesClass.gradeLang = listGrades[x].gradeLang;
                // The dialog opens filled in with the grade's current values.
                frmEditGradeList f = new frmEditGradeList(listGrades[x].gradeNameString, listGrades[x].gradePostfix_str,
                    listGrades[x].gradeNumberInteger, listGrades[x].gradeLang);
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Check for duplicates
                    int numDupliates = 0;
                    string duplicatesList = "Duplicate entry found for : \r\n";
                    string newGradeName = f.getGradeName;
                    // The check compares names only, with case-sensitive Equals, and skips the row
                    // being edited, so keeping the same name is allowed. Renaming 10A to 10B when
                    // 10B already exists counts as one duplicate.
                    for (int i = 0; i < listGrades.Count; i++)
                    {
                        if (i != x && newGradeName.Equals(listGrades[i].gradeNameString))
                        {
                            numDupliates += 1;
                            duplicatesList += newGradeName + " Matches with " + listGrades[i].gradeNameString
                                + " - " + listGrades[i].gradeNumberInteger.ToString() + "\r\n";
                        }
                    }

                    if (numDupliates > 0)
                    {
                        MessageBox.Show(numDupliates.ToString() + "Duplicate grade names found.\r\n" + duplicatesList,
                            "Duplicate Class names not allowed");
                    }
                    else
                    {
                        groupBox1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        try
                        {
                            // The in-memory entry is changed first because both
                            // saveDetailsToPupilsTable and update read the new values from
                            // listGrades[x].
                            listGrades[x].gradeNameString = f.getGradeName;
                            listGrades[x].gradePostfix_str = f.getGradePostfix;
                            listGrades[x].gradeNumberInteger = f.getGradeNumber;
                            listGrades[x].gradeLang = f.getGradeLanguage;

                            // Child and max-mark rows are moved while they can still be found by
                            // the old name. After that the grade row is updated by grade_id, which
                            // does not change when the grade is renamed.
                            if (this.saveDetailsToPupilsTable(x))
                            {
                                // changesMade is set once the other tables have changed, even if
                                // the grades-table update below fails, so a restart is still
                                // forced.
                                changesMade = true;
                                if (update(x))
                                {
                                    // Reloading from the database puts the renamed grade back in
                                    // number-then-name order.
                                    if (buildGradeList())
                                    {
                                        populateList();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Could not save this data to the Grades table in the database");
                                }
                            }
                            else
                            {
                                MessageBox.Show("Serious error saving to child table");
                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("Could not update grades. Exception thrown.\r\n" + err.Message);
                        }
                        finally
                        {
                            // The finally block restores the cursor whether the save succeeded,
                            // failed or threw.
                            groupBox1.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
			}
		}

		/// <summary>
		/// new class
		/// </summary>
		void btnNew_Click(object sender, EventArgs e)
		{
            // The dialog opens empty for a new grade.
            frmEditGradeList f = new frmEditGradeList();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Check for duplicates
                int numDupliates = 0;
                string duplicatesList = "Duplicate entry found for : \r\n";
                string newGradeName = f.getGradeName;
                                    
                
                for (int i = 0; i < listGrades.Count; i++)
                {
                    // There is no row to skip here, so any existing grade with the same name
                    // blocks the add.
                    if (newGradeName.Equals(listGrades[i].gradeNameString))
                    {
                        numDupliates += 1;
                        duplicatesList += newGradeName + " Matches with " + listGrades[i].gradeNameString
                            + " - " + listGrades[i].gradeNumberInteger.ToString() + "\r\n";
                    }
                }

                if (numDupliates > 0)
                {
                    MessageBox.Show("Duplicate Class names not allowed.\r\n \r\n" + numDupliates.ToString() + "Duplicate grade names found.\r\n" + duplicatesList,
                        "Duplicate Class names.");
                }
                else
                {
                    this.groupBox1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // No id is passed, and saving is done by saveYourself. If it returns false,
                    // nothing is reloaded and no message is shown here.
                    ListClassGrade gc = new ListClassGrade(f.getGradeNumber, f.getGradePostfix, f.getGradeLanguage, f.getGradeName);
                    if (gc.saveYourself())
                    {
                        changesMade = true;
                        if (buildGradeList())
                        {
                            populateList();
                        }
                    }

                    this.groupBox1.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
		}

		/// <summary>
		/// Remove the currently selected grade.
        /// Its pupils and maximum marks are moved to grade 12 with the postfix "deleted" (grade name "12deleted").
		/// </summary>
		void btnDelete_Click(object sender, EventArgs e)
		{
			int x = 0;
			
			//Check for selected item.
			if(listView1.SelectedItems.Count > 0)
			{
				x = listView1.SelectedIndices[0];
			
				// Old class name to update table that has pupils in it.
                oldGradesClass = new ListClassGrade();
                // The snapshot keeps the old name available for the child, max-mark and delete
                // queries below.
                oldGradesClass.gradeNameString = listGrades[x].gradeNameString;
                oldGradesClass.gradePostfix_str = listGrades[x].gradePostfix_str;
                oldGradesClass.gradeNumberInteger = listGrades[x].gradeNumberInteger;
                oldGradesClass.gradeLang = listGrades[x].gradeLang;

				// The holding grade is protected because its pupils would be moved onto itself and
				// then lose their grade when it was deleted.
				if (oldGradesClass.gradeNameString == "12deleted")
				{
					MessageBox.Show("The holding grade 12deleted cannot be deleted.", "Cannot delete");
					return;
				}

				if(MessageBox.Show(this, "Are you sure you would like to delete the class : \r\n"+ oldGradesClass.gradeNameString,
				                   "Are you sure?", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
                    // Makes sure a holding grade named 12deleted exists with number 12 and postfix
                    // deleted, resetting those values if the row is already there, before anything
                    // is moved to it.
                    if (UserControlMod.updateElseInsert("UPDATE listOfGrades_table SET gradeNum_int = 12, gradePostfix_str = 'deleted', gradeLang_int = 2 WHERE gradeName_str = '12deleted' ",
                        "INSERT INTO listOfGrades_table (gradeNum_int, gradePostfix_str, gradeLang_int, gradeName_str) VALUES (12, 'deleted', 2,'12deleted')",
                        "School"))
                    {
                        // The flag is set before any rows move, so even a partly completed delete
                        // forces a restart on Back.
                        changesMade = true;

                        // Now need to update the child table to reflect the change
                        bool isSuccess = true;

                        System.Data.DataSet dsChild = new System.Data.DataSet();
                        // escapeSql doubles any quote in the name, so a name such as 3A'x is sent
                        // as '3A''x'.
                        if (UserControlMod.queryDB("SELECT * FROM child_table WHERE gradeName_str = '" + escapeSql(oldGradesClass.gradeNameString) + "'",
                            "Change_table", ref dsChild, "School"))
                        {
                            ListClassChild cc = new ListClassChild();
                            for (int i = 0; i < dsChild.Tables["Change_table"].Rows.Count; i++)
                            {
                                // A failed child move is recorded, but the loop goes on with the
                                // rest. saveDetailsToPupilsTable does the opposite and stops at
                                // the first failure.
                                if (!cc.changeChildGradeDB(12, "12deleted", "deleted",
                                    System.Convert.ToInt32(dsChild.Tables["Change_table"].Rows[i]["child_id_int"])))
                                {
                                    isSuccess = false;
                                }
                            }
                            
                            // Max-mark rows are moved only when every child row moved.
                            if (isSuccess)
                            {
                                System.Data.DataSet dsMax = new System.Data.DataSet();
                                // There may not have been a relevant maximum mark attached to the class.
                                if (UserControlMod.queryDB("SELECT record_number FROM maxMark_bin_table WHERE gradeName_str = '" + escapeSql(oldGradesClass.gradeNameString) + "'",
                                    "ChangeMax", ref dsMax, "School"))
                                {
                                    for (int i = 0; i < dsMax.Tables["ChangeMax"].Rows.Count; i++)
                                    {
                                        // The record_number from the query is placed unquoted in
                                        // the WHERE clause, so each UPDATE targets a single row.
                                        if (!UserControlMod.executeDBCommand("UPDATE maxMark_bin_table SET gradeNum_int = 12, gradeName_str = '12deleted' WHERE record_number = " + dsMax.Tables["ChangeMax"].Rows[i]["record_number"], "School"))
                                        {
                                            isSuccess = false;
                                        }
                                    }
                                }
                            }
                        }

                        //Now deltete the class in question
                        if (isSuccess)
                        {
                            // The grade row is deleted only when every move succeeded. Otherwise
                            // the grade stays, and any rows already moved remain under 12deleted.
                            if (UserControlMod.executeDBCommand("DELETE FROM listOfGrades_table WHERE gradeName_str = '" + escapeSql(oldGradesClass.gradeNameString) + "'",
                                "School"))
                            {
                                if (buildGradeList())
                                {
                                    populateList();
                                    // The success message appears only after the reload succeeds.
                                    MessageBox.Show("Deletion of " + oldGradesClass.gradeNameString + " Successful.", "Task completed");
                                }
                            }
                        }
                    }
                }
			}
		}
		#endregion//Back, New, Delete and Edit buttons

		#region Update to database
		/// <summary>
		/// Doubles single quotes so a value can be placed inside an SQL string literal.
		/// </summary>
		static string escapeSql(string value)
		{
			// Null passes through unchanged. For example, a'b becomes a''b, which SQL reads back
			// as a'b inside a quoted literal.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Writes all four editable fields of listGrades[index] to the row whose grade_id matches
		/// the entry's gradeId, which buildGradeList read from the table.
		/// </summary>
		bool update(int index)
		{
			if(UserControlMod.executeDBCommand(
				"UPDATE listOfGrades_table SET "+
				"gradeNum_int = "+Convert.ToString(listGrades[index].gradeNumberInteger)+", "+
                "gradePostfix_str = '" + escapeSql(listGrades[index].gradePostfix_str) + "', "+
                "gradeLang_int = " + Convert.ToString(listGrades[index].gradeLang) + ", "+
                "gradeName_str = '" + escapeSql(Convert.ToString(listGrades[index].gradeNameString)) + "' "+
				"WHERE grade_id = "+ Convert.ToString(listGrades[index].gradeId),
				"School"))
			{
				return true;
			}
			else return false;
		}

        /// <summary>
        /// Update the other tables
        /// </summary>
		bool saveDetailsToPupilsTable(int index)
		{
			// Finds child rows by the name in oldGradesClass, so that must be set before this is
			// called, and gives them the new values from listGrades[index]. A query that fails is
			// treated as having nothing to move.
			DataSet ds = new DataSet();
            if (UserControlMod.queryDB("SELECT * FROM child_table WHERE gradeName_str = '" + escapeSql(oldGradesClass.gradeNameString) + "'",
                "Change_table", ref ds, "School"))
			{
				ListClassChild c = new ListClassChild();
				for (int i = 0; i < ds.Tables["Change_table"].Rows.Count; i++)
				{
					if (! c.changeChildGradeDB(listGrades[index].gradeNumberInteger, listGrades[index].gradeNameString,
                        listGrades[index].gradePostfix_str,
						System.Convert.ToInt32(ds.Tables["Change_table"].Rows[i]["child_id_int"])))
					{
						// Returning at the first failure leaves earlier children already changed
						// and skips the max-mark update entirely.
						return false;
					}
				}
			}

            //Update the Max Mark table as well
            DataSet ds2 = new DataSet();
            if (UserControlMod.queryDB("SELECT record_number FROM maxMark_bin_table WHERE gradeName_str = '" + escapeSql(oldGradesClass.gradeNameString) + "'",
                "ChangeMax", ref ds2, "School"))
            {
                for (int i = 0; i < ds2.Tables["ChangeMax"].Rows.Count; i++)
                {
                    // Only the grade number and name are rewritten in maxMark_bin_table; there is
                    // no postfix column in this statement.
                    if (!UserControlMod.executeDBCommand("UPDATE maxMark_bin_table SET gradeNum_int = " + listGrades[index].gradeNumberInteger +
                        ", gradeName_str = '" + escapeSql(listGrades[index].gradeNameString) + "' WHERE record_number = " +
                        ds2.Tables["ChangeMax"].Rows[i]["record_number"], "School"))
                    {
                        return false;
                    }
                }
            }
			// Reaching here means every row found in both tables was updated, or that neither
			// query returned anything to update.
			return true;
		}
		#endregion//Update to database
	}

}
