// Stand-in for Microsoft's ReportViewer control: it shows the report's parameters and data rows
// in a plain grid instead of rendering the report.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Holds the report's definition name, data sources and parameter values. The report
    /// definition (.rdlc) is only remembered by name; it is never read.
    /// </summary>
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        /// <summary>Sets parameter values; a parameter set again by name replaces the earlier value.</summary>
        public void SetParameters(IEnumerable<ReportParameter> newParameters)
        {
            foreach (ReportParameter parameter in newParameters)
            {
                int index = parameters.FindIndex(p => p.ParameterName == parameter.ParameterName);
                if (index >= 0)
                {
                    parameters[index] = parameter;
                }
                else
                {
                    parameters.Add(parameter);
                }
            }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }
    }
}
