using CalsaLin.MainClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms; //Reference the ReportViewer dll to be able to use the Namespace for the controls etc


namespace CalsaLin.Marksfolder.MarksReports
{
    public class frmColumnAnalysisReport : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private List<classColumnAnalysisReport> AnalysisList = new List<classColumnAnalysisReport>();
        private int code0 = 0, code1 = 0, code2 = 0, code3 = 0, code4 = 0, code5 = 0, code6 = 0, code7 = 0;
        private int childAbsent = 0;

       

        public frmColumnAnalysisReport(ref DataGridView dgv, int maxMark, string subjectName, int startRow)
        {
            InitializeComponent();

            
                for (int j = startRow; j <= (dgv.RowCount -1); j++)
                {
                    AnalysisList.Add(new classColumnAnalysisReport (Convert.ToString(dgv[3, j].Value), Convert.ToString(dgv[dgv.SelectedCells[0].ColumnIndex, j].Value), maxMark));
                }
           
            //work out the average of the children's marks.
            decimal aveMark = 0; int ctr = 0;
          
            
            
                for (int k = 0; k <= AnalysisList.Count - 1; k++)
                {
                
                
                    //count the codes here
                    if(AnalysisList[k].childAbsentBol)
                    { childAbsent++; }
                    else
                    {
                        aveMark += Convert.ToDecimal(AnalysisList[k].childMarkInt);
                        countCodes(Convert.ToString(AnalysisList[k].childDepartmentMark));
                        ctr++;
                    }
                
                
                }
           

            if (maxMark != 0 && ctr != 0)
            { aveMark = aveMark / Convert.ToDecimal(maxMark * ctr) * 100; }
            else
            { aveMark = Convert.ToDecimal(-1); }

            int  AverageInt = Convert.ToInt32(aveMark); // the average

            //create the report parameters


            List<ReportParameter> myparams = new List<ReportParameter>();

            
            //Subject Description
            //Subject Name parameter
            ReportParameter  par = new ReportParameter();
            if (subjectName == null)
            { par = new ReportParameter("parSubject", Program.XSub.subjectNameString); }
            else 
            { par = new ReportParameter("parSubject", subjectName); }
            myparams.Add(par);
           

            //Grade Parameter
            par = new ReportParameter("parGrade", ("Grade : " + Program.XGrade.gradeNameString));
            myparams.Add(par);

            //Average Parameter
            par = new ReportParameter("parAve", Convert.ToString(AverageInt));
            myparams.Add(par);

            //Maximum Mark Parameter
            par = new ReportParameter("parMaximumMark", Convert.ToString(maxMark));
            myparams.Add(par);

            //Number of children absent

            par = new ReportParameter("parChildrenAbsent", Convert.ToString(childAbsent));
            myparams.Add(par);

            //Code 0
            par = new ReportParameter("parCode0", "Code 0 = " + code0 );
            myparams.Add(par);
            //Code 1
            par = new ReportParameter("parCode1", "Code 1 = " + code1 );
            myparams.Add(par);
            //Code 2
            par = new ReportParameter("parCode2", "Code 2 = " + code2);
            myparams.Add(par);
            //Code 3
            par = new ReportParameter("parCode3", "Code 3 = " + code3 );
            myparams.Add(par);
            //Code 4
            par = new ReportParameter("parCode4", "Code 4 = " + code4  );
            myparams.Add(par);
            //Code 5
            par = new ReportParameter("parCode5", "Code 5 = " + code5  );
            myparams.Add(par);
            //Code 6
            par = new ReportParameter("parCode6", "Code 6 = " + code6 );
            myparams.Add(par);
            //Code 7
            par = new ReportParameter("parCode7", "Code 7 = " + code7 );
            myparams.Add(par);

            //populate the report with the Subject Mark Per Child.
            try
            {
                ClassColumnAnalysisReportBindingSource.DataSource = AnalysisList;
                reportViewer2.LocalReport.SetParameters(myparams);
            }
            catch (LocalProcessingException lpe)
            {
                MessageBox.Show("Local Processing exception\n" + lpe.ToString());
            }
        }

        private void countCodes(string markAsString)
        {
            switch(markAsString)
            {
                case "1":
                    {
                        code1++;
                        break;
                    }
                case "2":
                    {
                        code2++;
                        break;
                    }
                case "3":
                    {
                        code3++;
                        break;
                    }
                case "4":
                    {
                        code4++;
                        break;
                    }
                case "5":
                    {
                        code5++;
                        break;
                    }
                case "6":
                    {
                        code6++;
                        break;
                    }
                case "7":
                    {
                        code7++;
                        break;
                    }
            }
        }

       

        private void frmColumnAnalysisReport_Load(object sender, EventArgs e)
        {
            reportViewer2.RefreshReport();
           
        } 

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.ClassColumnAnalysisReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.ClassColumnAnalysisReportBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(599, 467);
            this.reportViewer1.TabIndex = 0;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "classColumnAnalysisReport";
            reportDataSource1.Value = this.ClassColumnAnalysisReportBindingSource;
            this.reportViewer2.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer2.LocalReport.ReportEmbeddedResource = "CalsaLin.Marksfolder.MarksReports.rptColumnAnalysisReport.rdlc";
            this.reportViewer2.Location = new System.Drawing.Point(0, 0);
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.Size = new System.Drawing.Size(599, 467);
            this.reportViewer2.TabIndex = 1;
            // 
            // frmColumnAnalysisReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 467);
            this.Controls.Add(this.reportViewer2);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmColumnAnalysisReport";
            this.Text = "frmColumnAnalysisReport";
            this.Load += new System.EventHandler(this.frmColumnAnalysisReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClassColumnAnalysisReportBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        internal System.Windows.Forms.BindingSource ClassColumnAnalysisReportBindingSource;
        internal Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
    }
}
