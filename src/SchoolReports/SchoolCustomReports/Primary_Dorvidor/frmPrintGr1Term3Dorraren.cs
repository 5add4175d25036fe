namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Report for grade 1, term 3. It loads the same four subjects (2, 3, 5 and 8) as the term 4
    /// report, whose fields cover the most marks of the grade 1 reports, and only prints them on
    /// the term 3 layout.
    /// </summary>
    public class frmPrintGr1Term3Dorraren : frmPrintGr1Term4Dorraren
    {
        public frmPrintGr1Term3Dorraren()
            : base()
        {
        }
        protected override string setReportPath()
        {
            return "rptGr1Term3Dorraren.rdlc";
        }
    }
}
