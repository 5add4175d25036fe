using System.Windows.Forms;
using CalsaLin.Comments;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for the comments of the special junior reports; the comments are chosen per
    /// term, class and subject.
    /// </summary>
    class CommentsSpecialJuniorPnlPad : MasterTermGradeSubjectPnlPad
    {
        public CommentsSpecialJuniorPnlPad() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Special Junior Reports";
            lblHeader.Text = "Comments for the special junior reports";
            chkboxShowAllClasses.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = "You are able to view the comments of the children in your class for the special junior reports.";
        }

        protected override void goLaunchWindow()
        {
            frmMain.replaceScreen(new pnlCommentViewComments());
        }
    }
}
