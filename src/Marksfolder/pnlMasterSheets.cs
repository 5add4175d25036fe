/*
 * Provides a base mark-sheet screen: a grid under a toolbar, with a right-click menu for
 * clipboard, clearing and column analysis. Toolbar and grid events are passed to virtual methods,
 * several of which are empty or return a fixed value, so derived screens supply saving, mark
 * computation and cell handling. Program.isWorkSaved is the shared unsaved-changes flag: paste and
 * clear set it false after computeMarks, and saving, discarding or leaving a locked term set it
 * true. Saving and the Back prompt both check the term lock, comparing
 * Program.XTerm.termNumberInteger with Program.termLockNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;
using CalsaLin;

namespace CalsaLin.Marksfolder
{
    public class pnlMasterSheets : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The grid this control docks and wires to events; it is also reachable through the
        /// dataGridView property.
        /// </summary>
        internal DataGridView dataGridView1;
        /// <summary>
        /// Not assigned to the grid's ContextMenuStrip property; it is passed to mouseClickGrid
        /// from the grid's MouseClick handler.
        /// </summary>
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem CopyToClipboardToolStripMenuItem;
        internal ToolStripMenuItem PasteFromClipboardToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator7;
        /// <summary>
        /// Its menu text reads "Clear the column" and its handler calls clearColumn.
        /// </summary>
        internal ToolStripMenuItem ClearTheRowToolStripMenuItem;
        internal ToolStripMenuItem ClearTheSelectionToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator8;
        internal ToolStripMenuItem AnalysisOfSelectedColumnToolStripMenuItem;
        internal ToolStripButton tsbAdjust;
        internal ToolStripButton tsbPrintBlank;
        internal ToolStripButton tsbPrint;
        internal ToolStripButton tsbBack;
        internal ToolStripLabel lblSubject;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripLabel lblGrade;
        internal ToolStrip ToolStrip1;
        internal ToolStripSeparator ToolStripSeparator2;
        internal ToolStripLabel lblClassAve;
        internal ToolStripSeparator ToolStripSeparator3;
        internal ToolStripLabel lblGradeAve;
        internal ToolStripSeparator ToolStripSeparator4;
        internal ToolStripButton tsbSave;
        /// <summary>
        /// Starts hidden with the text "Average", so its click handler runs only if code makes it
        /// visible.
        /// </summary>
        internal ToolStripButton tsbHack;
        private System.ComponentModel.IContainer components = null;

        public pnlMasterSheets()
        {
            InitializeComponent();
            // A freshly built sheet starts with no pending edits, so Back leaves without
            // prompting.
            Program.isWorkSaved = true;
        }
        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            // A term is editable only when its number is strictly greater than the lock number;
            // with lock 2, term 3 saves and term 2 shows the lock message.
            if (Program.XTerm.termNumberInteger > Program.termLockNumber)
            {
                // The flag and confirmation depend on saveAllWork returning true, and the base
                // version returns false.
                if (saveAllWork() == true)
                {
                    Program.isWorkSaved = true;
                    MessageBox.Show("Work all saved.", "Task completed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(showLockedMessage());
                // On a locked term, edits are dropped by marking the work saved, so Back will not
                // ask again.
                Program.isWorkSaved = true;
            }
        }
        private void tsbBack_Click(object sender, System.EventArgs e)
        {
            backButtonClick();
        }
        private void tsbPrint_Click(object sender, System.EventArgs e)
        {
            printPlain();
        }
        private void tsbPrintBlank_Click(object sender, System.EventArgs e)
        {
            printBlank();
        }
        private void tsbAdjust_Click(object sender, System.EventArgs e)
        {
            adjustColumn();
        }
        private void CopyToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MainClass.UserControlMod.copyClipBoard(ref dataGridView1);
        }
        private void PasteFromClipboardToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            paste(ref dataGridView1);
            // Recomputing before clearing the flag keeps the derived marks in step with the pasted
            // values.
            computeMarks();
            Program.isWorkSaved = false;
        }
        private void ClearTheRowToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MainClass.UserControlMod.clearColumn(ref dataGridView1);
            computeMarks();
            Program.isWorkSaved = false;
        }
        private void ClearTheSelectionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MainClass.UserControlMod.clearSelection(ref dataGridView1);
            computeMarks();
            Program.isWorkSaved = false;
        }
        private void AnalysisOfSelectedColumnToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            columnSorting();
        }
        private void dataGridView1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MainClass.UserControlMod.mouseClickGrid(e, ref dataGridView1, ref ContextMenuStrip1);
        }
        private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            cellEditEnd(e);
        }
        private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            cellJustClicked(e);
        }
        private void dataGridView1_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            cellJustEntered(e);
        }
        protected string showLockedMessage()
        {
            string errorMessage = "This term has been locked.\n";
            errorMessage += "A term is locked to prevent accidentally changing your marks.\n\n";
            errorMessage += "Imagine how mad the parents will get if they find that their\n";
            errorMessage += "child is suddenly getting different marks from the marks on their report.\n\n";
            errorMessage += "If you really do want to change these marks you can do so in the\n";
            errorMessage += "Menu under File Settings.";
            return errorMessage;

        }
        /// <summary>
        /// Setting this only swaps the field that handlers and printing use; the grid docked in
        /// Controls and wired to events stays the one created in InitializeComponent.
        /// </summary>
        public DataGridView dataGridView
        {
            get { return this.dataGridView1; }
            set { this.dataGridView1 = value; }
        }
        public string gradeText
        {
            get { return this.lblGrade.Text; }
            set { this.lblGrade.Text = value; }
        }
        public string subjectText
        {
            get { return this.lblSubject.Text; }
            set { this.lblSubject.Text = value; }
        }
        public string classAveText
        {
            get { return this.lblClassAve.Text; }
            set { this.lblClassAve.Text = value; }
        }
        public string gradeAveText
        {
            get { return this.lblGradeAve.Text; }
            set { this.lblGradeAve.Text = value; }
        }
        /// <summary>
        /// Base version saves nothing and returns false, so both Save and the Yes branch of Back do
        /// nothing further unless a derived screen overrides it.
        /// </summary>
        public virtual bool saveAllWork()
        {
            return false;
        }
        /// <summary>
        /// Uses the column of the first selected cell, rejects columns 0 to 2, and reads that
        /// column's row 0 as the maximum mark. For example, row 0 holding "50" in column 4 opens
        /// the analysis report with a maximum of 50, while "0" or "abc" shows a message instead.
        /// </summary>
        public virtual void columnSorting()
        {
            int maxMarksInteger = 0;
            if (dataGridView1.SelectedCells[0].ColumnIndex > 2)
            {
                string maxMarksString = null;
                maxMarksString = Convert.ToString(dataGridView1[dataGridView1.SelectedCells[0].ColumnIndex, 0].Value);
                if (Int32.TryParse(maxMarksString, out maxMarksInteger) == true)
                {
                    if (maxMarksInteger > 0)
                    {
                        // The wait cursor covers only building the report and is restored before
                        // the modal dialog opens.
                        dataGridView1.Cursor = Cursors.WaitCursor;
                        Marksfolder.MarksReports.frmColumnAnalysisReport Analysis = new Marksfolder.MarksReports.frmColumnAnalysisReport(ref dataGridView1, maxMarksInteger, Program.XSub.subjectNameString, 1);
                        dataGridView1.Cursor = Cursors.Default;
                        Analysis.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("I cannot sort this column\nThe maximum mark must be greater than zero");
                    }
                }
                else
                {
                    MessageBox.Show("I cannot sort this column\nPlease make sure the maximum mark contains a valid number");
                }
            }
            else
            {
                MessageBox.Show("I cannot sort this column\nPlease make sure that you have selected a valid column");
            }

        }
        /// <summary>
        /// Leaves straight away when nothing is pending. Otherwise, on an unlocked term, Yes saves
        /// and leaves only if the save succeeds, staying on the sheet when it fails, while No
        /// discards by marking the work saved and leaves. On a locked term it shows the lock
        /// message and leaves without saving.
        /// </summary>
        public virtual void backButtonClick()
        {
            if (Program.isWorkSaved == true)
            {
                frmMain.replaceScreen(new pnlMaster()); // Back to the Curriculum select screen
            }
            else
            {
                if (Program.XTerm.termNumberInteger > Program.termLockNumber)
                {
                    DialogResult result1 = MessageBox.Show("Please let me save your work. \nIf you click yes, I will save your work.\nIf you click no, your work will not be saved.", "Wooo... Cowboy, work not saved", MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.Yes)
                    {
                        if (saveAllWork() == true)
                        {
                            Program.isWorkSaved = true;
                            frmMain.replaceScreen(new pnlMaster()); // Back to the Curriculum select screen
                        }
                    }
                    // Closing the box some other way is impossible here because YesNo offers only
                    // those two results, so one branch always runs.
                    if (result1 == DialogResult.No)
                    {
                        Program.isWorkSaved = true;
                        frmMain.replaceScreen(new pnlMaster()); // Back to the Curriculum select screen
                    }
                }
                else
                {
                    MessageBox.Show(showLockedMessage());
                    Program.isWorkSaved = true;
                    frmMain.replaceScreen(new pnlMaster()); // Back to the Curriculum select screen
                }
            }
        }
    
        /// <summary>
        /// Empty here; derived screens override it for the Adjust button.
        /// </summary>
        public virtual void adjustColumn()
        {

        }
        /// <summary>
        /// Empty here; called after every paste and clear so derived screens can recalculate.
        /// </summary>
        public virtual void computeMarks()
        {

        }
        /// <summary>
        /// Base version prints nothing and returns false.
        /// </summary>
        public virtual bool printBlank()
        {
            return false;
        }
        /// <summary>
        /// Row 0 is shown in white text on screen; it is turned black only for the print call and
        /// then set back to white. The heading joins grade, subject and term names, for example
        /// grade, two spaces, colon, two spaces, subject, a run of spaces, then term.
        /// </summary>
        public virtual bool printPlain()
        {

            // Make the first row text visible for printing
            dataGridView1.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            string reportSubjectName = Program.XGrade.gradeNameString + "  :  " + Program.XSub.subjectNameString + "                 " + Program.XTerm.termNameString;
            MainClass.UserControlMod.printMarkBook(ref dataGridView1, reportSubjectName, true);

            // Turn the first row text white again
            dataGridView1.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            return true;
        }
        public virtual void cellEditEnd(DataGridViewCellEventArgs e)
        {

        }
        public virtual void cellJustClicked(DataGridViewCellEventArgs e)
        {

        }
        public virtual void cellJustEntered(DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Virtual so a derived screen can replace the clipboard paste; the caller recomputes marks
        /// afterwards.
        /// </summary>
        public virtual void paste(ref DataGridView DataGridView1)
        {
            MainClass.UserControlMod.clipBoardPaste(ref DataGridView1);
        }
        private void tsbHack_Click(object sender, System.EventArgs e)
        {
            // The returned value is ignored.
            computeGradeFinAverages();
        }
        /// <summary>
        /// Base version does nothing and reports success.
        /// </summary>
        public virtual bool computeGradeFinAverages()
        {
            return true;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Users cannot add or delete grid rows, so the row count comes only from code. Toolbar
        /// order is grade, subject, class average, grade average, then Save, Back, Print, Print
        /// Blank, Adjust and the hidden Average button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlMasterSheets));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteFromClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearTheRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearTheSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AnalysisOfSelectedColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAdjust = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintBlank = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbBack = new System.Windows.Forms.ToolStripButton();
            this.lblSubject = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblGrade = new System.Windows.Forms.ToolStripLabel();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblClassAve = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblGradeAve = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbHack = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(700, 468);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToClipboardToolStripMenuItem,
            this.PasteFromClipboardToolStripMenuItem,
            this.ToolStripSeparator7,
            this.ClearTheRowToolStripMenuItem,
            this.ClearTheSelectionToolStripMenuItem,
            this.ToolStripSeparator8,
            this.AnalysisOfSelectedColumnToolStripMenuItem});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(222, 126);
            // 
            // CopyToClipboardToolStripMenuItem
            // 
            this.CopyToClipboardToolStripMenuItem.Name = "CopyToClipboardToolStripMenuItem";
            this.CopyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.CopyToClipboardToolStripMenuItem.Text = "Copy to the clipboard";
            this.CopyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.CopyToClipboardToolStripMenuItem_Click);
            // 
            // PasteFromClipboardToolStripMenuItem
            // 
            this.PasteFromClipboardToolStripMenuItem.Name = "PasteFromClipboardToolStripMenuItem";
            this.PasteFromClipboardToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.PasteFromClipboardToolStripMenuItem.Text = "Paste from the clipboard";
            this.PasteFromClipboardToolStripMenuItem.Click += new System.EventHandler(this.PasteFromClipboardToolStripMenuItem_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(218, 6);
            // 
            // ClearTheRowToolStripMenuItem
            // 
            this.ClearTheRowToolStripMenuItem.Name = "ClearTheRowToolStripMenuItem";
            this.ClearTheRowToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.ClearTheRowToolStripMenuItem.Text = "Clear the column";
            this.ClearTheRowToolStripMenuItem.Click += new System.EventHandler(this.ClearTheRowToolStripMenuItem_Click);
            // 
            // ClearTheSelectionToolStripMenuItem
            // 
            this.ClearTheSelectionToolStripMenuItem.Name = "ClearTheSelectionToolStripMenuItem";
            this.ClearTheSelectionToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.ClearTheSelectionToolStripMenuItem.Text = "Clear the selection";
            this.ClearTheSelectionToolStripMenuItem.Click += new System.EventHandler(this.ClearTheSelectionToolStripMenuItem_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(218, 6);
            // 
            // AnalysisOfSelectedColumnToolStripMenuItem
            // 
            this.AnalysisOfSelectedColumnToolStripMenuItem.Name = "AnalysisOfSelectedColumnToolStripMenuItem";
            this.AnalysisOfSelectedColumnToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.AnalysisOfSelectedColumnToolStripMenuItem.Text = "Analysis of selected column";
            this.AnalysisOfSelectedColumnToolStripMenuItem.Click += new System.EventHandler(this.AnalysisOfSelectedColumnToolStripMenuItem_Click);
            // 
            // tsbAdjust
            // 
            this.tsbAdjust.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbAdjust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbAdjust.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAdjust.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdjust.Image")));
            this.tsbAdjust.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdjust.Name = "tsbAdjust";
            this.tsbAdjust.Size = new System.Drawing.Size(55, 24);
            this.tsbAdjust.Text = "Adjust";
            this.tsbAdjust.Click += new System.EventHandler(this.tsbAdjust_Click);
            // 
            // tsbPrintBlank
            // 
            this.tsbPrintBlank.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbPrintBlank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbPrintBlank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrintBlank.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrintBlank.Image")));
            this.tsbPrintBlank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintBlank.Name = "tsbPrintBlank";
            this.tsbPrintBlank.Size = new System.Drawing.Size(83, 24);
            this.tsbPrintBlank.Text = "Print Blank";
            this.tsbPrintBlank.Click += new System.EventHandler(this.tsbPrintBlank_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(43, 24);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbBack
            // 
            this.tsbBack.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbBack.Image")));
            this.tsbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBack.Name = "tsbBack";
            this.tsbBack.Size = new System.Drawing.Size(44, 24);
            this.tsbBack.Text = "Back";
            this.tsbBack.ToolTipText = "Back";
            this.tsbBack.Click += new System.EventHandler(this.tsbBack_Click);
            // 
            // lblSubject
            // 
            this.lblSubject.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(60, 24);
            this.lblSubject.Text = "Subject";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // lblGrade
            // 
            this.lblGrade.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(51, 24);
            this.lblGrade.Text = "Grade";
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ToolStrip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblGrade,
            this.ToolStripSeparator1,
            this.lblSubject,
            this.ToolStripSeparator2,
            this.lblClassAve,
            this.ToolStripSeparator3,
            this.lblGradeAve,
            this.ToolStripSeparator4,
            this.tsbSave,
            this.tsbBack,
            this.tsbPrint,
            this.tsbPrintBlank,
            this.tsbAdjust,
            this.tsbHack});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 1, 3);
            this.ToolStrip1.Size = new System.Drawing.Size(700, 32);
            this.ToolStrip1.TabIndex = 3;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // lblClassAve
            // 
            this.lblClassAve.Name = "lblClassAve";
            this.lblClassAve.Size = new System.Drawing.Size(69, 24);
            this.lblClassAve.Text = "Class ave";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // lblGradeAve
            // 
            this.lblGradeAve.Name = "lblGradeAve";
            this.lblGradeAve.Size = new System.Drawing.Size(76, 24);
            this.lblGradeAve.Text = "Grade ave";
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbSave
            // 
            this.tsbSave.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(44, 24);
            this.tsbSave.Text = "Save";
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbSave.ToolTipText = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbHack
            // 
            this.tsbHack.BackgroundImage = global::CalsaLin.Properties.Resources.button2;
            this.tsbHack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbHack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHack.Image = ((System.Drawing.Image)(resources.GetObject("tsbHack.Image")));
            this.tsbHack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHack.Name = "tsbHack";
            this.tsbHack.Size = new System.Drawing.Size(68, 24);
            this.tsbHack.Text = "Average";
            this.tsbHack.Visible = false;
            this.tsbHack.Click += new System.EventHandler(this.tsbHack_Click);
            // 
            // pnlMasterSheets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.ToolStrip1);
            this.Name = "pnlMasterSheets";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
