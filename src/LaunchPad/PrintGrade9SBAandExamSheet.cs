using System.Windows.Forms;
using CalsaLin.PromotionSchedule;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the grade 9 sheet of SBA and exam marks; it prints the senior schedule of
    /// the class chosen.
    /// </summary>
    public class PrintGrade9SBAandExamSheet : MasterTermGradeSubjectPnlPad
    {
        public PrintGrade9SBAandExamSheet() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Printing Sheets";
            lblHeader.Text = "Grade 9 - SBA and Exam Sheet";
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = "Please Note :\nChoose a grade 9 class.";
            chkboxShowAllClasses.Visible = false;
        }

        protected override void goLaunchWindow()
        {
            frmPrintDepartmentScheduleSenior senior = new frmPrintDepartmentScheduleSenior();
            // Modal, so the launch pad stays behind until the sheet is closed.
            senior.ShowDialog();
        }
    }
}
