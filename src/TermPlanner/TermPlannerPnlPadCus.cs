using System;
using System.Windows.Forms;
using CalsaLin.LaunchPad;

namespace CalsaLin.TermPlanner
{
    /// <summary>
    /// Launch panel for the term planner and lesson preparation. Besides the term, class and
    /// subject it asks for the first day of the term, which numbers the weeks, and the first and
    /// last day of the planner to show.
    /// </summary>
    public class TermPlannerPnlPadCus : MasterTermGradeSubjectPnlPad
    {
        private Label lblTermStart;
        private DateTimePicker dtpTermStart;
        private Label lblFrom;
        private DateTimePicker dtpFrom;
        private Label lblTo;
        private DateTimePicker dtpTo;

        public TermPlannerPnlPadCus() : base()
        {
            InitializeComponent();
        }

        protected override void customizeWindow()
        {
            grBxMaster.Text = "Term Planner";
            lblHeader.Text = "Term planner and preparation";
            btnOpen.Text = "Open";
            // This panel chooses one class only, so the base class's show-all-classes option is
            // hidden.
            chkboxShowAllClasses.Visible = false;
            txtComments.Text = "Please Note :\nThe weeks are counted from the first day of the term."
                             + "\nThe planner shows the school days from the first to the last day you choose.";
        }

        protected override void goLaunchWindow()
        {
            // Only the date part of each picker is passed, so the time of day they carry has no
            // effect. The term start, first day and last day are passed as picked and are not
            // checked against each other.
            frmMain.replaceScreen(new pnlFullPreparation(dtpTermStart.Value.Date, dtpFrom.Value.Date, dtpTo.Value.Date));
        }

        private void InitializeComponent()
        {
            this.lblTermStart = new System.Windows.Forms.Label();
            this.dtpTermStart = new System.Windows.Forms.DateTimePicker();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.grBxMaster.SuspendLayout();
            this.SuspendLayout();
            //lblTermStart
            this.lblTermStart.AutoSize = true;
            this.lblTermStart.Location = new System.Drawing.Point(20, 185);
            this.lblTermStart.Name = "lblTermStart";
            this.lblTermStart.Size = new System.Drawing.Size(80, 16);
            this.lblTermStart.TabIndex = 13;
            this.lblTermStart.Text = "Term starts";
            //dtpTermStart
            this.dtpTermStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTermStart.Location = new System.Drawing.Point(140, 182);
            this.dtpTermStart.Name = "dtpTermStart";
            this.dtpTermStart.Size = new System.Drawing.Size(250, 22);
            this.dtpTermStart.TabIndex = 14;
            //lblFrom
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(20, 220);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(40, 16);
            this.lblFrom.TabIndex = 15;
            this.lblFrom.Text = "From";
            //dtpFrom
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(140, 217);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(250, 22);
            this.dtpFrom.TabIndex = 16;
            //lblTo
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(20, 255);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 16);
            this.lblTo.TabIndex = 17;
            this.lblTo.Text = "To";
            //dtpTo
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(140, 252);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(250, 22);
            this.dtpTo.TabIndex = 18;
            //txtComments moves down below the dates
            this.txtComments.Location = new System.Drawing.Point(20, 290);
            this.txtComments.Size = new System.Drawing.Size(510, 110);
            //grBxMaster
            this.grBxMaster.Controls.Add(this.lblTermStart);
            this.grBxMaster.Controls.Add(this.dtpTermStart);
            this.grBxMaster.Controls.Add(this.lblFrom);
            this.grBxMaster.Controls.Add(this.dtpFrom);
            this.grBxMaster.Controls.Add(this.lblTo);
            this.grBxMaster.Controls.Add(this.dtpTo);
            //TermPlannerPnlPadCus
            this.Name = "TermPlannerPnlPadCus";
            this.grBxMaster.ResumeLayout(false);
            this.grBxMaster.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
