// Stand-in for Microsoft's ReportViewer control: it shows the report's parameters and data rows
// in a plain grid instead of rendering the report.
using System;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Present so that the callers' catch blocks compile. The stand-in does no report
    /// processing, so it never throws this.
    /// </summary>
    public class LocalProcessingException : Exception
    {
    }
}
