/*
 * Turns the shared master launch panel into a pupil-list launcher. It hides the term and subject
 * pickers and shows the all-classes checkbox. On open, it replaces the main screen with a birthday
 * list built from that checkbox's state.
 */
using System.Windows.Forms;
using CalsaLin.LandaTra;
using CalsaLin.Lists;


using System.Data.SqlServerCe;
using System.Drawing.Drawing2D;






namespace CalsaLin.LaunchPad
{
    class ListsPnlPad : MasterTermGradeSubjectPnlPad
    {
        public ListsPnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Pupil Lists";
            lblHeader.Text = "Surname Name Grade Birthday";
            lblTerm.Visible = false;
            cmbTerm.Visible = false;
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = string.Empty;
            chkboxShowAllClasses.Visible = true;
        }

        protected override void goLaunchWindow()
        {
            // The checkbox state goes straight to the constructor: checked gives
            // BirthdayList(true), unchecked BirthdayList(false).
            if (chkboxShowAllClasses.Checked)
            {
                frmMain.replaceScreen(new BirthdayList(true));
            }
            else
            {
                frmMain.replaceScreen(new BirthdayList(false));
            }
        }

    }
}
