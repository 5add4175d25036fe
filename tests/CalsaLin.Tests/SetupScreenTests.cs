/*
 * Tests the setup screens that create the first school database and the screens that import a
 * teacher's marks and comments from another database folder. firstRun points every Program path at
 * a new empty folder without creating databases, so a test can check whether a screen creates
 * them. TestDatabase.Create instead builds the databases at once. stickAndLocal fills one database
 * with the 4A class, and a later TestDatabase.Create moves Program to a second, empty one, so the
 * import screens read from the first folder and write into the second. Screens are driven through
 * their public methods, or through a private click handler by reflection.
 */
using System;
using System.Data;
using System.IO;
using CalsaLin.ImportMarkBooks;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;
using Xunit;

namespace CalsaLin.Tests
{
    /// <summary>
    /// The first-run setup screens (manual and from the CSV file) and the Hod's import screens.
    /// </summary>
    public class SetupScreenTests
    {
        /// <summary>
        /// A first run: an empty folder and the school that frmMain makes for the setup route.
        /// </summary>
        private static string firstRun()
        {
            // Open connections are closed before the paths change, as TestDatabase.Create also
            // does.
            UserControlMod.closeSchoolConnection();
            UserControlMod.closeSettingsConnection();
            UserControlMod.closeWorkScheduleConnection();
            // A Guid in "N" form makes each folder unique. The trailing separator lets callers
            // append file names directly, as in folder + Program.csvFileName.
            string folder = Path.Combine(Path.GetTempPath(), "calsalin-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            Program.dbPath = folder;
            Program.appDataPath = folder;
            Program.executablePath = folder;
            // schoolName is left empty while Program.school holds "Demo School"; the CSV test
            // expects schoolName to read "Demo School" after the import.
            Program.schoolName = "";
            Program.school = new SchoolClass("Demo School");
            Program.school.schoolType = "Primary";
            return folder;
        }

        private static DataTable children()
        {
            DataSet ds = new DataSet();
            // queryDB fills a table named "children" in the data set. Ordering by surname fixes
            // which row index each test reads.
            UserControlMod.queryDB("SELECT * FROM child_table ORDER BY child_surname_str", "children", ref ds, "School");
            return ds.Tables["children"];
        }

        /// <summary>
        /// The teacher's copy on the memory stick, and the Hod's own database, each with the class
        /// 4A chosen on the launch pad.
        /// </summary>
        private static string stickAndLocal()
        {
            // The folder returned here is the stick; TestDatabase.Create makes a new folder each
            // time, so these databases remain after Program moves on.
            string stick = TestDatabase.Create();
            Program.XGrade = new ListClassGrade(4, "", 1, "4A");
            Program.XSub = new ListClassSubject(1, 2, 0, "Maths", "Wiskunde", "", 1, 0, 0);
            Program.XTerm = new ListClassTerm(1, "Term 1");
            // Matches the subjectSpec_str '0' in the mark rows the tests insert.
            Program.subjectSpecialstr = "0";
            // Smit Jan is the only child, and the rows the tests add later refer to child_id_int
            // 1.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, child_surname_str, child_known_as_str) "
                + "VALUES (4, '', '4A', 2, 1, 2, 'Smit', 'Jan')", "School"));
            return stick;
        }

