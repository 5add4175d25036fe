using System.Windows.Forms;
using CalsaLin.Lists;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the disabilities of the children of a class or grade.
    /// </summary>
    public class DisabilityPnlPad : MasterTermGradeSubjectPnlPad
    {
        public DisabilityPnlPad() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Disabilities";
            lblHeader.Text = "Disabilities by class or grade";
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
            frmMain.replaceScreen(new EditDisability(chkboxShowAllClasses.Checked));
        }
    }
}
