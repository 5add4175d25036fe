using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.LandaTra
{
    /// <summary>
    /// The master schedule (LandaTra) of the selected class, one printClassLandaTraReportCenters
    /// per learner. centerChoice 0 prints every subject; 1 prints only the centre subjects, those
    /// whose packageSubject_int is 1 ("1 = Centre subject" in Modify school subjects).
    /// </summary>
    public partial class frmPrintLandaTraCenters : Form
    {
        protected List<printClassLandaTraReportCenters> reportList = new List<printClassLandaTraReportCenters>();
        protected List<ReportParameter> myparams = new List<ReportParameter>();
        /// <summary>
        /// The subjects printed, in subject list order; the n-th one fills slot n and is headed by
        /// the parameter subjectNo(n - 1). The report holds 40 slots.
        /// </summary>
        protected List<ListClassSubject> printSubjects = new List<ListClassSubject>();
        private int centerChoice;

        public frmPrintLandaTraCenters(int centerChoice)
        {
            InitializeComponent();
            this.centerChoice = centerChoice;
        }

        private void frmPrintLandaTraCenters_Load(object sender, EventArgs e)
        {
            // The subjects must be chosen before both fill steps, which read printSubjects.
            foreach (ListClassSubject sub in Program.subjectListArray)
            {
                if ((centerChoice == 0 || sub.packageSubject_int == 1) && printSubjects.Count < 40)
                {
                    printSubjects.Add(sub);
                }
            }
            fillReportDetails();
            fillParameters();
            BindingSource.DataSource = reportList;
            reportViewer1.LocalReport.SetParameters(myparams);
            reportViewer1.RefreshReport();
        }

        protected virtual void fillReportDetails()
        {
            DataSet ds = new DataSet();
            DataSet dsMark = new DataSet();
            int termNumberInteger = Program.XTerm.termNumberInteger;
            // Year Mark, Promotion Mark and Term 4 become term 6, so terms 1 to 4 and the
            // promotion mark are all filled, as on the master sheet and the blue files.
            if (Program.XTerm.termNameString.Equals("Year Mark") || Program.XTerm.termNameString.Equals("Promotion Mark") || Program.XTerm.termNameString.Equals("Term 4"))
            {
                termNumberInteger = 6;
            }
            if (UserControlMod.queryDB("SELECT child_id_int, child_surname_str, child_known_as_str, child_birthDate_str FROM child_table WHERE (gradeName_str = @p0) AND (child_status_int <> 0) ORDER BY child_surname_str, child_known_as_str", "ChildList", ref ds, "School", Program.XGrade.gradeNameString ?? ""))
            {
                foreach (DataRow child in ds.Tables["ChildList"].Rows)
                {
                    string childID = Convert.ToString(child["child_id_int"]);
                    printClassLandaTraReportCenters report = new printClassLandaTraReportCenters(childID, Convert.ToString(child["child_surname_str"]), Convert.ToString(child["child_known_as_str"]), Convert.ToString(child["child_birthDate_str"]));
                    foreach (int term in new int[] { 1, 2, 3, 4, 6 })
                    {
                        string tableName = term == 6 ? "promoMark_bin_table" : "finalMark_bin_table";
                        dsMark.Clear();
                        if (term <= termNumberInteger && UserControlMod.queryDB("SELECT * FROM " + tableName + " WHERE (child_id_int = @p0) AND (term_id_int = @p1)", "Mark", ref dsMark, "School", childID, term))
                        {
                            for (int n = 0; n < printSubjects.Count; n++)
                            {
                                string mark = Convert.ToString(dsMark.Tables["Mark"].Rows[0]["s" + printSubjects[n].subjectNumberInteger]);
                                int value;
                                // Blank, text and zero marks leave the slot empty.
                                if (Int32.TryParse(mark, out value) && value > 0)
                                {
                                    // The fifth group is t6; for example term 6, slot 3 is t6m3.
                                    typeof(printClassLandaTraReportCenters).GetProperty("t" + term + "m" + (n + 1)).SetValue(report, mark, null);
                                }
                            }
                        }
                    }
                    reportList.Add(report);
                }
            }
        }

        protected virtual void fillParameters()
        {
            ReportParameter reportPara = new ReportParameter("gradeNo", Program.XGrade.gradeNameString);
            myparams.Add(reportPara);

            reportPara = new ReportParameter("termString", Program.XTerm.termNameString);
            myparams.Add(reportPara);

            reportPara = new ReportParameter("yearNo", Convert.ToString(DateTime.Today.Year));
            myparams.Add(reportPara);

            for (int n = 0; n < printSubjects.Count; n++)
            {
                reportPara = new ReportParameter("subjectNo" + n, printSubjects[n].subjectNameEnglish_str);
                myparams.Add(reportPara);
            }
        }
    }
}
