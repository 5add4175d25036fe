namespace CalsaLin.LandaTra
{
    /// <summary>
    /// The centre subjects master schedule of a Fet class: the same rows and headings as
    /// frmPrintLandaTraCenters with centre subjects only, printed on the Fet layout.
    /// </summary>
    public class frmPrintFetLandaTra : frmPrintLandaTraCenters
    {
        public frmPrintFetLandaTra()
            : base(1)
        {
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "CalsaLin.rptFetLandaTra.rdlc";
            this.Name = "frmPrintFetLandaTra";
            this.Text = "frmPrintFetLandaTra";
        }
    }
}
