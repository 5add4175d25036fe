/*
 * Tests three class reports on a fresh test database: the blue files, the primary master sheet and
 * the centre schedules. The constructor fixes class 5A in the Inter phase and a four-subject list.
 * Each test sets the term, adds children through addChild and one mark row per term through
 * addMarks, then calls load. load shows the form so that it binds its report, checks the single
 * data source's name and returns the bound rows cast to the report's row type, which the
 * assertions trace into report slots.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalsaLin.LandaTra;
using CalsaLin.MainClass;
using CalsaLin.PrintBlueFiles;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace CalsaLin.Tests
{
    public class MasterSheetTests
    {
        public MasterSheetTests()
        {
            TestDatabase.Create("Test School", "Primary");
            Program.XGrade = new ListClassGrade(5, "A", 0, "5A");
            Program.XPhase = new ListClassPhase(2, "Inter", 4, 6);
            // Subject 3 is a centre subject (packageSubject_int 1).
            Program.subjectListArray = new List<ListClassSubject>
            {
                new ListClassSubject(1, 6, 0, "First Language", "Eerste Taal", "", 1, 0, 0),
                new ListClassSubject(2, 6, 0, "Second Language", "Tweede Taal", "", 2, 0, 0),
                new ListClassSubject(4, 6, 0, "Maths", "Wiskunde", "", 3, 0, 0),
                new ListClassSubject(3, 6, 1, "Woodwork", "Houtwerk", "", 4, 0, 0),
            };
        }

        private static int addChild(string surname, string knownAs, string className, int status, int language)
        {
            // Status 1 counts as active and 0 does not; language 0 is English and 1 is Afrikaans,
            // as the tests below read them.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_surname_str, child_known_as_str, child_birthDate_str) VALUES (5, 'A', @p0, 2, @p1, @p2, @p3, @p4, '2015/03/01')",
                "School", className, status, language, surname, knownAs));
            // The new child's id is read back as the highest id in child_table.
            return System.Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        /// <summary>Marks s1 to s4 of one term, in that order.</summary>
        private static void addMarks(string table, int child, int term, params object[] marks)
        {
            // marks[0] to marks[3] fill s1 to s4, and passing DBNull.Value leaves one empty. The
            // class, status and language written in the mark row are fixed.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO " + table + " (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, s1, s2, s3, s4) "
                + "VALUES (@p0, 5, '5A', @p1, 1, 0, @p2, @p3, @p4, @p5)", "School", child, term, marks[0], marks[1], marks[2], marks[3]));
        }

        /// <summary>Loads the form as ShowDialog would and returns the rows bound to its viewer.</summary>
        private static List<T> load<T>(Form form, string sourceName, out ReportViewer viewer)
        {
            form.Show();
            // Single fails the test unless the form holds exactly one viewer with one data source.
            viewer = form.Controls.OfType<ReportViewer>().Single();
            ReportDataSource source = viewer.LocalReport.DataSources.Single();
            Assert.Equal(sourceName, source.Name);
            // The BindingSource's DataSource is enumerated and cast, so rows of another type fail
            // here.
            List<T> rows = ((IEnumerable)((BindingSource)source.Value).DataSource).Cast<T>().ToList();
            // ToList has already collected the rows, so closing the form does not empty the
            // returned list.
            form.Close();
            return rows;
        }

        [Fact]
        public void BlueFilesHoldTheActiveChildrenOfTheClassWithTheirMarksAndTermComments()
        {
            Program.XTerm = new ListClassTerm(2, "Term 2");
            int botha = addChild("Botha", "Piet", "5A", 1, 0);
            // Cloete is inactive and Dlamini is in 5B, so only Adams and Botha are expected, in
            // surname order.
            addChild("Adams", "Ann", "5A", 1, 0);
            addChild("Cloete", "Sue", "5A", 0, 0);
            addChild("Dlamini", "Jo", "5B", 1, 0);
            // Term 1 has First Language 60, Second Language 0, Woodwork 70 and Maths 45. Second
            // Language at 0 gets no row, so the rows are First Language, Maths and Woodwork.
            addMarks("finalMark_bin_table", botha, 1, 60, 0, 70, 45);
            // In term 2 Woodwork is 0, so its third row stays empty, and Second Language's 50
            // lands in the fourth row.
            addMarks("finalMark_bin_table", botha, 2, 65, 50, 0, 48);
            // c1 and c2 belong to subjects 1 and 2, so Second Language's comment appears in its
            // fourth row.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO comment_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, c1, c2) "
                + "VALUES (@p0, 5, '5A', 2, 1, 0, 'Reads well', 'Tries hard')", "School", botha));

            ReportViewer viewer;
            List<printClassBlueFiles> rows = load<printClassBlueFiles>(new frmPrintBlueFiles(), "printClassBlueFiles", out viewer);

            Assert.Equal(new[] { "Adams", "Botha" }, rows.Select(r => r.childSurname));
            printClassBlueFiles card = rows[1];
            // Only subjects with a term 1 mark above 0 take a row, in subject list order; in Inter
            // the marks carry their percent sign and code.
            Assert.Equal(new[] { "First Language", "Maths", "Woodwork", "Second Language" }, new[] { card.subjectName1, card.subjectName2, card.subjectName3, card.subjectName4 });
            Assert.Equal(new[] { "60%  5", "45%  3", "70%  6" }, new[] { card.t1m1, card.t1m2, card.t1m3 });
            // Term 2 keeps each subject's row; Second Language takes the first free one.
            Assert.Equal(new[] { "65%  5", "48%  3", null, "50%  4" }, new[] { card.t2m1, card.t2m2, card.t2m3, card.t2m4 });
            Assert.Equal("Grade : 5A", card.rptGrade);
            Assert.Equal(new[] { "First Language", "Reads well", "Second Language", "Tries hard" }, new[] { card.commentN1, card.comment1, card.commentN4, card.comment4 });
        }

        [Fact]
        public void PrimaryMasterSheetPutsTheLanguagesInTheColumnsOfTheChildsLanguage()
        {
            Program.XTerm = new ListClassTerm(1, "Term 1");
            int afrikaans = addChild("Botha", "Piet", "5A", 1, 1);
            int english = addChild("Smith", "Ann", "5A", 1, 0);
            // Botha (Afrikaans): First Language 62 goes to Afrikaans Home, Second Language 55 to
            // English Second, Maths 81 to column 5 and Woodwork 0 to column 6.
            addMarks("finalMark_bin_table", afrikaans, 1, 62, 55, 0, 81);
            // Smith (English): 35 goes to English Home, 44 to Afrikaans Second and Woodwork 90 to
            // column 6, while the DBNull Maths mark leaves column 5 empty.
            addMarks("finalMark_bin_table", english, 1, 35, 44, 90, System.DBNull.Value);

            ReportViewer viewer;
            List<printClassLandaTraReport> rows = load<printClassLandaTraReport>(new frmPrintLandaTra(), "printClassLandaTraReport", out viewer);

            Assert.Equal(new[] { "Botha Piet", "Smith Ann" }, rows.Select(r => r.childFullName));
            // Columns: Afrikaans Home, English Home, Afrikaans Second, English Second, then the
            // third subject on (Maths, Woodwork).
            printClassLandaTraReport a = rows[0], e = rows[1];
            // Woodwork's 0 shows as null, just like a missing mark.
            Assert.Equal(new[] { "62", null, null, "55", "81", null }, new[] { a.t1m1, a.t1m2, a.t1m3, a.t1m4, a.t1m5, a.t1m6 });
            Assert.Equal(new[] { "5", null, null, "4", "7" }, new[] { a.t1m1D, a.t1m2D, a.t1m3D, a.t1m4D, a.t1m5D });
            Assert.Equal(new[] { null, "35", "44", null, null, "90" }, new[] { e.t1m1, e.t1m2, e.t1m3, e.t1m4, e.t1m5, e.t1m6 });
            Assert.Equal("2", e.t1m2D);
        }

        [Fact]
        public void FullScheduleHoldsEverySubjectForEachTermUpToTheChosenOne()
        {
            Program.school.schoolType = "Special";
            Program.XTerm = new ListClassTerm(6, "Promotion Mark");
            int botha = addChild("Botha", "Piet", "5A", 1, 0);
            addMarks("finalMark_bin_table", botha, 1, 51, 52, 53, 54);
            addMarks("finalMark_bin_table", botha, 4, 41, 42, 43, 44);
            // Term 6 marks are read from promoMark_bin_table, and the other terms from
            // finalMark_bin_table.
            addMarks("promoMark_bin_table", botha, 6, 61, 62, 63, 64);

            ReportViewer viewer;
            printClassLandaTraReportCenters row = load<printClassLandaTraReportCenters>(new frmPrintLandaTraCenters(0), "printClassLandaTraReportCenters", out viewer).Single();

            // Slots follow the subject list: s1, s2, s4 (Maths), s3 (Woodwork).
            Assert.Equal(new[] { "51", "52", "54", "53" }, new[] { row.t1m1, row.t1m2, row.t1m3, row.t1m4 });
            // No term 2 row was inserted, so its slots stay empty.
            Assert.Null(row.t2m1);
            Assert.Equal(new[] { "41", "43" }, new[] { row.t4m1, row.t4m4 });
            Assert.Equal(new[] { "61", "63" }, new[] { row.t6m1, row.t6m4 });
            // The form chooses its embedded report layout itself; this checks that it chose the
            // full schedule.
            Assert.Equal("CalsaLin.rptLandaTraCenters.rdlc", viewer.LocalReport.ReportEmbeddedResource);
        }

        [Fact]
        public void FetCentreSheetHoldsOnlyTheCentreSubjects()
        {
            Program.school.schoolType = "Special";
            Program.XTerm = new ListClassTerm(1, "Term 1");
            int botha = addChild("Botha", "Piet", "5A", 1, 0);
            addMarks("finalMark_bin_table", botha, 1, 51, 52, 53, 54);

            ReportViewer viewer;
            printClassLandaTraReportCenters row = load<printClassLandaTraReportCenters>(new frmPrintFetLandaTra(), "printClassLandaTraReportCenters", out viewer).Single();

            // Woodwork is the only centre subject, so its s3 mark of 53 fills the first slot and
            // the second stays empty.
            Assert.Equal(new[] { "53", null }, new[] { row.t1m1, row.t1m2 });
            Assert.Equal("CalsaLin.rptFetLandaTra.rdlc", viewer.LocalReport.ReportEmbeddedResource);
        }
    }
}
