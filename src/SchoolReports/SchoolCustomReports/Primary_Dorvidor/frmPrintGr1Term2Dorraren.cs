namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Report for grade 1, term 2. It loads the same four subjects (2, 3, 5 and 8) as the term 4
    /// report, whose fields cover the most marks of the grade 1 reports, and only prints them on
    /// the term 2 layout.
    /// </summary>
    public class frmPrintGr1Term2Dorraren : frmPrintGr1Term4Dorraren
    {
        public frmPrintGr1Term2Dorraren()
            : base()
        {
        }
        protected override string setReportPath()
        {
            return "rptGr1Term2Dorraren.rdlc";
        }
    }
}
