using System.Windows.Forms;
using CalsaLin.Lists;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the list of years in grade and phase, for one class or the whole grade.
    /// </summary>
    public class ListYearsInGradePhase : MasterTermGradeSubjectPnlPad
    {
        public ListYearsInGradePhase() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Pupil Lists";
            lblHeader.Text = "Years in grade and phase";
            lblTerm.Visible = false;
            cmbTerm.Visible = false;
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = "";
            chkboxShowAllClasses.Visible = true;
        }

        protected override void goLaunchWindow()
        {
            // Checked lists the whole grade instead of only the chosen class.
            if (chkboxShowAllClasses.Checked)
            {
                frmMain.replaceScreen(new YearsInGradePhase(true));
            }
            else
            {
                frmMain.replaceScreen(new YearsInGradePhase(false));
            }
        }
    }
}
