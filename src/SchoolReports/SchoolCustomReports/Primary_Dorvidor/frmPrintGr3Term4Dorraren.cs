namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Report for grade 3, term 4. It loads the same four subjects (2, 3, 5 and 8) as the term 2
    /// report, whose fields cover the most marks of the grade 3 term reports, and only prints them
    /// on the term 4 layout.
    /// </summary>
    public class frmPrintGr3Term4Dorraren : frmPrintGr3Term2Dorraren
    {

        /// <summary>
        /// The report file name must match this term's layout, because the number of mark fields
        /// differs from term to term.
        /// </summary>
        protected override string setReportPath()
        {
            return "rptGr3Term4Dorraren.rdlc";
        }
    }
}
