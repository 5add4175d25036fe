/*
 * Builds the Annual National Assessment report viewer from an ANA mark grid. The constructor
 * copies the learner rows into a DataTable and the row-0 maximums into report parameters. The Load
 * handler gives both to the embedded report and renders it. One form serves both ANA grids: it
 * checks for a NameSurname column to decide how to build each learner's name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace CalsaLin.Ana
{
    /// <summary>
    /// Prints one Annual National Assessment report per learner from the marks in the ANA grid as
    /// they stand when the form is made. Row 0 of the grid holds the maximum marks; learners follow
    /// from row 1.
    /// </summary>
    public class frmRptAnaReports : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ReportViewer reportViewer1;
        /// <summary>
        /// Columns are added without a type, so every value is a string. Convert.ToString below
        /// turns an empty (null) cell into an empty string.
        /// </summary>
        private DataTable anaReportTable = new DataTable("AnaReport");
        private List<ReportParameter> myparams = new List<ReportParameter>();

        public frmRptAnaReports(ref DataGridView dgv)
        {
            InitializeComponent();
            fillReportTable(ref dgv);
            fillParameters(ref dgv);
        }

        private void fillReportTable(ref DataGridView dgv)
        {
            anaReportTable.Columns.Add("childName");
            anaReportTable.Columns.Add("gradeName");
            anaReportTable.Columns.Add("literacyMark");
            anaReportTable.Columns.Add("literacyPercent");
            anaReportTable.Columns.Add("literacyCode");
            anaReportTable.Columns.Add("numeracyMark");
            anaReportTable.Columns.Add("numeracyPercent");
            anaReportTable.Columns.Add("numeracyCode");

            // Starts at 1 because row 0 holds the maximum marks, which go into the report
            // parameters instead.
            for (int x = 1; x < dgv.RowCount; x++)
            {
                // The ANA screen shows the name in one column; the ANA tool splits it into surname
                // and first name.
                string childName;
                if (dgv.Columns.Contains("NameSurname"))
                {
                    childName = Convert.ToString(dgv["NameSurname", x].Value);
                }
                else
                {
                    // First name comes before surname with one space between them, so an empty
                    // first name leaves a leading space.
                    childName = Convert.ToString(dgv["FirstName", x].Value) + " " + Convert.ToString(dgv["Surname", x].Value);
                }

                // Rows.Add fills the columns by position, so these values must stay in the order
                // the columns were added above.
                anaReportTable.Rows.Add(childName,
                    Convert.ToString(dgv["Grade", x].Value),
                    Convert.ToString(dgv["LiteracyMark", x].Value),
                    Convert.ToString(dgv["LiteracyPercent", x].Value),
                    Convert.ToString(dgv["LiteracyCode", x].Value),
                    Convert.ToString(dgv["NumeracyMark", x].Value),
                    Convert.ToString(dgv["NumeracyPercent", x].Value),
                    Convert.ToString(dgv["NumeracyCode", x].Value));
            }
        }

        private void fillParameters(ref DataGridView dgv)
        {
            myparams.Add(new ReportParameter("schoolName", Program.school.schoolName));
            myparams.Add(new ReportParameter("gradeName", "Grade " + Program.XGrade.gradeNameString));
            // Only the two maximum marks from row 0 are passed; the maximum percentage and code
            // cells of that row are not read.
            myparams.Add(new ReportParameter("literacyMax", Convert.ToString(dgv["LiteracyMark", 0].Value)));
            myparams.Add(new ReportParameter("numeracyMax", Convert.ToString(dgv["NumeracyMark", 0].Value)));
        }

        private void frmRptAnaReports_Load(object sender, EventArgs e)
        {
            try
            {
                // DataSources[0] is the one source, named AnaReport, that InitializeComponent adds
                // empty.
                reportViewer1.LocalReport.DataSources[0].Value = anaReportTable;
                reportViewer1.LocalReport.SetParameters(myparams);
            }
            catch (LocalProcessingException lpe)
            {
                MessageBox.Show("Local Processing exception\n" + lpe.ToString());
            }
            // Runs outside the try, so the report still renders after a LocalProcessingException
            // has been shown.
            reportViewer1.RefreshReport();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report layout is the embedded resource CalsaLin.Ana.rptAnaReports.rdlc.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "AnaReport";
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "CalsaLin.Ana.rptAnaReports.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(684, 464);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmRptAnaReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 464);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmRptAnaReports";
            this.Text = "Annual National Assessment Reports";
            this.Load += new System.EventHandler(this.frmRptAnaReports_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
