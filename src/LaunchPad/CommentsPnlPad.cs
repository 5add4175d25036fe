/*
 * Shows the term-part selector and hides the all-classes checkbox on the inherited launch panel;
 * launching replaces the main screen with the comment viewer.
 */
namespace CalsaLin.LaunchPad {
    internal class CommentsPnlPad : MasterTermGradeSubjectPnlPad {
        public CommentsPnlPad() {
        }

        protected override void customizeWindow() {
            base.chkboxShowAllClasses.Visible = false;
            base.cmbTermPart.Visible = true;
            base.lblTermPart.Visible = true;
        }

        protected override void goLaunchWindow() {
            frmMain.replaceScreen(new Comments.pnlCommentViewComments());
        }
    }
}
