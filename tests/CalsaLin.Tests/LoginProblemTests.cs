/*
 * Drives the login-problem dialog the way the main form would. A helper fills the static
 * Program.errorList with missing-database errors, shows the dialog modally and clicks a chosen
 * button from its Shown event. Each test then checks the solutionInstruction left on the dialog.
 */
using System.IO;
using System.Windows.Forms;
using CalsaLin.Login;
using CalsaLin.ManageDatabase;
using Xunit;

namespace CalsaLin.Tests
{
    public class LoginProblemTests
    {
        // Shows the dialog as frmMain does and clicks the button once it is up.
        private static diaLoginProblem choose(System.Func<diaLoginProblem, Button> button, params string[] missingFiles)
        {
            // Program.errorList is static, so clearing it keeps errors from an earlier test out of
            // this dialog.
            Program.errorList.Clear();
            foreach (string file in missingFiles)
                Program.errorList.Add(new ErrorClassInitialization("No database file", file, "Copy or Create"));
            diaLoginProblem dia = new diaLoginProblem();
            // ShowDialog blocks until the dialog closes, so the click must come from Shown; each
            // test relies on that click closing the dialog.
            dia.Shown += (s, e) => button(dia).PerformClick();
            dia.ShowDialog();
            return dia;
        }

        [Fact]
        public void AMissingWorkScheduleDatabaseIsCreatedAndLoginTriedAgain()
        {
            string folder = TestDatabase.Create();
            // With the file gone, finding it afterwards shows that the dialog created it.
            File.Delete(folder + Program.workScheduleDBName);

            diaLoginProblem dia = choose(d => d.btnOkCancel, Program.workScheduleDBName);
            Assert.True(File.Exists(folder + Program.workScheduleDBName));
            Assert.Equal("Try Login again", dia.solutionInstruction);
        }

        [Fact]
        public void AFirstRunOffersTheSetupRoutes()
        {
            Assert.Equal("Auto Setup", choose(d => d.btnAutomated, Program.settingsDBName, Program.schoolDBName, Program.workScheduleDBName).solutionInstruction);
            Assert.Equal("PreInstalled Setup", choose(d => d.btnPreInstalled, Program.settingsDBName, Program.schoolDBName, Program.workScheduleDBName).solutionInstruction);
        }

        [Fact]
        public void AMissingSettingsDatabaseOffersRestoreData()
        {
            Assert.Equal("Restore Data", choose(d => d.btnPreInstalled, Program.settingsDBName, Program.workScheduleDBName).solutionInstruction);
        }
    }
}
