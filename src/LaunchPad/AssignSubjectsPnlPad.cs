namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Reuses the shared term/grade/subject panel; the subject picker and the show-all-classes box
    /// are hidden because assigning is not tied to one subject.
    /// </summary>
    class AssignSubjectsPnlPad : MasterTermGradeSubjectPnlPad
    {
        // Customize the window according to what this window is going to be
        protected override void customizeWindow()
        {
            grBxMaster.Text = "Assign Subjects to children";
            lblHeader.Text = "Assign Subjects";
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = "Assign subjects to children";
            chkboxShowAllClasses.Visible = false;
        }

        protected override void goLaunchWindow()
        {
            // Code to switch windows
            CalsaLin.Maintenance.pnlAssignSubjects2 startControl = new CalsaLin.Maintenance.pnlAssignSubjects2();
            // Swaps the main form's current screen for the assign-subjects panel.
            frmMain.replaceScreen(startControl);
        }
    }
}
