/*
 * Shows a learner grid of assessment results for the current grade: demographic columns followed
 * by literacy and numeracy mark, percent and code columns. Row 0 of the grid holds the maximum
 * marks, and learners start at row 1. EAnaTool fills the grid on load and saves it, and
 * EComputeAna validates marks and recomputes the derived columns. The toolbar and context menu
 * hand the same grid, by ref, to shared helpers for printing, reports, clipboard work and column
 * analysis. The export writes each learner row into a copy of an Excel schedule through Jet OLE
 * DB. Shared state lives in static members of Program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.IO;

using CalsaLin.Marksfolder.MarksReports;
using CalsaLin.LaunchPad;

namespace CalsaLin.Ana {
    public class pnAnaTool : System.Windows.Forms.UserControl {
        /// <summary>
        /// Loads the grid from storage and saves it back (fillWithData, saveDataGrid).
        /// </summary>
        EAnaTool anaE;
        /// <summary>
        /// Validates edited marks and recomputes a single row or the whole grid.
        /// </summary>
        EComputeAna compE;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslblGrade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnBack;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnPrint;
        private System.Windows.Forms.ToolStripButton tsbDistributionGraph;
        private System.Windows.Forms.ToolStripButton tsbtnReportsPrint;
        private System.Windows.Forms.ToolStripButton tsbtnImportIDNumber;
        /// <summary>
        /// Row 0 is the maximum-mark row, and every learner row lies below it. The column order set
        /// in InitializeComponent fixes the indexes that dataAnalysis tests.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvAna;
        private System.Windows.Forms.ContextMenuStrip ctxtMenuDGV;
        private System.Windows.Forms.ToolStripMenuItem copyToTheClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteFromTheClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem clearTheColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearTheSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem analysisOfSelectedColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChildID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Language;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Surname;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn PopulationGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNELearner;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChildDateOfBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOA;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiteracyMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiteracyPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiteracyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeracyMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeracyPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeracyCode;
        private System.ComponentModel.IContainer components = null;

        #region constructor
        /// <summary>
        /// Sets the shared Program state that the grid helpers read, then builds the two helper
        /// objects. Data is not loaded here; that waits for the Load event.
        /// </summary>
        public pnAnaTool() {
            InitializeComponent();

            // Font for excluded learners
            Program.failFont = new System.Drawing.Font(dgvAna.Font, FontStyle.Bold);

            // Text of label of top tool strip
            this.tslblGrade.Text = "Grade " + Program.XGrade.gradeNameString;

            // Work has been saved
            Program.isWorkSaved = true;

            // Programs
            anaE = new EAnaTool();
            // Both helpers must exist before Load fires, because pnlAna_Load uses anaE straight
            // away.
            compE = new EComputeAna();

            // Hiding Save leaves tsBtnSave_Click unreachable from the toolbar unless this line is
            // changed.
            this.tsBtnSave.Visible = false;
            
        } // end of constructor
        #endregion

        /// <summary>
        /// Runs on the control's Load event. The flag is set before the grid is filled, so
        /// fillWithData already sees it as true.
        /// </summary>
        private void pnlAna_Load(object sender, EventArgs e) {
            Program.anaAnalysisFix = true;
            anaE.fillWithData(ref this.dgvAna);
        }  // end of pnlAna_load

        #region save data
        /// <summary>
        /// Returns true only when anaE.saveDataGrid reports success; nothing else is written here.
        /// </summary>
        private bool saveAna() {
            // Save
            if (anaE.saveDataGrid(ref this.dgvAna)) {
                return true;
            }
            else {
                return false;
            }
        }
        #endregion


        #region tsButton clicks
        private void tsBtnBack_Click(object sender, EventArgs e) {
            // Swaps the whole screen for the pad panel without saving, so unsaved edits are not
            // written by this path.
            frmMain.replaceScreen(new AnaPnlPad());
        }

        private void tsBtnSave_Click(object sender, EventArgs e) {
            // Program.isWorkSaved changes only on a successful save; a failed save leaves the flag
            // as it was.
            if (this.saveAna()) {
                Program.isWorkSaved = true;
                MessageBox.Show("Work all saved");
            } else {
                MessageBox.Show("Work not saved");
            }
        }

        private void tsBtnPrint_Click(object sender, EventArgs e) {
            // Row 0 is turned black only while the markbook prints, so the maximum marks appear on
            // paper. It is set back to white afterwards, which hides that row on screen again.
            this.dgvAna.Rows[0].DefaultCellStyle.ForeColor = Color.Black;
            MainClass.UserControlMod.printMarkBook(ref this.dgvAna, "Annual National Assessment ---- Grade : " + Program.XGrade.gradeNameString,true);
            this.dgvAna.Rows[0].DefaultCellStyle.ForeColor = Color.White;
        }

        private void tsbDistributionGraph_Click(object sender, EventArgs e) {
            this.dataAnalysis(e);
        }

        private void tsbtnReportsPrint_Click(object sender, EventArgs e) {
            // The report form gets the live grid by ref and opens modeless, so the user can keep
            // working on this screen.
            frmRptAnaReports frm = new frmRptAnaReports(ref this.dgvAna);
            frm.Show();
        }

        private void tsbtnImportIDNumber_Click(object sender, EventArgs e) {
            importIDNumbers ecls = new importIDNumbers();
            // Only success is announced; when importFromFile returns false, no message is shown
            // here.
            if (ecls.importFromFile()) {
                MessageBox.Show("Successfully imported from the file.");
            }
        }
        #endregion
        #region dataAnalysis by click
        /// <summary>
        /// Runs a column analysis using the maximum mark stored in row 0 of the selected column.
        /// Only indexes above 11 qualify, which in the designer order means LiteracyMark (12)
        /// through NumeracyCode (17). For example, with "30" in row 0, maxInt is 30 and the report
        /// dialog opens. A "0" or a non-number such as "abc" shows a message instead.
        /// </summary>
        private void dataAnalysis(EventArgs e) {
            int maxInt = 0;

            if (this.dgvAna.SelectedCells[0].ColumnIndex > 11) {
                string sAnaMaxString = null;

                // Convert.ToString turns a null cell into an empty string. TryParse then fails on
                // it, so an empty maximum ends at the "valid number" message.
                sAnaMaxString = System.Convert.ToString(this.dgvAna[this.dgvAna.SelectedCells[0].ColumnIndex, 0].Value);

                if (int.TryParse(sAnaMaxString, out maxInt)) {
                    if (maxInt > 0) {
                        // The wait cursor covers only the report form's constructor, which is
                        // where the grid is read. ShowDialog then blocks with the normal cursor
                        // back.
                        this.dgvAna.Cursor = Cursors.WaitCursor;
                        frmColumnAnalysisReport frm = new frmColumnAnalysisReport(ref dgvAna, maxInt, "Ana Analysis", 1);
                        this.dgvAna.Cursor = Cursors.Default;
                        frm.ShowDialog();
                    } else {
                        MessageBox.Show("I cannot sort this column" + "\n" + "The maximum mark must be greater than zero");
                    }              
                } else {
                    MessageBox.Show("I cannot sort this column" + "\n" + "Please make sure the maximum mark contains a valid number");
                }
            } else {
                MessageBox.Show("I cannot sort this column" + "\n" + "Please make sure that you have selected a valid column");
            }
        }
        #endregion


        #region cell validations

        // This is to check that during edit epted value is whole number as well as integrity of number
        private void dgvAna_CellEndEdit111(object sender, DataGridViewCellEventArgs e) {
            // A valid edit to row 0 changes the maximum for every learner, so all rows are
            // recomputed. An edit to any other row only affects that learner's derived cells.
            if (compE.validateMark(ref this.dgvAna, e)) {
                // mark is valid so finish by re-computing
                // if cell edited is max value - then recompute all
                if (e.RowIndex == 0) {
                    compE.goComputeAll(ref this.dgvAna);
                } else {
                    // recompute the whole row
                    compE.goComputeRow(ref this.dgvAna, e.RowIndex);
                }
            }
            // else not a valid entry so cell should not have saved value
        }


        #endregion
        #region Context menu

        /// <summary>
        /// The four menu items below delegate straight to the shared grid helpers in
        /// MainClass.UserControlMod and act on the current selection of dgvAna.
        /// </summary>
        private void copyToTheClipboardToolStripMenuItem_Click_1(object sender, EventArgs e) {
            MainClass.UserControlMod.copyClipBoard(ref this.dgvAna);
        }

        private void pasteFromTheClipboardToolStripMenuItem_Click_1(object sender, EventArgs e) {
            MainClass.UserControlMod.clipBoardPaste(ref this.dgvAna);
        }

        private void clearTheColumnToolStripMenuItem_Click_1(object sender, EventArgs e) {
            MainClass.UserControlMod.clearColumn(ref this.dgvAna);
        }

        private void clearTheSelectionToolStripMenuItem_Click_1(object sender, EventArgs e) {
            MainClass.UserControlMod.clearSelection(ref this.dgvAna);
        }

        private void analysisOfSelectedColumnToolStripMenuItem_Click_1(object sender, EventArgs e) {
            dataAnalysis(e);
        }

        #endregion
        #region Other DGV Events
        private void dgvAna_MouseClick(object sender, MouseEventArgs e) {
            // Passes the click, the grid and the context menu to the shared helper, which decides
            // what happens for the clicked position.
            MainClass.UserControlMod.mouseClickGrid(e, ref this.dgvAna, ref this.ctxtMenuDGV);
        }

        private void dgvAna_CellEndEdit(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// Copies the selected schedule with browseForFile, opens the copy with Jet 4.0 as an Excel
        /// 8.0 workbook, and runs one UPDATE per learner row on the sheet "Grade 2". An
        /// OleDbException raised outside the inner try, such as one from Open, is reported as a
        /// password-protected file.
        /// </summary>
        private void tsbtnExcel_Click(object sender, EventArgs e) {
            try {
                string fileName = "A N A Mark Schedules for Schools with  1 to 500 learners in grade_ easy dbe final.xls";
                if (browseForFile(ref fileName)) {
                    OleDbConnection client = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + fileName + "; Extended Properties=Excel 8.0;");
                    client.Open();

                    try {
                        OleDbCommand command;
                        int noErrorNo = 0;
                        int rowCount = 0;

                        // The loop starts at 1, so the maximum-mark row is never exported. The
                        // grid index i is also the value matched in sheet column F2.
                        for (int i = 1; i < dgvAna.RowCount; i++) {
                            // loop demographic data for data grid view i

                            string lang;
                            string literacyMark;
                            string numeracyMark;
                            List<string> values = new List<string>();

                            // OLE DB parameters are positional. The items added to values must
                            // therefore follow the order of the ? placeholders exactly: seven
                            // demographic fields first, then any marks.
                            lang = "update [Grade 2$] set F3 = ?, F4 = ?, F5 = ?, F6 = ?, F7 = ?, F9 = ?, F11 = ? ";
                            values.Add(System.Convert.ToString(dgvAna["Grade", i].Value));
                            values.Add(System.Convert.ToString(dgvAna["Surname", i].Value));
                            values.Add(System.Convert.ToString(dgvAna["FirstName", i].Value));
                            values.Add(System.Convert.ToString(dgvAna["Gender", i].Value));
                            values.Add(System.Convert.ToString(dgvAna["PopulationGroup", i].Value));
                            values.Add(System.Convert.ToString(dgvAna["IDNumber", i].Value));
                            values.Add(System.Convert.ToString(dgvAna["LOA", i].Value));

                            // Just change the sql string according the existense of the fields
                            literacyMark = System.Convert.ToString(dgvAna["LiteracyMark", i].Value);
                            numeracyMark = System.Convert.ToString(dgvAna["NumeracyMark", i].Value);
                            // Only non-empty marks get a SET clause, so an empty mark leaves the
                            // sheet cell as it is. For example, at i = 3 with literacy "25" and no
                            // numeracy, the SQL ends ", F12 = ?  where F2 = 3" and values holds
                            // eight items.
                            if (!string.IsNullOrEmpty(literacyMark) && !string.IsNullOrEmpty(numeracyMark)) {
                               // Both exists
                                lang = lang
                                    + ", F12 = ?, F15 = ? where F2 = "
                                    + System.Convert.ToString(i);
                                values.Add(literacyMark);
                                values.Add(numeracyMark);
                            } else if(string.IsNullOrEmpty(literacyMark) && string.IsNullOrEmpty(numeracyMark)) {
                                // both null
                                lang = lang
                                    + " where F2 = "
                                    + System.Convert.ToString(i);
                            } else if(string.IsNullOrEmpty(literacyMark)) {
                                // literacy mark is empty    
                                lang = lang
                                    + ", F15 = ?  where F2 = "
                                    + System.Convert.ToString(i);
                                values.Add(numeracyMark);
                            }else if(string.IsNullOrEmpty(numeracyMark)){
                                // empty numeracy mark
                                lang = lang
                                    + ", F12 = ?  where F2 = "
                                    + System.Convert.ToString(i);
                                values.Add(literacyMark);
                            }

                            // Next create the sqlStatement
                            command = new OleDbCommand(lang, client);
                            foreach (string value in values) {
                                // Every parameter is sent as a string, even the marks, because
                                // values holds strings.
                                command.Parameters.AddWithValue("?", value);
                            }
                            // Attempt to copy them to the excel
                            try {
                                // ExecuteNonQuery returns the rows updated, so noErrorNo counts
                                // matched sheet rows. rowCount counts the statements that were
                                // attempted.
                                noErrorNo += command.ExecuteNonQuery();
                            } catch (OleDbException ole) {
                                MessageBox.Show(ole.ToString());
                            }
                            // A failed statement is shown and still counted, which keeps rowCount
                            // above noErrorNo for that row.
                            rowCount++;
                        }
                        // Use a messagebox to tell teacher.
                        if (rowCount == 0) {
                            // Reached when the grid has no learner rows below row 0.
                            MessageBox.Show("Could copy data.... sorry.");
                        } else if (rowCount == noErrorNo) {
                            MessageBox.Show("Successful transfer of data.");
                        } else if (rowCount > noErrorNo) {
                            MessageBox.Show("Only partially transfer of data");
                        } else if (rowCount < noErrorNo) {
                            // Reached when some statements each updated more than one sheet row,
                            // for example when F2 values repeat in the sheet.
                            MessageBox.Show("Row count shows " + rowCount + "\n" + "noErrorNo shows " + noErrorNo, "This is a very strange problem.. sorry");
                        }
                    } catch (Exception ex) {
                        MessageBox.Show("Sorry there was an error you will need to copy and paste this into the spreadsheet yourself." + "\n" + ex.ToString());
                        return;
                    }
                    client.Dispose();
                }
            } catch (OleDbException ole) {
                MessageBox.Show("Please remove protection so I can write to the file.  " + ole.ToString(), "The file is password protection.");
            }
        }

        /// <summary>
        /// Copies the workbook the user picks into a "Department_Tools" folder beside it and
        /// returns the copy's path through fileName. The incoming value of fileName is not used.
        /// For example, picking C:\Data\ana.xls in grade 2 yields C:\Data\Department_Tools\ Gr 2
        /// Mark Schedule.xls, including the leading space. Returns false on cancel or on an
        /// exception, whose message is shown.
        /// </summary>
        bool browseForFile(ref string fileName) {
            OpenFileDialog fileDLG = new OpenFileDialog();

            try {
                fileDLG.Filter = "Text files (*.xls)|*.xls|All files|*.*";
                if (fileDLG.ShowDialog() == DialogResult.OK) {
                    string fileNameReadFrom = fileDLG.FileName;
                    if (System.IO.File.Exists(fileNameReadFrom)) {
                        //We want to put the copy in Department_Tools folder
                        //so create FilePath from fileNameReadFrom
                        string newPath = System.IO.Path.GetDirectoryName(fileNameReadFrom);
                        newPath = System.IO.Path.Combine(newPath, "Department_Tools");
                        if (!System.IO.Directory.Exists(newPath)) {
                            System.IO.Directory.CreateDirectory(newPath);
                        }
                        string fileToReadTo = System.IO.Path.Combine(newPath, " Gr " + Program.XGrade.gradeNumberInteger + " Mark Schedule.xls");
                        if (System.IO.File.Exists(fileToReadTo)) {
                            // Answering No keeps the existing copy and returns it without copying.
                            // Answering Yes falls through to the overwriting copy below.
                            if (MessageBox.Show(null, "File already created. Overwrite Yes or No.", "File already exists", MessageBoxButtons.YesNo) == DialogResult.No) {
                                fileName = fileToReadTo;

                                return true;
                            }
                        }
                        System.IO.File.Copy(fileNameReadFrom, fileToReadTo, true);
                        // The copy counts as done only if the target file exists afterwards.
                        if (System.IO.File.Exists(fileToReadTo)) {
                            fileName = fileToReadTo;
                            return true;
                        }
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                //do nothing
            }
            return false;
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order added to dgvAna fixes the indexes used elsewhere: ChildID is 0 and LOA
        /// is 11. Inserting or reordering columns shifts the "&gt; 11" test in dataAnalysis.
        /// Exporting looks columns up by Name, so the Name strings must keep matching the names
        /// used in tsbtnExcel_Click.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnAnaTool));
            System.Windows.Forms.DataGridViewCellStyle literacyPercentStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle literacyCodeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle numeracyPercentStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle numeracyCodeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblGrade = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnBack = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbDistributionGraph = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReportsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnImportIDNumber = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExcel = new System.Windows.Forms.ToolStripButton();
            this.dgvAna = new System.Windows.Forms.DataGridView();
            this.ctxtMenuDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToTheClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteFromTheClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.clearTheColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearTheSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.analysisOfSelectedColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChildID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Language = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PopulationGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SNELearner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChildDateOfBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiteracyMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiteracyPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiteracyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeracyMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeracyPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeracyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAna)).BeginInit();
            this.ctxtMenuDGV.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.tslblGrade,
            this.toolStripSeparator2,
            this.tsBtnBack,
            this.tsBtnSave,
            this.tsBtnPrint,
            this.tsbDistributionGraph,
            this.tsbtnReportsPrint,
            this.tsbtnImportIDNumber,
            this.tsbtnExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel1.Text = "Ana Results";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslblGrade
            // 
            this.tslblGrade.Name = "tslblGrade";
            this.tslblGrade.Size = new System.Drawing.Size(38, 22);
            this.tslblGrade.Text = "Grade";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnBack
            // 
            this.tsBtnBack.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsBtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBack.Name = "tsBtnBack";
            this.tsBtnBack.Size = new System.Drawing.Size(36, 22);
            this.tsBtnBack.Text = "Back";
            this.tsBtnBack.Click += new System.EventHandler(this.tsBtnBack_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(35, 22);
            this.tsBtnSave.Text = "Save";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(36, 22);
            this.tsBtnPrint.Text = "Print";
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbDistributionGraph
            // 
            this.tsbDistributionGraph.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbDistributionGraph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbDistributionGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDistributionGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDistributionGraph.Name = "tsbDistributionGraph";
            this.tsbDistributionGraph.Size = new System.Drawing.Size(108, 22);
            this.tsbDistributionGraph.Text = "Distribution Graph";
            this.tsbDistributionGraph.Click += new System.EventHandler(this.tsbDistributionGraph_Click);
            // 
            // tsbtnReportsPrint
            // 
            this.tsbtnReportsPrint.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbtnReportsPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbtnReportsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnReportsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReportsPrint.Name = "tsbtnReportsPrint";
            this.tsbtnReportsPrint.Size = new System.Drawing.Size(79, 22);
            this.tsbtnReportsPrint.Text = "Reports Print";
            this.tsbtnReportsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.tsbtnReportsPrint.Click += new System.EventHandler(this.tsbtnReportsPrint_Click);
            // 
            // tsbtnImportIDNumber
            // 
            this.tsbtnImportIDNumber.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbtnImportIDNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbtnImportIDNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnImportIDNumber.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnImportIDNumber.Image")));
            this.tsbtnImportIDNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnImportIDNumber.Name = "tsbtnImportIDNumber";
            this.tsbtnImportIDNumber.Size = new System.Drawing.Size(113, 22);
            this.tsbtnImportIDNumber.Text = "Import ID Numbers";
            this.tsbtnImportIDNumber.Click += new System.EventHandler(this.tsbtnImportIDNumber_Click);
            // 
            // tsbtnExcel
            // 
            this.tsbtnExcel.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbtnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbtnExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExcel.Image")));
            this.tsbtnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExcel.Name = "tsbtnExcel";
            this.tsbtnExcel.Size = new System.Drawing.Size(87, 22);
            this.tsbtnExcel.Text = "Export to Excel";
            this.tsbtnExcel.Click += new System.EventHandler(this.tsbtnExcel_Click);
            // 
            // dgvAna
            // 
            this.dgvAna.AllowUserToAddRows = false;
            this.dgvAna.AllowUserToDeleteRows = false;
            this.dgvAna.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChildID,
            this.Language,
            this.No,
            this.Grade,
            this.Surname,
            this.FirstName,
            this.Gender,
            this.PopulationGroup,
            this.SNELearner,
            this.IDNumber,
            this.ChildDateOfBirth,
            this.LOA,
            this.LiteracyMark,
            this.LiteracyPercent,
            this.LiteracyCode,
            this.NumeracyMark,
            this.NumeracyPercent,
            this.NumeracyCode});
            this.dgvAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAna.Location = new System.Drawing.Point(0, 25);
            this.dgvAna.Name = "dgvAna";
            this.dgvAna.Size = new System.Drawing.Size(700, 475);
            this.dgvAna.TabIndex = 2;
            this.dgvAna.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvAna_MouseClick);
            this.dgvAna.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAna_CellEndEdit);
            // 
            // ctxtMenuDGV
            // 
            this.ctxtMenuDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToTheClipboardToolStripMenuItem,
            this.pasteFromTheClipboardToolStripMenuItem,
            this.toolStripSeparator3,
            this.clearTheColumnToolStripMenuItem,
            this.clearTheSelectionToolStripMenuItem,
            this.toolStripSeparator4,
            this.analysisOfSelectedColumnToolStripMenuItem});
            this.ctxtMenuDGV.Name = "ctxtMenuDGV";
            this.ctxtMenuDGV.Size = new System.Drawing.Size(222, 126);
            // 
            // copyToTheClipboardToolStripMenuItem
            // 
            this.copyToTheClipboardToolStripMenuItem.Name = "copyToTheClipboardToolStripMenuItem";
            this.copyToTheClipboardToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.copyToTheClipboardToolStripMenuItem.Text = "Copy to the Clipboard";
            this.copyToTheClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToTheClipboardToolStripMenuItem_Click_1);
            // 
            // pasteFromTheClipboardToolStripMenuItem
            // 
            this.pasteFromTheClipboardToolStripMenuItem.Name = "pasteFromTheClipboardToolStripMenuItem";
            this.pasteFromTheClipboardToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pasteFromTheClipboardToolStripMenuItem.Text = "Paste from the Clipboard";
            this.pasteFromTheClipboardToolStripMenuItem.Click += new System.EventHandler(this.pasteFromTheClipboardToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
            // 
            // clearTheColumnToolStripMenuItem
            // 
            this.clearTheColumnToolStripMenuItem.Name = "clearTheColumnToolStripMenuItem";
            this.clearTheColumnToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.clearTheColumnToolStripMenuItem.Text = "Clear the column";
            this.clearTheColumnToolStripMenuItem.Click += new System.EventHandler(this.clearTheColumnToolStripMenuItem_Click_1);
            // 
            // clearTheSelectionToolStripMenuItem
            // 
            this.clearTheSelectionToolStripMenuItem.Name = "clearTheSelectionToolStripMenuItem";
            this.clearTheSelectionToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.clearTheSelectionToolStripMenuItem.Text = "Clear the selection";
            this.clearTheSelectionToolStripMenuItem.Click += new System.EventHandler(this.clearTheSelectionToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(218, 6);
            // 
            // analysisOfSelectedColumnToolStripMenuItem
            // 
            this.analysisOfSelectedColumnToolStripMenuItem.Name = "analysisOfSelectedColumnToolStripMenuItem";
            this.analysisOfSelectedColumnToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.analysisOfSelectedColumnToolStripMenuItem.Text = "Analysis of selected column";
            this.analysisOfSelectedColumnToolStripMenuItem.Click += new System.EventHandler(this.analysisOfSelectedColumnToolStripMenuItem_Click_1);
            // 
            // ChildID
            // 
            this.ChildID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ChildID.HeaderText = "Child ID";
            this.ChildID.Name = "ChildID";
            this.ChildID.Visible = false;
            // 
            // Language
            // 
            this.Language.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Language.HeaderText = "Language";
            this.Language.Name = "Language";
            this.Language.Visible = false;
            // 
            // No
            // 
            this.No.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.No.Width = 30;
            // 
            // Grade
            // 
            this.Grade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Grade.FillWeight = 74.08148F;
            this.Grade.HeaderText = "Grade";
            this.Grade.MinimumWidth = 40;
            this.Grade.Name = "Grade";
            this.Grade.ReadOnly = true;
            this.Grade.Width = 40;
            // 
            // Surname
            // 
            this.Surname.FillWeight = 74.08148F;
            this.Surname.HeaderText = "Learner Surname";
            this.Surname.MinimumWidth = 150;
            this.Surname.Name = "Surname";
            this.Surname.ReadOnly = true;
            // 
            // FirstName
            // 
            this.FirstName.HeaderText = "Learner First Name";
            this.FirstName.MinimumWidth = 150;
            this.FirstName.Name = "FirstName";
            // 
            // Gender
            // 
            this.Gender.FillWeight = 10F;
            this.Gender.HeaderText = "Gender";
            this.Gender.MinimumWidth = 30;
            this.Gender.Name = "Gender";
            this.Gender.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PopulationGroup
            // 
            this.PopulationGroup.FillWeight = 10F;
            this.PopulationGroup.HeaderText = "Population group";
            this.PopulationGroup.MinimumWidth = 30;
            this.PopulationGroup.Name = "PopulationGroup";
            this.PopulationGroup.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SNELearner
            // 
            this.SNELearner.FillWeight = 10F;
            this.SNELearner.HeaderText = "Mark if SNE Learner";
            this.SNELearner.MinimumWidth = 30;
            this.SNELearner.Name = "SNELearner";
            this.SNELearner.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // IDNumber
            // 
            this.IDNumber.HeaderText = "ID Number on Birth Certificate";
            this.IDNumber.MinimumWidth = 30;
            this.IDNumber.Name = "IDNumber";
            // 
            // ChildDateOfBirth
            // 
            this.ChildDateOfBirth.HeaderText = "Date of Birth";
            this.ChildDateOfBirth.MinimumWidth = 30;
            this.ChildDateOfBirth.Name = "ChildDateOfBirth";
            // 
            // LOA
            // 
            this.LOA.DividerWidth = 3;
            this.LOA.FillWeight = 10F;
            this.LOA.HeaderText = "LOA";
            this.LOA.Name = "LOA";
            // 
            // LiteracyMark
            // 
            this.LiteracyMark.FillWeight = 74.08148F;
            this.LiteracyMark.HeaderText = "Literacy Mark";
            this.LiteracyMark.MinimumWidth = 30;
            this.LiteracyMark.Name = "LiteracyMark";
            // 
            // LiteracyPercent
            // 
            literacyPercentStyle.BackColor = System.Drawing.Color.PaleTurquoise;
            this.LiteracyPercent.DefaultCellStyle = literacyPercentStyle;
            this.LiteracyPercent.FillWeight = 74.08148F;
            this.LiteracyPercent.HeaderText = "Literacy Percent";
            this.LiteracyPercent.MinimumWidth = 30;
            this.LiteracyPercent.Name = "LiteracyPercent";
            // 
            // LiteracyCode
            // 
            literacyCodeStyle.BackColor = System.Drawing.Color.MediumTurquoise;
            this.LiteracyCode.DefaultCellStyle = literacyCodeStyle;
            this.LiteracyCode.DividerWidth = 3;
            this.LiteracyCode.FillWeight = 74.08148F;
            this.LiteracyCode.HeaderText = "Literacy Code";
            this.LiteracyCode.MinimumWidth = 30;
            this.LiteracyCode.Name = "LiteracyCode";
            // 
            // NumeracyMark
            // 
            this.NumeracyMark.FillWeight = 158.9404F;
            this.NumeracyMark.HeaderText = "Numeracy Mark";
            this.NumeracyMark.MinimumWidth = 30;
            this.NumeracyMark.Name = "NumeracyMark";
            // 
            // NumeracyPercent
            // 
            numeracyPercentStyle.BackColor = System.Drawing.Color.PaleTurquoise;
            this.NumeracyPercent.DefaultCellStyle = numeracyPercentStyle;
            this.NumeracyPercent.FillWeight = 128.5712F;
            this.NumeracyPercent.HeaderText = "Numeracy Percent";
            this.NumeracyPercent.MinimumWidth = 30;
            this.NumeracyPercent.Name = "NumeracyPercent";
            // 
            // NumeracyCode
            // 
            numeracyCodeStyle.BackColor = System.Drawing.Color.MediumTurquoise;
            this.NumeracyCode.DefaultCellStyle = numeracyCodeStyle;
            this.NumeracyCode.FillWeight = 142.081F;
            this.NumeracyCode.HeaderText = "Numeracy Code";
            this.NumeracyCode.MinimumWidth = 30;
            this.NumeracyCode.Name = "NumeracyCode";
            // 
            // pnAnaTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAna);
            this.Controls.Add(this.toolStrip1);
            this.Name = "pnAnaTool";
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.pnlAna_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAna)).EndInit();
            this.ctxtMenuDGV.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
