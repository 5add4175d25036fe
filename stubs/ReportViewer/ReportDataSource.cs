// Stand-in for Microsoft's ReportViewer control: it shows the report's parameters and data rows
// in a plain grid instead of rendering the report.

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A named data source of a report. Value may be a DataTable, a BindingSource or any
    /// IEnumerable of objects.
    /// </summary>
    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
