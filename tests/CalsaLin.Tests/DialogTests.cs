/*
 * Tests for small dialogs: login, grade editing, subject linking and program export. Each dialog
 * is built in code and is not shown. Instead, run calls its private button handler through
 * reflection, and the test then reads the fields, properties or files that the handler set.
 * TestDatabase.Create returns the test's folder, which the login and export tests use for their
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CalsaLin.Login;
using CalsaLin.MainClass;
using CalsaLin.Maintenance;
using CalsaLin.RenameGrades;
using CalsaLin.Windows;
using Xunit;

namespace CalsaLin.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The folder TestDatabase.Create set up for this test, the root for the user file and the
        /// fake program folder.
        /// </summary>
        private readonly string folder;

        public DialogTests()
        {
            folder = TestDatabase.Create();
        }

        /// <summary>
        /// Runs a form's private handler or method the way its button would, without showing it.
        /// </summary>
        private static object run(Form form, string method, params object[] args)
        {
            // GetMethod finds the private instance method by name; a wrong name gives null, and
            // Invoke on it throws, which fails the test. Click handlers take (sender, EventArgs),
            // so callers pass null and EventArgs.Empty.
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void LoginTakesAUserFromTheUserFileAndRefusesAWrongPassword()
        {
            Directory.CreateDirectory(Path.Combine(folder, "config", "users"));
            // Each line is name;password;flag: HOD has the flag True and Teacher has False.
            File.WriteAllLines(Path.Combine(folder, "config", "users", "userName.usr"), new[] { "Teacher;pass1;False", "HOD;admin;True" });
            // Cleared so the test can see whether a login sets it.
            Program.userName = "";

            using (diaLogin dia = new diaLogin())
            {
                // The default user of the file is the one offered.
                Assert.Equal("HOD", dia.comboBoxUserName.SelectedItem.ToString());

                // pass1 is the Teacher's password while HOD is selected, so the login is refused
                // and the dialog stays open.
                dia.textBoxPassword.Text = "pass1";
                run(dia, "OK_Button_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, dia.DialogResult);
                Assert.Equal("", Program.userName);
                Assert.False(dia.hodLogin);

                dia.textBoxPassword.Text = "admin";
                run(dia, "OK_Button_Click", null, EventArgs.Empty);
                // With HOD's own password the dialog closes with OK, and hodLogin follows the
                // user's True flag.
                Assert.Equal(DialogResult.OK, dia.DialogResult);
                Assert.Equal("HOD", Program.userName);
                Assert.True(dia.hodLogin);
            }
        }

        [Fact]
        public void EditGradeHandsBackWhatWasTyped()
        {
            // The dialog is built with the grade's current values (7A, A and 7 among them), and
            // its getters read back what its fields hold after OK.
            using (frmEditGradeList f = new frmEditGradeList("7A", "A", 7, 1))
            {
                Assert.Equal("7A", f.getGradeName);
                f.txtGradeName.Text = "8E";
                f.nudGradeNumber.Value = 8;
                f.txtGradePostfix.Text = "E";
                f.cmbGradeLanguage.SelectedIndex = 2;
                run(f, "OK_Button_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("8E", f.getGradeName);
                Assert.Equal(8, f.getGradeNumber);
                Assert.Equal("E", f.getGradePostfix);
                Assert.Equal(2, f.getGradeLanguage);
            }
        }

        [Fact]
        public void LinkSubjectsWritesTheTickedSubjectNumbers()
        {
            // Maths (id 1) lists "2" as its linked subjects, while Algebra and Geometry list none.
            List<ListClassSubject> subjects = new List<ListClassSubject> {
                new ListClassSubject(1, 1, 6, 0, "Maths", "Wiskunde", "2", 1, 75, 25),
                new ListClassSubject(2, 2, 6, 0, "Algebra", "Algebra", null, 2, 75, 25),
                new ListClassSubject(3, 3, 6, 0, "Geometry", "Meetkunde", null, 3, 75, 25) };

            using (LinkSubjects f = new LinkSubjects(subjects, 0))
            {
                // The subject itself is not offered; its linked subject is ticked.
                Assert.Equal(2, f.chkListSubjects.Items.Count);
                Assert.True(f.chkListSubjects.GetItemChecked(0));
                Assert.False(f.chkListSubjects.GetItemChecked(1));

                f.chkListSubjects.SetItemChecked(1, true);
                run(f, "OK_Button_Click", null, EventArgs.Empty);
                // The ticked items are written back as ids joined by commas in list order: Algebra
                // 2, then Geometry 3.
                Assert.Equal("2,3", f.newSubjectList[0].linkedSubjectId_csv);
            }
        }

        [Fact]
        public void ExportCopiesTheProgramAndTheDatabaseFolders()
        {
            // A fake program folder holding a file and a reports subfolder, so the copy of
            // subfolders is checked too.
            string programFolder = Path.Combine(folder, "programFiles");
            Directory.CreateDirectory(Path.Combine(programFolder, "reports"));
            File.WriteAllText(Path.Combine(programFolder, "EvbeTor.exe"), "program");
            File.WriteAllText(Path.Combine(programFolder, "reports", "report.rdlc"), "report");
            Program.executablePath = programFolder;
            // A unique folder under the temp path. Only its parent is created, so making the
            // export folder itself is left to exportProgram.
            string export = Path.Combine(Path.GetTempPath(), "calsalin-export-" + Guid.NewGuid().ToString("N"), "EvbeTor_Export");
            Directory.CreateDirectory(Path.GetDirectoryName(export));

            using (frmMessageBox f = new frmMessageBox(export))
            {
                // exportProgram is private, takes no arguments and returns a bool; the form is
                // never shown.
                Assert.True((bool)run(f, "exportProgram"));
            }

            Assert.Equal("program", File.ReadAllText(Path.Combine(export, "program", "EvbeTor.exe")));
            Assert.True(File.Exists(Path.Combine(export, "program", "reports", "report.rdlc")));
            // The school database file is expected inside the export's database folder.
            Assert.True(File.Exists(Path.Combine(export, "database", Program.schoolDBName)));
        }
    }
}
