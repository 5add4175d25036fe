/*
 * Tests for the marks, schedule, analysis, ANA and lesson-planning report forms, read through the
 * ReportViewer defined above rather than a rendered report. xUnit builds a new instance of the
 * class for each test, so the constructor's TestDatabase.Create gives every test its own school
 * database. A test writes rows with addChild and addMarks, sets the Program.X selections the forms
 * read, opens the form, and then checks one of two things. The first is the viewer's single data
 * source, unwrapped from its BindingSource or DataTable. The second is the "name = value" lines
 * that RefreshReport writes into the viewer's text box. Forms that open modally are reached from a
 * WinForms Timer, whose ticks run inside the dialog's message loop, read the report and close it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalsaLin.Ana;
using CalsaLin.MainClass;
using CalsaLin.Marksfolder.MarksReports;
using CalsaLin.PromotionSchedule;
using CalsaLin.SummaryStatistics;
using CalsaLin.TermPlanner;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace CalsaLin.Tests
{
    public class AnalysisReportTests
    {
        /// <summary>
        /// xUnit runs this before every test, so each test starts from the database Create builds
        /// for a school named "Test School" of type Primary.
        /// </summary>
        public AnalysisReportTests()
        {
            TestDatabase.Create("Test School", "Primary");
        }

        /// <summary>
        /// Inserts a learner of phase 3 with gender F, birth date 2011/04/09 and two years in grade
        /// and in phase. It returns the new child_id_int read back as the MAX id, which relies on
        /// ids growing with each insert. Grade, class, status and language are passed in so that a
        /// test can check which learners a report keeps.
        /// </summary>
        private static int addChild(int gradeNo, string className, string surname, string knownAs, int status, int language, string regNo)
        {
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_RegNo_str, child_surname_str, child_known_as_str, child_gender_str, child_birthDate_str, child_yearsInGrade_int, child_yearsInPhase_int) "
                + "VALUES (@p0, 'A', @p1, 3, @p2, @p3, @p4, @p5, @p6, 'F', '2011/04/09', 2, 2)",
                "School", gradeNo, className, status, language, regNo, surname, knownAs));
            return Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        /// <summary>Marks s1 to s11 of one term: s1 = first, s2 = first + 1 and so on.</summary>
        private static void addMarks(string table, int child, int gradeNo, int term, int first)
        {
            // The table name is joined into the SQL text because only values can be parameters.
            // With first = 60 the row holds s1 = 60 up to s11 = 70, so any mark a report shows
            // tells which column it came from.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO " + table + " (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, "
                + "s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11) VALUES (@p0, @p1, 'x', @p2, 1, 0, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                "School", child, gradeNo, term, first, first + 1, first + 2, first + 3, first + 4, first + 5, first + 6, first + 7, first + 8, first + 9, first + 10));
        }

        /// <summary>
        /// Takes the viewer's only data source, which must be a BindingSource whose DataSource is a
        /// sequence of T. Single throws if the form registered no data source or several.
        /// </summary>
        private static List<T> rowsOf<T>(ReportViewer viewer)
        {
            object value = viewer.LocalReport.DataSources.Single().Value;
            return ((IEnumerable)((BindingSource)value).DataSource).Cast<T>().ToList();
        }

        /// <summary>The "name = value" lines the viewer shows for its parameters.</summary>
        private static string[] parametersOf(ReportViewer viewer)
        {
            // RefreshReport rewrites the text box from the current parameters, so the lines
            // reflect what the form set up to now.
            viewer.RefreshReport();
            // The viewer holds one TextBox and one TabControl, so Single finds the parameter box.
            // TextBox.Lines splits on line breaks, so a value holding a line break yields several
            // entries.
            return viewer.Controls.OfType<TextBox>().Single().Lines;
        }

        private static DataGridView grid(params string[] columns)
        {
            // With AllowUserToAddRows off the grid has no blank new row, so RowCount and the row
            // indexes count only the rows a test adds.
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            // Each column gets the same name and header text, so cells can be reached by name, as
            // in dgv["Surname", r].
            foreach (string column in columns)
                dgv.Columns.Add(column, column);
            return dgv;
        }

        /// <summary>
        /// Row 0 is the maximum-marks row (ChildID 200000, 40 in Test1) and the four learners
        /// follow. The "A" in Cloete's Test1 cell marks that learner absent.
        /// </summary>
        [Fact]
        public void ColumnAnalysisCountsCodesAndAbsentLearnersOfTheSelectedColumn()
        {
            Program.XGrade = new ListClassGrade(5, "A", 0, "5A");
            DataGridView dgv = grid("ChildID", "Language", "No", "Name", "Test1");
            dgv.Rows.Add("200000", "1", "", "Maximum Marks", "40");
            dgv.Rows.Add("1", "0", "1", "Botha Piet", "34");
            dgv.Rows.Add("2", "0", "2", "Adams Ann", "25");
            dgv.Rows.Add("3", "0", "3", "Cloete Sue", "A");
            dgv.Rows.Add("4", "0", "4", "Dlamini Jo", "11");
            dgv.ClearSelection();
            // Column 4 is Test1. ClearSelection first leaves this cell as the only selection, and
            // its column is the one analysed.
            dgv[4, 2].Selected = true;

            // The report's rows are read straight after construction, so the form fills its
            // binding source without being shown.
            frmColumnAnalysisReport frm = new frmColumnAnalysisReport(ref dgv, 40, "Maths", 1);

            List<classColumnAnalysisReport> rows = ((IEnumerable)frm.ClassColumnAnalysisReportBindingSource.DataSource).Cast<classColumnAnalysisReport>().ToList();
            // The maximum-marks row is not a learner and does not become a report row; the
            // learners keep the grid's order.
            Assert.Equal(new[] { "Botha Piet", "Adams Ann", "Cloete Sue", "Dlamini Jo" }, rows.Select(r => r.childNameStr));
            // 34/40 = 85% is code 7; 25/40 = 62.5% is rounded to 62, code 5; 11/40 = 27.5% to 28, code 1.
            Assert.Equal(new[] { "7", "5", "", "1" }, rows.Select(r => r.childDepartmentMark));
            // Only the "A" entry counts as absent, and its code stays empty.
            Assert.Equal(new[] { false, false, true, false }, rows.Select(r => r.childAbsentBol));

            string[] parameters = parametersOf(frm.reportViewer2);
            // The absent learner is left out of the average: 70 of 3 x 40 is 58%.
            Assert.Contains("parAve = 58", parameters);
            Assert.Contains("parChildrenAbsent = 1", parameters);
            Assert.Contains("parCode5 = Code 5 = 1", parameters);
            Assert.Contains("parCode6 = Code 6 = 0", parameters);
            // parCode5 and parCode6 carry their label inside the value, so each line reads name =
            // label = count; Adams is the one learner at code 5.
            Assert.Contains("parGrade = Grade : 5A", parameters);
        }

        /// <summary>
        /// Of the four learners only Smit and Adams qualify, because Cloete has status 0 and Botha
        /// is in grade 9. Adams is in 8B, so the schedule takes grade 8 as a whole and not only the
        /// 8A class. Smit's term 1 row (first = 10) is left out because the chosen term is 2.
        /// </summary>
        [Fact]
        public void SeniorScheduleHoldsTheGradesActiveLearnersWithTheirLanguagesInTheirOwnColumns()
        {
            Program.XGrade = new ListClassGrade(8, "A", 0, "8A");
            Program.XPhase = new ListClassPhase(3, "Senior", 7, 9);
            Program.XTerm = new ListClassTerm(2, "Term 2");
            int afrikaans = addChild(8, "8A", "Smit", "Piet", 1, 1, "R1");
            int english = addChild(8, "8B", "Adams", "Ann", 1, 0, "R2");
            int left = addChild(8, "8A", "Cloete", "Sue", 0, 0, "R3");
            int grade9 = addChild(9, "9A", "Botha", "Jo", 1, 0, "R4");
            addMarks("finalMark_bin_table", afrikaans, 8, 2, 60);
            addMarks("finalMark_bin_table", afrikaans, 8, 1, 10);
            addMarks("finalMark_bin_table", english, 8, 2, 40);
            addMarks("finalMark_bin_table", left, 8, 2, 20);
            addMarks("finalMark_bin_table", grade9, 9, 2, 20);

            frmPrintDepartmentScheduleSenior form = new frmPrintDepartmentScheduleSenior();
            // The rows and parameters are read after Show, once the form has loaded them into its
            // viewer.
            form.Show();
            ReportViewer viewer = form.Controls.OfType<ReportViewer>().Single();
            List<DepartmentScheduleClass> rows = rowsOf<DepartmentScheduleClass>(viewer);
            string[] parameters = parametersOf(viewer);
            form.Close();

            // Rows come ordered by full name, surname first, so Adams comes before Smit.
            Assert.Equal(new[] { "Adams Ann", "Smit Piet" }, rows.Select(r => r.fullName));
            // Ann's term 2 row starts at 40, so s2 = 41, s3 = 42, s8 = 47, s5 = 44, s6 = 45 and s7
            // = 46.
            DepartmentScheduleClass ann = rows[0], piet = rows[1];
            // English learners take s2 and s3, Afrikaans learners s1 and s4; then s8, s5, s6, s7.
            Assert.Equal(new[] { "E", "41", "42", "47", "44", "45", "46" }, new[] { ann.langSpoken, ann.lang1, ann.lang2, ann.sub3, ann.sub4, ann.sub5, ann.sub6 });
            // Piet's term 2 row starts at 60, giving s1 = 60, s4 = 63 and s8 = 67. None of his
            // term 1 marks (10 upward) appear.
            Assert.Equal(new[] { "A", "60", "63", "67" }, new[] { piet.langSpoken, piet.lang1, piet.lang2, piet.sub3 });
            // The birth date 2011/04/09 is split into year, month and day, and adminNo comes from
            // child_RegNo_str.
            Assert.Equal(new[] { "2011", "04", "09", "R1" }, new[] { piet.yearBirth, piet.monthBirth, piet.dayBirth, piet.adminNo });
            Assert.Equal(2, piet.child_yearsInGrade_int);
            Assert.Contains("phaseName = (FOR THE SENIOR PHASE)", parameters);
            Assert.Contains("termScheduleFor = Term 2", parameters);
        }

        /// <summary>
        /// The promotion marks start at 70 and the term 4 finals at 10. So lang1 = 71 (s2), lang2 =
        /// 72 (s3) and sub4 = 74 (s5) show that the promotion table was read; the term 4 finals
        /// would give 11, 12 and 14.
        /// </summary>
        [Fact]
        public void FetSchedulePrintsThePromotionMarksAsTerm4()
        {
            Program.XGrade = new ListClassGrade(10, "A", 0, "10A");
            Program.XPhase = new ListClassPhase(4, "Fet", 10, 12);
            Program.XTerm = new ListClassTerm(6, "Promotion Mark");
            int child = addChild(10, "10A", "Smit", "Piet", 1, 0, "R1");
            addMarks("finalMark_bin_table", child, 10, 4, 10);
            addMarks("promoMark_bin_table", child, 10, 6, 70);

            frmPrintDepartmentScheduleFet form = new frmPrintDepartmentScheduleFet();
            form.Show();
            ReportViewer viewer = form.Controls.OfType<ReportViewer>().Single();
            DepartmentScheduleClass row = rowsOf<DepartmentScheduleClass>(viewer).Single();
            string[] parameters = parametersOf(viewer);
            form.Close();

            Assert.Equal(new[] { "71", "72", "74" }, new[] { row.lang1, row.lang2, row.sub4 });
            // XTerm is the Promotion Mark (term 6), yet the schedule's heading names Term 4.
            Assert.Contains("termScheduleFor = Term 4", parameters);
            Assert.Contains("phaseName = (FOR THE FET PHASE)", parameters);
        }

        [Fact]
        public void ChosenGradesAnalysisOpensWithItsTermsSoFarAndEmptyRowsForTheTermsToCome()
        {
            // The Inter phase spans grades 4 to 6 and the current term is 2. Grade 4 gets analysis
            // rows for terms 1, 2 and 3, and grade 5 for term 1 only. Each row has total 28, the
            // sum of n1 to n7 (1 + 2 + ... + 7).
            Program.XPhase = new ListClassPhase(2, "Inter", 4, 6);
            Program.XTerm = new ListClassTerm(2, "Term 2");
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO listOfSubjects_table (subject_id_int, subjectNameEnglish_str) VALUES (7, 'NS')", "School"));
            string insert = "INSERT INTO departmentAnalysis_table (gradeNum_int, subject_id_int, term_id_int, n1, n2, n3, n4, n5, n6, n7, total) "
                + "VALUES (@p0, 7, @p1, 1, 2, 3, 4, 5, 6, 7, 28)";
            Assert.True(UserControlMod.executeDBCommand(insert, "School", 4, 1));
            Assert.True(UserControlMod.executeDBCommand(insert, "School", 4, 2));
            Assert.True(UserControlMod.executeDBCommand(insert, "School", 4, 3));
            Assert.True(UserControlMod.executeDBCommand(insert, "School", 5, 1));

            // Both are filled by the timer tick; rows staying null means the analysis form never
            // became visible.
            List<rptClassInterStats> rows = null;
            string[] parameters = null;
            // The analysis opens modally from the Print button; the timer reads and closes it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A tick can come before the analysis form exists or before ShowDialog has made it
                // visible, so the tick waits for a form that is both open and visible.
                frmAnalysisPrint analysis = Application.OpenForms.OfType<frmAnalysisPrint>().FirstOrDefault();
                if (analysis == null || !analysis.Visible)
                    return;
                ReportViewer viewer = analysis.Controls.OfType<ReportViewer>().Single();
                rows = rowsOf<rptClassInterStats>(viewer);
                parameters = parametersOf(viewer);
                // Closing the modal analysis form ends its message loop, so the Print button's
                // click returns.
                analysis.Close();
            };
            timer.Start();
            frmChooseAnalysisPrint chooser = new frmChooseAnalysisPrint();
            // The chooser is modal too. Its Shown handler presses Print, whose modal analysis form
            // the timer closes, and then closes the chooser so that ShowDialog returns.
            chooser.Shown += (s, e) =>
            {
                ((Button)chooser.Controls["btnPrintSelection"]).PerformClick();
                chooser.Close();
            };
            chooser.ShowDialog();
            // Both dialogs have closed by now, so the timer has nothing left to catch.
            timer.Stop();

            Assert.NotNull(rows);
            List<rptClassInterStats> ns = rows.Where(r => r.subjectName == "Natural Sciences").ToList();
            // Grade 4's stored term 3 row is not shown because the current term is 2. Terms after
            // it come as rows with total 0.
            Assert.Equal(new[] { "T1", "T2", "T3", "T4" }, ns.Select(r => r.termName));
            Assert.Equal(new[] { 28, 28, 0, 0 }, ns.Select(r => r.totalCount));
            Assert.Equal(12, rows.Count);
            Assert.Contains("gradeNo = Grade 4", parameters);
        }

        /// <summary>The columns of the ANA tool's grid (pnAnaTool).</summary>
        private static DataGridView anaToolGrid()
        {
            // Builds a fresh, empty grid with the ANA tool's columns each time it is called, so a
            // reload fills a grid that has none of the earlier values.
            return grid("ChildID", "Language", "No", "Grade", "Surname", "FirstName", "Gender", "PopulationGroup", "SNELearner", "IDNumber",
                "ChildDateOfBirth", "LOA", "LiteracyMark", "LiteracyPercent", "LiteracyCode", "NumeracyMark", "NumeracyPercent", "NumeracyCode");
        }

        /// <summary>
        /// Piet (status 1) and Ann (status 2) are in 3A, and Jo is in 3B, outside the class. Piet's
        /// stored ANA row has mark1 30, mark2 60 and mark3 5, which the grid shows as literacy
        /// mark, percent and code.
        /// </summary>
        [Fact]
        public void AnaToolShowsImportedIdNumbersAndStoredMarksAndSavesEdits()
        {
            Program.XGrade = new ListClassGrade(3, "A", 0, "3A");
            int piet = addChild(3, "3A", "Smit", "Piet", 1, 0, "R1");
            addChild(3, "3A", "Adams", "Ann", 2, 0, "R2");
            addChild(3, "3B", "Botha", "Jo", 1, 0, "R3");
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO ana_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, term_id_int, child_status_int, "
                + "child_Language_int, mark1, mark2, mark3) VALUES (@p0, 3, '3A', 500, 1, 1, 1, '30', '60', '5')", "School", piet));
            // The CSV has a header line, an ID for R2 written with a space and quotes, and R9,
            // which matches no learner.
            string csv = Path.Combine(Program.dbPath, "ids.csv");
            File.WriteAllLines(csv, new[] { "Admission,ID", "R1,0101015000081", "R2, \"0202025000082\"", "R9,0303035000083" });

            // Two IDs are taken, for R1 and R2; R9 has no learner and the header is not counted.
            Assert.Equal(2, new importIDNumbers().importFile(csv));

            DataGridView dgv = anaToolGrid();
            // fillWithData puts a maximum-marks row ahead of the learners.
            new EAnaTool().fillWithData(ref dgv);
            // Current learners come before those who have left.
            Assert.Equal(new[] { "Maximum Marks", "Smit", "Adams" }, Enumerable.Range(0, dgv.RowCount).Select(r => Convert.ToString(dgv["Surname", r].Value)));
            Assert.Equal(new object[] { "Piet", "0101015000081", "30", "60", "5" },
                new[] { dgv["FirstName", 1].Value, dgv["IDNumber", 1].Value, dgv["LiteracyMark", 1].Value, dgv["LiteracyPercent", 1].Value, dgv["LiteracyCode", 1].Value });
            // The space and the quotes around R2's ID are gone once it is imported.
            Assert.Equal("0202025000082", dgv["IDNumber", 2].Value);
            Assert.Equal("50", Convert.ToString(dgv["LiteracyMark", 0].Value));

            dgv["NumeracyMark", 1].Value = "42";
            dgv["LiteracyMark", 0].Value = "40";
            // Saving stores both the learner's new numeracy mark and the new maximum. A second
            // grid filled from the database shows both values.
            Assert.True(new EAnaTool().saveDataGrid(ref dgv));
            DataGridView again = anaToolGrid();
            new EAnaTool().fillWithData(ref again);
            Assert.Equal("42", again["NumeracyMark", 1].Value);
            Assert.Equal("40", again["LiteracyMark", 0].Value);
        }

        /// <summary>
        /// The grid is filled by hand: row 0 is the maximum-marks row and row 1 is the one learner.
        /// </summary>
        [Fact]
        public void AnaReportsHoldOneRowPerLearnerAndTheMaximumMarks()
        {
            Program.XGrade = new ListClassGrade(3, "A", 0, "3A");
            DataGridView dgv = anaToolGrid();
            dgv.Rows.Add();
            dgv["Surname", 0].Value = "Maximum Marks";
            dgv["LiteracyMark", 0].Value = "50";
            dgv["NumeracyMark", 0].Value = "40";
            dgv.Rows.Add();
            dgv["Surname", 1].Value = "Smit";
            dgv["FirstName", 1].Value = "Piet";
            dgv["Grade", 1].Value = "3A";
            dgv["LiteracyMark", 1].Value = "30";
            dgv["NumeracyCode", 1].Value = "7";

            frmRptAnaReports frm = new frmRptAnaReports(ref dgv);
            frm.Show();
            ReportViewer viewer = frm.Controls.OfType<ReportViewer>().Single();
            // This form's data source is a DataTable, not a BindingSource, so it is read directly
            // rather than through rowsOf.
            System.Data.DataTable table = (System.Data.DataTable)viewer.LocalReport.DataSources.Single().Value;
            string[] parameters = parametersOf(viewer);
            frm.Close();

            // Only the learner becomes a table row, with the name written as first name then
            // surname. The maximum-marks row supplies the literacyMax and numeracyMax parameters
            // instead.
            System.Data.DataRow row = table.Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "Piet Smit", "3A", "30", "7" }, new[] { row["childName"], row["gradeName"], row["literacyMark"], row["numeracyCode"] });
            Assert.Contains("literacyMax = 50", parameters);
            Assert.Contains("numeracyMax = 40", parameters);
        }

        [Fact]
        public void LessonSelectionHandsBackTheWeekWhenItIsChosen()
        {
            PrintLessonSelection dia = new PrintLessonSelection();
            // Shown fires inside ShowDialog's message loop, so checking the weekly button and
            // pressing OK there closes the dialog with OK.
            dia.Shown += (s, e) =>
            {
                dia.rbWeekly.Checked = true;
                dia.OK_Button.PerformClick();
            };
            Assert.Equal(DialogResult.OK, dia.ShowDialog());
            Assert.Equal("weekly", dia.selectedLesson);
            // A dialog left untouched hands back "daily".
            Assert.Equal("daily", new PrintLessonSelection().selectedLesson);
        }

        [Fact]
        public void LessonPrintsHoldTheDaysPreparationAndTheWeeksTopics()
        {
            Program.XGrade = new ListClassGrade(5, "A", 0, "5A");
            // The two plans stored for 12 March below differ only in subject id (4 and 1) and
            // topic. The day's print shows Fractions, the subject 4 row, so the plan follows the
            // chosen subject.
            Program.XSub = new ListClassSubject(4, 6, 0, "Maths", "Wiskunde", "", 3, 0, 0);
            Program.XTerm = new ListClassTerm(1, "Term 1");
            DateTime day = new DateTime(2024, 3, 12);
            string insert = "INSERT INTO planning_WorkSchedule (subject_id_int, subject_lang_int, gradeNum_int, Day, Month, Year, Topic_str, Content_str, Planning_str) "
                + "VALUES (@p0, 2, @p1, 12, 3, 2024, @p2, 'Halves and quarters', 'Bring paper strips')";
            Assert.True(UserControlMod.executeDBCommand(insert, "WorkSchedule", 4, 5, "Fractions"));
            Assert.True(UserControlMod.executeDBCommand(insert, "WorkSchedule", 1, 5, "Reading"));

            // The lesson is built from the date alone and finds the plan for the chosen subject
            // and grade on that day.
            LessonPreparationClass lesson = new LessonPreparationClass(day);
            printPreparationForm dayForm = new printPreparationForm(lesson);
            dayForm.Show();
            LessonPreparationClass printed = rowsOf<LessonPreparationClass>(dayForm.Controls.OfType<ReportViewer>().Single()).Single();
            dayForm.Close();
            // The date and weekday come in the current culture's short date and full day name, so
            // the expected values use the same formats.
            Assert.Equal(new[] { day.ToString("d"), day.ToString("dddd"), "Fractions", "Halves and quarters", "Bring paper strips" },
                new[] { printed.dateCol, printed.weekcol, printed.topicStr, printed.contentStr, printed.planningStr });
            // A day with no plan gives an empty topic rather than null.
            Assert.Equal("", new LessonPreparationClass(day.AddDays(1)).topicStr);

            // The week form takes the lesson and a text of the week's topics, and shows that text
            // among its parameters.
            printPreparationWeekForm weekForm = new printPreparationWeekForm(lesson, "Monday : " + Environment.NewLine + "Fractions");
            weekForm.Show();
            string[] parameters = parametersOf(weekForm.Controls.OfType<ReportViewer>().Single());
            weekForm.Close();
            // The week text holds a line break, so TextBox.Lines returns "Fractions" as a line of
            // its own.
            Assert.Contains("Fractions", parameters);
            // The subject name joins the English and Afrikaans names with " / ".
            Assert.Contains("subjectName = Maths / Wiskunde", parameters);
        }
    }
}
