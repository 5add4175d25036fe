/*
 * Sets up the inherited term, grade and subject selection panel for importing assessment sheets,
 * either from a website or from a USB memory stick, depending on a constructor flag.
 * customizeWindow relabels the shared controls for the chosen source. goLaunchWindow looks up mark
 * book settings for the current grade, subject and grade language, and falls back to a row named
 * after the school type. It then builds a ListClassMarkBook, stores it in Program.XBook and
 * replaces the screen with the import panel, passing the same flag on.
 */
namespace CalsaLin.LaunchPad
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Linq;
    using System.Windows.Forms;
    using CalsaLin.MainClass;

    class ImportMarkbookPnlPad : MasterTermGradeSubjectPnlPad
    {
        /// <summary>
        /// Set once in a constructor; it picks the wording in customizeWindow and is passed
        /// unchanged to pnlImportMarkBooks.
        /// </summary>
        bool importFromWebsite = false;
        public ImportMarkbookPnlPad()
        {
            importFromWebsite = false;
        }

        public ImportMarkbookPnlPad(bool useWebsite)
        {
            importFromWebsite = useWebsite;
        }

        protected override void customizeWindow()
        {
            if (importFromWebsite)
            {
                this.grBxMaster.Text = "Import Assessment Sheets from Website";
                this.lblHeader.Text = "Select Assessment Sheets to import";
                this.btnOpen.Text = "Import";
                this.txtComments.Text = "Please Note :" +
                        "\nThe speed of this process depends on the speed of your internet connection.";
            }
            else
            {
                this.grBxMaster.Text = "Import Assessment Sheets from USB memory stick";
                this.lblHeader.Text = "Select Assessment Sheets to import";
                this.btnOpen.Text = "Import";
                this.txtComments.Text = "Please Note :" +
                        "\nThe speed of this process depends on the speed of the memory stick.";
            }

            // These three settings apply to both sources: the show-all-classes box is hidden and
            // the term-part picker is shown.
            this.chkboxShowAllClasses.Visible = false;
            this.lblTermPart.Visible = true;
            this.cmbTermPart.Visible = true;

        }

        /// <summary>
        /// Doubles each single quote so text such as it's is sent as it''s and stays inside the
        /// quoted SQL literal; null becomes an empty string.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        protected override void goLaunchWindow()
        {
            DataSet tempDs = new DataSet();
            if (UserControlMod.queryDB("select * from markBookSettingsTable where gradeNum_int = " + Program.XGrade.gradeNumberInteger + " and subject_id_int = " + Program.XSub.subjectNumberInteger + " and gradeLang_int = " + Program.XGrade.gradeLang, "markBook", ref tempDs, "School"))
            {
                ListClassMarkBook newBook = new ListClassMarkBook();
                if (newBook.buildMarkbook())
                {
                    Program.XBook = newBook;
                    frmMain.replaceScreen(new CalsaLin.ImportMarkBooks.pnlImportMarkBooks(importFromWebsite));  
                }
            }
            else
            {
                // Reached when the grade, subject and language lookup fails; the school type is
                // then tried as the mark book name, and an error is shown only if that also fails.
                if (UserControlMod.queryDB("select * from markBookSettingsTable where  mbkName = '" + sqlText(Program.school.schoolType) + "'", "markBook", ref tempDs, "School"))
                {
                    ListClassMarkBook newBook = new ListClassMarkBook();
                    // A false buildMarkbook in either branch leaves Program.XBook unchanged and
                    // shows no message.
                    if (newBook.buildMarkbook())
                    {
                        Program.XBook = newBook;
                        frmMain.replaceScreen(new CalsaLin.ImportMarkBooks.pnlImportMarkBooks(importFromWebsite));
                    }
                }
                else
                    MessageBox.Show("The default mark book cannot be loaded.", "Master Panel reports an Error :");
            }
        }
    }
}
