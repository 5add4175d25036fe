// Stand-in for Microsoft's ReportViewer control: it shows the report's parameters and data rows
// in a plain grid instead of rendering the report.

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named report parameter with one value.</summary>
    public class ReportParameter
    {
        public ReportParameter()
        {
        }

        public ReportParameter(string name, string value)
        {
            ParameterName = name;
            ParameterValue = value;
        }

        internal string ParameterName { get; private set; }

        internal string ParameterValue { get; private set; }
    }
}
