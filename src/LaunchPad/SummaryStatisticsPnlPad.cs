using CalsaLin.SummaryStatistics;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel that opens the department summary statistics dialog; the subject picker is
    /// hidden because the statistics cover every subject.
    /// </summary>
    class SummaryStatisticsPnlPad : MasterTermGradeSubjectPnlPad
    {
        public SummaryStatisticsPnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Summary Statistics";
            lblHeader.Text = "Department summary statistics";
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            chkboxShowAllClasses.Visible = false;
            txtComments.Text = "Please Note :\nThe statistics are printed for the phase of the class you choose.";
        }

        protected override void goLaunchWindow()
        {
            frmChooseAnalysisPrint choose = new frmChooseAnalysisPrint();
            // Modal, so the launch pad stays behind until the dialog is closed.
            choose.ShowDialog();
        }
    }
}
