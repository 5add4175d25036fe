/*
 * Lets the user pick one grade within the program's current school phase, then builds that grade's
 * per-term department analysis and opens it in frmAnalysisPrint. On load, the phase name held in
 * CalsaLin.Program.XPhase enables one group box of grade radio buttons, checks its first grade and
 * enables Print. Print turns the checked button into a grade number. It then routes the number to
 * one of three fill methods by phase. Each fill method queries departmentAnalysis_table for that
 * grade, turns rows into rptClassInterStats items with full subject names and "T"-prefixed term
 * labels, pads later terms with zero rows, appends fixed literacy rows and shows the report
 * modally. The errorStr field carries a warning from a fill loop to the message box shown before
 * the report.
 */
namespace CalsaLin.SummaryStatistics
{
    using CalsaLin.MainClass;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmChooseAnalysisPrint : Form
    {
        private Button btnPrintSelection;
        private GroupBox gbJuniorPhase;
        private RadioButton rbGrade3;
        private RadioButton rbGrade2;
        private RadioButton rbGrade1;
        private GroupBox gbInterPhase;
        private RadioButton rbGrade6;
        private RadioButton rbGrade5;
        private RadioButton rbGrade4;
        private GroupBox gbFetPhase;
        private RadioButton rbGrade12;
        private RadioButton rbGrade11;
        private RadioButton rbGrade10;
        private GroupBox gbSeniorPhase;
        private RadioButton rbGrade9;
        private RadioButton rbGrade8;
        private RadioButton rbGrade7;
        private Button btnBack;
        /// <summary>
        /// Selecting this button yields grade number 99 in getUserSelection, which the Print
        /// handler sends to fillSeniorAnalysis like grades 7 to 12.
        /// </summary>
        private RadioButton rbGradeS9;
        /// <summary>
        /// Rebuilt on every load by fillSubjectList as four subject names followed by five "Blank"
        /// placeholders.
        /// </summary>
        private List<string> subjectList;
        private IContainer components = null;
        /// <summary>
        /// Empty means no pending warning. fillJuniorAnalysis sets it when a row's counts cannot be
        /// converted. Each fill method shows it once and resets it to empty before opening the
        /// report, so a warning never carries over to the next Print.
        /// </summary>
        private string errorStr = string.Empty;

        /// <summary>
        /// Only builds the controls; phase-dependent state is applied later by the Load handler.
        /// </summary>
        public frmChooseAnalysisPrint()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the dialog without building any report.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The number comes from getUserSelection and picks the fill method by phase. A result of 0
        /// matches no case, so nothing happens. That happens when no group box is enabled or no
        /// enabled button is checked.
        /// </summary>
        private void btnPrintSelection_Click(object sender, EventArgs e)
        {
            int gradeNo = this.getUserSelection();
            switch (gradeNo)
            {
                case 1:
                case 2:
                case 3:
                    // Grades 1 to 3 use the junior mapping, which keeps term 4 rows and tolerates
                    // unconvertible counts.
                    this.fillJuniorAnalysis(gradeNo);
                    return;

                case 4:
                case 5:
                case 6:
                    this.fillInterAnalysis(gradeNo);
                    return;

                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 99:
                    // Grades 7 to 12 and the S9 value 99 all share the senior subject mapping and
                    // term filter.
                    this.fillSeniorAnalysis(gradeNo);
                    return;
            }
        }

        /// <summary>
        /// Enables exactly one group box and the Print button for a recognised phase name. Matching
        /// is exact and case-sensitive. "Pre-primary" and "Foundation" both open the junior box. A
        /// null or unrecognised name leaves every box and Print disabled, so only Back works.
        /// </summary>
        private void displayPhaseBox()
        {
            string phaseName_str;
            // The phase name is read once into a local. Each branch tests it for null before
            // calling Equals, so a null name falls through every branch instead of throwing.
            if (((phaseName_str = CalsaLin.Program.XPhase.phaseName_str) != null) && phaseName_str.Equals("Pre-primary"))
            {
                this.rbGrade1.Checked = true;
                this.gbJuniorPhase.Enabled = true;
                this.btnPrintSelection.Enabled = true;
            }
            else if ((phaseName_str != null) && phaseName_str.Equals("Foundation"))
            {
                this.rbGrade1.Checked = true;
                this.gbJuniorPhase.Enabled = true;
                this.btnPrintSelection.Enabled = true;
            }
            else if ((phaseName_str != null) && phaseName_str.Equals("Inter"))
            {
                this.rbGrade4.Checked = true;
                this.gbInterPhase.Enabled = true;
                this.btnPrintSelection.Enabled = true;
            }
            else if ((phaseName_str != null) && phaseName_str.Equals("Senior"))
            {
                this.rbGrade7.Checked = true;
                this.gbSeniorPhase.Enabled = true;
                this.btnPrintSelection.Enabled = true;
            }
            else if ((phaseName_str != null) && phaseName_str.Equals("Fet"))
            {
                this.rbGrade10.Checked = true;
                this.gbFetPhase.Enabled = true;
                this.btnPrintSelection.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the report items for grades 4 to 6 from rows ordered by term, then subject.
        /// </summary>
        private void fillInterAnalysis(int gradeNo)
        {
            int termIndex;
            DataSet rds = new DataSet();
            // The integer grade is concatenated straight into the WHERE clause. The joined result
            // lands in table "dbArray" of rds, and every later lookup reads that table by name.
            UserControlMod.queryDB("SELECT departmentAnalysis_table.gradeNum_int, departmentAnalysis_table.subject_id_int, departmentAnalysis_table.term_id_int,  departmentAnalysis_table.n1, departmentAnalysis_table.n2, departmentAnalysis_table.n3,  departmentAnalysis_table.n4,  departmentAnalysis_table.n5,  departmentAnalysis_table.n6,  departmentAnalysis_table.n7,  departmentAnalysis_table.total,  listOfSubjects_table.subjectNameEnglish_str FROM departmentAnalysis_table INNER JOIN listOfSubjects_table ON departmentAnalysis_table.subject_id_int = listOfSubjects_table.subject_id_int WHERE (departmentAnalysis_table.gradeNum_int = " + gradeNo + ")ORDER BY departmentAnalysis_table.term_id_int, departmentAnalysis_table.subject_id_int", "dbArray", ref rds, "School");
            List<CalsaLin.SummaryStatistics.rptClassInterStats> items = new List<CalsaLin.SummaryStatistics.rptClassInterStats>();
            // Rows for terms after this one are dropped, and this value also sets how many empty
            // future terms get padded in.
            int currentTermNo = CalsaLin.Program.XTerm.termNumberInteger;
            for (int i = 0; i < rds.Tables["dbArray"].Rows.Count; i++)
            {
                string subject_str = Convert.ToString(rds.Tables["dbArray"].Rows[i]["subjectNameEnglish_str"]);
                string subjectCode = subject_str;
                // Maps stored short codes to full subject names; any other name, such as a
                // language name, is passed through unchanged.
                if (subjectCode != null)
                {
                    if (!(subjectCode == "NS"))
                    {
                        if (subjectCode == "LO")
                        {
                            subject_str = "Life Skills";
                        }
                        else if (subjectCode == "AC")
                        {
                            subject_str = "Arts and Culture";
                        }
                        else if (subjectCode == "Tec")
                        {
                            subject_str = "Technology";
                        }
                        else if (subjectCode == "SS")
                        {
                            subject_str = "Social Sciences";
                        }
                    }
                    else
                    {
                        subject_str = "Natural Sciences";
                    }
                }
                int termId = Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["term_id_int"]);
                // Keeps only terms up to the current one and drops ids 4 and 5. For example, with
                // current term 2, rows for terms 1 and 2 are kept while 3, 4, 5 and 6 are skipped.
                // Id 6 survives only when the current term number is 6 or more.
                if ((termId > currentTermNo) || (termId == 4) || (termId == 5))
                {
                    continue;
                }
                string termNo_int = Convert.ToString(rds.Tables["dbArray"].Rows[i]["term_id_int"]);
                // A surviving term id 6 is labelled "T4" on the report.
                if (termNo_int.Equals("6"))
                {
                    termNo_int = "4";
                }
                // Each count column and the total go through Convert.ToInt32. Here a database null
                // would throw InvalidCastException, because this method has no catch for it.
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + termNo_int, Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n1"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n2"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n3"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n4"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n5"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n6"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n7"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["total"])));
                if (termId == currentTermNo)
                {
                    // Pads the current term's subjects with zero rows for the rest of the year.
                    // With current term 2, remainingTerms is 2 and rows T3 and T4 are added. With
                    // a current term of 4 or more, the count is zero or negative and nothing is
                    // added.
                    int remainingTerms = 4 - currentTermNo;
                    for (termIndex = 1; termIndex <= remainingTerms; termIndex++)
                    {
                        items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + Convert.ToString(currentTermNo + termIndex), 0, 0, 0, 0, 0, 0, 0, 0));
                    }
                }
            }
            // Appends eight fixed zero rows, one per term T1 to T4, for each language, with
            // subject ids "100" and "50" and an empty grade. Their names end in two spaces, so
            // they are different strings from the mapped names "Literacy Home Language" and
            // "Literacy Additional Language".
            for (termIndex = 1; termIndex <= 4; termIndex++)
            {
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats("Literacy Home Language  ", "100", "", "T" + termIndex, 0, 0, 0, 0, 0, 0, 0, 0));
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats("Literacy Additional Language  ", "50", "", "T" + termIndex, 0, 0, 0, 0, 0, 0, 0, 0));
            }
            if (!string.IsNullOrEmpty(this.errorStr))
            {
                MessageBox.Show(this.errorStr);
                this.errorStr = string.Empty;
            }
            // ShowDialog blocks until the report form closes, then control returns to this dialog.
            new frmAnalysisPrint(items, gradeNo).ShowDialog();
        }

        /// <summary>
        /// Builds the report items for grades 1 to 3. It differs from the other two fill methods in
        /// three ways: it maps Maths to "Numeracy", keeps term id 4, and swaps zero counts in for
        /// rows whose values cannot be converted.
        /// </summary>
        private void fillJuniorAnalysis(int gradeNo)
        {
            int termIndex;
            DataSet rds = new DataSet();
            UserControlMod.queryDB("SELECT departmentAnalysis_table.gradeNum_int, departmentAnalysis_table.subject_id_int, departmentAnalysis_table.term_id_int,  departmentAnalysis_table.n1, departmentAnalysis_table.n2, departmentAnalysis_table.n3,  departmentAnalysis_table.n4,  departmentAnalysis_table.n5, departmentAnalysis_table.n6,  departmentAnalysis_table.n7,  departmentAnalysis_table.total,  listOfSubjects_table.subjectNameEnglish_str FROM departmentAnalysis_table INNER JOIN listOfSubjects_table ON departmentAnalysis_table.subject_id_int = listOfSubjects_table.subject_id_int WHERE (departmentAnalysis_table.gradeNum_int = " + gradeNo + ")ORDER BY departmentAnalysis_table.term_id_int, departmentAnalysis_table.subject_id_int", "dbArray", ref rds, "School");
            List<CalsaLin.SummaryStatistics.rptClassInterStats> items = new List<CalsaLin.SummaryStatistics.rptClassInterStats>();
            int currentTermNo = CalsaLin.Program.XTerm.termNumberInteger;
            for (int i = 0; i < rds.Tables["dbArray"].Rows.Count; i++)
            {
                string subject_str = Convert.ToString(rds.Tables["dbArray"].Rows[i]["subjectNameEnglish_str"]);
                string subjectCode = subject_str;
                if (subjectCode != null)
                {
                    // Only four codes are renamed here; NS, SS and the other senior codes would
                    // pass through as stored.
                    if (!(subjectCode == "Maths"))
                    {
                        if (subjectCode == "LO")
                        {
                            subject_str = "Life Skills";
                        }
                        else if (subjectCode == "First Language")
                        {
                            subject_str = "Literacy Home Language";
                        }
                        else if (subjectCode == "Second Language")
                        {
                            subject_str = "Literacy Additional Language";
                        }
                    }
                    else
                    {
                        subject_str = "Numeracy";
                    }
                }
                int termId = Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["term_id_int"]);
                // Unlike the inter and senior filters, term id 4 is kept; only id 5 and terms
                // after the current one are skipped.
                if ((termId > currentTermNo) || (termId == 5))
                {
                    continue;
                }
                string termNo_int = Convert.ToString(rds.Tables["dbArray"].Rows[i]["term_id_int"]);
                if (termNo_int.Equals("6"))
                {
                    termNo_int = "4";
                }
                // Convert.ToInt32 throws InvalidCastException for a database null. The catch adds
                // a zero row instead, so the subject still appears for that term.
                try
                {
                    items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + termNo_int, Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n1"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n2"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n3"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n4"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n5"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n6"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n7"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["total"])));
                }
                catch (InvalidCastException)
                {
                    items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + termNo_int, 0, 0, 0, 0, 0, 0, 0, 0));
                    // The message names the term label whose counts failed. Because errorStr is
                    // overwritten, only the last failing row's term reaches the user.
                    object[] messageParts = new object[] { "Term ", termNo_int.ToString(), " analysis data could not be found. Perhaps you could go back to this term and request the program to create an analysis." };
                    this.errorStr = string.Concat(messageParts);
                }
                if (termId == currentTermNo)
                {
                    // Same padding as the other fill methods: current term 1 gives zero rows for
                    // T2, T3 and T4.
                    int remainingTerms = 4 - currentTermNo;
                    for (termIndex = 1; termIndex <= remainingTerms; termIndex++)
                    {
                        items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + Convert.ToString(currentTermNo + termIndex), 0, 0, 0, 0, 0, 0, 0, 0));
                    }
                }
            }
            // The same eight fixed literacy rows are added here even though the loop may already
            // hold mapped literacy rows for this grade.
            for (termIndex = 1; termIndex <= 4; termIndex++)
            {
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats("Literacy Home Language  ", "100", "", "T" + termIndex, 0, 0, 0, 0, 0, 0, 0, 0));
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats("Literacy Additional Language  ", "50", "", "T" + termIndex, 0, 0, 0, 0, 0, 0, 0, 0));
            }
            // Shows the conversion warning before the report opens, then clears it.
            if (!string.IsNullOrEmpty(this.errorStr))
            {
                MessageBox.Show(this.errorStr);
                this.errorStr = string.Empty;
            }
            new frmAnalysisPrint(items, gradeNo).ShowDialog();
        }

        /// <summary>
        /// Builds the report items for grades 7 to 12 and for the S9 value 99. The value 99 is used
        /// unchanged in both the query and the report form.
        /// </summary>
        private void fillSeniorAnalysis(int gradeNo)
        {
            int termIndex;
            DataSet rds = new DataSet();
            UserControlMod.queryDB("SELECT departmentAnalysis_table.gradeNum_int, departmentAnalysis_table.subject_id_int, departmentAnalysis_table.term_id_int,  departmentAnalysis_table.n1, departmentAnalysis_table.n2, departmentAnalysis_table.n3,  departmentAnalysis_table.n4,  departmentAnalysis_table.n5,  departmentAnalysis_table.n6,  departmentAnalysis_table.n7,  departmentAnalysis_table.total,  listOfSubjects_table.subjectNameEnglish_str FROM departmentAnalysis_table INNER JOIN listOfSubjects_table ON departmentAnalysis_table.subject_id_int = listOfSubjects_table.subject_id_int WHERE (departmentAnalysis_table.gradeNum_int = " + gradeNo + ")ORDER BY departmentAnalysis_table.term_id_int, departmentAnalysis_table.subject_id_int", "dbArray", ref rds, "School");
            List<CalsaLin.SummaryStatistics.rptClassInterStats> items = new List<CalsaLin.SummaryStatistics.rptClassInterStats>();
            int currentTermNo = CalsaLin.Program.XTerm.termNumberInteger;
            for (int i = 0; i < rds.Tables["dbArray"].Rows.Count; i++)
            {
                string subject_str = Convert.ToString(rds.Tables["dbArray"].Rows[i]["subjectNameEnglish_str"]);
                string subjectCode = subject_str;
                if (subjectCode != null)
                {
                    // This is the widest mapping of the three methods. Maths becomes "Mathematics"
                    // here rather than "Numeracy", and the language codes map as in the junior
                    // method.
                    if (!(subjectCode == "Maths"))
                    {
                        if (subjectCode == "Tec")
                        {
                            subject_str = "Technology";
                        }
                        else if (subjectCode == "NS")
                        {
                            subject_str = "Natural Sciences";
                        }
                        else if (subjectCode == "EMS")
                        {
                            subject_str = "Economic and Management Sciences";
                        }
                        else if (subjectCode == "AC")
                        {
                            subject_str = "Arts and Culture";
                        }
                        else if (subjectCode == "LO")
                        {
                            subject_str = "Life Skills";
                        }
                        else if (subjectCode == "SS")
                        {
                            subject_str = "Social Sciences";
                        }
                        else if (subjectCode == "First Language")
                        {
                            subject_str = "Literacy Home Language";
                        }
                        else if (subjectCode == "Second Language")
                        {
                            subject_str = "Literacy Additional Language";
                        }
                    }
                    else
                    {
                        subject_str = "Mathematics";
                    }
                }
                int termId = Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["term_id_int"]);
                // Same filter as the intermediate method: terms after the current one and ids 4
                // and 5 are dropped, and id 6 is relabelled T4.
                if ((termId > currentTermNo) || (termId == 4) || (termId == 5))
                {
                    continue;
                }
                string termNo_int = Convert.ToString(rds.Tables["dbArray"].Rows[i]["term_id_int"]);
                if (termNo_int.Equals("6"))
                {
                    termNo_int = "4";
                }
                // There is no catch here, so an unconvertible count ends the build before the
                // report opens.
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + termNo_int, Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n1"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n2"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n3"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n4"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n5"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n6"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["n7"]), Convert.ToInt32(rds.Tables["dbArray"].Rows[i]["total"])));
                if (termId == currentTermNo)
                {
                    int remainingTerms = 4 - currentTermNo;
                    // For current term 3, one zero row labelled T4 is added after each
                    // current-term subject.
                    for (termIndex = 1; termIndex <= remainingTerms; termIndex++)
                    {
                        items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats(subject_str, Convert.ToString(rds.Tables["dbArray"].Rows[i]["subject_id_int"]), Convert.ToString(rds.Tables["dbArray"].Rows[i]["gradeNum_int"]), "T" + Convert.ToString(currentTermNo + termIndex), 0, 0, 0, 0, 0, 0, 0, 0));
                    }
                }
            }
            for (termIndex = 1; termIndex <= 4; termIndex++)
            {
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats("Literacy Home Language  ", "100", "", "T" + termIndex, 0, 0, 0, 0, 0, 0, 0, 0));
                items.Add(new CalsaLin.SummaryStatistics.rptClassInterStats("Literacy Additional Language  ", "50", "", "T" + termIndex, 0, 0, 0, 0, 0, 0, 0, 0));
            }
            // Shows any pending warning once and resets it before the report opens.
            if (!string.IsNullOrEmpty(this.errorStr))
            {
                MessageBox.Show(this.errorStr);
                this.errorStr = string.Empty;
            }
            new frmAnalysisPrint(items, gradeNo).ShowDialog();
        }

        /// <summary>
        /// Replaces the list on each call, so it holds nine entries however many times the form
        /// loads.
        /// </summary>
        private void fillSubjectList()
        {
            this.subjectList = new List<string>();
            this.subjectList.Add("Numeracy");
            this.subjectList.Add("Life Skills");
            this.subjectList.Add("Literacy Home Language");
            this.subjectList.Add("Literacy Additional Language");
            this.subjectList.Add("Blank");
            this.subjectList.Add("Blank");
            this.subjectList.Add("Blank");
            this.subjectList.Add("Blank");
            this.subjectList.Add("Blank");
        }

        /// <summary>
        /// Runs once when the form first shows. The phase box must be set here, because Print stays
        /// disabled until displayPhaseBox enables it.
        /// </summary>
        private void frmChooseAnalysisPrint_Load(object sender, EventArgs e)
        {
            this.fillSubjectList();
            this.displayPhaseBox();
        }

        /// <summary>
        /// Walks the groups in a fixed order, and a later match overwrites an earlier one. If more
        /// than one enabled group had a checked button, the FET grade would win. Buttons in a
        /// disabled group are ignored even if checked, and 0 is returned when nothing qualifies.
        /// </summary>
        private int getUserSelection()
        {
            int num = 0;
            if (this.gbJuniorPhase.Enabled)
            {
                if (this.rbGrade1.Checked)
                {
                    num = 1;
                }
                if (this.rbGrade2.Checked)
                {
                    num = 2;
                }
                if (this.rbGrade3.Checked)
                {
                    num = 3;
                }
            }
            if (this.gbInterPhase.Enabled)
            {
                if (this.rbGrade4.Checked)
                {
                    num = 4;
                }
                if (this.rbGrade5.Checked)
                {
                    num = 5;
                }
                if (this.rbGrade6.Checked)
                {
                    num = 6;
                }
            }
            if (this.gbSeniorPhase.Enabled)
            {
                if (this.rbGrade7.Checked)
                {
                    num = 7;
                }
                if (this.rbGrade8.Checked)
                {
                    num = 8;
                }
                if (this.rbGrade9.Checked)
                {
                    num = 9;
                }
                // S9 shares the senior group with grades 7 to 9, and within one group box only one
                // radio button can be checked at a time.
                if (this.rbGradeS9.Checked)
                {
                    num = 99;
                }
            }
            if (this.gbFetPhase.Enabled)
            {
                if (this.rbGrade10.Checked)
                {
                    num = 10;
                }
                if (this.rbGrade11.Checked)
                {
                    num = 11;
                }
                if (this.rbGrade12.Checked)
                {
                    num = 12;
                }
            }
            return num;
        }

        /// <summary>
        /// Lays out the two buttons and the four phase groups, with every group and the Print
        /// button created disabled. The hexadecimal values are pixel positions and sizes. The Load
        /// handler is wired at the end, and it enables the group that matches the phase.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrintSelection = new System.Windows.Forms.Button();
            this.gbJuniorPhase = new System.Windows.Forms.GroupBox();
            this.rbGrade3 = new System.Windows.Forms.RadioButton();
            this.rbGrade2 = new System.Windows.Forms.RadioButton();
            this.rbGrade1 = new System.Windows.Forms.RadioButton();
            this.gbInterPhase = new System.Windows.Forms.GroupBox();
            this.rbGrade6 = new System.Windows.Forms.RadioButton();
            this.rbGrade5 = new System.Windows.Forms.RadioButton();
            this.rbGrade4 = new System.Windows.Forms.RadioButton();
            this.gbFetPhase = new System.Windows.Forms.GroupBox();
            this.rbGrade12 = new System.Windows.Forms.RadioButton();
            this.rbGrade11 = new System.Windows.Forms.RadioButton();
            this.rbGrade10 = new System.Windows.Forms.RadioButton();
            this.gbSeniorPhase = new System.Windows.Forms.GroupBox();
            this.rbGradeS9 = new System.Windows.Forms.RadioButton();
            this.rbGrade9 = new System.Windows.Forms.RadioButton();
            this.rbGrade8 = new System.Windows.Forms.RadioButton();
            this.rbGrade7 = new System.Windows.Forms.RadioButton();
            this.btnBack = new System.Windows.Forms.Button();
            this.gbJuniorPhase.SuspendLayout();
            this.gbInterPhase.SuspendLayout();
            this.gbFetPhase.SuspendLayout();
            this.gbSeniorPhase.SuspendLayout();
            base.SuspendLayout();
            this.btnPrintSelection.Enabled = false;
            this.btnPrintSelection.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPrintSelection.Location = new Point(0xed, 0x11b);
            this.btnPrintSelection.Name = "btnPrintSelection";
            this.btnPrintSelection.Size = new Size(0x79, 0x2a);
            this.btnPrintSelection.TabIndex = 0;
            this.btnPrintSelection.Text = "Print";
            this.btnPrintSelection.UseVisualStyleBackColor = true;
            this.btnPrintSelection.Click += new EventHandler(this.btnPrintSelection_Click);
            this.gbJuniorPhase.Controls.Add(this.rbGrade3);
            this.gbJuniorPhase.Controls.Add(this.rbGrade2);
            this.gbJuniorPhase.Controls.Add(this.rbGrade1);
            this.gbJuniorPhase.Enabled = false;
            this.gbJuniorPhase.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbJuniorPhase.Location = new Point(0x20, 0x1a);
            this.gbJuniorPhase.Name = "gbJuniorPhase";
            this.gbJuniorPhase.Size = new Size(0xfc, 0x76);
            this.gbJuniorPhase.TabIndex = 1;
            this.gbJuniorPhase.TabStop = false;
            this.gbJuniorPhase.Text = "Please select the Junior Grade";
            this.rbGrade3.AutoSize = true;
            this.rbGrade3.Location = new Point(0x13, 0x54);
            this.rbGrade3.Name = "rbGrade3";
            this.rbGrade3.Size = new Size(0x4a, 20);
            this.rbGrade3.TabIndex = 2;
            this.rbGrade3.TabStop = true;
            this.rbGrade3.Text = "Grade 3";
            this.rbGrade3.UseVisualStyleBackColor = true;
            this.rbGrade2.AutoSize = true;
            this.rbGrade2.Location = new Point(0x13, 0x3a);
            this.rbGrade2.Name = "rbGrade2";
            this.rbGrade2.Size = new Size(0x4a, 20);
            this.rbGrade2.TabIndex = 1;
            this.rbGrade2.TabStop = true;
            this.rbGrade2.Text = "Grade 2";
            this.rbGrade2.UseVisualStyleBackColor = true;
            this.rbGrade1.AutoSize = true;
            this.rbGrade1.Location = new Point(0x13, 0x20);
            this.rbGrade1.Name = "rbGrade1";
            this.rbGrade1.Size = new Size(0x4a, 20);
            this.rbGrade1.TabIndex = 0;
            this.rbGrade1.Text = "Grade 1";
            this.rbGrade1.UseVisualStyleBackColor = true;
            this.gbInterPhase.Controls.Add(this.rbGrade6);
            this.gbInterPhase.Controls.Add(this.rbGrade5);
            this.gbInterPhase.Controls.Add(this.rbGrade4);
            this.gbInterPhase.Enabled = false;
            this.gbInterPhase.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbInterPhase.Location = new Point(0x20, 150);
            this.gbInterPhase.Name = "gbInterPhase";
            this.gbInterPhase.Size = new Size(0xfc, 0x76);
            this.gbInterPhase.TabIndex = 2;
            this.gbInterPhase.TabStop = false;
            this.gbInterPhase.Text = "Please select the Intermediate Grade";
            this.rbGrade6.AutoSize = true;
            this.rbGrade6.Location = new Point(0x13, 0x54);
            this.rbGrade6.Name = "rbGrade6";
            this.rbGrade6.Size = new Size(0x4a, 20);
            this.rbGrade6.TabIndex = 2;
            this.rbGrade6.TabStop = true;
            this.rbGrade6.Text = "Grade 6";
            this.rbGrade6.UseVisualStyleBackColor = true;
            this.rbGrade5.AutoSize = true;
            this.rbGrade5.Location = new Point(0x13, 0x3a);
            this.rbGrade5.Name = "rbGrade5";
            this.rbGrade5.Size = new Size(0x4a, 20);
            this.rbGrade5.TabIndex = 1;
            this.rbGrade5.TabStop = true;
            this.rbGrade5.Text = "Grade 5";
            this.rbGrade5.UseVisualStyleBackColor = true;
            this.rbGrade4.AutoSize = true;
            this.rbGrade4.Location = new Point(0x13, 0x20);
            this.rbGrade4.Name = "rbGrade4";
            this.rbGrade4.Size = new Size(0x4a, 20);
            this.rbGrade4.TabIndex = 0;
            this.rbGrade4.Text = "Grade 4";
            this.rbGrade4.UseVisualStyleBackColor = true;
            this.gbFetPhase.Controls.Add(this.rbGrade12);
            this.gbFetPhase.Controls.Add(this.rbGrade11);
            this.gbFetPhase.Controls.Add(this.rbGrade10);
            this.gbFetPhase.Enabled = false;
            this.gbFetPhase.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbFetPhase.Location = new Point(0x12f, 150);
            this.gbFetPhase.Name = "gbFetPhase";
            this.gbFetPhase.Size = new Size(0xfc, 0x76);
            this.gbFetPhase.TabIndex = 4;
            this.gbFetPhase.TabStop = false;
            this.gbFetPhase.Text = "Please select the Fet Grade";
            this.rbGrade12.AutoSize = true;
            this.rbGrade12.Location = new Point(0x13, 0x54);
            this.rbGrade12.Name = "rbGrade12";
            this.rbGrade12.Size = new Size(0x51, 20);
            this.rbGrade12.TabIndex = 2;
            this.rbGrade12.TabStop = true;
            this.rbGrade12.Text = "Grade 12";
            this.rbGrade12.UseVisualStyleBackColor = true;
            this.rbGrade11.AutoSize = true;
            this.rbGrade11.Location = new Point(0x13, 0x3a);
            this.rbGrade11.Name = "rbGrade11";
            this.rbGrade11.Size = new Size(0x51, 20);
            this.rbGrade11.TabIndex = 1;
            this.rbGrade11.TabStop = true;
            this.rbGrade11.Text = "Grade 11";
            this.rbGrade11.UseVisualStyleBackColor = true;
            this.rbGrade10.AutoSize = true;
            this.rbGrade10.Location = new Point(0x13, 0x20);
            this.rbGrade10.Name = "rbGrade10";
            this.rbGrade10.Size = new Size(0x51, 20);
            this.rbGrade10.TabIndex = 0;
            this.rbGrade10.TabStop = true;
            this.rbGrade10.Text = "Grade 10";
            this.rbGrade10.UseVisualStyleBackColor = true;
            this.gbSeniorPhase.Controls.Add(this.rbGradeS9);
            this.gbSeniorPhase.Controls.Add(this.rbGrade9);
            this.gbSeniorPhase.Controls.Add(this.rbGrade8);
            this.gbSeniorPhase.Controls.Add(this.rbGrade7);
            this.gbSeniorPhase.Enabled = false;
            this.gbSeniorPhase.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbSeniorPhase.Location = new Point(0x12f, 0x1a);
            this.gbSeniorPhase.Name = "gbSeniorPhase";
            this.gbSeniorPhase.Size = new Size(0xfc, 0x76);
            this.gbSeniorPhase.TabIndex = 3;
            this.gbSeniorPhase.TabStop = false;
            this.gbSeniorPhase.Text = "Please select the Senior Grade";
            this.rbGradeS9.AutoSize = true;
            this.rbGradeS9.Location = new Point(0x80, 0x20);
            this.rbGradeS9.Name = "rbGradeS9";
            this.rbGradeS9.Size = new Size(0x53, 20);
            this.rbGradeS9.TabIndex = 3;
            this.rbGradeS9.TabStop = true;
            this.rbGradeS9.Text = "Grade S9";
            this.rbGradeS9.UseVisualStyleBackColor = true;
            this.rbGrade9.AutoSize = true;
            this.rbGrade9.Location = new Point(0x13, 0x54);
            this.rbGrade9.Name = "rbGrade9";
            this.rbGrade9.Size = new Size(0x4a, 20);
            this.rbGrade9.TabIndex = 2;
            this.rbGrade9.TabStop = true;
            this.rbGrade9.Text = "Grade 9";
            this.rbGrade9.UseVisualStyleBackColor = true;
            this.rbGrade8.AutoSize = true;
            this.rbGrade8.Location = new Point(0x13, 0x3a);
            this.rbGrade8.Name = "rbGrade8";
            this.rbGrade8.Size = new Size(0x4a, 20);
            this.rbGrade8.TabIndex = 1;
            this.rbGrade8.TabStop = true;
            this.rbGrade8.Text = "Grade 8";
            this.rbGrade8.UseVisualStyleBackColor = true;
            this.rbGrade7.AutoSize = true;
            this.rbGrade7.Location = new Point(0x13, 0x20);
            this.rbGrade7.Name = "rbGrade7";
            this.rbGrade7.Size = new Size(0x4a, 20);
            this.rbGrade7.TabIndex = 0;
            this.rbGrade7.TabStop = true;
            this.rbGrade7.Text = "Grade 7";
            this.rbGrade7.UseVisualStyleBackColor = true;
            this.btnBack.Location = new Point(480, 0x125);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(0x4b, 0x17);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x250, 0x152);
            base.Controls.Add(this.btnBack);
            base.Controls.Add(this.gbFetPhase);
            base.Controls.Add(this.gbSeniorPhase);
            base.Controls.Add(this.gbInterPhase);
            base.Controls.Add(this.gbJuniorPhase);
            base.Controls.Add(this.btnPrintSelection);
            base.Name = "frmChooseAnalysisPrint";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Choose the analysis to print";
            base.Load += new EventHandler(this.frmChooseAnalysisPrint_Load);
            this.gbJuniorPhase.ResumeLayout(false);
            this.gbJuniorPhase.PerformLayout();
            this.gbInterPhase.ResumeLayout(false);
            this.gbInterPhase.PerformLayout();
            this.gbFetPhase.ResumeLayout(false);
            this.gbFetPhase.PerformLayout();
            this.gbSeniorPhase.ResumeLayout(false);
            this.gbSeniorPhase.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
