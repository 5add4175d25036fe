/*
 * Four launch panels derive from MasterTermGradeSubjectPnlPad and each overrides two hooks:
 * customizeWindow relabels, hides or shows the inherited controls, and goLaunchWindow opens the
 * screen the panel leads to. PrintBlueFilesPnlPad opens its form as a modal dialog, while
 * ModifySchoolSubjects and ListNonAchievers swap the main window's content through
 * frmMain.replaceScreen.
 */
using CalsaLin.Comments;
using CalsaLin.Lists;
using CalsaLin.PrintBlueFiles;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Both overrides are empty, so this panel keeps the inherited layout and its launch action
    /// does nothing.
    /// </summary>
    internal class DefaultPnlPad : MasterTermGradeSubjectPnlPad
    {
        #region screen design

        protected override void customizeWindow()
        {
        }

        #endregion screen design

        #region Events

        protected override void goLaunchWindow()
        {
        }

        #endregion Events

        #region conctructor

        public DefaultPnlPad() : base()
        {
        }

        #endregion conctructor
    } //DefaultPnlPad

    public class PrintBlueFilesPnlPad : MasterTermGradeSubjectPnlPad
    {
        #region screen design

        public PrintBlueFilesPnlPad()
            : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Printing Sheets";
            lblHeader.Text = "Print Blue file sheets";

            // The subject picker is hidden because the blue-file print form is opened without any
            // subject selection.
            lblSubject.Visible = false;
            cmbSubject.Visible = false;

            btnOpen.Text = "Open";
            txtComments.Text = "Please Note :\nThis will print the documents to add to the blue files";
            chkboxShowAllClasses.Visible = false;
        }

        #endregion screen design

        #region events

        protected override void goLaunchWindow()
        {
            frmPrintBlueFiles blue = new frmPrintBlueFiles();
            // ShowDialog blocks until the print form closes, and the launch panel stays in place
            // underneath it.
            blue.ShowDialog();
        }

        #endregion events
    } //PrintBlueFilesPnlPad

    internal class ModifySchoolSubjects : MasterTermGradeSubjectPnlPad
    {
        #region screen design

        public ModifySchoolSubjects() : base()
        {
        }

        /// <summary>
        /// Unlike the other panels, this leaves the header and button texts at their inherited
        /// values and turns the term-part picker on.
        /// </summary>
        protected override void customizeWindow()
        {
            chkboxShowAllClasses.Visible = false;

            cmbTermPart.Visible = true;
            lblTermPart.Visible = true;
        }

        #endregion screen design

        #region events

        protected override void goLaunchWindow()
        {
            // The launch action opens the comment view screen in place of the current one.
            frmMain.replaceScreen(new pnlCommentViewComments());
        }

        #endregion events
    } //ModifySchoolSubjects

    internal class ListNonAchievers : MasterTermGradeSubjectPnlPad
    {
        #region screen design

        public ListNonAchievers() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Non achievers List";
            lblHeader.Text = "List of children who failed to achieve";

            lblSubject.Visible = false;
            cmbSubject.Visible = false;

            btnOpen.Text = "Open";
            txtComments.Text = "";

            // The checkbox is shown here because goLaunchWindow reads its state.
            chkboxShowAllClasses.Visible = true;
        }

        #endregion screen design
        #region Events

        protected override void goLaunchWindow()
        {
            // A ticked box builds the list with true, an unticked one with false.
            if (chkboxShowAllClasses.Checked)
            {
                frmMain.replaceScreen(new NonAchieversList(true));
            }
            else
            {
                frmMain.replaceScreen(new NonAchieversList(false));
            }
        }
        #endregion Events
    } //ListNonAchievers


}
