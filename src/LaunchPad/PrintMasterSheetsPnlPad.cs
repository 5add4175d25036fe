/*
 * Turns the shared master launch panel into a launcher for printing the master schedule. The
 * subject controls stay hidden, and the checkbox appears only when the school type is exactly
 * "Special". On open, the checkbox and the current phase name choose which modal print dialog to
 * show.
 */
using System;
using System.Windows.Forms;
using CalsaLin.LandaTra;

using System.Windows.Media.TextFormatting;



namespace CalsaLin.LaunchPad  
{
    public class PrintMasterSheetsPnlPad: MasterTermGradeSubjectPnlPad
    {
        protected override void customizeWindow()
        {
            lblSubject.Visible = true;
            cmbSubject.Visible = true;
            // Index 0 is selected before both subject controls are hidden again, so the combo must
            // already hold at least one item here.
            cmbSubject.SelectedIndex = 0;
            cmbSubject.Visible = false;
            lblSubject.Visible = false;
            grBxMaster.Text = "LandaTra";
            lblHeader.Text = "Select your Master Schedule (LandaTra)";
            btnOpen.Text = "Open LandaTra";

            txtComments.Text = "Please Note : \n" +
                   "Check the text box to print out your center subjects.";

            if (Program.school.schoolType.Equals("Special"))
            {
                chkboxShowAllClasses.Text = "Show center subjects";
                chkboxShowAllClasses.Visible = true;
            }
            else
            {
                chkboxShowAllClasses.Visible = false;
            }

        }
        
        protected override void goLaunchWindow()
        {
            if (chkboxShowAllClasses.Checked)
            {
                // When checked, phase "Fet" opens the Fet dialog and any other phase passes 1 to
                // the centers dialog; when unchecked, 0 is passed.
                if (Program.XPhase.phaseName_str.Equals("Fet"))
                {
                    frmPrintFetLandaTra fw = new frmPrintFetLandaTra();
                    fw.ShowDialog();
                }
                else
                {
                    frmPrintLandaTraCenters pwc = new frmPrintLandaTraCenters(1);
                    pwc.ShowDialog();
                }
            }
            else
            {
                frmPrintLandaTraCenters pwc = new frmPrintLandaTraCenters(0);
                pwc.ShowDialog();
            }
        }
    }
}
