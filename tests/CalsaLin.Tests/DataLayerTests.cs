/*
 * Tests for the UserControlMod database helpers and the settings loader, run against the databases
 * TestDatabase.Create makes before each test. Rows are written with executeDBCommand or
 * updateElseInsert. They are read back through getSingleValueDB, or through queryDB, which fills a
 * named DataTable in a DataSet passed by ref. The last tests check how each helper reports a
 * failed or empty query.
 */
using System;
using System.Data;
using System.IO;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;
using Xunit;

namespace CalsaLin.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Create is called without arguments; the settings test expects it to set up the school
        /// name "Test School" and the type Primary.
        /// </summary>
        public DataLayerTests()
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// Adds a grade 7 learner with status 0 and language 1 to the given class and reports
        /// whether the insert worked.
        /// </summary>
        private static bool addChild(string surname, string knownAs, string className)
        {
            return UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_surname_str, child_known_as_str) VALUES (7, 'A', '" + className + "', 3, 0, 1, '" + surname + "', '" + knownAs + "')", "School");
        }

        [Fact]
        public void FirstRunCreatesTheThreeDatabasesAndTheSettingsLoad()
        {
            Assert.True(File.Exists(Program.dbPath + Program.schoolDBName));
            Assert.True(File.Exists(Program.dbPath + Program.settingsDBName));
            Assert.True(File.Exists(Program.dbPath + Program.workScheduleDBName));

            // The name is cleared first, so the assertion shows that the value came from the
            // settings loader.
            Program.schoolName = "";
            Assert.True(new DataAccessSettings().setupDataAccessSettings());
            Assert.Equal("Test School", Program.schoolName);
            Assert.Equal("Primary", Program.school.schoolType);
            Assert.Equal(new[] { "Term 1", "Term 2", "Term 3", "Term 4", "Year Mark", "Promotion Mark" }, Program.termListArray.ConvertAll(t => t.termNameString));
            // The expected term index is 0 from January to March and (month - 1) / 3 after that.
            // For example, May gives 4 / 3 = 1 and December gives 11 / 3 = 3.
            Assert.Equal(DateTime.Today.Month <= 3 ? 0 : (DateTime.Today.Month - 1) / 3, Program.tempTermListInt);
        }

        [Fact]
        public void AChildWrittenToChildTableIsReadBack()
        {
            Assert.True(addChild("van Wyk", "Anna", "7A"));
            Assert.True(addChild("Botha", "Piet", "7A"));

            DataSet ds = new DataSet();
            // The filter '7a' finds rows stored as '7A', so the database compares these strings
            // without regard to case.
            Assert.True(UserControlMod.queryDB("SELECT * FROM child_table WHERE gradeName_str = '7a' ORDER BY child_surname_str", "children", ref ds, "School"));
            Assert.Equal(2, ds.Tables["children"].Rows.Count);
            Assert.Equal("Botha", ds.Tables["children"].Rows[0]["child_surname_str"]);
            // The two inserts got ids 1 and 2, so a new database numbers learners from 1.
            Assert.Equal(2, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School")));

            // A second query into the same table adds its rows, as the class name lists read them.
            Assert.True(UserControlMod.queryDB("SELECT TOP 1 * FROM child_table ORDER BY child_id_int", "children", ref ds, "School"));
            // TOP 1 by id returns the first learner added, van Wyk. It is added after Botha and
            // van Wyk, as the third row.
            Assert.Equal(3, ds.Tables["children"].Rows.Count);
            Assert.Equal("van Wyk", ds.Tables["children"].Rows[2]["child_surname_str"]);
        }

        [Fact]
        public void UpdateElseInsertInsertsOnceThenUpdates()
        {
            // The {0} slots are filled by string.Format before each call; both statements aim at
            // the same row (grade 4, term 1, 50%).
            string update = "UPDATE commentsGeneral SET comment = '{0}' WHERE gradeNo = 4 AND term_no = 1 AND comment_percentage = 50";
            string insert = "INSERT INTO commentsGeneral (gradeNo, term_no, comment_percentage, language_int, comment) VALUES (4, 1, 50, 1, '{0}')";

            // The first call finds no row to update, so the insert runs; the second call updates
            // the row the first one made.
            Assert.True(UserControlMod.updateElseInsert(string.Format(update, "Good"), string.Format(insert, "Good"), "Settings"));
            Assert.True(UserControlMod.updateElseInsert(string.Format(update, "Very good"), string.Format(insert, "Very good"), "Settings"));

            // One row holding the second text shows that the second call updated rather than
            // inserted.
            Assert.Equal(1, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM commentsGeneral", "Settings")));
            Assert.Equal("Very good", UserControlMod.getSingleValueDB("SELECT comment FROM commentsGeneral", "Settings"));
            // An update on a table that does not exist is reported as false.
            Assert.False(UserControlMod.updateElseInsert("UPDATE nowhere SET a = 1", string.Format(insert, "x"), "Settings"));
        }

        [Fact]
        public void FailingAndEmptyQueriesAreToldApart()
        {
            DataSet ds = new DataSet();
            // A new database has no learners, so the query returns false while fatalError stays
            // false. A query on a missing table also returns false but sets fatalError, and that
            // flag is what tells the two cases apart.
            Assert.False(UserControlMod.queryDB("SELECT * FROM child_table", "children", ref ds, "School"));
            Assert.False(UserControlMod.fatalError);

            Assert.False(UserControlMod.queryDB("SELECT * FROM no_such_table", "children", ref ds, "School"));
            Assert.True(UserControlMod.fatalError);
            // An insert that gives only a surname is refused, and executeDBCommand returns false.
            Assert.False(UserControlMod.executeDBCommand("INSERT INTO child_table (child_surname_str) VALUES ('NoClass')", "School"));
            // getSingleValueDB returns null when its query fails.
            Assert.Null(UserControlMod.getSingleValueDB("SELECT nothing FROM nowhere", "School"));
            Assert.False(UserControlMod.updateDB("UPDATE child_table SET s1 = 1", "School"));
        }

        [Fact]
        public void WorkScheduleHoldsThePlanningTermPlannerWrites()
        {
            Assert.True(UserControlMod.updateElseInsert(
                "UPDATE planning_WorkSchedule SET Topic_str = 'Fractions' WHERE Day = 3 AND Month = 2 AND Year = 2026 AND subject_id_int = 1 AND gradeNum_int = 4",
                "INSERT INTO planning_WorkSchedule (subject_id_int, subject_lang_int, gradeNum_int, Date_str, Day, Month, Year, Ref_str, Topic_str, NumberOfLessons_int) "
                + "VALUES (1, 2, 4, '2026/02/03', 3, 2, 2026, 'R1', 'Fractions', 2)", "WorkSchedule"));
            // The query names day, month and year in lower case against the columns Day, Month and
            // Year and still finds the row.
            Assert.Equal("Fractions", UserControlMod.getSingleValueDB("SELECT Topic_str FROM planning_WorkSchedule WHERE day = 3 AND month = 2 AND year = 2026", "WorkSchedule"));
        }
    }
}
