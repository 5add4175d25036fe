/*
 * Shows the subject analysis report for one grade from a list of rptClassInterStats rows supplied
 * by the caller. The constructor only stores the list and the grade number. The Load handler then
 * binds the rows, sets the three report parameters and renders the report.
 */
namespace CalsaLin.SummaryStatistics
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows one grade's subject analysis: for each subject and term, how many learners reached
    /// each of the seven achievement codes. The rows come ready made from frmChooseAnalysisPrint.
    /// </summary>
    public class frmAnalysisPrint : Form
    {
        private IContainer components = null;
        private ReportViewer reportViewer1;
        private BindingSource rptClassInterStatsBindingSource;
        private List<rptClassInterStats> analysisList;
        private int gradeNo;

        public frmAnalysisPrint(List<rptClassInterStats> analysisListIn, int gradeNoIn)
        {
            // InitializeComponent runs first so that the binding source and viewer exist; the list
            // is stored here and bound only in Load.
            this.InitializeComponent();
            this.analysisList = analysisListIn;
            this.gradeNo = gradeNoIn;
        }

        private void frmAnalysisPrint_Load(object sender, EventArgs e)
        {
            List<ReportParameter> myparams = new List<ReportParameter>();
            // The names schoolName, gradeNo and termName must match parameters that the embedded
            // report declares.
            myparams.Add(new ReportParameter("schoolName", CalsaLin.Program.school.schoolName));
            // Grade S9 comes in as grade number 99, as frmChooseAnalysisPrint queries it.
            string gradeStr = Convert.ToString(this.gradeNo);
            if (this.gradeNo == 99)
            {
                gradeStr = "S9";
            }
            // For example, grade 7 prints "Grade 7" and 99 prints "Grade S9".
            myparams.Add(new ReportParameter("gradeNo", "Grade " + gradeStr));
            myparams.Add(new ReportParameter("termName", CalsaLin.Program.XTerm.termNameString));

            try
            {
                // This replaces the design-time type with the real list, which gives the report's
                // data source its rows.
                this.rptClassInterStatsBindingSource.DataSource = this.analysisList;
                this.reportViewer1.LocalReport.SetParameters(myparams);
            }
            catch (LocalProcessingException lpe)
            {
                // A failure while binding or setting parameters is shown in a message box, and the
                // viewer is still refreshed below.
                MessageBox.Show("Local Processing exception\n" + lpe.ToString());
            }
            this.reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ReportDataSource name must match the dataset name in the embedded
        /// rptClassInterStats.rdlc. The binding source is set to the row type here only until Load
        /// supplies the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.reportViewer1 = new ReportViewer();
            this.rptClassInterStatsBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.rptClassInterStatsBindingSource)).BeginInit();
            base.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "rptClassInterStats";
            reportDataSource1.Value = this.rptClassInterStatsBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "CalsaLin.SummaryStatistics.rptClassInterStats.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(684, 464);
            this.reportViewer1.TabIndex = 0;
            this.rptClassInterStatsBindingSource.DataSource = typeof(rptClassInterStats);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(684, 464);
            base.Controls.Add(this.reportViewer1);
            base.Name = "frmAnalysisPrint";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Subject analysis";
            base.Load += new EventHandler(this.frmAnalysisPrint_Load);
            ((ISupportInitialize)(this.rptClassInterStatsBindingSource)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
