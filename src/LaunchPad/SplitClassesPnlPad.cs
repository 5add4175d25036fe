/*
 * Sets up the shared term, class and subject launch pad for splitting a grade into next year's
 * classes: customizeWindow relabels it and hides the subject picker and the show-all box, and
 * goLaunchWindow swaps the main screen for the class list builder.
 */
using System.Windows.Forms;
using CalsaLin.BuildNewClassList;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel that splits the children of the chosen grade into the new year's classes.
    /// </summary>
    public class SplitClassesPnlPad : MasterTermGradeSubjectPnlPad
    {
        public SplitClassesPnlPad() : base()
        {
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "New Year";
            lblHeader.Text = "New year split classes";
            // The split deals out whole children of the grade, so no subject is chosen.
            lblSubject.Visible = false;
            cmbSubject.Visible = false;
            btnOpen.Text = "Open";
            txtComments.Text = "Please Note :\nThe children of the grade are dealt into the classes of the following year.";
            chkboxShowAllClasses.Visible = false;
        }

        protected override void goLaunchWindow()
        {
            frmMain.replaceScreen(new BuildNewClassLists());
        }
    }
}
