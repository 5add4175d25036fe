/*
 * Sets up the shared grade and subject selection panel for importing general comments. It retitles
 * the panel, adds a reminder about the memory stick, and hides the subject controls and the
 * show-all-classes option. When launched, it swaps the main screen for the general-comments import
 * panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CalsaLin.MainClass;

using CalsaLin;

namespace CalsaLin.LaunchPad
{
    public class ImportGeneralCommentsPnlPad : MasterTermGradeSubjectPnlPad
    {
        private IContainer components = null;

        public ImportGeneralCommentsPnlPad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only class selection stays visible, because the subject list, its label and the show-all
        /// checkbox are hidden.
        /// </summary>
        protected override void customizeWindow()
        {
            grBxMaster.Text = "Import General Comments";
            lblHeader.Text = "Select your class";
            btnOpen.Text = "Import General Comments";
            txtComments.Text = "Please Note : Please make sure you have your memory stick inserted into your computer.";

            chkboxShowAllClasses.Visible = false;
            cmbSubject.Visible = false;
            lblSubject.Visible = false;
        }

        protected override void goLaunchWindow()
        {
            frmMain.replaceScreen(new ImportMarkBooks.pnlImportGeneralComments());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is created in InitializeComponent, so on disposal it is always
                // present and disposed here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
