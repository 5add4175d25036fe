// Stand-in for Microsoft's ReportViewer control: it shows the report's parameters and data rows
// in a plain grid instead of rendering the report.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Shows the parameters of its LocalReport as "name = value" lines, and the rows of each
    /// data source in a grid on its own tab.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly TextBox parametersBox;
        private readonly TabControl dataTabs;

        public ReportViewer()
        {
            parametersBox = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Top,
                Height = 100
            };
            dataTabs = new TabControl { Dock = DockStyle.Fill };

            // The Fill control is added first so that the Top control keeps its place above it.
            Controls.Add(dataTabs);
            Controls.Add(parametersBox);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>Shows the current parameters and data source rows.</summary>
        public void RefreshReport()
        {
            var lines = new List<string>();
            foreach (ReportParameter parameter in localReport.Parameters)
            {
                lines.Add(parameter.ParameterName + " = " + parameter.ParameterValue);
            }
            parametersBox.Lines = lines.ToArray();

            var oldPages = new List<TabPage>();
            foreach (TabPage page in dataTabs.TabPages)
            {
                oldPages.Add(page);
            }
            dataTabs.TabPages.Clear();
            foreach (TabPage page in oldPages)
            {
                page.Dispose();
            }

            foreach (ReportDataSource source in localReport.DataSources)
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    DataSource = GridSource(source.Value)
                };
                var newPage = new TabPage(source.Name);
                newPage.Controls.Add(grid);
                dataTabs.TabPages.Add(newPage);
            }
        }

        // A DataGridView binds to an IList or IListSource (DataTable and BindingSource are
        // among these); any other sequence is copied into a list first.
        private static object GridSource(object value)
        {
            if (value is IList || value is IListSource || !(value is IEnumerable))
            {
                return value;
            }

            var rows = new ArrayList();
            foreach (object row in (IEnumerable)value)
            {
                rows.Add(row);
            }
            return rows;
        }
    }
}
