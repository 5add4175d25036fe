using CalsaLin.Ana;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the ANA reports; only the class is chosen, since the ANA marks are kept per
    /// grade for literacy and numeracy. The checkbox opens the ANA tool instead of the mark sheet.
    /// </summary>
    class AnaPnlPad : MasterTermGradeSubjectPnlPad
    {
        public AnaPnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "ANA Reports";
            lblHeader.Text = "Annual National Assessment";
            lblTerm.Visible = false;
            cmbTerm.Visible = false;
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            // The checkbox is reused here to mean the ANA tool, not all classes.
            chkboxShowAllClasses.Text = "Open the ANA tool";
            chkboxShowAllClasses.Visible = true;
            txtComments.Text = "Please Note :\nEnter the literacy and numeracy marks of the class."
                             + "\nCheck the box to open the ANA tool, which shows the learner details"
                             + " for the department's mark schedule and exports it.";
        }

        protected override void goLaunchWindow()
        {
            if (chkboxShowAllClasses.Checked)
            {
                frmMain.replaceScreen(new pnAnaTool());
            }
            else
            {
                frmMain.replaceScreen(new pnlAna());
            }
        }
    }
}