        [Fact]
        public void PreInstalledSetupCopiesTheDatabasesShippedWithTheProgram()
        {
            // The shipped databases hold one child, Smit, who must show up in the new folder after
            // setup.
            string shipped = TestDatabase.Create("Shipped School");
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, child_surname_str, child_known_as_str) "
                + "VALUES (4, '', '4A', 2, 1, 2, 'Smit', 'Jan')", "School"));
            string folder = firstRun();
            // DemoDB is created under the folder that firstRun also set as executablePath, and
            // every .sdf file of the shipped databases is copied into it.
            Directory.CreateDirectory(folder + "DemoDB");
            foreach (string file in Directory.GetFiles(shipped, "*.sdf"))
                File.Copy(file, folder + "DemoDB" + Path.DirectorySeparatorChar + Path.GetFileName(file));

            pnlImportPreInstalledDB screen = new pnlImportPreInstalledDB();
            // btnPreInstalled_Click is private, so it is invoked through reflection with a null
            // sender and empty event args.
            typeof(pnlImportPreInstalledDB).GetMethod("btnPreInstalled_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(screen, new object[] { null, EventArgs.Empty });

            // After setup the button is disabled, and a fresh school connection reads Smit from
            // the copied database.
            Assert.False(screen.btnPreInstalled.Enabled);
            Assert.True(UserControlMod.initializeSchoolConnection());
            Assert.Equal("Smit", children().Rows[0]["child_surname_str"]);
        }

        [Fact]
        public void AutoSetupFromTheCsvFileFillsChildTable()
        {
            string folder = firstRun();
            // The file has a header, three children and a short last line with no class. The
            // second child's fields are quoted, the first child's date is day/month/year, and the
            // third child leaves birth date and language empty.
            File.WriteAllLines(folder + Program.csvFileName, new[] {
                "Surname,Known as,First name,Class,Birth date,Gender,Language,Admission no,ID number",
                "Botha,Piet,Pieter Johannes,3A,21/03/2014,M,Afrikaans,1234,1403215123087",
                "\"Ndlovu\",\"Thandi\",Thandiwe,4B,2013/11/02,F,English,1235,",
                "Le Roux,Anna,,3A,,F,,1236,",
                "no class,here" });

            // The file name box is expected to be prefilled with the CSV path in the new folder.
            pnlImportCSV screen = new pnlImportCSV(true);
            Assert.Equal(folder + Program.csvFileName, screen.txtFileName.Text);
            Assert.True(screen.importCSV());

            DataTable rows = children();
            // Only three rows are stored, sorted Botha, Le Roux, Ndlovu; the short line without a
            // class is not among them.
            Assert.Equal(3, rows.Rows.Count);
            Assert.Equal("Botha", rows.Rows[0]["child_surname_str"]);
            // 21/03/2014 is stored as year/month/day, 2014/03/21.
            Assert.Equal("2014/03/21", rows.Rows[0]["child_birthDate_str"]);
            Assert.Equal("1234", rows.Rows[0]["child_RegNo_str"]);
            // Afrikaans becomes language 1, and English becomes 2 (Ndlovu at index 2).
            Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["child_Language_int"]));
            Assert.Equal("Thandi", rows.Rows[2]["child_known_as_str"]);
            Assert.Equal(2, Convert.ToInt32(rows.Rows[2]["child_Language_int"]));
            // The grade number 4 comes from the class name 4B, and an imported child gets status
            // 1.
            Assert.Equal(4, Convert.ToInt32(rows.Rows[2]["gradeNum_int"]));
            Assert.Equal(1, Convert.ToInt32(rows.Rows[2]["child_status_int"]));
            // The settings were loaded from the new database: the school and its two classes.
            Assert.Equal("Demo School", Program.schoolName);
            // gradeListArray holds the two distinct classes, 3A and 4B, from the three children.
            Assert.Equal(new[] { "3A", "4B" }, Program.gradeListArray.ConvertAll(g => g.gradeNameString));
            Assert.Contains("1 lines", screen.lblTxtComments.Text);
        }

        [Fact]
        public void AutoSetupWithoutTheCsvFileCreatesNoDatabase()
        {
            string folder = firstRun();
            pnlImportCSV screen = new pnlImportCSV(true);
            // With no CSV file the import fails, the comments name the expected path, and no
            // school database file is left behind.
            Assert.False(screen.importCSV());
            Assert.Contains(folder + Program.csvFileName, screen.lblTxtComments.Text);
            Assert.False(File.Exists(folder + Program.schoolDBName));
        }

        [Fact]
        public void AddNewClassAddsTheClassAndItsChildren()
        {
            // Unlike firstRun, this starts from existing databases, so the save adds a class to
            // them.
            TestDatabase.Create();
            pnlImportManualAll screen = new pnlImportManualAll(false, false);
            // Column 0 is the class and column 1 the surname. The gender "f" and the date
            // 2012-07-09 are expected back as "F" and 2012/07/09.
            screen.dataGridView1.Rows.Add("5B", "Nel", "Sara", "Sarah", "f", "2012-07-09");
            screen.dataGridView1.Rows.Add("5B", "Adams", "Lee", "", "m", "");
            Assert.True(screen.saveGrid());

            // The new class's grade number, 5, is taken from "5B", and the child's phase is
            // expected to be 2.
            Assert.Equal(5, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT gradeNum_int FROM listOfGrades_table WHERE gradeName_str = @p0", "School", "5B")));
            DataTable rows = children();
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("Nel", rows.Rows[1]["child_surname_str"]);
            Assert.Equal("F", rows.Rows[1]["child_gender_str"]);
            Assert.Equal("2012/07/09", rows.Rows[1]["child_birthDate_str"]);
            Assert.Equal(2, Convert.ToInt32(rows.Rows[1]["phase_int"]));
            Assert.Contains(Program.gradeListArray, g => g.gradeNameString == "5B");
            Assert.True(screen.btnAddClass.Visible);
        }

        [Fact]
        public void ManualSetupWithARowWithoutAClassSavesNothing()
        {
            string folder = firstRun();
            pnlImportManualAll screen = new pnlImportManualAll(true, false);
            screen.dataGridView1.Rows.Add("3A", "Botha", "Piet");
            screen.dataGridView1.Rows.Add("", "Nel", "Sara");
            // One row without a class fails the whole save. The comments name Row 2 and no
            // database file is made, so the valid first row is not kept either.
            Assert.False(screen.saveGrid());
            Assert.Contains("Row 2", screen.lblTxtComments.Text);
            Assert.False(File.Exists(folder + Program.schoolDBName));
        }

        [Fact]
        public void MarksAreImportedFromTheDatabaseOnTheStick()
        {
            string stick = stickAndLocal();
            // The stick holds marks 8, 7 and 75 for child 1. It also holds the out-of values 10,
            // 10 and 100 in maxMark_bin_table under child_id_int 100000.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO mark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, mark1, mark2, mark5, finalMark1) "
                + "VALUES (1, 4, '4A', 1, '0', 1, 1, 2, '8', '7', '75', 75)", "School"));
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO maxMark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, mark1, mark2, mark5) "
                + "VALUES (100000, 4, '4A', 1, '0', 1, 1, 1, '10', '10', '100')", "School"));
            // From here Program points at a second, empty database, which the import writes into.
            TestDatabase.Create();
            // Columns: the five fixed ones, then mark1 to mark5; mark5 is the final mark.
            Program.XBook = new ListClassMarkBook(4, 1, 1, "Primary", "ChildID,Lang,No,Name,Grade,T1,T2,Total,Adj,Final", "5", "6", "0", "0", "7", "7", "8", "9");

            pnlImportMarkBooks screen = new pnlImportMarkBooks(false);
            Assert.True(screen.loadFromFolder(stick));
            // The grid holds two rows, with Smit Jan in the name column of the second.
            Assert.Equal(2, screen.dataGridView1.Rows.Count);
            Assert.Equal("Smit Jan", screen.dataGridView1[3, 1].Value);
            Assert.True(screen.importMarks());

            // After importMarks the second database holds the mark, the final mark and the out-of
            // value from the stick.
            Assert.Equal("8", UserControlMod.getSingleValueDB("SELECT mark1 FROM mark_bin_table WHERE child_id_int = 1 AND term_id_int = 1", "School"));
            Assert.Equal(75, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT finalMark1 FROM mark_bin_table WHERE child_id_int = 1", "School")));
            Assert.Equal("10", UserControlMod.getSingleValueDB("SELECT mark1 FROM maxMark_bin_table WHERE child_id_int = 100000", "School"));
        }

        [Fact]
        public void AFolderWithoutADatabaseLoadsNoMarks()
        {
            string stick = stickAndLocal();
            Program.XBook = new ListClassMarkBook(4, 1, 1, "Primary", "ChildID,Lang,No,Name,Grade,T1,T2,Total,Adj,Final", "5", "6", "0", "0", "7", "7", "8", "9");
            // An empty subfolder of the stick has no school database file.
            string empty = Path.Combine(stick, "empty");
            Directory.CreateDirectory(empty);

            pnlImportMarkBooks screen = new pnlImportMarkBooks(false);
            // Loading fails, the grid stays empty, the comments name the missing file and Import
            // stays disabled.
            Assert.False(screen.loadFromFolder(empty));
            Assert.Empty(screen.dataGridView1.Rows);
            Assert.Contains(Program.schoolDBName, screen.lblTxtComments.Text);
            Assert.False(screen.btnImport.Enabled);
        }

        [Fact]
        public void GeneralCommentsAreImportedFromTheStick()
        {
            string stick = stickAndLocal();
            // The general comment for term 1 is stored in finalMark1 of comment_bin_table.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO comment_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, finalMark1) "
                + "VALUES (1, 4, '4A', 1, 1, 2, 'Works hard.')", "School"));
            TestDatabase.Create();

            pnlImportGeneralComments screen = new pnlImportGeneralComments();
            Assert.True(screen.loadFromFolder(stick));
            Assert.True(screen.importComments());
            Assert.Equal("Works hard.", UserControlMod.getSingleValueDB("SELECT finalMark1 FROM comment_bin_table WHERE child_id_int = 1 AND term_id_int = 1", "School"));
        }

        [Fact]
        public void AStickWithoutCommentsForTheTermLoadsNothing()
        {
            string stick = stickAndLocal();
            // The only comment is for term 2 while the chosen term is 1, so nothing loads and
            // Import stays disabled.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO comment_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, finalMark1) "
                + "VALUES (1, 4, '4A', 2, 1, 2, 'Term 2 only.')", "School"));
            TestDatabase.Create();

            pnlImportGeneralComments screen = new pnlImportGeneralComments();
            Assert.False(screen.loadFromFolder(stick));
            Assert.Empty(screen.dataGridView1.Rows);
            Assert.False(screen.btnImport.Enabled);
        }
    }
}
