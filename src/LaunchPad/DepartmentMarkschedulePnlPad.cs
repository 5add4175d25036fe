using System.Windows.Forms;
using CalsaLin.PromotionSchedule;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the department mark schedules of a grade; only the term and class are
    /// chosen, since the schedule covers every subject.
    /// </summary>
    public class DepartmentMarkschedulePnlPad : MasterTermGradeSubjectPnlPad
    {
        public DepartmentMarkschedulePnlPad() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Mark Schedules";
            lblHeader.Text = "Department mark schedule";
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = "Please Note :\nThe schedule shows the marks of every subject for the class chosen.";
            chkboxShowAllClasses.Visible = false;
        }

        protected override void goLaunchWindow()
        {
            // The Fet phase has its own schedule; every other phase uses the senior schedule.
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
