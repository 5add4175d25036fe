/*
 * Tests for the Hod menu screens, driven as a user would drive them. frmMain's menu handler builds
 * the launch pad, the pad's term and class combos are set, Open is pressed, and the screen or
 * report that comes up is read. Screens reaches frmMain's handlers, the fields of a screen and the
 * current screen, and saveFinals stores final marks through the mark sheet. One frmMain is kept
 * across tests in a static field. Each test gets a new database, new Program term, grade and
 * subject lists, and a shown host form that carries frmMain's screen panel. Report forms opened
 * modally are caught by modal, which polls with a timer, closes them and returns them for reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalsaLin.CMM;
using CalsaLin.LandaTra;
using CalsaLin.MainClass;
using CalsaLin.PrintBlueFiles;
using CalsaLin.PromotionSchedule;
using CalsaLin.SchoolReports;
using CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor;
using CalsaLin.SchoolReports.SchoolCustomReports.Special_Valnetro;
using CalsaLin.SummaryStatistics;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace CalsaLin.Tests
{
    /// <summary>
    /// The Hod menu, each item opened through frmMain's own menu handler: the launch pad's term and
    /// class are chosen and Open pressed; a report form it opens modally is read and closed.
    /// </summary>
    public class HodScreenTests : IDisposable
    {
        /// <summary>
        /// Static, so one frmMain serves every test of the class. xUnit creates a new instance per
        /// test, which would otherwise build a new frmMain each time.
        /// </summary>
        private static frmMain main;
        /// <summary>
        /// A visible form that carries frmMain's screen panel, sized so the screens have room to
        /// lay out.
        /// </summary>
        private readonly Form host = new Form { Width = 900, Height = 600 };
        private readonly Panel panel;

        public HodScreenTests()
        {
            TestDatabase.Create();
            // frmMain is never shown (its Load runs the login); its screen panel is put on a shown
            // form instead, so the screens load and their controls are visible as in the program.
            if (main == null)
                main = new frmMain();
            // Adding the panel to the host takes it off its earlier parent, so the screens it
            // shows are laid out on the visible host.
            panel = Screens.mainPanel;
            host.Controls.Add(panel);
            host.Show();
            // The lists are set here, not loaded from the database, so the combos offer exactly
            // these terms, grades and subjects. open looks up a class by its index in this grade
            // list.
            Program.termListArray = new List<ListClassTerm> { new ListClassTerm(1, "Term 1"), new ListClassTerm(2, "Term 2"), new ListClassTerm(3, "Term 3"),
                new ListClassTerm(4, "Term 4"), new ListClassTerm(5, "Year Mark"), new ListClassTerm(6, "Promotion Mark") };
            Program.gradeListArray = new List<ListClassGrade> { new ListClassGrade(5, "A", 0, "5A"), new ListClassGrade(6, "A", 0, "6A"), new ListClassGrade(7, "A", 0, "7A"),
                new ListClassGrade(7, "B", 0, "7B"), new ListClassGrade(8, "A", 0, "8A"), new ListClassGrade(9, "A", 0, "9A"), new ListClassGrade(10, "A", 0, "10A") };
            Program.subjectListArray = new List<ListClassSubject> { new ListClassSubject(1, 6, 0, "First Language", "Eerste Taal", "", 1, 0, 0),
                new ListClassSubject(4, 6, 0, "Maths", "Wiskunde", "", 2, 0, 0), new ListClassSubject(5, 6, 0, "Science", "Wetenskap", "", 3, 0, 0) };
            // The term, class and term-part selections start at their first entries, with Term 1
            // current.
            Program.tempTermListInt = 0;
            Program.tempGradeListInt = 0;
            Program.cmbTermPartInt = 0;
            Program.XTerm = Program.termListArray[0];
        }

        public void Dispose()
        {
            // Closing the host would dispose the panel that frmMain keeps.
            host.Controls.Remove(panel);
            host.Close();
        }

        /// <summary>
        /// Inserts an active learner (status 1, language 0) of phase 2 who is known as Jo, so
        /// report names read "Surname Jo"; it returns the new id.
        /// </summary>
        private static int addChild(int gradeNo, string className, string surname, string gender)
        {
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, "
                + "child_surname_str, child_known_as_str, child_gender_str, child_birthDate_str) VALUES (@p0, 'A', @p1, 2, 1, 0, @p2, 'Jo', @p3, '2011/04/09')",
                "School", gradeNo, className, surname, gender));
            return Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        private static void addMarks(string table, int child, int gradeNo, int term, int s1, int s4)
        {
            // s1 to s3 all take the s1 argument, and s4 and finalMark1 take the s4 argument. With
            // 61 and 64 this gives s1 = s2 = s3 = 61 and s4 = finalMark1 = 64.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO " + table + " (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, s1, s2, s3, s4, finalMark1) "
                + "VALUES (@p0, @p1, 'x', @p2, 1, 0, @p3, @p3, @p3, @p4, @p4)", "School", child, gradeNo, term, s1, s4));
        }

        /// <summary>Chooses the term and class on the pad and presses its Open button.</summary>
        private static void open(UserControl pad, string className, int term = 0)
        {
            ((ComboBox)Screens.field(pad, "cmbTerm")).SelectedIndex = term;
            ((ComboBox)Screens.field(pad, "cmbGrade")).SelectedIndex = Program.gradeListArray.FindIndex(g => g.gradeNameString == className);
            ((Button)Screens.field(pad, "btnOpen")).PerformClick();
        }

        /// <summary>Runs open and returns the form of type T it showed modally, closed again.</summary>
        private static T modal<T>(Action open) where T : Form
        {
            // Stays null unless a visible T shows up before open returns.
            T shown = null;
            // A WinForms timer ticks on the UI thread, so the tick runs inside the modal form's
            // message loop while open waits in ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, since a form can be in OpenForms before it is shown.
                shown = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (shown == null)
                {
                    // Anything else shown modally, a message or another form, is closed, so the
                    // test fails instead of waiting.
                    foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        other.Close();
                    return;
                }
                // Stopped before closing, so no later tick looks for T or closes other dialogs.
                timer.Stop();
                // Closing ends the modal loop and lets open return. A form shown with ShowDialog
                // is not disposed by Close, so its viewer can still be read.
                shown.Close();
            };
            timer.Start();
            // Returns once the modal forms it opened have closed.
            open();
            timer.Stop();
            Assert.NotNull(shown);
            return shown;
        }

        /// <summary>Makes the school's database and puts its (empty) report file in config/users.</summary>
        private static void schoolWithReport(string reportFile, string schoolName, string schoolType = "Primary")
        {
            // The database is made again with the given school name and type. The report file is
            // left empty, because these tests read only the data sources the form hands its
            // viewer.
            TestDatabase.Create(schoolName, schoolType);
            string folder = Path.Combine(Program.appDataPath, "config", "users");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, reportFile), "");
        }

        private static List<T> rows<T>(Form form)
        {
            // Expects exactly one data source, a BindingSource over items of T.
            ReportDataSource source = form.Controls.OfType<ReportViewer>().Single().LocalReport.DataSources.Single();
            return ((IEnumerable)((BindingSource)source.Value).DataSource).Cast<T>().ToList();
        }

        /// <summary>
        /// A grade 10 class belongs to the FET phase, so Open brings up the FET schedule rather
        /// than the senior one.
        /// </summary>
        [Fact]
        public void MarkSchedulesOfAFetClassOpenTheFetSchedule()
        {
            addMarks("finalMark_bin_table", addChild(10, "10A", "Smit", "M"), 10, 1, 61, 64);
            UserControl pad = Screens.menu(main, "markSchedulesToolStripMenuItem_Click");
            var form = modal<frmPrintDepartmentScheduleFet>(() => open(pad, "10A"));
            Assert.Equal("Smit Jo", rows<DepartmentScheduleClass>(form).Single().fullName);
        }

        [Fact]
        public void PrintDepartmentSchedulesListTheFinalsSavedForTheTermChosenAndThePromotionMarks()
        {
            addChild(8, "8A", "Smit", "M");
            addChild(8, "8A", "Adams", "F");
            // Term index 3 is Term 4 and index 5 is the Promotion Mark. The finals go to the
            // class's learners in surname order, Adams then Smit.
            Screens.saveFinals(main, 3, "8A", "Science", false, 55, 61);
            Screens.saveFinals(main, 5, "8A", "Science", false, 58, 70);
            UserControl pad = Screens.menu(main, "printDepartmentSchedulesToolStripMenuItem_Click");
            var term4 = modal<frmPrintDepartmentScheduleSenior>(() => open(pad, "8A", 3));
            // The schedule for Term 4 shows the term 4 finals 55 and 61, and the schedule for the
            // promotion mark shows 58 and 70.
            Assert.Equal(new[] { "Adams Jo 55", "Smit Jo 61" }, rows<DepartmentScheduleClass>(term4).Select(r => r.fullName + " " + r.sub4));
            pad = Screens.menu(main, "printDepartmentSchedulesToolStripMenuItem_Click");
            var promotion = modal<frmPrintDepartmentScheduleSenior>(() => open(pad, "8A", 5));
            Assert.Equal(new[] { "58", "70" }, rows<DepartmentScheduleClass>(promotion).Select(r => r.sub4));
        }

        [Fact]
        public void Grade9SheetOfASpecialSchoolHoldsEveryGrade9Class()
        {
            // Set after the constructor's Create, so the school is special for this test only.
            Program.school.schoolType = "Special";
            addMarks("finalMark_bin_table", addChild(9, "9A", "Smit", "M"), 9, 1, 61, 64);
            addMarks("finalMark_bin_table", addChild(9, "9B", "Adams", "F"), 9, 1, 50, 50);
            addMarks("finalMark_bin_table", addChild(8, "8A", "Botha", "F"), 8, 1, 50, 50);
            UserControl pad = Screens.menu(main, "grade9SBAAndExamSheetToolStripMenuItem_Click");
            var form = modal<frmPrintDepartmentScheduleSenior>(() => open(pad, "9A"));
            // Both grade 9 classes appear, 9A and 9B, while the grade 8 learner does not.
            Assert.Equal(new[] { "Adams Jo", "Smit Jo" }, rows<DepartmentScheduleClass>(form).Select(r => r.fullName));
        }

        [Fact]
        public void ChildrenInNeedOfSupportOfTheWholeGradeAreThoseWithAFinalBelow30()
        {
            addChild(6, "6A", "Botha", "F");
            addChild(6, "6A", "Adams", "F");
            addChild(6, "6B", "Cloete", "M");
            addChild(5, "5A", "Dlamini", "M");
            // The whole grade's sheet: Adams, Botha, Cloete.
            Screens.saveFinals(main, 0, "6A", "Maths", true, 60, 25, 29);
            // Dlamini is in grade 5 with a final of 10, outside the grade 6 list.
            Screens.saveFinals(main, 0, "5A", "Maths", false, 10);
            UserControl pad = Screens.menu(main, "childrenInNeedOfSupportToolStripMenuItem1_Click");
            ((CheckBox)Screens.field(pad, "chkboxShowAllClasses")).Checked = true;
            // With all classes ticked, 6A stands for the whole of grade 6, so Cloete of 6B is
            // taken in.
            open(pad, "6A");
            DataGridView grid = (DataGridView)Screens.field(Screens.current, "dgvDisability");
            // Botha (25) and Cloete (29) are below 30, while Adams (60) is not.
            Assert.Equal(new[] { "Botha", "Cloete" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["child_surname_str"].Value));
        }

        [Fact]
        public void SubjectAveragesShowEveryGradeOfThePhaseWithTheTermsAverages()
        {
            // A mark row for child 1 of 5A in Maths (subject 4), term 1, with mark1 and mark3
            // filled from the parameters.
            string mark = "INSERT INTO {0} (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, mark1, mark3) "
                + "VALUES (1, 5, '5A', 4, '0', 1, 1, 0, @p0, @p1)";
            UserControlMod.executeDBCommand(string.Format(mark, "mark_bin_table"), "School", "30", "5");
            UserControlMod.executeDBCommand(string.Format(mark, "mark_bin_table"), "School", "40", "A");
            // The maximum row: 50 for mark1 and 7 for mark3.
            UserControlMod.executeDBCommand(string.Format(mark, "maxMark_bin_table"), "School", "50", "7");
            open(Screens.menu(main, "subjectAveragesByGradeToolStripMenuItem_Click"), "5A");
            cmmPage page = (cmmPage)Screens.current;
            // 5A lies in the phase of grades 4 to 6, and each grade of that phase gets a tab.
            Assert.Equal(new[] { "Grade 4", "Grade 5", "Grade 6" }, page.TabControl1.TabPages.Cast<TabPage>().Select(t => t.Text));
            DataGridView grade5 = (DataGridView)page.TabControl1.TabPages[1].Controls["DGV1"];
            // Maths: 70 of 2 x 50 is 70%; a maximum of 7 is a code, averaged as it stands, and a
            // mark that is not a number is left out.
            Assert.Equal(new object[] { "Maths", "70", "5" }, new[] { grade5[0, 1].Value, grade5[1, 1].Value, grade5[2, 1].Value });
            // Row 0 is First Language, which has no marks, so its average cell is empty.
            Assert.Equal("", grade5[1, 0].Value);
        }

        [Fact]
        public void SubjectAveragesShowTheAveragesOfTheFinalsSavedOnTheMarkSheet()
        {
            addChild(5, "5A", "Smit", "M");
            addChild(5, "5A", "Adams", "F");
            // The finals 60 and 80 go to Adams and Smit, and their average is 70.
            Screens.saveFinals(main, 0, "5A", "Maths", false, 60, 80);
            open(Screens.menu(main, "subjectAveragesByGradeToolStripMenuItem_Click"), "5A");
            DataGridView grade5 = (DataGridView)((cmmPage)Screens.current).TabControl1.TabPages[1].Controls["DGV1"];
            // FINAL, CASS and TEST/EXAM: the tests alone make the final.
            Assert.Equal(new object[] { "Maths", "70", "", "70" }, new[] { grade5[0, 1].Value, grade5[1, 1].Value, grade5[2, 1].Value, grade5[3, 1].Value });
        }

        [Fact]
        public void SummaryStatisticsCountTheGradesFinalsAtEachLevel()
        {
            // Maths is put in the subject list so the analysis has a row for it.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO listOfSubjects_table (subject_id_int, phaseAccess_int, packageSubject_int, subjectNameEnglish_str, "
                + "subjectNameAfrikaans_str, linkedSubjectId_csv, subjectPrintOrder_int, SBA_Mark_int, Exam_Mark_int) VALUES (4, 6, 0, 'Maths', 'Wiskunde', '', 2, 0, 0)", "School"));
            foreach (string surname in new[] { "Adams", "Botha", "Cloete", "Dlamini" })
                addChild(5, "5A", surname, "F");
            Screens.saveFinals(main, 0, "5A", "Maths", false, 25, 65, 69, 85);
            // Saved again with one final changed: the counts are the sheet's as it now stands.
            Screens.saveFinals(main, 0, "5A", "Maths", false, 25, 65, 69, 45);
            UserControl pad = Screens.menu(main, "departmentSummaryStatisticsToolStripMenuItem_Click");
            // Open shows the chooser modally; modal closes it, but its radio buttons and handler
            // are still used afterwards.
            frmChooseAnalysisPrint chooser = modal<frmChooseAnalysisPrint>(() => open(pad, "5A"));
            ((RadioButton)chooser.Controls.Find("rbGrade5", true).Single()).Checked = true;
            // The Print handler is called through reflection on the closed chooser, and the
            // analysis form it opens modally is caught by modal.
            frmAnalysisPrint report = modal<frmAnalysisPrint>(() => typeof(frmChooseAnalysisPrint).GetMethod("btnPrintSelection_Click",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(chooser, new object[] { null, EventArgs.Empty }));
            rptClassInterStats maths = rows<rptClassInterStats>(report).First(r => r.termName == "T1");
            // After the second save the finals are 25, 65, 69 and 45. So 25 counts at code 1, 45
            // at code 3, and 65 and 69 at code 5, four in all. Had the first save's 85 remained,
            // code 7 would hold one.
            Assert.Equal(new[] { 1, 0, 1, 0, 2, 0, 0, 4 }, new[] { maths.code1, maths.code2, maths.code3, maths.code4, maths.code5, maths.code6, maths.code7, maths.totalCount });
        }

        [Fact]
        public void SummaryStatisticsOfferTheGradesOfTheChosenClasssPhase()
        {
            UserControl pad = Screens.menu(main, "departmentSummaryStatisticsToolStripMenuItem_Click");
            // 8A is in the senior phase (grades 7 to 9), and its grade 7 button is the one
            // selected.
            frmChooseAnalysisPrint chooser = modal<frmChooseAnalysisPrint>(() => open(pad, "8A"));
            // Controls.Find with true also searches nested containers, where the group boxes hold
            // their radio buttons.
            Func<string, Control> find = name => chooser.Controls.Find(name, true).Single();
            Assert.True(find("gbSeniorPhase").Enabled);
            Assert.False(find("gbInterPhase").Enabled || find("gbJuniorPhase").Enabled || find("gbFetPhase").Enabled);
            Assert.True(((RadioButton)find("rbGrade7")).Checked);
        }

        [Fact]
        public void TeachersControlCountsTheMarksEnteredPerClassAndSubject()
        {
            // The current term is Term 2, so only term 2 marks are counted.
            Program.XTerm = Program.termListArray[1];
            string mark = "INSERT INTO mark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, mark1) "
                + "VALUES (1, 7, @p0, @p1, '0', @p2, 1, 0, @p3)";
            // 7A has three Maths rows for term 2, one of them with an empty mark, so the count is
            // 2; the term 1 row is not counted.
            UserControlMod.executeDBCommand(mark, "School", "7A", 4, 2, "30");
            UserControlMod.executeDBCommand(mark, "School", "7A", 4, 2, "41");
            UserControlMod.executeDBCommand(mark, "School", "7A", 4, 2, "");
            UserControlMod.executeDBCommand(mark, "School", "7A", 4, 1, "50");
            // 7B has one First Language mark in term 2.
            UserControlMod.executeDBCommand(mark, "School", "7B", 1, 2, "50");
            DataGridView grid = (DataGridView)Screens.field(Screens.menu(main, "controlTeachersInputToolStripMenuItem_Click"), "dgvControl");
            // Rows follow Program.gradeListArray (5A, 6A, 7A, 7B), so 7A and 7B are rows 2 and 3.
            DataGridViewRow a = grid.Rows[2], b = grid.Rows[3];
            // Column 1 is First Language and column 2 is Maths. A class with no marks for a
            // subject shows an empty cell rather than 0.
            Assert.Equal(new object[] { "7A", "", "2" }, new[] { a.Cells[0].FormattedValue, a.Cells[1].FormattedValue, a.Cells[2].FormattedValue });
            Assert.Equal(new object[] { "7B", "1", "" }, new[] { b.Cells[0].FormattedValue, b.Cells[1].FormattedValue, b.Cells[2].FormattedValue });
            Assert.Equal("Maths / Wiskunde", grid.Columns[2].HeaderText);
        }

        [Fact]
        public void NewClassListsDealTheGradesChildrenToTheNextGradesClassesByYearMark()
        {
            addChild(6, "6A", "Botha", "F");
            addChild(6, "6B", "Adams", "F");
            addChild(6, "6A", "Cloete", "M");
            // The year mark sheet of the whole grade: Adams, Botha, Cloete.
            Screens.saveFinals(main, 4, "6A", "Maths", true, 60, 80, 70);
            // Opened from 6A, the new lists are built from the year mark sheet (term index 4) of
            // the whole of grade 6.
            open(Screens.menu(main, "buildNewClassListForNextYearToolStripMenuItem1_Click"), "6A");
            UserControl screen = Screens.current;
            TabControl tabs = (TabControl)Screens.field(screen, "tabControl1");
            Func<int, string[]> names = i => ((DataGridView)tabs.TabPages[i].Controls["DGV" + i]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
            // Girls first, each by year mark from the top, dealt in turn to 7A and 7B.
            Assert.Equal(new[] { "Grade 7A", "Grade 7B" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // Botha (80) and Adams (60) are girls and Cloete (70) is a boy. Botha goes to 7A,
            // Adams to 7B, and then Cloete to 7A.
            Assert.Equal(new[] { "Botha Jo", "Cloete Jo" }, names(0));
            Assert.Equal(new[] { "Adams Jo" }, names(1));
            // 75 is the average of the year marks in 7A, 80 and 70.
            Assert.Equal("The class average is 75%", ((Label)Screens.field(screen, "lblAverage")).Text);
        }

        [Fact]
        public void NewClassListsWithoutYearMarksAskForTheYearMarkFirst()
        {
            // No year marks are saved for grade 6, so no lists are built.
            addChild(6, "6A", "Botha", "F");
            open(Screens.menu(main, "buildNewClassListForNextYearToolStripMenuItem1_Click"), "6A");
            UserControl screen = Screens.current;
            Assert.False(((TabControl)Screens.field(screen, "tabControl1")).Visible);
            Assert.StartsWith("You must please compute the year mark", screen.Controls["lbl"].Text);
        }

        [Fact]
        public void NewClassListsForTheLastGradeShowThatThereIsNoNextGrade()
        {
            // The grade list holds no grade 11, the grade after 10A.
            open(Screens.menu(main, "buildNewClassListForNextYearToolStripMenuItem1_Click"), "10A");
            TabControl tabs = (TabControl)Screens.field(Screens.current, "tabControl1");
            Assert.False(tabs.Enabled);
            Assert.Equal("Grade 11", tabs.TabPages.Cast<TabPage>().Single().Text);
        }

        [Fact]
        public void PrintReportsForValnetroOpenItsReportWithTheClasssChildren()
        {
            // With the Valnetro school and its report file in place, Print Reports opens
            // frmPrintElpAll.
            schoolWithReport("rptElpAll.rdlc", "Valnetro School", "Special");
            addMarks("finalMark_bin_table", addChild(10, "10A", "Smit", "M"), 10, 1, 61, 64);
            addChild(10, "10B", "Adams", "F");
            UserControl pad = Screens.menu(main, "printReportsToolStripMenuItem_Click");
            var form = modal<frmPrintElpAll>(() => open(pad, "10A"));
            // Only 10A's Smit gets a card, since Adams is in 10B.
            printClassSchoolReport card = rows<printClassSchoolReport>(form).Single();
            Assert.Equal("Smit", card.childSurname);
            Assert.Equal("Grade : 10A", card.rptGrade);
        }

        [Fact]
        public void PrintReportsForADorvidorGrade5ClassListItsChildrenWithTheirFinals()
        {
            schoolWithReport("rptSenNewDorraren.rdlc", "Dorvidor School");
            addChild(5, "5A", "Smit", "M");
            // The Maths final of 64 appears as the first subject's term 1 mark.
            Screens.saveFinals(main, 0, "5A", "Maths", false, 64);
            UserControl pad = Screens.menu(main, "printReportsToolStripMenuItem_Click");
            var form = modal<frmPrintModSenDorraren>(() => open(pad, "5A"));
            printClassNewSchoolReport card = rows<printClassNewSchoolReport>(form).Single();
            Assert.Equal(new[] { "Smit", "Maths", "64" }, new[] { card.childSurname, card.subjectName1, card.t1m1 });
        }

        [Fact]
        public void PrintReportsForADorvidorGrade1ClassOpenTheGrade1TermReportWithEveryChild()
        {
            schoolWithReport("rptGr1Term1Dorraren.rdlc", "Dorvidor School");
            // Grade 1A is added to the list before the pad is made, so the class combo can offer
            // it.
            Program.gradeListArray.Add(new ListClassGrade(1, "A", 0, "1A"));
            // Only the first language (subject 2) has marks so far, no other subject.
            foreach (string surname in new[] { "Adams", "Smit" })
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO mark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, mark1) "
                    + "VALUES (@p0, 1, '1A', 2, '', 1, 1, 0, @p1)", "School", addChild(1, "1A", surname, "F"), surname.Length));
            UserControl pad = Screens.menu(main, "printReportsToolStripMenuItem_Click");
            var form = modal<frmPrintGr1Term1Dorraren>(() => open(pad, "1A"));
            Assert.Equal(new[] { "Adams 5", "Smit 4" }, rows<printClassSchoolReport>(form).Select(r => r.childSurname + " " + r.t1m1));
        }

        [Fact]
        public void MasterSheetsOpenTheFullScheduleOfTheClass()
        {
            addChild(5, "5A", "Smit", "M");
            Screens.saveFinals(main, 0, "5A", "First Language", false, 61);
            Screens.saveFinals(main, 0, "5A", "Maths", false, 64);
            UserControl pad = Screens.menu(main, "masterSheetsToolStripMenuItem_Click");
            var form = modal<frmPrintLandaTraCenters>(() => open(pad, "5A"));
            // First Language's 61 and Maths' 64 fill the first two term 1 columns, in subject
            // print order.
            Assert.Equal(new[] { "61", "64" }, rows<printClassLandaTraReportCenters>(form).Select(r => new[] { r.t1m1, r.t1m2 }).Single());
        }

        [Fact]
        public void BlueFilesOpenWithTheClasssChildrenAndTheirFinals()
        {
            addChild(5, "5A", "Smit", "M");
            addChild(5, "5B", "Adams", "F");
            Screens.saveFinals(main, 0, "5A", "Maths", false, 64);
            UserControl pad = Screens.menu(main, "printBlueFilesToolStripMenuItem_Click");
            var form = modal<frmPrintBlueFiles>(() => open(pad, "5A"));
            // t1m1 holds the final with a percent sign followed by a second value. Only 5A's Smit
            // appears, because Adams is in 5B.
            Assert.Equal(new[] { "Smit 64%  5" }, rows<printClassBlueFiles>(form).Select(r => r.childSurname + " " + r.t1m1));
        }
    }
}
