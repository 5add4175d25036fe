/*
 * Sets up the inherited master/term/grade/subject launch panel for editing master comments, and
 * when launched replaces the main screen with the comment-editing panel.
 */
using System.Windows.Forms;
using System.Data.SqlServerCe;
using CalsaLin.Comments;
using CalsaLin.MainClass;

namespace CalsaLin.LaunchPad
{
    class CommentsModifyPnlPad : MasterTermGradeSubjectPnlPad
    {
        public CommentsModifyPnlPad()
        {
        }
        protected override void customizeWindow()
        {
            grBxMaster.Text = "Master Comments";
            lblHeader.Text = "Edit Comments Master Collection";
            // The show-all-classes option is hidden on this panel.
            chkboxShowAllClasses.Visible = false;

            txtComments.Text = "You are able to modify the main comments for your subject. "
                                     + "You can add comments per grade per subject per term. This means that you can set specific comments "
                                     + "on the report for the work you have done during the term.";
        }
        protected override void goLaunchWindow()
        {
            // The editing panel is built fresh on each launch.
            frmMain.replaceScreen(new pnlCommentModifyComments());
        }
    }
}
