/*
 * Turns the shared term/grade/subject launch panel into a print-reports panel whose behaviour
 * depends on the mode string given to the constructor. customizeWindow hides the subject and
 * show-all-classes controls and sets the header, group box, button and note texts for the "Class"
 * or "Individual" mode. goLaunchWindow then opens a print form. In "Class" mode the form is picked
 * first by Program.school.schoolName and, for the Dorvidor school, by grade number, term number or
 * phase name, while "Individual" mode opens nothing. Both methods read the same launchWindow value
 * and show a message box for any other mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CalsaLin.LaunchPad
{
    /// <summary>
    /// Only the two launch-pad hooks are overridden here; the controls it relabels and the
    /// launchWindow field are inherited from MasterTermGradeSubjectPnlPad.
    /// </summary>
    class pnlPrintReportsPad : MasterTermGradeSubjectPnlPad
    {
        /// <summary>
        /// Stores the mode string that both overrides switch on. Only the exact, case-sensitive
        /// values "Class" and "Individual" are recognised, and anything else, including null, falls
        /// to the default branches.
        /// </summary>
        public pnlPrintReportsPad(string launchWindow)
        {
            this.launchWindow = launchWindow;
        }


        /// <summary>
        /// Hides the subject controls in every mode, since no branch of goLaunchWindow reads a
        /// subject choice; the routing there uses only school, grade, term and phase.
        /// </summary>
        protected override void customizeWindow()
        {
            cmbSubject.Visible = false;
            lblSubject.Visible = false;
            chkboxShowAllClasses.Visible = false;

            // Both recognised modes set the same header, group box title and button caption; they
            // differ only in the note shown in txtComments.
            switch (launchWindow)
            {
                case "Class":
                    this.grBxMaster.Text = "Choose the report you wish to print";
                    this.lblHeader.Text = "Print Reports";
                    this.btnOpen.Text = "Print";
                    this.txtComments.Text = "Please Note :\nThis will print reports for the whole class. " +
                                            "To print individual reports you can select the individual pages from the print preview.";
                    break;

                case "Individual":
                    this.grBxMaster.Text = "Choose the report you wish to print";
                    this.lblHeader.Text = "Print Reports";
                    this.btnOpen.Text = "Print";
                    this.txtComments.Text = "Please Note :\nThis will print reports for the whole class. ";
                    break;

                // An unknown mode shows its own value in the message so it can be spotted, and
                // leaves the header, button and note texts as they were. The subject controls are
                // still hidden because that happened before the switch.
                default:
                    MessageBox.Show("I could not find the report panel to launch from launchPad. \n" + launchWindow);
                    break;
            }

        }

        /// <summary>
        /// Opens exactly one modal print form, or none; ShowDialog blocks, so this method returns
        /// only after the chosen form has closed.
        /// </summary>
        protected override void goLaunchWindow()
        {
            switch (launchWindow)
            {
                case "Class":
                    // School names are compared as exact strings, so a name differing in case or
                    // spacing from the two listed falls to the master report form.
                    switch (Program.school.schoolName)
                    {
                        // Valnetro uses one form for every grade and term, so no further values
                        // are checked.
                        case "Valnetro School":
                            SchoolReports.SchoolCustomReports.Special_Valnetro.frmPrintElpAll ptf = new SchoolReports.SchoolCustomReports.Special_Valnetro.frmPrintElpAll();
                            ptf.ShowDialog();
                            break;

                        // Dorvidor reports use one form per grade and term pair; for example grade
                        // 2 in term 3 opens frmPrintGr2Term3Dorraren.
                        case "Dorvidor School":
                            // Grade numbers 1, 2 and 3 reach their own cases; every other grade
                            // number goes to the phase check in the default branch.
                            switch (Program.XGrade.gradeNumberInteger)
                            {
                                case 1:
                                    // Only terms 1 to 4 have a form. A term number outside that
                                    // range, such as 0 or 5, matches no case, so nothing opens and
                                    // no message is shown.
                                    switch (Program.XTerm.termNumberInteger)
                                    {
                                        case 1:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term1Dorraren gr1T1 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term1Dorraren();
                                            gr1T1.ShowDialog();
                                            break;

                                        case 2:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term2Dorraren gr1T2 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term2Dorraren();
                                            gr1T2.ShowDialog();
                                            break;

                                        case 3:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term3Dorraren gr1T3 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term3Dorraren();
                                            gr1T3.ShowDialog();
                                            break;

                                        case 4:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term4Dorraren gr1T4 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr1Term4Dorraren();
                                            gr1T4.ShowDialog();
                                            break;
                                    }
                                    break;

                                case 2:
                                    switch (Program.XTerm.termNumberInteger)
                                    {
                                        case 1:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term1Dorraren gr2T1 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term1Dorraren();
                                            gr2T1.ShowDialog();
                                            break;

                                        case 2:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term2Dorraren gr2T2 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term2Dorraren();
                                            gr2T2.ShowDialog();
                                            break;

                                        case 3:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term3Dorraren gr2T3 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term3Dorraren();
                                            gr2T3.ShowDialog();
                                            break;

                                        case 4:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term4Dorraren gr2T4 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr2Term4Dorraren();
                                            gr2T4.ShowDialog();
                                            break;
                                    }
                                    break;

                                case 3:
                                    switch (Program.XTerm.termNumberInteger)
                                    {
                                        case 1:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term1Dorraren gr3T1 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term1Dorraren();
                                            gr3T1.ShowDialog();
                                            break;

                                        case 2:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term2Dorraren gr3T2 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term2Dorraren();
                                            gr3T2.ShowDialog();
                                            break;

                                        case 3:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term3Dorraren gr3T3 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term3Dorraren();
                                            gr3T3.ShowDialog();
                                            break;

                                        case 4:
                                            SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term4Dorraren gr3T4 = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintGr3Term4Dorraren();
                                            gr3T4.ShowDialog();
                                            break;
                                    }
                                    break;

                                default:
                                    // Grades other than 1 to 3 are told apart by phase name alone,
                                    // compared exactly: "Foundation" or "Pre-primary" open
                                    // frmPrintSenDorraren, and any other phase name opens
                                    // frmPrintModSenDorraren.
                                    if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary"))
                                    {
                                        SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintSenDorraren senDorraren = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintSenDorraren();
                                        senDorraren.ShowDialog();
                                    }
                                    else
                                    {
                                        SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintModSenDorraren modSenDorraren = new SchoolReports.SchoolCustomReports.Primary_Dorvidor.frmPrintModSenDorraren();
                                        modSenDorraren.ShowDialog();
                                    }
                                    break;
                            }
                            break;

                        default:
                            // For every other school the master report form is created and shown.
                            SchoolReports.frmPrintReportMaster athf = new SchoolReports.frmPrintReportMaster();
                            athf.ShowDialog();
                            break;
                    }
                    break;

                // Individual mode opens no form and shows no message when launched; the panel only
                // relabels itself for this mode.
                case "Individual":
                    break;

                // Reached for any mode other than the two above, the same condition that made
                // customizeWindow show its own message.
                default:
                    MessageBox.Show("I could not find the report to load");
                    break;

            }
        }

    }
}
