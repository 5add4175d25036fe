/*
 * A WinForms user control that loads every row of listOfSubjects_table into an editable grid and
 * writes the grid back to the table. On Load it builds the columns, then fills the grid and a
 * parallel list of ListClassSubject objects in one pass, so grid row i and list entry i describe
 * the same subject. Saving copies each grid row into its list entry and has that entry insert or
 * update itself. Phase and package codes appear as labels from the combo and package arrays: inSet
 * and inSetPackage turn stored codes into labels, and outSet and outSetPackage turn chosen labels
 * back into codes. Adding a subject and editing its links both go through dialogs, save every row
 * and then reload from the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalsaLin.Windows;
using CalsaLin.MainClass;
using System.Data;
using CalsaLin.ManageDatabase;

namespace CalsaLin.ModifySchoolSubject
{
    public partial class ModifySchoolSubjects : UserControl
    {
        int selectedRow = 0;
        /// <summary>
        /// Parallel to the grid rows: fillGrid adds entry i in the same pass that adds grid row i,
        /// and saveDataGrid, the add button and the link dialog all index it by grid row, so rows
        /// and entries must be added and removed together.
        /// </summary>
        List<ListClassSubject> tempSubjectList=new List<ListClassSubject>();
        /// <summary>
        /// Labels for the phaseAccess combo column. For codes 0 to 23 a label's index equals the
        /// code it stands for. The full text is the key that outSet matches, so changing any label
        /// changes which cells decode, and a combo cell holding text that is not one of these items
        /// is not a valid value for the column.
        /// </summary>
        string[] combo = { "0 = Unassigned",  "1 = Junior Phase", "2 = Intermediate Phase", "3 = Senior Phase", "4 = Fet Phase", "5 = Special Phase", 
                                                  "6 = All", "7 = Junior + Intermediate", "8 = Junior + Senior", "9 = Junior + Fet", "10 = Junior + Special" ,
                                                  "11 = Intermediate + Senior", "12 = Intermediate + Fet", "13 = Intermediate + Special", "14 = Senior + Fet", "15 = Senior + Special" ,
                                                  "16 = Junior + Intermediate + Senior", "17 = Junior + Intermediate + Fet", "18 = Intermediate + Senior + Fet", "19 = Fet + Special" ,
                                                  "20 = Junior + Intermediate + Senior + Fet", "21 = Junior + Intermediate + Senior + Special", "22 = Linked Subject", "23 = Pre-primary"};

        /// <summary>
        /// Labels for the packageCombo column. Each index equals the stored packageSubject_int code
        /// from 0 to 2, and inSetPackage and outSetPackage convert between the two by exact text.
        /// </summary>
        string[] package = { "0 = Standard subject", "1 = Centre subject", "2 = Linked Subjects" };
        
        public ModifySchoolSubjects()
        {
            // Builds the panel, the buttons and an empty grid, and hooks Load; the grid columns
            // themselves are added later by createGrid.
            InitializeComponent();
        }

        private void ModifySchoolSubjects_Load(object sender, EventArgs e)
        {
            // The list taken here is the one fillGrid clears and refills, so whatever object
            // Program.subjectListArray hands over is emptied and rebuilt from the table.
            tempSubjectList = Program.subjectListArray;

            // createGrid must run first, because fillGrid addresses every cell by column name and
            // a grid without those columns throws on the first lookup.
            createGrid();

            fillGrid();
        }

        /// <summary>
        /// Adds twelve columns in a fixed order, three of them hidden. The cell click handler
        /// depends on the position of linkedSubjectId_csv. Under the grid's Fill mode the
        /// FillWeight values share out the width, so the id columns, at weight 1 against 80 or 100
        /// for the rest, stay near their 50 pixel minimum.
        /// </summary>
        private void createGrid()
        {
            //SUBJECT + WEIGHTS + PHASE:
            dataGridView1.Columns.Add("subject_id", "Subject ID Key");
            // Hidden database key. saveDataGrid treats an empty value here as a row to insert, so
            // it must stay empty on new rows and unchanged on loaded ones.
            dataGridView1.Columns["subject_id"].ReadOnly = true;//DEFAULT
            dataGridView1.Columns["subject_id"].FillWeight = 1;                    
            dataGridView1.Columns["subject_id"].MinimumWidth = 50;
            dataGridView1.Columns["subject_id"].Visible = false;
            dataGridView1.Columns["subject_id"].SortMode = DataGridViewColumnSortMode.NotSortable;
            

            // Visible but read-only; for a new subject it holds the highest stored value plus one.
            dataGridView1.Columns.Add("subject_id_int", "Subject ID");
            dataGridView1.Columns["subject_id_int"].ReadOnly = true;//DEFAULT
            dataGridView1.Columns["subject_id_int"].FillWeight = 1;
            //SET THE MIN WIDTH:
            dataGridView1.Columns["subject_id_int"].MinimumWidth = 50;
            dataGridView1.Columns["subject_id_int"].SortMode = DataGridViewColumnSortMode.NotSortable;
            
            dataGridView1.Columns.Add("phaseAccess_int", "Phase Access Code");
            // Hidden copy of the stored phase code. Saving keeps it while the combo still shows its
            // label, and otherwise maps the combo text through outSet.
            dataGridView1.Columns["phaseAccess_int"].Visible = false;
            dataGridView1.Columns["phaseAccess_int"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The combo column has no data binding. Its cells take the label strings that inSet
            // produces, and the user picks from the same combo array.
            DataGridViewComboBoxColumn phaseAccessCol = new DataGridViewComboBoxColumn();
            phaseAccessCol.HeaderText = "Phase Access";
            phaseAccessCol.Name = "phaseAccess";
            phaseAccessCol.Items.AddRange(combo);
            dataGridView1.Columns.Add(phaseAccessCol);
            dataGridView1.Columns["phaseAccess"].FillWeight = 80;
            dataGridView1.Columns["phaseAccess"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewComboBoxColumn packageCombo = new DataGridViewComboBoxColumn();
            packageCombo.HeaderText = "Package Combo";
            packageCombo.Name = "packageCombo";
            packageCombo.Items.AddRange(package);
            dataGridView1.Columns.Add(packageCombo);
            dataGridView1.Columns["packageCombo"].FillWeight = 80;
            dataGridView1.Columns["packageCombo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            
            // Hidden copy of the stored package code. saveDataGrid takes packageSubject_int only
            // from the packageCombo text through outSetPackage, never from this column.
            dataGridView1.Columns.Add("packageSubject_int", "Package Subject Number");
            dataGridView1.Columns["packageSubject_int"].Visible = false;
            dataGridView1.Columns["packageSubject_int"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns.Add("subjectNameEnglish_str", "English Subject Name");
            dataGridView1.Columns["subjectNameEnglish_str"].FillWeight = 100;
            dataGridView1.Columns["subjectNameEnglish_str"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns.Add("subjectNameAfrikaans_str", "Afrikaans Subject Name");
            dataGridView1.Columns["subjectNameAfrikaans_str"].FillWeight = 100;
            dataGridView1.Columns["subjectNameAfrikaans_str"].SortMode = DataGridViewColumnSortMode.NotSortable;

            

            // Read-only, so its text changes only through the link dialog that opens on a click in
            // this column.
            dataGridView1.Columns.Add("linkedSubjectId_csv", "Linked Subject Id");
            dataGridView1.Columns["linkedSubjectId_csv"].FillWeight = 100;
            dataGridView1.Columns["linkedSubjectId_csv"].ReadOnly = true;
            dataGridView1.Columns["linkedSubjectId_csv"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Edited as text. saveDataGrid converts it with Convert.ToInt32, so a non-numeric
            // entry aborts the save with an exception message.
            dataGridView1.Columns.Add("subjectPrintOrder_int", "Subject Print Order");
            dataGridView1.Columns["subjectPrintOrder_int"].FillWeight = 100;
            dataGridView1.Columns["subjectPrintOrder_int"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The SBA and exam percentages are also converted to int on save; a new subject starts
            // at 75 and 25.
            dataGridView1.Columns.Add("SBA_Mark_int", "SBA Mark %");
            dataGridView1.Columns["SBA_Mark_int"].FillWeight = 100;
            dataGridView1.Columns["SBA_Mark_int"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns.Add("Exam_Mark_int", "Exam Mark %");
            dataGridView1.Columns["Exam_Mark_int"].FillWeight = 100;
            
            dataGridView1.Columns["Exam_Mark_int"].SortMode = DataGridViewColumnSortMode.NotSortable;

        }

        /// <summary>
        /// Reads listOfSubjects_table ordered by print order, then by id, and appends one grid row
        /// and one ListClassSubject for each table row. It writes row i by the loop index, so it
        /// assumes an empty grid: Load calls it on a fresh grid, and showLinkSubjectsWindow clears
        /// the rows first. If queryDB returns false, the list stays cleared and no rows are added.
        /// </summary>
        private void fillGrid()
        {
            tempSubjectList.Clear();

            DataSet dsSubject = new DataSet();

            if (UserControlMod.queryDB("SELECT * FROM listOfSubjects_table ORDER by subjectPrintOrder_int, subject_id", "subjectList", ref dsSubject, "School"))
            {
                // counter numbers only the rows whose print order is null or empty, in query
                // order. If the second and fifth rows lack one, they get 1 and 2, whatever values
                // the other rows hold.
                int counter = 1;

                for (int i = 0; i < dsSubject.Tables["subjectList"].Rows.Count; i++)
                {
                    string tempString = Convert.ToString(dsSubject.Tables["subjectList"].Rows[i]["subjectPrintOrder_int"]);
                    if (String.IsNullOrEmpty(tempString))
                    {
                        //insert the counter here...
                        tempString = Convert.ToString(counter);
                        counter++;
                    }

                    // The new row lands at index i only because the grid started empty and gains
                    // exactly one row per pass.
                    this.dataGridView1.Rows.Add();

                    this.dataGridView1["subject_id", i].Value = dsSubject.Tables["subjectList"].Rows[i]["subject_id"];

                    this.dataGridView1["subject_id_int", i].Value = dsSubject.Tables["subjectList"].Rows[i]["subject_id_int"];


                    // The raw code is kept next to its label, so a code from 24 to 40, which inSet
                    // shows as the label of the code 20 lower, can survive a save that leaves the
                    // combo alone.
                    this.dataGridView1["phaseAccess_int", i].Value = dsSubject.Tables["subjectList"].Rows[i]["phaseAccess_int"];
                    this.dataGridView1["phaseAccess", i].Value = inSet(Convert.ToString(dsSubject.Tables["subjectList"].Rows[i]["phaseAccess_int"]));
                    
                    // A stored package code other than 0, 1 or 2 shows as the standard subject
                    // label.
                    this.dataGridView1["packageCombo", i].Value = inSetPackage(Convert.ToString(dsSubject.Tables["subjectList"].Rows[i]["packageSubject_int"]));
                    this.dataGridView1["packageSubject_int", i].Value = dsSubject.Tables["subjectList"].Rows[i]["packageSubject_int"];

                    this.dataGridView1["subjectNameEnglish_str", i].Value = dsSubject.Tables["subjectList"].Rows[i]["subjectNameEnglish_str"];
                    this.dataGridView1["subjectNameAfrikaans_str", i].Value = dsSubject.Tables["subjectList"].Rows[i]["subjectNameAfrikaans_str"];
                    
                    this.dataGridView1["linkedSubjectId_csv", i].Value = dsSubject.Tables["subjectList"].Rows[i]["linkedSubjectId_csv"];

                    // The filled-in counter number is written to the grid, so the next save stores
                    // it as the subject's print order.
                    this.dataGridView1["subjectPrintOrder_int", i].Value = tempString;

                    this.dataGridView1["SBA_Mark_int", i].Value = dsSubject.Tables["subjectList"].Rows[i]["SBA_Mark_int"];
                    this.dataGridView1["Exam_Mark_int", i].Value = dsSubject.Tables["subjectList"].Rows[i]["Exam_Mark_int"];

                    // Convert.ToInt32 throws on DBNull, so this line needs non-null id, phase,
                    // package, SBA and exam columns; only print order has a fallback. The entry
                    // holds the same values as the grid row.
                    ListClassSubject temp = new ListClassSubject(Convert.ToInt32(dsSubject.Tables["subjectList"].Rows[i]["subject_id"]),
                        Convert.ToInt32(dsSubject.Tables["subjectList"].Rows[i]["subject_id_int"]),
                        Convert.ToInt32(dsSubject.Tables["subjectList"].Rows[i]["phaseAccess_int"]),
                            Convert.ToInt32(dsSubject.Tables["subjectList"].Rows[i]["packageSubject_int"]),
                            Convert.ToString(dsSubject.Tables["subjectList"].Rows[i]["subjectNameEnglish_str"]), Convert.ToString(dsSubject.Tables["subjectList"].Rows[i]["subjectNameAfrikaans_str"]),
                            Convert.ToString(dsSubject.Tables["subjectList"].Rows[i]["linkedSubjectId_csv"]),
                            Convert.ToInt32(tempString),
                            Convert.ToInt32(dsSubject.Tables["subjectList"].Rows[i]["SBA_Mark_int"]), Convert.ToInt32(dsSubject.Tables["subjectList"].Rows[i]["Exam_Mark_int"]));


                    // Added at index i, matching grid row i.
                    tempSubjectList.Add(temp);
                }
            }
        }

        /// <summary>
        /// Turns a stored phase code into its combo label. Codes 24 to 40 show the label of the
        /// code 20 lower, so 24 shows "4 = Fet Phase". Any other code without a branch, including
        /// the empty string from a null column, shows "6 = All".
        /// </summary>
        private string inSet(string inVal)
        {
            // The comparison is on the exact text from Convert.ToString, with no trimming or
            // numeric parsing.
            if (inVal.Equals("0"))                                                                   
                return combo[0];
            else if (inVal.Equals("1"))
                return combo[1];
            else if (inVal.Equals("2"))
                return combo[2];
            else if (inVal.Equals("3"))
                return combo[3];
            else if (inVal.Equals("4"))
                return combo[4];
            else if (inVal.Equals("5"))
                return combo[5];
            else if (inVal.Equals("6"))
                return combo[6];
            else if (inVal.Equals("7"))
                return combo[7];
            else if (inVal.Equals("8"))
                return combo[8];
            else if (inVal.Equals("9"))
                return combo[9];
            else if (inVal.Equals("10"))
                return combo[10];
            else if (inVal.Equals("11"))
                return combo[11];
            else if (inVal.Equals("12"))
                return combo[12];
            else if (inVal.Equals("13"))
                return combo[13];
            else if (inVal.Equals("14"))
                return combo[14];
            else if (inVal.Equals("15"))
                return combo[15];
            else if (inVal.Equals("16"))
                return combo[16];
            else if (inVal.Equals("17"))
                return combo[17];
            else if (inVal.Equals("18"))
                return combo[18];
            else if (inVal.Equals("19"))
                return combo[19];
            else if (inVal.Equals("20"))
                return combo[20];
            else if (inVal.Equals("21"))
                return combo[21];
            else if (inVal.Equals("22"))
                return combo[22];
            else if (inVal.Equals("23"))
                return combo[23];

            else if (inVal.Equals("24"))
                return combo[4];
            else if (inVal.Equals("25"))
                return combo[5];
            else if (inVal.Equals("26"))
                return combo[6];
            else if (inVal.Equals("27"))
                return combo[7];
            else if (inVal.Equals("28"))
                return combo[8];
            else if (inVal.Equals("29"))
                return combo[9];
            else if (inVal.Equals("30"))
                return combo[10];
            else if (inVal.Equals("31"))
                return combo[11];
            else if (inVal.Equals("32"))
                return combo[12];
            else if (inVal.Equals("33"))
                return combo[13];
            else if (inVal.Equals("34"))
                return combo[14];
            else if (inVal.Equals("35"))
                return combo[15];
            else if (inVal.Equals("36"))
                return combo[16];
            else if (inVal.Equals("37"))
                return combo[17];
            else if (inVal.Equals("38"))
                return combo[18];
            else if (inVal.Equals("39"))
                return combo[19];
            else if (inVal.Equals("40"))
                return combo[20];
            else
                return combo[6];
        }

        /// <summary>
        /// Maps the stored package codes "0", "1" and "2" to their labels. Any other text,
        /// including the empty string from a null column, shows "0 = Standard subject".
        /// </summary>
        private string inSetPackage(string inVal)
        {
            if (inVal.Equals("0"))
                return package[0];
            else if (inVal.Equals("1"))
                return package[1];
            else if (inVal.Equals("2"))
                return package[2];
            
            else
                return package[0];
        }

        /// <summary>
        /// Turns a phase label back into its code string. It checks combo entries in index order
        /// and returns the first match, so each label yields its index from 0 to 23. Text that
        /// matches no label, such as the empty string from a null cell, yields "6".
        /// </summary>
        private string outSet(string outVal)
        {
            if (combo[0].Equals(outVal))
            {
                return "0";
            }
            else if (combo[1].Equals(outVal))
            {
                return "1";
            }
            else if (combo[2].Equals(outVal))
            {
                return "2";
            }
            else if (combo[3].Equals(outVal))
            {
                return "3";
            }
            else if (combo[4].Equals(outVal))
            {
                return "4";
            }
            else if (combo[5].Equals(outVal))
            {
                return "5";
            }
            else if (combo[6].Equals(outVal))
            {
                return "6";
            }
            else if (combo[7].Equals(outVal))
            {
                return "7";
            }
            else if (combo[8].Equals(outVal))
            {
                return "8";
            }
            else if (combo[9].Equals(outVal))
            {
                return "9";
            }
            else if (combo[10].Equals(outVal))
            {
                return "10";
            }
            else if (combo[11].Equals(outVal))
            {
                return "11";
            }
            else if (combo[12].Equals(outVal))
            {
                return "12";
            }
            else if (combo[13].Equals(outVal))
            {
                return "13";
            }
            else if (combo[14].Equals(outVal))
            {
                return "14";
            }
            else if (combo[15].Equals(outVal))
            {
                return "15";
            }
            else if (combo[16].Equals(outVal))
            {
                return "16";
            }
            else if (combo[17].Equals(outVal))
            {
                return "17";
            }
            else if (combo[18].Equals(outVal))
            {
                return "18";
            }
            else if (combo[19].Equals(outVal))
            {
                return "19";
            }
            else if (combo[20].Equals(outVal))
            {
                return "20";
            }
            else if (combo[21].Equals(outVal))
            {
                return "21";
            }
            else if (combo[22].Equals(outVal))
            {
                return "22";
            }
            else if (combo[23].Equals(outVal))
            {
                return "23";
            }
            else if (combo[4].Equals(outVal))
            {
                return "24";
            }
            else if (combo[5].Equals(outVal))
            {
                return "25";
            }
            else if (combo[6].Equals(outVal))
            {
                return "26";
            }
            else if (combo[7].Equals(outVal))
            {
                return "27";
            }
            else if (combo[8].Equals(outVal))
            {
                return "28";
            }
            else if (combo[9].Equals(outVal))
            {
                return "29";
            }
            else if (combo[10].Equals(outVal))
            {
                return "30";
            }
            else if (combo[11].Equals(outVal))
            {
                return "31";
            }
            else if (combo[12].Equals(outVal))
            {
                return "32";
            }
            else if (combo[13].Equals(outVal))
            {
                return "33";
            }
            else if (combo[14].Equals(outVal))
            {
                return "34";
            }
            else if (combo[15].Equals(outVal))
            {
                return "35";
            }
            else if (combo[16].Equals(outVal))
            {
                return "36";
            }
            else if (combo[17].Equals(outVal))
            {
                return "37";
            }
            else if (combo[18].Equals(outVal))
            {
                return "38";
            }
            else if (combo[19].Equals(outVal))
            {
                return "39";
            }
            else if (combo[20].Equals(outVal))
            {
                return "40";
            }
            else
                return "6";
        }

        /// <summary>
        /// Turns a package label back into "0", "1" or "2" by exact match. Unmatched text,
        /// including an empty combo cell, gives "0".
        /// </summary>
        private string outSetPackage(string outVal)
        {
            if (package[0].Equals(outVal))
            {
                return "0";
            }
            else if (package[1].Equals(outVal))
            {
                return "1";
            }
            else if (package[2].Equals(outVal))
            {
                return "2";
            }
            else
                return "0";
        }

        /// <summary>
        /// Copies each grid row into the list entry at the same index, then inserts or updates that
        /// entry. It stops with false at the first row whose call fails, after the calls for the
        /// rows before it have already run. An exception from a conversion or an index also gives
        /// false. setupDataAccessSettings runs only after every row succeeds, and its result
        /// becomes the method's result.
        /// </summary>
        private bool saveDataGrid()
        {
            try
            {
                // AllowUserToAddRows is off, so Rows.Count counts only data rows, and each one
                // needs a list entry at the same index.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string phaseCode = Convert.ToString(dataGridView1["phaseAccess_int", i].Value);
                    string phaseLabel = Convert.ToString(dataGridView1["phaseAccess", i].Value);
                    // A stored 24 shows "4 = Fet Phase". If the combo is left alone, inSet("24")
                    // equals the label and 24 is kept; if the user picks "7 = Junior +
                    // Intermediate", the test fails and outSet gives 7. For a stored 4, both paths
                    // give 4.
                    tempSubjectList[i].phaseAccess_int = Convert.ToInt32(inSet(phaseCode).Equals(phaseLabel) ? phaseCode : outSet(phaseLabel));
                    // The package code comes only from the combo text; the hidden
                    // packageSubject_int column is not read.
                    tempSubjectList[i].packageSubject_int = Convert.ToInt32(outSetPackage(Convert.ToString(dataGridView1["packageCombo", i].Value)));

                    tempSubjectList[i].subjectNameEnglish_str = Convert.ToString(dataGridView1["subjectNameEnglish_str", i].Value);
                    tempSubjectList[i].subjectNameAfrikaans_str = Convert.ToString(dataGridView1["subjectNameAfrikaans_str", i].Value);


                    tempSubjectList[i].linkedSubjectId_csv = Convert.ToString(dataGridView1["linkedSubjectId_csv", i].Value);

                    // Convert.ToInt32 gives 0 for a null cell, as on a newly added row, but throws
                    // FormatException on empty or non-numeric text, which the catch below turns
                    // into false.
                    tempSubjectList[i].subjectPrintOrder_int = Convert.ToInt32(dataGridView1["subjectPrintOrder_int", i].Value);

                    tempSubjectList[i].SBA_Mark_int = Convert.ToInt32(dataGridView1["SBA_Mark_int", i].Value);
                    tempSubjectList[i].Exam_Mark_int = Convert.ToInt32(dataGridView1["Exam_Mark_int", i].Value);


                    string tempVal = Convert.ToString(dataGridView1["subject_id", i].Value);

                    // An empty hidden subject_id marks a row that is not yet in the database, as
                    // the add button leaves it, so that row is inserted. Any other row is updated
                    // by its subject_id.
                    if (String.IsNullOrEmpty(tempVal))
                    {
                        if (!tempSubjectList[i].addNewSubjectYourself())
                            return false;
                    }
                    else
                    {
                        // The list entry is given the row's subject_id before updateYourself is
                        // called on it.
                        tempSubjectList[i].subjectIdentity = Convert.ToInt32(dataGridView1["subject_id", i].Value);
                        if (!tempSubjectList[i].updateYourself())
                        {
                            return false;
                        }

                    }

                }
            }
            catch (Exception exc)
            {
                // Exception.ToString includes the stack trace, so the user sees the full exception
                // text.
                MessageBox.Show(exc.ToString());
                return false;
            }
            //SAVE SETTINGS:
            DataAccessSettings dataAccessObj = new DataAccessSettings();
            // Reached only when every row's call returned true; a false here still makes the whole
            // save report failure.
            if (!dataAccessObj.setupDataAccessSettings())
                return false;


            return true;

        }

        /// <summary>
        /// Returns the highest subject_id_int in the table: 0 for an empty table, -1 when
        /// getSingleValueDB returns null, and otherwise the value itself. btnAddSubject adds one to
        /// this to get the next id.
        /// </summary>
        private int findMaxSubjectID()
        {
            Object obj1 = UserControlMod.getSingleValueDB("SELECT MAX(subject_id_int) AS maxIDval FROM listOfSubjects_table","School");
            // MAX over an empty table is DBNull: no subject yet, so the first one gets id 1.
            if (obj1 == DBNull.Value)
                return 0;
            if (obj1 == null)
                return -1;
            else
                return Convert.ToInt32(obj1);
        }

        /// <summary>
        /// Opens LinkSubjects on the whole list and the clicked row. On OK the form's
        /// newSubjectList replaces tempSubjectList, so grid and list stay parallel only if that
        /// list keeps the same order and count. The clicked row's read-only csv cell is updated
        /// from it, then every row is saved, not just this one.
        /// </summary>
        private void showLinkSubjectsWindow(int rowIndex)
        {
            LinkSubjects newLinkForm = new LinkSubjects(tempSubjectList, rowIndex);
            if (newLinkForm.ShowDialog() == DialogResult.OK)
            {
                this.tempSubjectList = newLinkForm.newSubjectList;

                dataGridView1["linkedSubjectId_csv", rowIndex].Value = tempSubjectList[rowIndex].linkedSubjectId_csv;

                if (saveDataGrid())
                {
                    //ALSO UPDATE THE GRID...
                    dataGridView1.Rows.Clear();
                    // The rows are cleared first because fillGrid writes rows by index from zero.
                    // fillGrid also clears the list it now holds, which is the one from the
                    // dialog, and rebuilds it from the table.
                    fillGrid();
                }
            }
        }

        #region buttons
        

        /// <summary>
        /// Calls frmMain.returnPanel without saving, so grid edits not stored through Save are not
        /// written to the table.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }

        /// <summary>
        /// Shows only the success message. On failure, saveDataGrid has already shown any exception
        /// text, and other failures show nothing here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveDataGrid())
                MessageBox.Show("Successfully updated the subjects");
        }
        #endregion

        /// <summary>
        /// Finds the next subject_id_int and asks AddNewSubject for the phase, package and names.
        /// It then appends a grid row and a list entry with the same values, saves every row and
        /// replaces this screen with a fresh one.
        /// </summary>
        private void btnAddSubject_Click(object sender, EventArgs e)
        {
            int maxSubjectId = findMaxSubjectID();

            // findMaxSubjectID gives -1 when the query returns nothing. The add is then dropped
            // without a message.
            if (maxSubjectId <= -1)
                return;

            // A table whose highest id is 40 or more blocks the add. At 39 the new subject gets
            // 40, and on an empty table the 0 gives id 1.
            if (maxSubjectId >= 40)
            {
                MessageBox.Show("You may not have more than 40 subjects in the school. Please contact technical support");
                return;
            }

            maxSubjectId += 1;

            // The dialog gets the same label arrays, so the labels it returns can be turned back
            // into codes by outSet and outSetPackage.
            AddNewSubject newSubjectForm = new AddNewSubject(combo, package, maxSubjectId);
            if (newSubjectForm.ShowDialog() == DialogResult.OK)
            {
                // Count is the index the new row will get, since Rows.Add appends and the grid has
                // no placeholder row.
                int newRowNr = this.dataGridView1.Rows.Count;
                this.dataGridView1.Rows.Add();

                // subject_id is left unset, so saveDataGrid inserts this row. Print order is also
                // left unset, which converts to 0 on save, the same value the list entry gets.
                this.dataGridView1["subject_id_int", newRowNr].Value = maxSubjectId;
                this.dataGridView1["phaseAccess_int", newRowNr].Value = outSet(newSubjectForm.phaseComboSelected);
                this.dataGridView1["phaseAccess", newRowNr].Value = newSubjectForm.phaseComboSelected;
                this.dataGridView1["packageCombo", newRowNr].Value = newSubjectForm.packageComboSelected;
                this.dataGridView1["packageSubject_int", newRowNr].Value = outSetPackage(newSubjectForm.packageComboSelected);
                this.dataGridView1["subjectNameEnglish_str", newRowNr].Value = newSubjectForm.engName;
                this.dataGridView1["subjectNameAfrikaans_str", newRowNr].Value = newSubjectForm.afrName;
                this.dataGridView1["linkedSubjectId_csv", newRowNr].Value = null;
                this.dataGridView1["SBA_Mark_int", newRowNr].Value = 75;
                this.dataGridView1["Exam_Mark_int", newRowNr].Value = 25;

                // The entry takes -1 as its key and a null csv, at the index of the new grid row.
                // saveDataGrid then copies the row into it and calls addNewSubjectYourself, and
                // because it saves every row, other pending grid edits are stored too.
                ListClassSubject temp = new ListClassSubject(-1, maxSubjectId, Convert.ToInt32(outSet(newSubjectForm.phaseComboSelected)),
                    Convert.ToInt32(outSetPackage(newSubjectForm.packageComboSelected)), newSubjectForm.engName, newSubjectForm.afrName, null, 0, 75, 25);

                tempSubjectList.Add(temp);

                //ADD TO THE WHOLE TABLE:
                if (saveDataGrid())
                    MessageBox.Show("Successfully added the subject to the database.");
                else
                    MessageBox.Show("Could not update database");

                // A fresh instance is shown whether or not the save succeeded. Its Load rebuilds
                // the grid from the table, so an inserted subject comes back with its stored
                // subject_id.
                frmMain.replaceScreen(new ModifySchoolSubjects());
            }
        }

        private void btnDeleteSubject_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the clicked row index and opens the link dialog for clicks in the linked-subject
        /// column, the only way that read-only text changes.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            selectedRow = e.RowIndex;

            // Index 8 is the linkedSubjectId_csv column, counting in the order createGrid adds its
            // columns. Adding, removing or reordering columns there moves it. A header click has
            // row -1 and opens nothing.
            if (e.ColumnIndex == 8 && e.RowIndex >= 0)
            {
                showLinkSubjectsWindow(e.RowIndex);
            }
        }
    }
}
