/*
 * Exercises the mark sheet panel on a fresh test database. The constructor sets the static grade,
 * subject and term selections, leaves the terms unlocked, writes one markBookSettingsTable row for
 * that grade, subject and term, and adds two pupils of 5A. openSheet builds the mark book, sets it
 * in Program.XBook and hosts a pnlMarkSheet in a shown form. Tests then type into grid cells
 * through Screens and save, and check the results by reopening the sheet and by querying
 * mark_bin_table, classAverageTable and maxMark_bin_table.
 */
using System;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.Marksfolder;
using Xunit;

namespace CalsaLin.Tests
{
    public class MarkSheetTests
    {
        // Columns 5 and 6 are one task with its Sub Total in 7, 8 is a test with its Sub Total in
        // 9, then the cass total, test total, adjustment and final mark.
        private const int task1 = 5, task2 = 6, test = 8, finalMark = 13;

        public MarkSheetTests()
        {
            TestDatabase.Create("Test School", "Primary");
            Program.XGrade = new ListClassGrade(5, "A", 1, "5A");
            Program.XSub = new ListClassSubject(4, 6, 0, "Maths", "Wiskunde", "", 3, 0, 0);
            Program.XTerm = new ListClassTerm(2, "Term 2");
            // 0 leaves term 2 open; ALockedTermRefusesToSave sets it to 2.
            Program.termLockNumber = 0;
            // The Loc values put the cass Sub Totals over columns 5 to 7 and the test over 8 to 9,
            // with cass total 10, tests 11, adjust 12 and final 13.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO markBookSettingsTable (gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, "
                + "mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) "
                + "VALUES (5, 4, 1, 2, '0045PET2', 'ChildID,Language,No,Name,Class,Task 1,Task 2,Sub Total,Test,Sub Total,Cass,Tests,Adjust,Final', '5', '7', '8', '9', '10', '11', '12', '13')", "School"));
            // Two new pupils (status 2) of class 5A.
            foreach (string name in new[] { "Botha", "van Wyk" })
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                    + "child_Language_int, child_surname_str, child_known_as_str) VALUES (5, 'A', '5A', 2, 2, 1, @p0, 'Anna')", "School", name));
        }

        // Loads the mark book as the start screen's Open does and shows its sheet in a form.
        private static pnlMarkSheet openSheet(Form host)
        {
            ListClassMarkBook book = new ListClassMarkBook();
            Assert.True(book.buildMarkbook());
            // The book is set in Program.XBook before the panel is built, and every test here
            // keeps that order.
            Program.XBook = book;
            pnlMarkSheet sheet = new pnlMarkSheet(false);
            host.Controls.Add(sheet);
            host.Show();
            return sheet;
        }

        [Fact]
        public void MarksTypedAndSavedAreThereWhenTheSheetOpensAgain()
        {
            using (Form host = new Form())
            {
                pnlMarkSheet sheet = openSheet(host);
                // Three rows: row 0 for the maximum marks and one for each pupil.
                Assert.Equal(3, sheet.dataGridView.RowCount);
                // Row 0 takes the maximums: 20 and 30 for the tasks with their Sub Total 50, 40
                // for the test with its Sub Total 50, 75 cass, 25 tests and 100 final.
                Screens.type(sheet, task1, 0, "20");
                Screens.type(sheet, task2, 0, "30");
                Screens.type(sheet, 7, 0, "50");
                Screens.type(sheet, test, 0, "40");
                Screens.type(sheet, 9, 0, "50");
                Screens.type(sheet, 10, 0, "75");
                Screens.type(sheet, 11, 0, "25");
                Screens.type(sheet, finalMark, 0, "100");
                Screens.type(sheet, task1, 1, "15");
                // 'ab' marks the task absent, and after reopening it reads back as 'A'.
                Screens.type(sheet, task2, 1, "ab");
                Screens.type(sheet, test, 1, "20");
                // Typing leaves the static isWorkSaved flag false until Save. In the sum below,
                // the halves 37.5 and 12.5 end as 38 and 12, so a change in rounding moves the
                // expected 69.
                Assert.False(Program.isWorkSaved);
                // 15 of 20 (the absent task counts for nothing) gives 38 of 50 and 57 of 75; the test
                // gives 25 of 50 and 12 of 25; 57 + 12 is the final mark.
                Assert.Equal("69", sheet.dataGridView[finalMark, 1].Value);
                Screens.clickSave(sheet);
                Assert.True(Program.isWorkSaved);
            }

            // A second form with a freshly built book shows what Save wrote, not what the first
            // grid held.
            using (Form host = new Form())
            {
                pnlMarkSheet sheet = openSheet(host);
                DataGridView grid = sheet.dataGridView;
                Assert.Equal("Botha Anna", grid[3, 1].Value);
                Assert.Equal("20", grid[task1, 0].Value);
                Assert.Equal("15", grid[task1, 1].Value);
                Assert.Equal("A", grid[task2, 1].Value);
                Assert.Equal("69", grid[finalMark, 1].Value);
                // The second pupil got no marks, so this cell is null rather than 0.
                Assert.Null(grid[task1, 2].Value);
            }
            // Child 1 is Botha, the first pupil inserted.
            Assert.Equal(69, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT finalMark1 FROM mark_bin_table WHERE child_id_int = 1 AND term_id_int = 2", "School")));
            // The unmarked pupil is left out of the average; counted as 0, it would give 34.5
            // instead of 69.
            Assert.Equal(69, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT classAverage_int FROM classAverageTable WHERE gradeNameStr = '5A'", "School")));
        }

        [Fact]
        public void ASubjectWithoutItsOwnBookOpensWithTheSchoolsDefaultBook()
        {
            // No markBookSettingsTable row was written for this subject, so the sheet has to fall
            // back to the school's default book.
            Program.XSub = new ListClassSubject(1, 1, 6, 0, "Mathematics", "Wiskunde", "", 0, 75, 25);
            using (Form host = new Form())
            {
                DataGridView grid = openSheet(host).dataGridView;
                // Five pupil columns, 0 to 4, plus nine mark columns.
                Assert.Equal(14, grid.ColumnCount);
                // Final, adjust, cass and tests come first, in mark1 to mark4, then the tasks.
                Assert.Equal("Final", grid.Columns[5].HeaderText);
                Assert.Equal("Tests", grid.Columns[8].HeaderText);
                Assert.Equal("Task 1", grid.Columns[9].HeaderText);
                Assert.Equal(3, grid.RowCount);
            }
        }

        [Fact]
        public void ALockedTermRefusesToSave()
        {
            // Locking term 2, the term in Program.XTerm, should stop Save from writing either the
            // marks or the maximums.
            Program.termLockNumber = 2;
            using (Form host = new Form())
            {
                pnlMarkSheet sheet = openSheet(host);
                Screens.type(sheet, task1, 0, "20");
                Screens.type(sheet, task1, 1, "15");
                Screens.clickSave(sheet);
            }
            Assert.Equal(0, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM mark_bin_table", "School")));
            Assert.Equal(0, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM maxMark_bin_table", "School")));
        }
    }
}
