using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace CalsaLin.TermPlanner
{
    /// <summary>
    /// Prints the preparation of one lesson: the day's topic, content, activities, resources and
    /// the teacher's notes.
    /// </summary>
    public class printPreparationForm : Form
    {
        private IContainer components = null;
        private ReportViewer reportViewer1;
        private BindingSource LessonPreparationClassBindingSource;
        List<LessonPreparationClass> lessonList = new List<LessonPreparationClass>();
        List<ReportParameter> myparams = new List<ReportParameter>();

        public printPreparationForm(LessonPreparationClass lpcIn)
        {
            InitializeComponent();
            lessonList.Add(lpcIn);
        }

        private void printPreparationForm_Load(object sender, EventArgs e)
        {
            fillParameters();
            try
            {
                LessonPreparationClassBindingSource.DataSource = lessonList;
                reportViewer1.LocalReport.SetParameters(myparams);
            }
            catch (LocalProcessingException lpe)
            {
                MessageBox.Show("Local Processing exception\n" + lpe.ToString());
            }
            reportViewer1.RefreshReport();
        }

        private void fillParameters()
        {
            myparams.Add(new ReportParameter("subjectName", Program.XSub.subjectNameString));
            myparams.Add(new ReportParameter("gradeName", "Grade " + Convert.ToString(Program.XGrade.gradeNumberInteger)));
            myparams.Add(new ReportParameter("termName", Program.XTerm.termNameString));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.reportViewer1 = new ReportViewer();
            this.LessonPreparationClassBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.LessonPreparationClassBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "LessonPreparationClass";
            reportDataSource1.Value = this.LessonPreparationClassBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "CalsaLin.TermPlanner.rptPreparation.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(684, 464);
            this.reportViewer1.TabIndex = 0;
            // 
            // LessonPreparationClassBindingSource
            // 
            this.LessonPreparationClassBindingSource.DataSource = typeof(LessonPreparationClass);
            // 
            // printPreparationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 464);
            this.Controls.Add(this.reportViewer1);
            this.Name = "printPreparationForm";
            this.Text = "Lesson preparation";
            this.Load += new EventHandler(this.printPreparationForm_Load);
            ((ISupportInitialize)(this.LessonPreparationClassBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
