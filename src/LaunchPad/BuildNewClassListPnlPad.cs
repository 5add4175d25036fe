using CalsaLin.BuildNewClassList;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for building next year's class lists from the chosen grade; the term and
    /// subject pickers are hidden because the lists rest on the year mark.
    /// </summary>
    class BuildNewClassListPnlPad : MasterTermGradeSubjectPnlPad
    {
        public BuildNewClassListPnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "New Class Lists";
            lblHeader.Text = "Build new class lists for next year";
            lblTerm.Visible = false;
            cmbTerm.Visible = false;
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            chkboxShowAllClasses.Visible = false;
            txtComments.Text = "Please Note :\nThe children of the grade are dealt out to the classes of the next grade."
                             + "\nThe year mark must be computed first.";
        }

        protected override void goLaunchWindow()
        {
            frmMain.replaceScreen(new BuildNewClassLists());
        }
    }
}
