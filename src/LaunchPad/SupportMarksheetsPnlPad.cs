using System.Windows.Forms;
using CalsaLin.Lists;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the list of children in need of support, for one class or the whole grade.
    /// </summary>
    public class SupportMarksheetsPnlPad : MasterTermGradeSubjectPnlPad
    {
        public SupportMarksheetsPnlPad() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Support";
            lblHeader.Text = "Children in need of support";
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
                frmMain.replaceScreen(new NonAchieversList(true));
            }
            else
            {
                frmMain.replaceScreen(new NonAchieversList(false));
            }
        }
    }
}
