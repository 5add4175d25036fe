/*
 * Runs xUnit checks of menu jobs against a database that is rebuilt before each check, reaching
 * each screen through Screens.menu on frmMain's own handler. Handlers and the settings Load are
 * private and are called through reflection, not through buttons. Modal windows raised by a job
 * are met by answering: its WinForms timer ticks inside the dialog's own message loop, records
 * each message, and closes or answers the form, with pick as the answer for the folder browser.
 * Checks that replace or delete the database first move the data folder with inDatabaseFolder.
 * They then close the connections before calling ReplaceDatabase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.Maintenance;
using CalsaLin.ManageDatabase;
using Xunit;

namespace CalsaLin.Tests
{
    /// <summary>
    /// The File, Teacher, Hod and Help menu jobs not tested elsewhere, each opened through frmMain's
    /// own menu handler (frmMain is built but never shown, so its login does not run).
    /// </summary>
    public class FileMenuTests
    {
        /// <summary>
        /// The field is static, so one frmMain is made when the class is first used, and every
        /// check's Screens.menu call goes through that same instance.
        /// </summary>
        private static readonly frmMain main = new frmMain();

        /// <summary>
        /// xUnit makes a new instance for each check, so every check starts from a freshly created
        /// database with the settings loaded again. A false return from setupDataAccessSettings
        /// fails the check here instead of later.
        /// </summary>
        public FileMenuTests()
        {
            TestDatabase.Create();
            Assert.True(new DataAccessSettings().setupDataAccessSettings());
        }

        // The screen sits in frmMain, which is not shown, so its buttons cannot be clicked.
        private static void click(UserControl screen, string handler)
        {
            // The sender is null and the arguments are EventArgs.Empty. GetMethod gives null for a
            // handler name that does not exist, and the Invoke call then throws
            // NullReferenceException.
            screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
        }

        // Runs the action; each modal form it shows is answered (closed, unless answer says
        // otherwise) and its text returned.
        private static List<string> answering(Action action, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            // This is a System.Windows.Forms.Timer, whose Tick runs on the UI thread. It still
            // fires while action sits in a ShowDialog, because the modal loop pumps messages.
            // Every 100 ms it handles each visible modal form.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // ToList takes a copy first, so closing or answering forms inside the loop does
                // not change the collection being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // A form that has a private msgbox_text field has that field's value recorded;
                    // any other form has its title (Text) recorded. For example, a message box
                    // holding "Settings changed." is recorded as that text.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    if (answer != null) answer(form); else form.Close();
                }
            };
            closer.Start();
            // The timer is stopped and disposed even when action throws, so no ticks reach later
            // checks. If action shows no modal form, the returned list is empty, and the Single()
            // calls that follow then fail.
            try { action(); } finally { closer.Stop(); closer.Dispose(); }
            return shown;
        }

        // Picks the folder in the folder browser and presses OK.
        private static Action<Form> pick(string folder)
        {
            // The answer takes the first TreeView among the form's top-level controls and reads
            // its private parentDialog field to reach the FolderBrowserDialog. It sets
            // SelectedPath there, and setting DialogResult to OK then ends the dialog's modal
            // loop.
            return form =>
            {
                Control tree = form.Controls.Cast<Control>().First(c => c is TreeView);
                ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).SelectedPath = folder;
                form.DialogResult = DialogResult.OK;
            };
        }

        private static int addChild(string surname, int status)
        {
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_surname_str, child_known_as_str) VALUES (7, 'A', '7A', 3, @p0, 2, @p1, 'Piet')", "School", status, surname));
            // The highest id is taken as the new row's id, which holds as long as each insert gets
            // a larger id than any before it.
            return Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        private static void usePhases()
        {
            // The phase list is replaced with two entries, ListClassPhase(4) at index 0 and
            // ListClassPhase(7) at index 1. The undelete checks select index 1.
            Program.phaseList.Clear();
            Program.phaseList.Add(new ListClassPhase(4));
            Program.phaseList.Add(new ListClassPhase(7));
            Program.cmbPhaseInt = 0;
        }

        [Fact]
        public void UndeleteRestoresADeletedChildAndItsMarks()
        {
            int id = addChild("Botha", 0);
            // The deleted child also gets one mark row with status 0, so the check can see that
            // undelete changes marks too.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO mark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, "
                + "term_id_int, child_status_int, child_Language_int, mark1) VALUES (@p0, 7, '7A', 1, '0', 1, 0, 2, '50')", "School", id));
            usePhases();
            // The phase last used is the child's: choosing it lists the child.
            Program.cmbPhaseInt = 1;

            pnlUndeleteChild screen = (pnlUndeleteChild)Screens.menu(main, "undeleteAChildFromDatabaseToolStripMenuItem_Click");
            screen.cmbPhase.SelectedIndex = 1;
            screen.cmbChildName.SelectedIndex = 0;
            Assert.Equal("Botha Piet", screen.lblName.Text);
            // Confirming shows exactly one message. Single() fails if the click shows none or more
            // than one.
            List<string> shown = answering(() => click(screen, "btnUnDeleteConfirmed_Click"));

            Assert.StartsWith("Successfully undeleted", shown.Single());
            // After undelete, both the child row and its mark row hold status 2.
            Assert.Equal(2, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT child_status_int FROM child_table WHERE child_id_int = @p0", "School", id)));
            Assert.Equal(2, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT child_status_int FROM mark_bin_table WHERE child_id_int = @p0", "School", id)));
        }

        [Fact]
        public void UndeleteSaysSoWhenThePhaseHasNoDeletedChild()
        {
            addChild("Botha", 1);
            usePhases();

            pnlUndeleteChild screen = (pnlUndeleteChild)Screens.menu(main, "undeleteAChildFromDatabaseToolStripMenuItem_Click");
            // Selecting the phase runs the screen's selection handler. The only child here has
            // status 1, so the handler shows a single message and keeps the child-name list
            // hidden.
            List<string> shown = answering(() => screen.cmbPhase.SelectedIndex = 1);

            Assert.Equal("There are no children to undelete in this database.", shown.Single());
            Assert.False(screen.cmbChildName.Visible);
        }

        // The program keeps its databases in appDataPath + "database", where ReplaceDatabase copies.
        private static string inDatabaseFolder()
        {
            // The three connections are closed before the folder moves. The folder at dbPath is
            // then moved to a sibling folder named after it with "-app", under the name
            // "database". For example, a dbPath of /tmp/x/ becomes appDataPath /tmp/x-app/ and
            // dbPath /tmp/x-app/database/.
            string data = Program.dbPath;
            UserControlMod.closeSchoolConnection();
            UserControlMod.closeSettingsConnection();
            UserControlMod.closeWorkScheduleConnection();
            // TrimEnd removes the trailing separator, so "-app" is added to the folder's own name
            // instead of becoming a new folder inside it.
            Program.appDataPath = data.TrimEnd(Path.DirectorySeparatorChar) + "-app" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Program.appDataPath);
            Directory.Move(data, Program.appDataPath + "database");
            Program.dbPath = Program.appDataPath + "database" + Path.DirectorySeparatorChar;
            return Program.dbPath;
        }

        [Fact]
        public void ReplaceTheDatabaseCopiesTheExportedOneAndTheConnectionsReopen()
        {
            // The export on the stick holds Smit; the computer's database holds Botha.
            addChild("Smit", 1);
            string stick = Program.dbPath + "stick" + Path.DirectorySeparatorChar;
            UserControlMod.closeSchoolConnection();
            UserControlMod.closeSettingsConnection();
            // The export is laid out as stick/EvbeTor_Export/database/, holding the school and
            // settings files. That layout is what goReplaceDatabase is handed when pick chooses
            // the stick folder.
            Directory.CreateDirectory(stick + Path.Combine("EvbeTor_Export", "database"));
            foreach (string db in new[] { Program.schoolDBName, Program.settingsDBName })
                File.Copy(Program.dbPath + db, stick + Path.Combine("EvbeTor_Export", "database", db));
            TestDatabase.Create();
            addChild("Botha", 1);
            string data = inDatabaseFolder();

            // inDatabaseFolder has already closed both connections, so these calls show that
            // closing a closed connection still reports true.
            Assert.True(UserControlMod.closeSchoolConnection());
            Assert.True(UserControlMod.closeSettingsConnection());
            bool replaced = false;
            // The answer picks the stick folder and presses OK. goReplaceDatabase's result is
            // captured through the closure, because answering returns only the messages.
            answering(() => replaced = new ReplaceDatabase().goReplaceDatabase(), pick(stick));
            Assert.True(replaced);
            foreach (string db in new[] { Program.schoolDBName, Program.settingsDBName })
                Assert.Equal(File.ReadAllBytes(stick + Path.Combine("EvbeTor_Export", "database", db)), File.ReadAllBytes(data + db));
            Assert.True(UserControlMod.initializeSettingsConnection());
            Assert.True(UserControlMod.initializeSchoolConnection());
            // After reopening, child_table holds the exported child, so the first surname read is
            // Smit and not Botha.
            Assert.Equal("Smit", UserControlMod.getSingleValueDB("SELECT child_surname_str FROM child_table", "School"));
        }

        [Fact]
        public void ReplaceTheDatabaseWithNoFolderChosenKeepsTheDatabase()
        {
            addChild("Botha", 1);
            inDatabaseFolder();

            Assert.True(UserControlMod.closeSchoolConnection());
            Assert.True(UserControlMod.closeSettingsConnection());
            bool replaced = true;
            // No answer is passed, so the folder browser is simply closed. goReplaceDatabase must
            // then report false and leave the data files alone.
            answering(() => replaced = new ReplaceDatabase().goReplaceDatabase());
            Assert.False(replaced);
            Assert.True(UserControlMod.initializeSettingsConnection());
            Assert.True(UserControlMod.initializeSchoolConnection());
            Assert.Equal("Botha", UserControlMod.getSingleValueDB("SELECT child_surname_str FROM child_table", "School"));
        }

        [Fact]
        public void DeleteDatabaseRemovesTheDatabaseFiles()
        {
            string data = inDatabaseFolder();
            // This query reopens the school connection at the moved location, so the close below
            // has an open connection to shut.
            UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM child_table", "School");

            Assert.True(UserControlMod.closeSchoolConnection());
            Assert.True(UserControlMod.closeSettingsConnection());
            Assert.True(UserControlMod.closeWorkScheduleConnection());
            // deleteDatabases is called only after all three connections report closed.
            // Directory.GetFiles checks the top level of the data folder only.
            Assert.True(new ReplaceDatabase().deleteDatabases());
            Assert.Empty(Directory.GetFiles(data));
        }

        private static pnlSettings openSettings(params string[] users)
        {
            // Each line of userName.usr is written as name;;flag. The flag marks the default user:
            // when no line has True, saving passwords sets it on the first line.
            Directory.CreateDirectory(Path.Combine(Program.appDataPath, "config", "users"));
            File.WriteAllLines(Path.Combine(Program.appDataPath, "config", "users", "userName.usr"), users);
            pnlSettings screen = (pnlSettings)Screens.menu(main, "changeSettingsToolStripMenuItem_Click");
            // The Load handler is invoked by hand. The screen sits in the frmMain that is not
            // shown, so the screen is never displayed and the check does not rely on Load running
            // on its own.
            typeof(pnlSettings).GetMethod("pnlSettings_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
            return screen;
        }

        [Fact]
        public void ChangeSettingsStoresTheTermChoiceAndLockAndReadsThemBack()
        {
            pnlSettings screen = openSettings("Teacher;;True");
            // With a fresh database, the automatic term choice starts switched on.
            Assert.True(screen.ckbxAutoSelectTerm.Checked);
            screen.ckbxAutoSelectTerm.Checked = false;
            // Default-term index 2 is stored as "3" (index plus one). Lock-term index 1 is stored
            // as "1" (the index itself), as the assertions below show.
            screen.cmbDefaultTerm.SelectedIndex = 2;
            screen.ckbxAutoLockTerm.Checked = false;
            screen.cmbLockTerm.SelectedIndex = 1;
            Assert.Equal("Settings changed.", answering(() => click(screen, "btnSave_Click")).Single());

            Assert.Equal("3", UserControlMod.getSingleValueDB("SELECT setting_value FROM programSettings_table WHERE setting_name = 'autoTermChoice'", "School"));
            Assert.Equal("1", UserControlMod.getSingleValueDB("SELECT setting_value FROM programSettings_table WHERE setting_name = 'termLockNumber'", "School"));
            Assert.Equal(3, Program.autoTermChoiceInt);
            // Turning automatic choice off also updates Program.autoTermChoiceInt and the
            // status-bar text without a restart.
            Assert.Equal("Auto Term Choice : OFF", Program.statusBarAutoTerm);

            // Opening the screen again reads the stored values back into the controls, so the
            // saved choices survive a reload.
            screen = openSettings("Teacher;;True");
            Assert.False(screen.ckbxAutoSelectTerm.Checked);
            Assert.Equal(2, screen.cmbDefaultTerm.SelectedIndex);
            Assert.Equal(1, screen.cmbLockTerm.SelectedIndex);
        }

        [Fact]
        public void SavedPasswordsWithNoDefaultUserMakeTheFirstTheDefault()
        {
            pnlSettings screen = openSettings("Anna;;False", "Ben;;False");
            Assert.Equal("Changes have been saved", answering(() => click(screen, "btnSavePasswords_Click")).Single());
            // Neither user was the default, so saving rewrites the file with Anna, the first user,
            // set to True and Ben left as he was.
            Assert.Equal(new[] { "Anna;;True", "Ben;;False" }, File.ReadAllLines(Path.Combine(Program.appDataPath, "config", "users", "userName.usr")));
        }

        [Fact]
        public void AddChildrenUsingCsvFileAddsThemToTheDatabase()
        {
            addChild("Botha", 1);
            // Besides the header there are two usable lines, one with every column and one with
            // only some, and a last line whose class column is not a class.
            File.WriteAllLines(Program.appDataPath + Program.csvFileName, new[] {
                "Surname,Known as,First name,Class,Birth date,Gender,Language,Admission no,ID number",
                "Nel,Sara,Sarah,7A,2012/07/09,F,English,77,",
                "Adams,Lee,,5B,,M,,78,",
                "no class,here" });

            ManageDatabase.pnlImportCSV screen = (ManageDatabase.pnlImportCSV)Screens.menu(main, "addChildrenUsingCsvFileToolStripMenuItem_Click");
            Assert.Equal("Add Children Using CSV File", screen.GroupBox1.Text);
            // importCSV is called directly, not through a button. It reports true even though one
            // line is refused.
            Assert.True(screen.importCSV());

            // The existing Botha plus Nel and Adams make 3 children. The "no class,here" line is
            // the one line reported in lblTxtComments.
            Assert.Equal(3, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM child_table", "School")));
            Assert.Equal("7A", UserControlMod.getSingleValueDB("SELECT gradeName_str FROM child_table WHERE child_surname_str = 'Nel'", "School"));
            // The class list now holds 5B and 7A in that order, which are the classes named in the
            // two lines that were taken in.
            Assert.Equal(new[] { "5B", "7A" }, Program.gradeListArray.ConvertAll(g => g.gradeNameString));
            Assert.Contains("1 lines", screen.lblTxtComments.Text);
        }

        [Fact]
        public void AddChildrenUsingCsvFileKeepsTheDetailsOfAClassThatExists()
        {
            // Class 4C is saved with language 2, and the settings are loaded again, so the import
            // finds it among the existing classes.
            Assert.True(new ListClassGrade(4, "C", 2, "4C").saveYourself());
            Assert.True(new DataAccessSettings().setupDataAccessSettings());
            File.WriteAllLines(Program.appDataPath + Program.csvFileName, new[] { "Surname,Known as,First name,Class", "Nel,Sara,,4c" });
            Assert.True(((ManageDatabase.pnlImportCSV)Screens.menu(main, "addChildrenUsingCsvFileToolStripMenuItem_Click")).importCSV());

            Assert.Equal(1, Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT COUNT(*) FROM listOfGrades_table WHERE gradeName_str = '4C' AND gradePostfix_str = 'C' AND gradeLang_int = 2", "School")));
            // The lower-case "4c" in the file matches 4C. No second grade row is added, and the
            // child takes the stored postfix C and language 2.
            Assert.Equal("4C C 2", UserControlMod.getSingleValueDB("SELECT gradeName_str || ' ' || gradePostfix_str || ' ' || child_Language_int FROM child_table", "School"));
        }

        [Fact]
        public void ImportReportFilesCopiesOnlyTheReportFiles()
        {
            string source = Program.appDataPath + "ReportFiles";
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "TermReport.rdlc"), "<Report/>");
            File.WriteAllText(Path.Combine(source, "notes.txt"), "");
            // The target is written with a backslash. The assertion below still expects the copy
            // in config/users.
            string target = Path.Combine(Program.appDataPath, @"config\users");

            CopyDirectory copy = new CopyDirectory();
            Assert.True(copy.CopyDir(source, target, "*.rdlc"));
            // Only the .rdlc file matches the pattern, so notes.txt is neither copied nor counted.
            Assert.Equal(1, copy.filesCopied);
            Assert.Equal(new[] { "TermReport.rdlc" }, Directory.GetFiles(Path.Combine(Program.appDataPath, "config", "users")).Select(Path.GetFileName));

            File.Delete(Path.Combine(source, "TermReport.rdlc"));
            Assert.True(copy.CopyDir(source, target, "*.rdlc"));
            // filesCopied counts only the current call. After the source file is gone it reads 0,
            // although the earlier copy is still in the target.
            Assert.Equal(0, copy.filesCopied);
        }

        [Fact]
        public void CopyingAFolderFailsWhenASubfolderCannotBeCopied()
        {
            string source = Program.appDataPath + "stick", target = Program.appDataPath + "copy";
            Directory.CreateDirectory(Path.Combine(source, "reports"));
            File.WriteAllText(Path.Combine(source, "reports", "TermReport.rdlc"), "<Report/>");
            Directory.CreateDirectory(target);
            // A file stands where the subfolder's copy must go.
            File.WriteAllText(Path.Combine(target, "reports"), "");

            bool copied = true, filtered = true;
            // Both CopyDir overloads, with and without a pattern, meet the file named reports
            // where a folder must be made.
            List<string> shown = answering(() => { copied = new CopyDirectory().CopyDir(source, target); filtered = new CopyDirectory().CopyDir(source, target, "*"); });

            Assert.False(copied);
            Assert.False(filtered);
            // Each failed call shows one message starting "Could not copy to the Directory", two
            // in all, and both calls return false.
            Assert.Equal(2, shown.Count(m => m.StartsWith("Could not copy to the Directory")));
        }

        [Fact]
        public void AboutShowsTheAssemblyVersion()
        {
            string version = null;
            AboutBox1 about = new AboutBox1();
            // The Shown handler reads the label and then closes the box. That ends the modal loop,
            // so ShowDialog returns with the version captured.
            about.Shown += (s, e) => { version = about.Controls.Find("labelVersion", true)[0].Text; about.Close(); };
            about.ShowDialog();
            Assert.Equal("Version " + typeof(AboutBox1).Assembly.GetName().Version, version);
        }

        [Fact]
        public void ReadMoreOpensTheHelpScreenWithoutCrashing()
        {
            Program.executablePath = Program.appDataPath;
            // The help screen is opened with Program.executablePath pointing into the data folder.
            // The check passes as long as no exception escapes.
            UserControl screen = Screens.menu(main, "readMoreToolStripMenuItem_Click");
            Assert.IsType<WebBrowser.WebBrowser>(screen);
            using (Form host = new Form())
            {
                host.Controls.Add(screen);
                // The screen is placed in a shown host, and DoEvents pumps the pending messages so
                // that it loads and paints. The using block then disposes the host together with
                // the screen.
                host.Show();
                Application.DoEvents();
            }
        }
    }
}
