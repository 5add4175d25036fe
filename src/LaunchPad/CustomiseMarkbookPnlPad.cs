using System.Windows.Forms;
using CalsaLin.CustomiseMarkbook;
using CalsaLin.MainClass;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Launch panel for customising the mark book of the chosen term, class and subject.
    /// </summary>
    class CustomiseMarkbookPnlPad : MasterTermGradeSubjectPnlPad
    {
        public CustomiseMarkbookPnlPad() : base() { }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Customise Markbook";
            lblHeader.Text = "Customise your markbook";
            btnOpen.Text = "Open";
            chkboxShowAllClasses.Visible = false;
            txtComments.Text = "Please Note :\nChoose the term, the class and the subject of the markbook you want to change."
                             + "\nRemember to save your changes before you leave.";
        }

        /// <summary>
        /// Program.XBook is replaced only when the mark book loads, as on the start screen.
        /// </summary>
        protected override void goLaunchWindow()
        {
            ListClassMarkBook newBook = new ListClassMarkBook();
            if (newBook.buildMarkbook())
            {
                Program.XBook = newBook;
                frmMain.replaceScreen(new pnlCustomMarkbook());
            }
            else
                MessageBox.Show("The default mark book cannot be loaded.", "Master Panel reports an Error :");
        }
    }
}
