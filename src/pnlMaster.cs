using System;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin
{
    /// <summary>
    /// The start screen ("the Curriculum select screen"). The teacher picks a term, class and
    /// subject, and Open loads the mark book of that choice into Program.XBook and opens its
    /// assessment sheet.
    /// </summary>
    public class pnlMaster : LaunchPad.MasterTermGradeSubjectPnlPad
    {
        protected override void customizeWindow()
        {
            grBxMaster.Text = "Curriculum";
            lblHeader.Text = "Select your Assessment Sheet";
            btnOpen.Text = "Open";
            // Checked, the sheet lists every class of the chosen grade, not only the chosen class.
            chkboxShowAllClasses.Text = "Show all classes";
            chkboxShowAllClasses.Visible = true;
            txtComments.Text = "Please Note :" +
                    "\nChoose the term, the class and the subject, then click Open." +
                    "\nThe first row of the sheet holds the maximum marks." +
                    "\nRemember to save your work before you leave the sheet.";
        }

        /// <summary>
        /// The mark book is the one set up for the chosen grade, subject, language and term, or
        /// the school's default book when there is none. Program.XBook is replaced only when it
        /// loads.
        /// </summary>
        protected override void goLaunchWindow()
        {
            ListClassMarkBook newBook = new ListClassMarkBook();
            if (newBook.buildMarkbook())
            {
                Program.XBook = newBook;
                frmMain.replaceScreen(new Marksfolder.pnlMarkSheet(chkboxShowAllClasses.Checked));
            }
            else
                MessageBox.Show("The default mark book cannot be loaded.", "Master Panel reports an Error :");
        }
    }
}
