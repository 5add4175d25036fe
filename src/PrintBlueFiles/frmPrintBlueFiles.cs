using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalsaLin.PrintBlueFiles
{
    /// <summary>
    /// Shows the blue file inserts of the selected class, one printClassBlueFiles per learner from
    /// FillPrintBlueFiles. Every label the insert prints travels in the rows, so the report takes
    /// no parameters.
    /// </summary>
    public partial class frmPrintBlueFiles : Form
    {
        protected List<printClassBlueFiles> reportList = new List<printClassBlueFiles>();

        public frmPrintBlueFiles()
        {
            InitializeComponent();
        }

        private void frmPrintBlueFiles_Load(object sender, EventArgs e)
        {
            FillPrintBlueFiles fill = new FillPrintBlueFiles();
            reportList = fill.fillData();
            BindingSource.DataSource = reportList;
            reportViewer1.RefreshReport();
        }
    }
}
