/*
 * Sets up the base launch panel for term and class only, with the button labelled Print. After the
 * base Open handler has stored the choices, goLaunchWindow opens one of two schedule forms
 * modally, chosen by the phase of the selected class.
 */
using CalsaLin.PromotionSchedule;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for printing the department mark schedule of the chosen term and class; the
    /// Fet phase has its own schedule form.
    /// </summary>
    class PrintMarkSchedulePnlPad : MasterTermGradeSubjectPnlPad
    {
        public PrintMarkSchedulePnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Department Schedules";
            lblHeader.Text = "Print department schedules";
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Print";
            chkboxShowAllClasses.Visible = false;
            txtComments.Text = "Please Note :\nChoose the term and the class of the schedule to print."
                             + "\nChoose Promotion Mark for the promotion schedule.";
        }

        protected override void goLaunchWindow()
        {
            // XPhase was just rebuilt from the chosen class. The test is an exact, case-sensitive
            // match, so every other phase name goes to the senior form.
            if (Program.XPhase.phaseName_str.Equals("Fet"))
            {
                frmPrintDepartmentScheduleFet fet = new frmPrintDepartmentScheduleFet();
                fet.ShowDialog();
            }
            else
            {
                frmPrintDepartmentScheduleSenior senior = new frmPrintDepartmentScheduleSenior();
                senior.ShowDialog();
            }
        }
    }
}
