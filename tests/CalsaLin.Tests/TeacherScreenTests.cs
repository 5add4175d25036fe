/*
 * Runs the Teacher and New Year screens end to end through one frmMain. Each test resets the
 * database and Program's term, class and subject lists, then calls a menu handler by reflection.
 * It fills the launch pad with pick, presses Open and checks the screen that frmMain then holds in
 * currentControl. The frmMain and its host form live in the Host fixture and are shared by every
 * test in the class. Each test instance starts its own watchdog timer, which closes modal message
 * boxes and records their text in dialogs; open() requires that list to be empty. Test data goes
 * straight into the School, Settings and WorkSchedule databases through UserControlMod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalsaLin.MainClass;
using Xunit;

namespace CalsaLin.Tests
{
    /// <summary>
    /// The Teacher menu's screens, each opened as frmMain opens it: the menu item's handler puts
    /// the launch pad up, the test chooses term, class and subject and presses Open, and the
    /// screen that frmMain then shows is checked against the test data.
    /// </summary>
    public class TeacherScreenTests : IDisposable, IClassFixture<TeacherScreenTests.Host>
    {
        /// <summary>
        /// frmMain, built once and never shown (its Load logs in); its screen panel goes into a
        /// form of the test's own, so that the screens load as they would on screen. The form is
        /// closed when the class is done.
        /// </summary>
        public class Host : IDisposable
        {
            /// <summary>
            /// Both fields are null until the first test's constructor sets them; later tests reuse
            /// them.
            /// </summary>
            public frmMain main;
            public Form form;

            /// <summary>
            /// Runs once, after the last test of the class. form is still null only if no test
            /// constructor ran.
            /// </summary>
            public void Dispose() { if (form != null) form.Close(); }
        }

        /// <summary>
        /// Static so the static helpers can reach it; each constructor copies it from the fixture.
        /// </summary>
        private static frmMain main;
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and only while a message
        /// loop is pumping. A modal message box runs its own loop, which lets the handler reach it
        /// and close it.
        /// </summary>
        private readonly Timer watchdog = new Timer { Interval = 300 };
        /// <summary>
        /// Holds the text of each closed message box in order. Tests assert on it and clear it when
        /// a message is expected.
        /// </summary>
        private readonly List<string> dialogs = new List<string>();

        public TeacherScreenTests(Host shared)
        {
            TestDatabase.Create();
            // New lists each time: the pads bind to them, and frmMain's panel keeps its bindings.
            Program.termListArray = new List<ListClassTerm> { new ListClassTerm(1, "Term 1"), new ListClassTerm(2, "Term 2") };
            Program.gradeListArray = new List<ListClassGrade> { new ListClassGrade(5, "A", 0, "5A"), new ListClassGrade(6, "A", 0, "6A"), new ListClassGrade(6, "B", 0, "6B") };
            Program.subjectListArray = new List<ListClassSubject>
            {
                new ListClassSubject(1, 6, 0, "English", "Engels", "", 1, 0, 0),
                new ListClassSubject(4, 6, 0, "Maths", "Wiskunde", "", 2, 0, 0),
            };
            // The current term and subject are set to the first list entries, and the saved pad
            // indexes are reset to 0.
            Program.XTerm = Program.termListArray[0];
            Program.XSub = Program.subjectListArray[0];
            Program.tempTermListInt = Program.tempGradeListInt = Program.cmbTermPartInt = 0;
            // Only the first test builds frmMain and the form; later tests reuse both through the
            // shared fixture.
            if (shared.main == null)
            {
                shared.main = new frmMain();
                shared.form = new Form();
                // mainPanel is read from frmMain's static field by reflection. Adding it to this
                // form moves it from any parent it had before.
                shared.form.Controls.Add(Screens.mainPanel);
                shared.form.Show();
            }
            main = shared.main;
            // A message box left open would block the test: it is closed and noted.
            watchdog.Tick += (s, e) =>
            {
                // The matches are copied with ToList first, because closing a form changes
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box keeps its text in a private string field.
                    dialogs.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                    // Every private string field of the box is joined, so the recorded text can
                    // hold more than the message itself; tests therefore check with Contains.
                    f.Close();
                }
            };
            // The timer starts only after its handler is attached.
            watchdog.Start();
        }

        public void Dispose()
        {
            // Disposing stops the timer, so this instance's handler and dialogs list are no longer
            // used while later tests run.
            watchdog.Dispose();
        }

        private static void pick(UserControl pad, int term, string grade, string subject)
        {
            ComboBox cmbTerm = (ComboBox)Screens.field(pad, "cmbTerm");
            // Some pads hide the term box, and then the term argument is ignored. Terms are passed
            // as 1-based numbers, but the box takes a 0-based index.
            if (cmbTerm.Visible)
                cmbTerm.SelectedIndex = term - 1;
            ((ComboBox)Screens.field(pad, "cmbGrade")).SelectedIndex = Program.gradeListArray.FindIndex(g => g.gradeNameString == grade);
            // A null subject leaves the box as the pad filled it. Otherwise the subject is found
            // by ToString, which gives names such as "Maths".
            if (subject != null)
                ((ComboBox)Screens.field(pad, "cmbSubject")).SelectedItem = Program.subjectListArray.Find(s => s.ToString() == subject);
        }

        private static void press(UserControl pad)
        {
            ((Button)Screens.field(pad, "btnOpen")).PerformClick();
            // DoEvents processes the messages queued by the click before the test reads the
            // current screen.
            Application.DoEvents();
        }

        /// <summary>Clicks the menu item, picks term, class and subject on its pad and presses Open.</summary>
        private UserControl open(string menuHandler, int term, string grade, string subject, Action<UserControl> choose = null)
        {
            // Screens.menu calls the handler with a null sender and returns currentControl, which
            // at this point is the launch pad.
            UserControl pad = Screens.menu(main, menuHandler);
            pick(pad, term, grade, subject);
            if (choose != null)
                choose(pad);
            press(pad);
            // Any message during Open fails the test, for example a missing subject. So does the
            // pad still being current, which would mean Open did not change screens.
            Assert.Empty(dialogs);
            Assert.NotSame(pad, Screens.current);
            return Screens.current;
        }

        private static int addChild(string surname, string knownAs, string className)
        {
            // The grade number and postfix for the insert come from a ListClassGrade built from
            // the class name.
            ListClassGrade g = new ListClassGrade(className);
            // Children are inserted with phase 2, status 1, language 0 and gender M.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_surname_str, child_known_as_str, child_gender_str) VALUES (@p0, @p1, @p2, 2, 1, 0, @p3, @p4, 'M')",
                "School", g.gradeNumberInteger, g.gradePostfix_str, className, surname, knownAs));
            return Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        private static string[] column(DataGridView dgv, string name)
        {
            // Returns one string per grid row, in display order. Convert.ToString turns a null
            // cell into "", which is why blank cells appear as "" in the expected arrays.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        private static void addComment(int child, string className, int term, string comment)
        {
            // Writes the comment to column c4 with status 1 and language 0; the grade number comes
            // from the class name.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO comment_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, c4) "
                + "VALUES (@p0, @p1, @p2, @p3, 1, 0, @p4)", "School", child, new ListClassGrade(className).gradeNumberInteger, className, term, comment));
        }

        [Fact]
        public void AnaPadOpensTheAnaMarksOfTheChosenClass()
        {
            int botha = addChild("Botha", "Piet", "6A");
            addChild("Adams", "Ann", "6B");
            // One ANA row for Botha in 6A, term 1, subject 500. The asserts show that mark1
            // appears as the literacy mark and mark4 as the numeracy mark.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO ana_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, term_id_int, child_status_int, "
                + "child_Language_int, mark1, mark4) VALUES (@p0, 6, '6A', 500, 1, 1, 0, '31', '27')", "School", botha));

            UserControl screen = open("aNAReportsToolStripMenuItem_Click", 1, "6A", null);

            DataGridView dgv = Assert.IsType<Ana.pnlAna>(screen).Controls.Find("dgvAna", true).OfType<DataGridView>().Single();
            // Row 0 of the grid holds the maximum marks, 50 for literacy. Only the 6A child
            // follows it, so Adams in 6B is left out.
            Assert.Equal(new[] { "Maximum Marks", "Botha Piet" }, column(dgv, "NameSurname"));
            Assert.Equal(new[] { "50", "31" }, column(dgv, "LiteracyMark"));
            Assert.Equal("27", column(dgv, "NumeracyMark")[1]);
        }

        [Fact]
        public void AnaMarksTypedAreCheckedAgainstTheMaximumAndGiveThePercentAndCode()
        {
            addChild("Botha", "Piet", "6A");
            Ana.pnlAna screen = Assert.IsType<Ana.pnlAna>(open("aNAReportsToolStripMenuItem_Click", 1, "6A", null));
            DataGridView dgv = (DataGridView)Screens.field(screen, "dgvAna");
            // Sets the cell value, then calls the private CellEndEdit handler by reflection, as
            // the grid would after an edit.
            Action<string> type = mark =>
            {
                dgv["NumeracyMark", 1].Value = mark;
                typeof(Ana.pnlAna).GetMethod("dgvAna_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(screen, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["NumeracyMark"].Index, 1) });
            };

            type("36");
            // 36 of the maximum 50 is 72 percent, which gives code 6, and the edit leaves
            // Program.isWorkSaved false.
            Assert.Equal(new[] { "36", "72", "6" }, new[] { "NumeracyMark", "NumeracyPercent", "NumeracyCode" }.Select(c => Convert.ToString(dgv[c, 1].Value)));
            Assert.False(Program.isWorkSaved);

            // Above the maximum of 50: the mark is cleared with a message.
            type("60");
            Assert.Null(dgv["NumeracyMark", 1].Value);
            Assert.Contains(dialogs, d => d.Contains("higher than the maximum mark"));

            // The mark typed is not saved: choosing another screen from the menu asks first.
            type("36");
            Screens.menu(main, "aNAReportsToolStripMenuItem_Click");
            // The watchdog closes the question without an answer, and that is how its text reaches
            // dialogs.
            Assert.Contains(dialogs, d => d.Contains("Your work has not been saved"));
        }

        [Fact]
        public void AnaPadWithTheBoxTickedOpensTheAnaToolOnTheClass()
        {
            addChild("Botha", "Piet", "6A");
            addChild("Adams", "Ann", "6B");

            // The choose callback ticks the show-all-classes box after the class is picked, and
            // Open then gives pnAnaTool instead of pnlAna.
            UserControl screen = open("aNAReportsToolStripMenuItem_Click", 1, "6B", null, p => ((CheckBox)Screens.field(p, "chkboxShowAllClasses")).Checked = true);

            DataGridView dgv = (DataGridView)Screens.field(Assert.IsType<Ana.pnAnaTool>(screen), "dgvAna");
            // The tool lists the chosen class, 6B, by surname only, under the maximum-marks row.
            Assert.Equal(new[] { "Maximum Marks", "Adams" }, column(dgv, "Surname"));
        }

        [Fact]
        public void TermPlannerShowsTheSchoolDaysWithTheirPlanningAndSavesANewTopic()
        {
            // Maths (subject 4) for grade 6 on 15 April 2024 has a topic and content. English
            // (subject 1) on the 16th is in the same table but must not appear.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO planning_WorkSchedule (subject_id_int, subject_lang_int, gradeNum_int, Day, Month, Year, Topic_str, Content_str) "
                + "VALUES (4, 2, 6, @p0, 4, 2024, @p1, @p2)", "WorkSchedule", 15, "Fractions", "Halves and quarters"));
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO planning_WorkSchedule (subject_id_int, subject_lang_int, gradeNum_int, Day, Month, Year, Topic_str) "
                + "VALUES (1, 2, 6, 16, 4, 2024, 'Poems')", "WorkSchedule"));

            // Term 2 is picked, and the pad's dates are set before Open: the term starts on 8
            // April, and the range shown is 15 to 19 April.
            UserControl screen = open("termPlannerAndPreparationToolStripMenuItem_Click", 2, "6A", "Maths", p =>
            {
                ((DateTimePicker)Screens.field(p, "dtpTermStart")).Value = new DateTime(2024, 4, 8);
                ((DateTimePicker)Screens.field(p, "dtpFrom")).Value = new DateTime(2024, 4, 15);
                ((DateTimePicker)Screens.field(p, "dtpTo")).Value = new DateTime(2024, 4, 19);
            });

            TermPlanner.pnlFullPreparation planner = Assert.IsType<TermPlanner.pnlFullPreparation>(screen);
            DataGridView dgv = planner.dgvSchedule;
            // The week is counted from the term's first day; Monday to Friday follow it.
            Assert.Equal("Week 2", dgv["weekcol", 0].Value);
            // 8 April 2024 is a Monday, so the 15th opens week 2. Row 0 is the week row with no
            // day, and rows 1 to 5 are Monday the 15th to Friday the 19th.
            Assert.Equal(new[] { "", "15", "16", "17", "18", "19" }, column(dgv, "day"));
            // Only Maths for grade 6 is shown; the first day is the one being prepared.
            Assert.Equal(new[] { "", "Fractions", "", "", "", "" }, column(dgv, "Topic"));
            // The content box shows the content saved for the 15th.
            Assert.Equal("Halves and quarters", ((RichTextBox)Screens.field(planner, "rtbContent")).Text);

            // Row 3 is 17 April. Saving writes its new topic for Maths grade 6, and the watchdog
            // closes the save message and records it.
            dgv["Topic", 3].Value = "Decimals";
            ((Button)planner.Controls.Find("btnSave", true).Single()).PerformClick();
            Assert.Contains(dialogs, d => d.Contains("All work Saved"));
            Assert.Equal("Decimals", UserControlMod.getSingleValueDB("SELECT Topic_str FROM planning_WorkSchedule WHERE Day = 17 AND Month = 4 AND Year = 2024 AND subject_id_int = 4 AND gradeNum_int = 6", "WorkSchedule"));
        }

        [Fact]
        public void CustomiseMarkbookOpensTheStoredBookOfTheChosenTermClassAndSubject()
        {
            // A stored book for grade 6, Maths, language 0, term 2. Its thirteen column names are
            // kept as one comma-separated string, and the numbers 5 to 12 match the 0-based
            // positions of Oral through Final in that string.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO markBookSettingsTable (gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, "
                + "mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) "
                + "VALUES (6, 4, 0, 2, 'Maths 6 T2', @p0, '5', '6', '7', '8', '9', '10', '11', '12')", "School",
                "ChildID,Language,No,Name,Class,Oral,Sub Total,Exam,Sub Total,Cass,Tests,Adjust,Final"));

            UserControl screen = open("customiseMarkbookToolStripMenuItem_Click", 2, "6A", "Maths");

            Assert.IsType<CustomiseMarkbook.pnlCustomMarkbook>(screen);
            // Open loads the stored book into Program.XBook, so the name comes from the inserted
            // row.
            Assert.Equal("Maths 6 T2", Program.XBook.mbkName);
            Assert.Equal("6A", screen.Controls.Find("lblGrade", true).Single().Text);
            DataGridView dgv = screen.Controls.Find("dataGridView1", true).OfType<DataGridView>().Single();
            Assert.Contains("Oral", dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Contains("Exam", dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        }

        [Fact]
        public void ViewCommentsShowsTheClassCommentsOfTheSubjectBesideTheMasterComments()
        {
            // Botha has comments in terms 2 and 1, and Adams, in 6B, has one in term 2. Only
            // Botha's term-2 comment should be listed.
            int botha = addChild("Botha", "Piet", "6A"), adams = addChild("Adams", "Ann", "6B");
            addComment(botha, "6A", 2, "Works neatly");
            addComment(botha, "6A", 1, "Term one");
            addComment(adams, "6B", 2, "Other class");
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO commentsSubject4 (gradeNo, term_no, comment_percentage, language_int, comment) VALUES (6, 2, 70, 2, 'Good work')", "Settings"));

            UserControl screen = open("viewCommentsToolStripMenuItem_Click", 2, "6A", "Maths");

            DataGridView dgv = (DataGridView)Screens.field(Assert.IsType<Comments.pnlCommentViewComments>(screen), "dgvComments");
            Assert.Equal(new[] { "Works neatly" }, column(dgv, "Comment"));
            // Master comments are listed as the percentage, "% : ", and then the text.
            Assert.Equal(new object[] { "70% : Good work" }, ((ListBox)Screens.field(screen, "lstMasterComments")).Items.Cast<object>());
        }

        [Fact]
        public void ViewCommentsShowsTheMasterCommentThatEachChildsSavedFinalEarns()
        {
            addChild("Botha", "Piet", "6A");
            addChild("Adams", "Ann", "6A");
            // Grade 6, term 1 master comments: language 0 at 0, 50 and 70 percent, plus one at 60
            // for language 1, which these language-0 children must not get.
            string master = "INSERT INTO commentsSubject4 (gradeNo, term_no, comment_percentage, language_int, comment) VALUES (6, 1, @p0, @p1, @p2)";
            Assert.True(UserControlMod.executeDBCommand(master, "Settings", 0, 0, "Keep trying"));
            Assert.True(UserControlMod.executeDBCommand(master, "Settings", 50, 0, "Good work"));
            Assert.True(UserControlMod.executeDBCommand(master, "Settings", 70, 0, "Excellent"));
            Assert.True(UserControlMod.executeDBCommand(master, "Settings", 60, 1, "Goeie werk"));
            // saveFinals takes a term index, so 0 is term 1, and it gives the finals to the
            // sheet's children in the sheet's order.
            Screens.saveFinals(main, 0, "6A", "Maths", false, 65, 70);
            // The watchdog may have closed the sheet's "saved" message first.
            dialogs.Clear();

            // Here the term is picked by number, so 1 is the same term as index 0 above.
            UserControl screen = open("viewCommentsToolStripMenuItem_Click", 1, "6A", "Maths");

            // Adams 65, Botha 70: the highest percentage not above the final, in their language.
            Assert.Equal(new[] { "Good work", "Excellent" }, column((DataGridView)Screens.field(screen, "dgvComments"), "Comment"));
        }

        [Fact]
        public void ATaskAddedByCustomiseMarkbookLeavesTheTotalsAndTheFinalInTheirColumns()
        {
            addChild("Botha", "Piet", "6A");
            UserControl custom = open("customiseMarkbookToolStripMenuItem_Click", 1, "6A", "Maths");
            // A new cass task after the Sub Total of the default book's tasks (column 11).
            typeof(CustomiseMarkbook.pnlCustomMarkbook).GetField("colNum", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(custom, 11);
            typeof(CustomiseMarkbook.pnlCustomMarkbook).GetMethod("newSbaTask", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(custom, null);
            ((Button)Screens.field(custom, "btnSave")).PerformClick();
            // The watchdog closes the success message and the list is then cleared, so the next
            // open() can require that no message appeared.
            Assert.Contains(dialogs, d => d.Contains("Successfully saved the markbook"));
            dialogs.Clear();

            Marksfolder.pnlMarkSheet sheet = (Marksfolder.pnlMarkSheet)open("assessmentSheetsToolStripMenuItem_Click", 1, "6A", "Maths");
            // The added task appears in column 12 of the mark sheet.
            Assert.Equal("New Column", sheet.dataGridView.Columns[12].HeaderText);
            // Values for columns 5 to 15: row 0 gets the maximums and row 1 gets Botha's marks,
            // and a null leaves that cell alone.
            string[] max = { "100", null, "50", "50", "10", "10", "20", "10", "20", "100", "100" };
            string[] marks = { null, null, null, null, "10", "10", null, "4", null, "50", null };
            for (int i = 0; i < max.Length; i++)
            {
                if (max[i] != null)
                    Screens.type(sheet, 5 + i, 0, max[i]);
                if (marks[i] != null)
                    Screens.type(sheet, 5 + i, 1, marks[i]);
            }
            // Tasks 20 of 20 and 8 of 20 make the cass 35 of 50, the test 25 of 50: the final is 60.
            Assert.Equal(new object[] { "60", null, "35", "25", "20", "8", "50" },
                new[] { 5, 6, 7, 8, 11, 13, 15 }.Select(c => sheet.dataGridView[c, 1].Value));
        }

        [Fact]
        public void ACassColumnRenamedWithACommaKeepsTheLayoutOfTheBook()
        {
            // Customise opens the default book for term 1, 6A, Maths, and colNum 9 selects the
            // column to rename.
            UserControl custom = open("customiseMarkbookToolStripMenuItem_Click", 1, "6A", "Maths");
            typeof(CustomiseMarkbook.pnlCustomMarkbook).GetField("colNum", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(custom, 9);
            // The watchdog closes every modal form and would close the rename dialog too, so it is
            // paused while the typist fills that dialog in.
            watchdog.Stop();
            Timer typist = new Timer { Interval = 100 };
            typist.Tick += (s, e) =>
            {
                CustomiseMarkbook.EditSubTask dialog = Application.OpenForms.OfType<CustomiseMarkbook.EditSubTask>().FirstOrDefault();
                // The typist checks every 100 ms and acts once the dialog is open.
                if (dialog == null) return;
                typist.Stop();
                dialog.textBoxSubTask.Text = "Oral, reading";
                dialog.OK_Button.PerformClick();
            };
            typist.Start();
            // The call does not return until the typist clicks OK in the dialog.
            typeof(CustomiseMarkbook.pnlCustomMarkbook).GetMethod("renameSbaColumn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(custom, null);
            watchdog.Start();
            ((Button)Screens.field(custom, "btnSave")).PerformClick();

            string[] names = Convert.ToString(UserControlMod.getSingleValueDB("SELECT mbkColumnNames FROM markBookSettingsTable WHERE gradeNum_int = 6 AND subject_id_int = 4", "School")).Split(',');
            Assert.Equal(14, names.Length);
            // The stored string still splits into 14 names. The comma in "Oral, reading" was
            // stored as a space, which leaves two spaces at position 9.
            Assert.Equal("Oral  reading", names[9]);
        }

        [Fact]
        public void SpecialJuniorReportsShowTheCommentsOfTheJuniorClass()
        {
            // The 2A class is added for this test only; the next constructor rebuilds the grade
            // list.
            Program.gradeListArray.Add(new ListClassGrade(2, "A", 0, "2A"));
            addComment(addChild("Botha", "Piet", "2A"), "2A", 1, "Knows the letters");

            // The junior reports pad opens the same comment view as View Comments, here showing
            // 2A's term-1 comments.
            UserControl screen = open("specialJuniorReportsToolStripMenuItem_Click", 1, "2A", "Maths");

            Assert.Equal(new[] { "Knows the letters" }, column((DataGridView)Screens.field(Assert.IsType<Comments.pnlCommentViewComments>(screen), "dgvComments"), "Comment"));
        }

        [Fact]
        public void EditMasterCommentsCopiesTheDefaultCommentsForTheGradeAndTerm()
        {
            // A default comment stored under grade number 2000, term 0, language 2. Opening the
            // editor for 6A, term 2, Maths is expected to copy it to grade 6, term 2.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO commentsSubject4 (gradeNo, term_no, comment_percentage, language_int, comment) VALUES (2000, 0, 80, 2, 'Excellent')", "Settings"));

            UserControl screen = open("editMasterCommentsToolStripMenuItem_Click", 2, "6A", "Maths");

            DataGridView dgv = Assert.IsType<Comments.pnlCommentModifyComments>(screen).DataGridView1;
            Assert.Equal(new[] { "Excellent" }, column(dgv, "comment"));
            // The count is compared as a long, because that is the type the query returns here.
            Assert.Equal(1L, UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM commentsSubject4 WHERE gradeNo = 6 AND term_no = 2 AND comment = 'Excellent'", "Settings"));
        }

        [Fact]
        public void SplitClassesDealsTheGradesChildrenIntoTheClassesOfTheNextGrade()
        {
            // Three 5A children with year marks in term 5: Botha 80, Cloete 60 and Dube 70.
            foreach (var c in new[] { Tuple.Create("Botha", 80), Tuple.Create("Cloete", 60), Tuple.Create("Dube", 70) })
            {
                int id = addChild(c.Item1, "X", "5A");
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO yearMark_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, finalMark1) "
                    + "VALUES (@p0, 5, '5A', 5, 1, 0, @p1)", "School", id, c.Item2));
            }

            // The screen offers the classes of the next grade from the grade list, 6A and 6B.
            UserControl screen = open("newYearSplitClasses_Click", 2, "5A", null);

            TabControl tabs = (TabControl)Screens.field(Assert.IsType<BuildNewClassList.BuildNewClassLists>(screen), "tabControl1");
            Assert.Equal(new[] { "Grade 6A", "Grade 6B" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // Highest year mark first, one to each class in turn.
            Assert.Equal(new[] { "Botha X", "Cloete X" }, column((DataGridView)tabs.TabPages[0].Controls["DGV0"], "DGV0ChildName0"));
            // Dealt in turn by mark, Botha (80) goes to 6A, Dube (70) to 6B, and Cloete (60) back
            // to 6A.
            Assert.Equal(new[] { "Dube X" }, column((DataGridView)tabs.TabPages[1].Controls["DGV1"], "DGV1ChildName1"));
        }

        [Fact]
        public void SearchListsTheChildrenWhoseNamesHoldTheText()
        {
            addChild("Botha", "Piet", "6A");
            addChild("Adams", "Bothwell", "5A");
            addChild("Cloete", "Sue", "6B");
            // Search has no launch pad, so the menu call returns the search screen itself.
            Search.pnlSearch screen = Assert.IsType<Search.pnlSearch>(Screens.menu(main, "searchToolStripMenuItem_Click"));

            ((TextBox)Screens.field(screen, "txtSearch")).Text = "both";
            ((Button)Screens.field(screen, "btnSearch")).PerformClick();
            // "both" matches Botha's surname and Bothwell's known-as name regardless of case, and
            // the 5A match is expected first. Cloete does not match.
            Assert.Equal(new[] { "5A", "6A" }, column((DataGridView)Screens.field(screen, "dgvResults"), "Class"));

            ((TextBox)Screens.field(screen, "txtSearch")).Text = "nobody";
            ((Button)Screens.field(screen, "btnSearch")).PerformClick();
            Assert.Equal("No child found.", ((Label)Screens.field(screen, "lblFound")).Text);
        }

        [Fact]
        public void EditMasterCommentsWithoutDefaultCommentsSaysSoAndOpensEmpty()
        {
            // open() is not used here because it requires that no message appeared. Term 1, 6A and
            // English have no default master comments, so Open shows a message and still opens the
            // editor empty.
            UserControl pad = Screens.menu(main, "editMasterCommentsToolStripMenuItem_Click");
            pick(pad, 1, "6A", "English");
            press(pad);

            Assert.Contains(dialogs, d => d.Contains("Just not able to find comments"));
            Assert.Empty(Assert.IsType<Comments.pnlCommentModifyComments>(Screens.current).DataGridView1.Rows);
        }

        [Fact]
        public void PadsOfferOnlyTheSubjectsOfTheClassPhaseAndStayUpWithoutOne()
        {
            // The test expects 7A to be offered all three subjects, while 6A gets only the first
            // two.
            Program.subjectListArray.Add(new ListClassSubject(7, 3, 0, "Natural Sciences", "Natuurwetenskap", "", 3, 0, 0));
            Program.gradeListArray.Add(new ListClassGrade(7, "A", 0, "7A"));
            UserControl pad = Screens.menu(main, "customiseMarkbookToolStripMenuItem_Click");
            ComboBox subjects = (ComboBox)Screens.field(pad, "cmbSubject");

            pick(pad, 1, "7A", null);
            Assert.Equal(new[] { "English", "Maths", "Natural Sciences" }, subjects.Items.Cast<object>().Select(o => o.ToString()));
            pick(pad, 1, "6A", null);
            Assert.Equal(new[] { "English", "Maths" }, subjects.Items.Cast<object>().Select(o => o.ToString()));

            // A Senior subject only: grade 6 is offered none, and Open keeps the pad up.
            Program.subjectListArray.RemoveRange(0, 2);
            // Only Natural Sciences remains. The class is changed away and back so that the
            // subject box reflects the shortened list.
            pick(pad, 1, "5A", null);
            pick(pad, 1, "6A", null);
            Assert.Empty(subjects.Items);
            // Open with no subject shows a message and leaves the pad as the current screen.
            press(pad);
            Assert.Contains(dialogs, d => d.Contains("Please choose a subject."));
            Assert.Same(pad, Screens.current);
        }
    }
}
