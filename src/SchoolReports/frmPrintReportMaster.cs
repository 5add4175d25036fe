/*
 * Base viewer form for school reports: a subclass names its report file, fills the row lists and
 * fills the parameter list, and the Load handler wires these into the viewer. On load, the name
 * from setReportPath is resolved under the users config folder. An empty name or a missing file
 * shows a message and stops there. Otherwise the file becomes the report definition, rows and
 * parameters are filled, the matching list is bound and the report is refreshed. The protected
 * para helpers each append a fixed group of parameters to myparams for subclasses to combine in
 * fillParameters.
 */
using CalsaLin.MainClass;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CalsaLin.SchoolReports {
    public partial class frmPrintReportMaster: Form{
        /// <summary>
        /// Rows for the report, filled by a subclass in fillReportDetails; the load handler binds
        /// whichever of the two lists applies.
        /// </summary>
        protected List<printClassSchoolReport> reportList = new List<printClassSchoolReport>();
        protected List<printClassNewSchoolReport> reportList1 = new List<printClassNewSchoolReport>();
        protected List<ReportParameter> myparams = new List<ReportParameter>();
        /// <summary>
        /// Read once when the form is constructed, so the heading shows the term selected at that
        /// moment even if Program.XTerm changes before Load.
        /// </summary>
        protected string termNameStr = Program.XTerm.termNameString;
        /// <summary>
        /// Folder under the application data path that holds report definition files; setReportPath
        /// supplies a file name relative to it.
        /// </summary>
        protected string path = System.IO.Path.Combine(Program.appDataPath, "config\\users\\");

        public frmPrintReportMaster() {
            
            InitializeComponent();

        }



        private void frmPrintReportMaster_Load(object sender, EventArgs e) {
           
            // A null or empty name, which is what the base setReportPath returns, means no report
            // is shown.
            string reportPath = setReportPath();

            try
            {
                if (string.IsNullOrEmpty(reportPath)) {
                    MessageBox.Show("This is an illegal unregistered copy of EvbeTor");

                }
                else {
                    string fileString = Path.Combine(path, reportPath);
                    if (File.Exists(fileString))
                    {
                        // Points the viewer at the definition file on disk rather than the
                        // embedded resource named in the designer.
                        reportViewer1.LocalReport.ReportPath = fileString;
                        fillReportDetails();
                        fillParameters();
                        
                        // For Dorvidor School, whose forms for phases other than Foundation and
                        // Pre-primary fill reportList1 (see pnlPrintReportsPad), those phases bind
                        // the printClassNewSchoolReport list to the same binding source. Its report
                        // file must therefore still use the data source name
                        // printClassSchoolReport.
                        if (Program.schoolName.Equals("Dorvidor School"))
                        {
                            if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary"))
                            {
                                printClassSchoolReportBindingSource.DataSource = reportList;
                            }
                            else
                            {
                                printClassSchoolReportBindingSource.DataSource = reportList1;
                            }
                        }
                        else
                        {
                            printClassSchoolReportBindingSource.DataSource = reportList;
                        }
                        

                        
                        // Only LocalProcessingException is caught below; any other exception from
                        // filling, binding or rendering leaves this handler.
                        reportViewer1.LocalReport.SetParameters(myparams);
                        reportViewer1.RefreshReport();
                    }
                    else
                    {
                        MessageBox.Show("Report file was removed. Please contact technical support.");

                    }
                    
                }
            }
            catch (LocalProcessingException ex)
            {
                MessageBox.Show("Local Processing exception\n" + ex);

            }
        }

        /// <summary>
        /// The base returns null, so a subclass that does not override this gets the
        /// unregistered-copy message instead of a report.
        /// </summary>
        protected virtual string setReportPath() {
                        return null;
        }

        protected virtual void fillReportDetails() {
           
        }

        protected virtual void fillParameters()
        {
            
        }

        /// <summary>
        /// Adds gradeNo, termString and yearNo; yearNo comes from today's date, not from the
        /// selected term.
        /// </summary>
        protected void paraHeadingGradeTerm() {
            ReportParameter reportPara = new ReportParameter("gradeNo", Program.XGrade.gradeNameString);
            myparams.Add(reportPara);

            reportPara = new ReportParameter("termString", termNameStr);
            myparams.Add(reportPara);

            reportPara = new ReportParameter("yearNo", Convert.ToString(DateTime.Today.Year));
            myparams.Add(reportPara);
        }

        /// <summary>
        /// Adds one parameter for each subject that displaySubject accepts for the phase at
        /// Program.cmbPhaseInt, named s plus the subject number, so subject number 3 gives s3. The
        /// names First Language and Maths are printed as English and Numeracy.
        /// </summary>
        protected void paraJuniorSubjects()  {
           
            string sPhase = Program.phaseList[Program.cmbPhaseInt].phaseName_str;
            foreach (var sub in Program.subjectListArray)
            {

                if (sub.displaySubject(sPhase))
                {
                    string subname = sub.subjectNameEnglish_str;
                    if (subname.Equals("First Language"))
                    {
                        subname = "English";
                    }
                    if (subname.Equals("Maths"))
                    {
                        subname = "Numeracy";
                    }
                    ReportParameter reportPara = new ReportParameter("s" + Convert.ToString(sub.subjectNumberInteger), subname);


                    myparams.Add(reportPara);
                }
            }
        }

        /// <summary>
        /// Four-level legend in deptCode1 to deptCode4; the senior sets below reuse these names, so
        /// a form adds only one legend set.
        /// </summary>
        protected void paraDeptCodesJunior() {

                ReportParameter reportPara = new ReportParameter("deptCode1", "1 = Not Achieved (0-34%)");
                myparams.Add(reportPara);

                reportPara = new ReportParameter("deptCode2", "2 = Moderate (35 - 49%)");
                myparams.Add(reportPara);

                reportPara = new ReportParameter("deptCode3", "3 = Adequate to Substantial Achievement (50-69%)");
                myparams.Add(reportPara);

                reportPara = new ReportParameter("deptCode4", "4 = Outstanding (70-100%)");
                myparams.Add(reportPara);

        }

        /// <summary>
        /// Seven-level English legend in deptCode1 to deptCode7, with the same percentage bands as
        /// the Afrikaans set below.
        /// </summary>
        protected void paraDeptCodesSen()
        {

            ReportParameter reportPara = new ReportParameter("deptCode1", "1 = Not Achieved (0-29%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode2", "2 = Elementary (30-39%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode3", "3 = Moderate Achievement (40-49%)");
            myparams.Add(reportPara);


            reportPara = new ReportParameter("deptCode4", "4 = Adequate Achievement (50-59%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode5", "5 = Substantial Achievement (60-69%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode6", "6 = Meritorius Achievement (70-79%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode7", "7 = Outstanding Achievement (80 - 100%)");
            myparams.Add(reportPara);
        }

        /// <summary>
        /// Afrikaans wording of the seven-level legend, with the same parameter names and bands.
        /// </summary>
        protected void paraDeptCodesSenAfr()
        {

            ReportParameter reportPara = new ReportParameter("deptCode1", "1 = Nie Bemeester nie (0-29%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode2", "2 = Elementere Bemeester (30-39%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode3", "3 = Redelike Bemeester (40-49%)");
            myparams.Add(reportPara);


            reportPara = new ReportParameter("deptCode4", "4 = Voldoende Bemeester (50-59%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode5", "5 = Wesenlik Bemeester (60-69%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode6", "6 = Verdienstelike Bemeester (70-79%)");
            myparams.Add(reportPara);

            reportPara = new ReportParameter("deptCode7", "7 = Uitstekend Bemeester (80 - 100%)");
            myparams.Add(reportPara);
        }
    }
}
