/*
 * Shows the LandaTra report in a report viewer. On load it builds the row list through
 * FillLandaTra and builds the report parameters from the current grade, term, calendar year and
 * subject list. It then binds the rows to the designer's binding source, applies the parameters
 * and refreshes the viewer. Both fill steps are virtual, so a subclass can replace either one.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.SchoolReports;

namespace CalsaLin.LandaTra
{
    public partial class frmPrintLandaTra : Form
    {
        /// <summary>
        /// fillReportDetails replaces this list with FillLandaTra's result rather than adding to
        /// it, and it is bound only after both fill steps have run.
        /// </summary>
        protected List<printClassLandaTraReport> reportList = new List<printClassLandaTraReport>();
        protected List<ReportParameter> myparams = new List<ReportParameter>();
        public frmPrintLandaTra()
        {
            InitializeComponent();
        }

        private void frmPrintLandaTra_Load(object sender, EventArgs e)
        {
            // Rows and parameters must be ready before the binding and SetParameters calls below,
            // and RefreshReport comes last so the viewer renders with both.
            fillReportDetails();
            fillParameters();
            BindingSource.DataSource = reportList;
            reportViewer1.LocalReport.SetParameters(myparams);
            reportViewer1.RefreshReport();
        }

        protected virtual void fillReportDetails()
        {
            var wit = new FillLandaTra();
            wit.GoFillLandaTra();
            reportList = wit.returnFilledReport;

        }

        protected virtual void fillParameters() {

            ReportParameter reportPara = new ReportParameter("gradeNo", Program.XGrade.gradeNameString);
            myparams.Add(reportPara);

            reportPara = new ReportParameter("termString",Program.XTerm.termNameString);
            myparams.Add(reportPara);

            reportPara = new ReportParameter("yearNo", Convert.ToString(DateTime.Today.Year));
            myparams.Add(reportPara);

            // Primary schools get four fixed language headings in subjectNo0 to subjectNo3. List
            // entries from index 2 onward are then shifted up by two, so entry 2 becomes
            // subjectNo4 and entry 10 becomes subjectNo12. With 6 subjects in the list, only
            // subjectNo4 to subjectNo7 are added.
            if (Program.school.schoolType.Equals("Primary"))
            {
                
                reportPara = new ReportParameter("subjectNo0", "Afrikaans Home Language");
                myparams.Add(reportPara);

                reportPara = new ReportParameter("subjectNo1", "English Home Language");
                myparams.Add(reportPara);

                reportPara = new ReportParameter("subjectNo2", "Afrikaans Second Language");
                myparams.Add(reportPara);

                reportPara = new ReportParameter("subjectNo3", "English Second Language");
                myparams.Add(reportPara);

                


                for(int i =2; i<11; i++)
                {
                    
                    if (i < Program.subjectListArray.Count)
                    {
                        int j = i + 2;
                        reportPara = new ReportParameter("subjectNo" +j, Program.subjectListArray[i].subjectNameEnglish_str);
                        myparams.Add(reportPara);
                    }
                }

            }
            else
            {
                // Other schools map list entry i straight to subjectNo i for i from 0 to 10, and
                // skip indexes past the list's count, so a short list yields fewer parameters.
                for (int i = 0; i < 11; i++)
                {

                    if (i < Program.subjectListArray.Count)
                    {
                        reportPara = new ReportParameter("subjectNo" + i, Program.subjectListArray[i].subjectNameEnglish_str);
                        myparams.Add(reportPara);
                    }
                }
            }
        }
    }
}
