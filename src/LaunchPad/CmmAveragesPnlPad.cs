using CalsaLin.CMM;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the subject averages of every grade in the chosen class's phase; the
    /// subject picker is hidden because the page covers all subjects.
    /// </summary>
    class CmmAveragesPnlPad : MasterTermGradeSubjectPnlPad
    {
        public CmmAveragesPnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Subject Averages";
            lblHeader.Text = "Subject averages by grade";
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            chkboxShowAllClasses.Visible = false;
            txtComments.Text = "Please Note :\nThe averages are shown for every grade in the phase of the class you choose.";
        }

        protected override void goLaunchWindow()
        {
            frmMain.replaceScreen(new cmmPage());
        }
    }
}
