/*
 * Checks the list screens and the new-year, rename-class and subject jobs. Each check starts from
 * a fresh database that the constructor fills with classes 4A, 4B, 5A and 7A and with the subjects
 * Maths (id 1) and English (id 2). Every screen is reached through open, which makes frmMain and
 * the shown host on first use. The check then sets combo boxes, grid cells and launch-pad choices
 * and presses buttons with PerformClick; openPad returns whatever screen the pad has put in
 * Screens.current. Dialogs raised along the way are closed or filled in by answering's timer.
 * Results are read back through child_table queries (child, childValue, count) and through grid
 * cells (column).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;
using Xunit;

namespace CalsaLin.Tests
{
    /// <summary>
    /// The Lists menu and the Teacher menu's year jobs, each opened through frmMain's own menu
    /// handler. frmMain is not shown (its Load runs the logins): its screen panel is moved into a
    /// shown host form, so the screens load and the launch pads' choices are visible.
    /// </summary>
    public class ListsAndYearTests : IDisposable
    {
        /// <summary>
        /// Both fields stay null until the first open call in a check. Dispose uses main being null
        /// to tell that nothing was made.
        /// </summary>
        private Form host;
        private frmMain main;

        public ListsAndYearTests()
        {
            TestDatabase.Create();
            // The grade number and postfix are split at the first character, so "4A" becomes grade
            // 4 with postfix "A". This only works for single-digit grades.
            foreach (string name in new[] { "4A", "4B", "5A", "7A" })
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO listOfGrades_table (gradeNum_int, gradePostfix_str, gradeLang_int, gradeName_str) VALUES (@p0, @p1, 2, @p2)",
                    "School", int.Parse(name.Substring(0, 1)), name.Substring(1), name));
            // Each subject's id is worked out as the current row count plus one, so Maths gets 1
            // and English gets 2. Both get phase code 6, print order 1, and marks split 75 and 25.
            foreach (string name in new[] { "Maths", "English" })
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO listOfSubjects_table (subject_id_int, phaseAccess_int, packageSubject_int, subjectNameEnglish_str, subjectNameAfrikaans_str, "
                    + "linkedSubjectId_csv, subjectPrintOrder_int, SBA_Mark_int, Exam_Mark_int) VALUES ((SELECT COUNT(*) + 1 FROM listOfSubjects_table), 6, 0, @p0, @p0, '', 1, 75, 25)", "School", name));
            // The settings are loaded after the inserts, so the lists searched by name, such as
            // Program.gradeListArray, contain these classes.
            Assert.True(new DataAccessSettings().setupDataAccessSettings());
        }

        /// <summary>
        /// The host holds Screens.mainPanel and is disposed before main. Both exist only if open
        /// was called.
        /// </summary>
        public void Dispose() { if (main != null) { host.Dispose(); main.Dispose(); } }

        [Fact]
        public void NameSurnameBirthdayListsTheChosenClassWithItsBirthDates()
        {
            child("4A", "Botha", "21/03/2014"); child("4A", "Adams", "unknown"); child("4B", "Smit", "2013/11/02");
            // Smit is in 4B and is left out. Adams comes before Botha although he was added after
            // him.
            DataGridView grid = gridOf(openPad(open("nameSurnameBirthdayToolStripMenuItem_Click"), "4A"), "dgvBirthdayList");

            Assert.Equal(new[] { "Adams", "Botha" }, column(grid, "surname"));
            // "21/03/2014" is shown as 2014/03/21 with month 3. A birth date that is not a date is
            // shown as **unknown**, with an empty month.
            Assert.Equal(new[] { "**unknown**", "2014/03/21" }, column(grid, "birthDate"));
            Assert.Equal(new[] { "", "3" }, column(grid, "birthMonth"));
        }

        private DataGridView birthdaysBetween(DateTime from, DateTime to)
        {
            // The dates are set on the pickers before Show is pressed, so the grid holds the
            // result for that range.
            UserControl screen = open("birthdayBetweenDatesToolStripMenuItem_Click");
            ((DateTimePicker)Screens.field(screen, "dtpFrom")).Value = from;
            ((DateTimePicker)Screens.field(screen, "dtpTo")).Value = to;
            click(screen, "btnShow");
            return gridOf(screen, "dgvBirthdays");
        }

        [Fact]
        public void BirthdaysBetweenDatesListsTheBirthdaysInTheRangeWhateverTheYear()
        {
            child("5A", "Botha", "21/03/2014"); child("4B", "Smit", "2013/11/02"); child("4A", "Venter", "2015/03/05");

            // Only March birthdays in any year count, and they are ordered by day: Venter on the
            // 5th comes before Botha on the 21st. Smit, born in November, is left out.
            Assert.Equal(new[] { "Venter", "Botha" }, column(birthdaysBetween(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)), "surname"));
        }

        [Fact]
        public void BirthdaysBetweenDatesLeavesOutADateVerifyDateRefuses()
        {
            child("4A", "Botha", "21/03/2014"); child("4A", "Adams", "unknown");

            // Even across the whole year, the child whose birth date reads "unknown" is not
            // listed.
            Assert.Equal(new[] { "Botha" }, column(birthdaysBetween(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)), "surname"));
        }

        [Fact]
        public void EditDisabilitiesSavesTheTypedNumbersAndZeroForText()
        {
            int botha = child("4A", "Botha"), smit = child("4A", "Smit");
            child("4B", "Other");
            UserControl screen = open("editDisabilitiesToolStripMenuItem_Click");
            DataGridView grid = gridOf(screen, "dgvDisability");
            Assert.Equal(new[] { "Botha", "Smit", "Other" }, column(grid, "child_surname_str"));
            // Row 0 is Botha and row 1 is Smit, as asserted above. The cell values are typed as
            // text.
            grid["child_disability_int", 0].Value = "7";
            grid["child_disability_int", 1].Value = "x";
            answering(() => click(screen, "btnSave"));

            // "7" is saved as 7, and the non-number "x" is saved as 0.
            Assert.Equal(7, Convert.ToInt32(childValue("child_disability_int", botha)));
            Assert.Equal(0, Convert.ToInt32(childValue("child_disability_int", smit)));
        }

        [Fact]
        public void EditDisabilitiesListsTheSchoolFromTheMenuAndTheWholeGradeFromItsPad()
        {
            child("5A", "Venter"); child("4B", "Smit"); child("4A", "Botha");
            // XGrade is cleared so that the menu screen lists every child in the school, ordered
            // by class (4A, 4B, 5A), although they were added in the opposite order.
            Program.XGrade = null;
            Assert.Equal(new[] { "4A", "4B", "5A" }, column(gridOf(open("editDisabilitiesToolStripMenuItem_Click"), "dgvDisability"), "gradeName_str"));
            UserControl pad = open("disabilitiesByClassOrGradeToolStripMenuItem_Click");
            ((CheckBox)Screens.field(pad, "chkboxShowAllClasses")).Checked = true;

            // With show-all-classes ticked, choosing 4B lists the whole of grade 4: Botha from 4A
            // and Smit from 4B, but not Venter in 5A.
            Assert.Equal(new[] { "Botha", "Smit" }, column(gridOf(openPad(pad, "4B"), "dgvDisability"), "child_surname_str"));
        }

        [Fact]
        public void DisabilitiesByClassOpensTheChosenClass()
        {
            child("4A", "Botha"); child("4B", "Smit");
            UserControl screen = openPad(open("disabilitiesByClassOrGradeToolStripMenuItem_Click"), "4B");

            Assert.IsType<Lists.EditDisability>(screen);
            Assert.Equal(new[] { "Smit" }, column(gridOf(screen, "dgvDisability"), "child_surname_str"));
            // Without the tick only 4B's child is listed, and the disability column shows the 4
            // that child() stores.
            Assert.Equal(new[] { "4" }, column(gridOf(screen, "dgvDisability"), "child_disability_int"));
        }

        [Fact]
        public void NonAchieversListsTheChildrenWhoFailedTheChosenTerm()
        {
            int botha = child("4A", "Botha"), smit = child("4A", "Smit"), other = child("4B", "Other");
            // The three values are inserted by position. With term index 1 chosen below, only the
            // rows whose second value is 2 count. Botha's 0 there is listed; Smit's 1 there is
            // not, and neither is his 0 under 1; Other is in 4B.
            foreach (int[] row in new[] { new[] { botha, 2, 0 }, new[] { smit, 2, 1 }, new[] { smit, 1, 0 }, new[] { other, 2, 0 } })
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO promotion_table VALUES (@p0, @p1, @p2)", "School", row[0], row[1], row[2]));
            DataGridView grid = gridOf(openPad(open("nonAchieversToolStripMenuItem_Click"), "4A", 1), "dgvDisability");

            Assert.Equal(new[] { "Botha" }, column(grid, "child_surname_str"));
            Assert.Equal(new[] { "0" }, column(grid, "pass_fail"));
        }

        [Fact]
        public void YearsInGradeAndPhaseSavesTheEditsAndReturnsToItsPad()
        {
            int botha = child("5A", "Botha");
            UserControl screen = openPad(open("yearsInGradeAndPhaseToolStripMenuItem_Click"), "5A");
            DataGridView grid = gridOf(screen, "dgvDisability");
            // A stored 1 is worked out again from the grade: grade 5 is the second year of its phase.
            Assert.Equal("2", grid["child_yearsInPhase_int", 0].Value);
            grid["child_passFail_str", 0].Value = "Retain";
            grid["child_yearsInGrade_int", 0].Value = "two";
            answering(() => click(screen, "btnSave"));

            Assert.Equal("Retain", childValue("child_passFail_str", botha));
            // Years in phase is saved as the 2 shown in the grid, not the 1 that was stored.
            Assert.Equal(2, Convert.ToInt32(childValue("child_yearsInPhase_int", botha)));
            // A years cell that is not a number keeps the stored value.
            Assert.Equal(1, Convert.ToInt32(childValue("child_yearsInGrade_int", botha)));
            // Back leaves the edit screen and puts the pad it came from into Screens.current.
            click(screen, "btnBack");
            Assert.IsType<LaunchPad.ListYearsInGradePhase>(Screens.current);
        }

        // The program keeps its databases in the folder "database" under appDataPath.
        private static string databaseFolder()
        {
            // The school connection is closed before dbPath changes, so it is not left on the old
            // database. createNecessaryDB must succeed in making the databases in the new folder.
            UserControlMod.closeSchoolConnection();
            Program.dbPath = Program.appDataPath + "database" + Path.DirectorySeparatorChar;
            Assert.True(new ManageDBClass().createNecessaryDB());
            return Program.dbPath;
        }

        [Fact]
        public void StartANewYearKeepsTheOldDatabaseAndStartsANewOneWithLastYearsClasses()
        {
            string folder = databaseFolder();
            child("4A", "Botha"); child("4A", "Smit"); child("5A", "Venter");
            ChangeOverNewYear.ChangeOverDB change = new ChangeOverNewYear.ChangeOverDB();
            bool done = false;
            answering(() => done = change.ChangeDB());

            // The second argument makes a failure show changeOverResult.
            Assert.True(done, change.changeOverResult);
            // The old school database is kept under the "Old_" prefix. The new one starts with no
            // children and with only the two classes that had children, 4A and 5A, both with
            // language 0.
            Assert.True(File.Exists(folder + "Old_" + Program.schoolDBName));
            Assert.Equal(0, count("SELECT COUNT(*) FROM child_table"));
            Assert.Equal(2, count("SELECT COUNT(*) FROM listOfGrades_table"));
            Assert.Equal(2, count("SELECT COUNT(*) FROM listOfGrades_table WHERE gradeName_str IN ('4A', '5A') AND gradeLang_int = 0"));
        }

        [Fact]
        public void StartANewYearRefusesWhileTheOldCopyIsStillThere()
        {
            // An empty file with the "Old_" name is enough to block the change-over.
            File.WriteAllText(databaseFolder() + "Old_" + Program.schoolDBName, "");
            child("4A", "Botha");
            ChangeOverNewYear.ChangeOverDB change = new ChangeOverNewYear.ChangeOverDB();
            bool done = true;
            answering(() => done = change.ChangeDB());

            Assert.False(done);
            // The refusal is reported through changeOverResult, and the child added to the working
            // database stays.
            Assert.Equal("Working database exists.", change.changeOverResult);
            Assert.Equal(1, count("SELECT COUNT(*) FROM child_table"));
        }

        private void allocate(int tick, string toClass)
        {
            // The target class is chosen by its index in Program.gradeListArray. A name that is
            // not there, such as null, gives -1, which means no class is chosen.
            UserControl screen = open("allocateNewYearClassesToolStripMenuItem_Click");
            ((ComboBox)Screens.field(screen, "cmbToClass")).SelectedIndex = Program.gradeListArray.FindIndex(g => g.gradeNameString == toClass);
            ((DataTable)gridOf(screen, "dgvChildren").DataSource).Rows[tick]["Move"] = true;
            answering(() => click(screen, "btnMove"));
        }

        [Fact]
        public void AllocateNewYearClassesPutsLastYearsChildIntoTheNewYearsClassOnce()
        {
            databaseFolder();
            int botha = child("4A", "Botha"); child("5A", "Smit");
            // The start-a-new-year handler runs the change-over, with its dialogs closed. Botha
            // and Smit become last year's children, and the new database has none.
            answering(() => open("startANewYearToolStripMenuItem1_Click"));
            allocate(0, "5A");

            // The moved child gets class 5A with grade number 5 and phase 2, and keeps its
            // disability value 4. This is read as one joined string.
            Assert.Equal("5A 5 2 4", UserControlMod.getSingleValueDB("SELECT gradeName_str || ' ' || gradeNum_int || ' ' || phase_int || ' ' || child_disability_int FROM child_table WHERE child_id_int = @p0", "School", botha));
            // Once moved, Botha is no longer offered, so the list has no rows left.
            Assert.Equal(0, ((DataTable)gridOf(Screens.current, "dgvChildren").DataSource).Rows.Count);
        }

        [Fact]
        public void AllocateNewYearClassesMovesNobodyWithoutANewClass()
        {
            databaseFolder();
            child("4A", "Botha");
            answering(() => open("startANewYearToolStripMenuItem1_Click"));
            // With no class chosen (index -1), pressing Move puts nobody into the new year's
            // child_table.
            allocate(0, null);

            Assert.Equal(0, count("SELECT COUNT(*) FROM child_table"));
        }

        // Selects the class in the list, presses Edit and types the new name into the dialog.
        private UserControl renameGrade(string oldName, string newName)
        {
            UserControl screen = open("renameSchoolGradesToolStripMenuItem_Click");
            ((ListView)Screens.field(screen, "listView1")).Items[Program.gradeListArray.FindIndex(g => g.gradeNameString == oldName)].Selected = true;
            answering(() => click(screen, "btnEdit"), form =>
            {
                RenameGrades.frmEditGradeList edit = form as RenameGrades.frmEditGradeList;
                // Any other dialog, such as a message, is just closed.
                if (edit == null) { form.Close(); return; }
                edit.txtGradeName.Text = newName;
                // The postfix is everything after the first character, so "4C" gives "C".
                edit.txtGradePostfix.Text = newName.Substring(1);
                edit.OK_Button.PerformClick();
            });
            return screen;
        }

        [Fact]
        public void RenameSchoolGradesRenamesTheClassAndMovesItsChildren()
        {
            int botha = child("4A", "Botha");
            UserControl screen = renameGrade("4A", "4C");

            Assert.Equal("4C", childValue("gradeName_str", botha));
            Assert.Equal("C", childValue("gradePostfix_str", botha));
            Assert.Equal(0, count("SELECT COUNT(*) FROM listOfGrades_table WHERE gradeName_str = '4A'"));
            Assert.Equal(1, count("SELECT COUNT(*) FROM listOfGrades_table WHERE gradeName_str = '4C' AND gradePostfix_str = 'C'"));
            // Back would now end the program (Application.Exit) so that it starts with the new classes.
            Assert.True((bool)Screens.field(screen, "changesMade"));
        }

        [Fact]
        public void RenameSchoolGradesRefusesANameAnotherClassHas()
        {
            int botha = child("4A", "Botha");
            UserControl screen = renameGrade("4A", "4B");

            Assert.Equal("4A", childValue("gradeName_str", botha));
            // The refused rename leaves all four class rows and the child's class as they were,
            // and changesMade stays false.
            Assert.Equal(4, count("SELECT COUNT(*) FROM listOfGrades_table"));
            Assert.False((bool)Screens.field(screen, "changesMade"));
        }

        private void editSubject(string printOrder)
        {
            // The grid must open with Maths then English. Row 1 is English, which gets the new
            // name and the given print order.
            UserControl screen = open("modifySchoolSubjectsToolStripMenuItem_Click");
            DataGridView grid = gridOf(screen, "dataGridView1");
            Assert.Equal(new[] { "Maths", "English" }, column(grid, "subjectNameEnglish_str"));
            grid["subjectNameEnglish_str", 1].Value = "Home Language";
            grid["subjectPrintOrder_int", 1].Value = printOrder;
            answering(() => click(screen, "btnSave"));
        }

        [Fact]
        public void ModifySchoolSubjectsSavesTheEditedSubjectsAndReloadsThem()
        {
            editSubject("0");

            Assert.Equal("Home Language", UserControlMod.getSingleValueDB("SELECT subjectNameEnglish_str FROM listOfSubjects_table WHERE subject_id_int = 2", "School"));
            // The reloaded Program.subjectListArray starts with Home Language, whose print order 0
            // is below Maths's 1.
            Assert.Equal("Home Language", Program.subjectListArray[0].subjectNameEnglish_str);
        }

        [Fact]
        public void ModifySchoolSubjectsSavesASubjectWhoseNumberIsNotItsKey()
        {
            // The ids become 11 and 12, so a row's position plus one no longer matches its key.
            // The save must still update 12 and leave 11 unchanged.
            Assert.True(UserControlMod.executeDBCommand("UPDATE listOfSubjects_table SET subject_id_int = subject_id_int + 10", "School"));
            editSubject("0");

            Assert.Equal("Home Language", UserControlMod.getSingleValueDB("SELECT subjectNameEnglish_str FROM listOfSubjects_table WHERE subject_id_int = 12", "School"));
            Assert.Equal("Maths", UserControlMod.getSingleValueDB("SELECT subjectNameEnglish_str FROM listOfSubjects_table WHERE subject_id_int = 11", "School"));
        }

        [Fact]
        public void ModifySchoolSubjectsKeepsThePhaseCodesThatWereNotChanged()
        {
            // 22 is a linked subject; 24 shows the label of 4 but is a code of its own.
            Assert.True(UserControlMod.executeDBCommand("UPDATE listOfSubjects_table SET phaseAccess_int = 20 + 2 * subject_id_int", "School"));
            editSubject("0");

            DataGridView grid = gridOf(Screens.current, "dataGridView1");
            // Row 0 shows code 22 with its linked-subject label. The check below then finds both
            // codes unchanged after the save.
            Assert.Equal("22 = Linked Subject", grid["phaseAccess", 0].Value);
            // The ids stay 1 and 2 here, so the query reads phaseAccess_int of each subject in
            // turn, expecting "22" and "24".
            Assert.Equal(new[] { "22", "24" }, new[] { 1, 2 }.Select(id => Convert.ToString(UserControlMod.getSingleValueDB("SELECT phaseAccess_int FROM listOfSubjects_table WHERE subject_id_int = @p0", "School", id))));
            // A click on the header of the linked subjects column has row -1 and opens nothing.
            typeof(ModifySchoolSubject.ModifySchoolSubjects).GetMethod("dataGridView1_CellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Screens.current, new object[] { grid, new DataGridViewCellMouseEventArgs(8, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void ModifySchoolSubjectsSavesNothingOfARowWhosePrintOrderIsNoNumber()
        {
            // A print order of "first" is not a number, so the whole row is skipped, including its
            // new name.
            editSubject("first");

            Assert.Equal("English", UserControlMod.getSingleValueDB("SELECT subjectNameEnglish_str FROM listOfSubjects_table WHERE subject_id_int = 2", "School"));
        }

        [Fact]
        public void ModifySchoolSubjectsAddsTheFirstSubjectOfANewSchool()
        {
            // Emptying the subject table makes the screen start with no subjects.
            Assert.True(UserControlMod.executeDBCommand("DELETE FROM listOfSubjects_table", "School"));
            UserControl screen = open("modifySchoolSubjectsToolStripMenuItem_Click");
            answering(() => click(screen, "btnAddSubject"), form =>
            {
                CalsaLin.Windows.AddNewSubject dialog = form as CalsaLin.Windows.AddNewSubject;
                if (dialog == null) { form.Close(); return; }
                dialog.txtEngName.Text = "Mathematics";
                dialog.txtAfrName.Text = "Wiskunde";
                dialog.OK_Button.PerformClick();
            });

            // The first subject added to an empty table gets id 1.
            Assert.Equal("Mathematics", UserControlMod.getSingleValueDB("SELECT subjectNameEnglish_str FROM listOfSubjects_table WHERE subject_id_int = 1", "School"));
        }

        // Calls the menu item's handler as the menu does and returns the screen it shows.
        private UserControl open(string menuHandler)
        {
            // Made on the test's own thread: Mono's windows belong to the thread that makes them.
            if (main == null)
            {
                main = new frmMain();
                host = new Form();
                // Controls.Add moves Screens.mainPanel into the host, and showing the host shows
                // the panel with it.
                host.Controls.Add(Screens.mainPanel);
                host.Show();
            }
            return Screens.menu(main, menuHandler);
        }

        // Chooses the class (and term) on a launch pad and presses Open.
        private static UserControl openPad(UserControl pad, string className, int term = -1)
        {
            ((ComboBox)Screens.field(pad, "cmbGrade")).SelectedIndex = Program.gradeListArray.FindIndex(g => g.gradeNameString == className);
            // Term stays unset for pads that have no term choice. The default of -1 means no term
            // is chosen.
            if (term >= 0)
                ((ComboBox)Screens.field(pad, "cmbTerm")).SelectedIndex = term;
            click(pad, "btnOpen");
            return Screens.current;
        }

        // Runs the action while a timer answers each window it opens (by closing it, by default).
        private void answering(Action act, Action<Form> answer = null)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only the first visible window other than host and main is answered on each tick.
                // Returning right after that answer means the loop never continues over
                // Application.OpenForms after a form in it has been closed. No text is recorded.
                foreach (Form form in Application.OpenForms)
                    if (form != host && form != main && form.Visible) { (answer ?? (f => f.Close()))(form); return; }
            };
            timer.Start();
            // Disposing the timer also stops it, even when act throws.
            try { act(); } finally { timer.Dispose(); }
        }

        private static DataGridView gridOf(UserControl screen, string name) { return (DataGridView)Screens.field(screen, name); }

        /// <summary>
        /// In WinForms, PerformClick raises Click only on a button that can be selected, that is,
        /// visible and enabled.
        /// </summary>
        private static void click(UserControl screen, string button) { ((Button)Screens.field(screen, button)).PerformClick(); }

        private static int count(string sql) { return Convert.ToInt32(UserControlMod.getSingleValueDB(sql, "School")); }

        private static int child(string className, string surname, string birthDate = "")
        {
            // Every child gets phase 2, status 1, language 2, known-as name Anna, 1 year in grade
            // and 1 in phase, and disability 4. The class name is split as in the constructor, so
            // "4A" gives grade 4 and postfix "A".
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, child_surname_str, "
                + "child_known_as_str, child_birthDate_str, child_yearsInGrade_int, child_yearsInPhase_int, child_disability_int) VALUES (@p0, @p1, @p2, 2, 1, 2, @p3, 'Anna', @p4, 1, 1, 4)",
                "School", int.Parse(className.Substring(0, 1)), className.Substring(1), className, surname, birthDate));
            // The highest id is taken as the id of the row just added.
            return count("SELECT MAX(child_id_int) FROM child_table");
        }

        private static object childValue(string column, int id) { return UserControlMod.getSingleValueDB("SELECT " + column + " FROM child_table WHERE child_id_int = @p0", "School", id); }

        private static List<string> column(DataGridView grid, string name)
        {
            List<string> values = new List<string>();
            // Convert.ToString turns a null cell into "", and that is how an empty month appears
            // among the expected values.
            for (int r = 0; r < grid.RowCount; r++) values.Add(Convert.ToString(grid[name, r].Value));
            return values;
        }
    }
}
