/*
 * A WinForms panel that shows and edits one grade's literacy and numeracy marks in a grid, for the
 * grade named in Program.XGrade. EAna fills the grid on Load and saves it. EComputeAna checks each
 * edited cell and then recomputes the derived columns. Program.isWorkSaved is shared state: it is
 * set true on open and after a good save, and false after a clear or a failed save. The Back
 * button reads this flag before it leaves the screen. Row 0 is read as each column's maximum mark.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace CalsaLin.Ana {
    using CalsaLin.Marksfolder.MarksReports;
    using System;
    using System.Windows.Forms;

    public class pnlAna : UserControl {
        /// <summary>
        /// Loads the grid from the data layer and writes it back on save.
        /// </summary>
        EAna anaE;
        /// <summary>
        /// Validates edited marks and recomputes the percent and code columns.
        /// </summary>
        EComputeAna compE;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel tslblGrade;
        private DataGridView dgvAna;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsBtnSave;
        private ToolStripButton tsBtnBack;
        private ToolStripButton tsBtnPrint;
        private ToolStripButton tsbDistributionGraph;
        private ContextMenuStrip ctxtMenuDGV;
        private ToolStripMenuItem copyToTheClipboardToolStripMenuItem;
        private ToolStripMenuItem pasteFromTheClipboardToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem clearTheColumnToolStripMenuItem;
        private ToolStripMenuItem clearTheSelectionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem analysisOfSelectedColumnToolStripMenuItem;
        private DataGridViewTextBoxColumn ChildID;
        private DataGridViewTextBoxColumn Language;
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn NameSurname;
        private DataGridViewTextBoxColumn Grade;
        private DataGridViewTextBoxColumn FillSpace1;
        private DataGridViewTextBoxColumn LiteracyMark;
        private DataGridViewTextBoxColumn LiteracyPercent;
        private DataGridViewTextBoxColumn LiteracyCode;
        private DataGridViewTextBoxColumn FillSpace;
        private DataGridViewTextBoxColumn NumeracyMark;
        private DataGridViewTextBoxColumn NumeracyPercent;
        private DataGridViewTextBoxColumn NumeracyCode;
        private ToolStripButton tsbtnReportsPrint;
        private System.ComponentModel.IContainer components = null;

        public pnlAna() {
            // Must run first, because the lines below use dgvAna and tslblGrade, which are created
            // here.
            this.InitializeComponent();

            // This font will be used for failing marks
            Program.failFont = new System.Drawing.Font(this.dgvAna.Font, System.Drawing.FontStyle.Bold);

            // Screen ID and Selected group for this screen
            this.tslblGrade.Text = "Grade " + Program.XGrade.gradeNameString;
            // Starts as saved, so pressing Back without making changes does not prompt.
            Program.isWorkSaved = true;

            // Class to database work
            this.anaE = new EAna();

            this.compE = new EComputeAna();
        }

        private void pnlAna_Load(object sender, EventArgs e) {
            // Set before fillWithData runs, so anything that reads the flag during the fill sees
            // it as true.
            Program.anaAnalysisFix = true;
            this.anaE.fillWithData(ref dgvAna);
        }

        /// <summary>
        /// Shows a message either way and records the outcome in Program.isWorkSaved. Callers can
        /// then use the returned bool.
        /// </summary>
        bool saveAna() {
            if (this.anaE.saveDataGrid(ref dgvAna) == true) {
                Program.isWorkSaved = true;
                MessageBox.Show("Work all saved");
                return true;
            } else {
                Program.isWorkSaved = false;
                MessageBox.Show("Work not saved");
                return false;
            }
        }

        private void tsBtnBack_Click(object sender, EventArgs e) {
            if (Program.isWorkSaved == false) {
                // Yes saves the work. No, or a failed save, still leaves the screen, because
                // replaceScreen runs unconditionally.
                DialogResult userSelection = MessageBox.Show("Please let me save your work. " + "\n" + "If you click yes, I will save your work." + "\n" + "If you click no, your work will not be saved.", "Wooo... Cowboy, work not saved", MessageBoxButtons.YesNo);
                if (userSelection == DialogResult.Yes) {
                    this.saveAna();
                }
            }
            frmMain.replaceScreen(new LaunchPad.AnaPnlPad());
        }

        private void tsBtnSave_Click(object sender, EventArgs e) {
            this.saveAna();
        }

        private void tsBtnPrint_Click(object sender, EventArgs e) {
            // Row 0 normally has white text. It is switched to black only for the printout and
            // restored afterwards.
            this.dgvAna.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            MainClass.UserControlMod.printMarkBook(ref dgvAna, "Annual National Assessment ---- Grade : " + Program.XGrade.gradeNameString, true);
            this.dgvAna.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
        }

        private void tsbDistributionGraph_Click(object sender, EventArgs e) {
            this.dataAnalysis(e);
        }

        private void tsbtnReportsPrint_Click(object sender, EventArgs e) {
            // The report form gets the live grid and is shown modelessly, so this panel stays
            // usable while it is open.
            frmRptAnaReports frmRptInstance = new frmRptAnaReports(ref dgvAna);
            frmRptInstance.Show();
        }

        private void copyToTheClipboardToolStripMenuItem_Click(object sender, EventArgs e) {
            MainClass.UserControlMod.copyClipBoard(ref dgvAna);
        }

        private void pasteFromTheClipboardToolStripMenuItem_Click(object sender, EventArgs e) {
            MainClass.UserControlMod.clipBoardPaste(ref dgvAna);
        }

        private void clearTheColumnToolStripMenuItem_Click(object sender, EventArgs e) {
            MainClass.UserControlMod.clearColumn(ref dgvAna);
            // Recomputes after clearing so the percent and code cells match the now-empty marks.
            // The work is then flagged unsaved.
            this.compE.computeMarks();
            Program.isWorkSaved = false;
        }

        private void clearTheSelectionToolStripMenuItem_Click(object sender, EventArgs e) {
            MainClass.UserControlMod.clearSelection(ref dgvAna);
            // Same as clearing a column, but limited to the selected cells.
            this.compE.computeMarks();
            Program.isWorkSaved = false;
        }

        private void analysisOfSelectedColumnToolStripMenuItem_Click(object sender, EventArgs e) {
            this.dataAnalysis(e);
        }

        /// <summary>
        /// Opens a column report only if three checks pass. The first selected cell must be past
        /// column 2, which skips the ChildID, Language and No columns. Its row 0 cell must parse as
        /// an int, and that int must be above zero. For example, "50" opens the report with max 50,
        /// while "0" or "abc" shows a message instead.
        /// </summary>
        private void dataAnalysis(EventArgs e) {
            int column_max = 0;
            if (dgvAna.SelectedCells.Count > 0 && dgvAna.SelectedCells[0].ColumnIndex > 2) {
                string s_max = null;
                s_max = Convert.ToString(dgvAna[dgvAna.SelectedCells[0].ColumnIndex, 0].Value);
                if (int.TryParse(s_max, out column_max)) {
                    if (column_max > 0) {
                        // The wait cursor covers only the building of the report form. It is reset
                        // before the modal dialog opens.
                        dgvAna.Cursor = Cursors.WaitCursor;
                        frmColumnAnalysisReport frmAna = new frmColumnAnalysisReport(ref dgvAna, column_max, "Ana Analysis", 1);
                        dgvAna.Cursor = Cursors.Default;
                        frmAna.ShowDialog();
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

        private void dgvAna_MouseClick(object sender, MouseEventArgs e) {
            // Passes the context menu so the shared helper can decide whether and where to show
            // it.
            MainClass.UserControlMod.mouseClickGrid(e, ref dgvAna, ref ctxtMenuDGV);
        }

        private void dgvAna_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // Recomputes only when the mark is accepted. An edit in row 0 changes a maximum, so
            // every row is recomputed; any other edit affects just its own row.
            if (this.compE.validateMark(ref dgvAna, e)) {
                if (e.RowIndex == 0) {
                    this.compE.goComputeAll(ref this.dgvAna);
                } else {
                    this.compE.goComputeRow(ref this.dgvAna, e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column order set here matters, because dataAnalysis relies on the
        /// first three columns being ChildID, Language and No.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblGrade = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnBack = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbDistributionGraph = new System.Windows.Forms.ToolStripButton();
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
            this.NameSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FillSpace1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiteracyMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiteracyPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiteracyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FillSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeracyMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeracyPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeracyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsbtnReportsPrint = new System.Windows.Forms.ToolStripButton();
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
            this.tsbtnReportsPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            this.toolStrip1.TabIndex = 0;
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
            this.NameSurname,
            this.Grade,
            this.FillSpace1,
            this.LiteracyMark,
            this.LiteracyPercent,
            this.LiteracyCode,
            this.FillSpace,
            this.NumeracyMark,
            this.NumeracyPercent,
            this.NumeracyCode});
            this.dgvAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAna.Location = new System.Drawing.Point(0, 25);
            this.dgvAna.Name = "dgvAna";
            this.dgvAna.Size = new System.Drawing.Size(700, 475);
            this.dgvAna.TabIndex = 1;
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
            this.copyToTheClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToTheClipboardToolStripMenuItem_Click);
            // 
            // pasteFromTheClipboardToolStripMenuItem
            // 
            this.pasteFromTheClipboardToolStripMenuItem.Name = "pasteFromTheClipboardToolStripMenuItem";
            this.pasteFromTheClipboardToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pasteFromTheClipboardToolStripMenuItem.Text = "Paste from the Clipboard";
            this.pasteFromTheClipboardToolStripMenuItem.Click += new System.EventHandler(this.pasteFromTheClipboardToolStripMenuItem_Click);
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
            this.clearTheColumnToolStripMenuItem.Click += new System.EventHandler(this.clearTheColumnToolStripMenuItem_Click);
            // 
            // clearTheSelectionToolStripMenuItem
            // 
            this.clearTheSelectionToolStripMenuItem.Name = "clearTheSelectionToolStripMenuItem";
            this.clearTheSelectionToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.clearTheSelectionToolStripMenuItem.Text = "Clear the selection";
            this.clearTheSelectionToolStripMenuItem.Click += new System.EventHandler(this.clearTheSelectionToolStripMenuItem_Click);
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
            this.analysisOfSelectedColumnToolStripMenuItem.Click += new System.EventHandler(this.analysisOfSelectedColumnToolStripMenuItem_Click);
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
            // NameSurname
            // 
            this.NameSurname.FillWeight = 74.08148F;
            this.NameSurname.HeaderText = "Name Surname";
            this.NameSurname.MinimumWidth = 150;
            this.NameSurname.Name = "NameSurname";
            this.NameSurname.ReadOnly = true;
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
            // FillSpace1
            // 
            this.FillSpace1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            this.FillSpace1.DefaultCellStyle = dataGridViewCellStyle1;
            this.FillSpace1.HeaderText = "_";
            this.FillSpace1.MinimumWidth = 8;
            this.FillSpace1.Name = "FillSpace1";
            this.FillSpace1.ReadOnly = true;
            this.FillSpace1.Width = 8;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.LiteracyPercent.DefaultCellStyle = dataGridViewCellStyle2;
            this.LiteracyPercent.FillWeight = 74.08148F;
            this.LiteracyPercent.HeaderText = "Literacy Percent";
            this.LiteracyPercent.MinimumWidth = 30;
            this.LiteracyPercent.Name = "LiteracyPercent";
            this.LiteracyPercent.ReadOnly = true;
            // 
            // LiteracyCode
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.MediumTurquoise;
            this.LiteracyCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.LiteracyCode.FillWeight = 74.08148F;
            this.LiteracyCode.HeaderText = "Literacy Code";
            this.LiteracyCode.MinimumWidth = 30;
            this.LiteracyCode.Name = "LiteracyCode";
            this.LiteracyCode.ReadOnly = true;
            // 
            // FillSpace
            // 
            this.FillSpace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            this.FillSpace.DefaultCellStyle = dataGridViewCellStyle4;
            this.FillSpace.HeaderText = "_";
            this.FillSpace.MinimumWidth = 8;
            this.FillSpace.Name = "FillSpace";
            this.FillSpace.ReadOnly = true;
            this.FillSpace.Width = 8;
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
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PaleTurquoise;
            this.NumeracyPercent.DefaultCellStyle = dataGridViewCellStyle5;
            this.NumeracyPercent.FillWeight = 128.5712F;
            this.NumeracyPercent.HeaderText = "Numeracy Percent";
            this.NumeracyPercent.MinimumWidth = 30;
            this.NumeracyPercent.Name = "NumeracyPercent";
            this.NumeracyPercent.ReadOnly = true;
            // 
            // NumeracyCode
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.MediumTurquoise;
            this.NumeracyCode.DefaultCellStyle = dataGridViewCellStyle6;
            this.NumeracyCode.FillWeight = 142.081F;
            this.NumeracyCode.HeaderText = "Numeracy Code";
            this.NumeracyCode.MinimumWidth = 30;
            this.NumeracyCode.Name = "NumeracyCode";
            this.NumeracyCode.ReadOnly = true;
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
            // pnlAna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAna);
            this.Controls.Add(this.toolStrip1);
            this.Name = "pnlAna";
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.pnlAna_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAna)).EndInit();
            this.ctxtMenuDGV.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
