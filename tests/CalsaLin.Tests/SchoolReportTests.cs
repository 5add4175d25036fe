/*
 * Checks that the class report forms build the right rows from a fresh school database. xUnit
 * builds a new instance for each test, so the constructor gives every test its own databases and
 * sets Program's grade and phase selection to the Gr 1A class. Each test inserts children and
 * marks with the helpers. Then load shows the form with an empty report file in place and takes
 * the list bound to its viewer. The assertions trace which children are listed and which subject's
 * marks and comments land in each numbered slot.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;
using CalsaLin.SchoolReports;
using CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace CalsaLin.Tests
{
    public class SchoolReportTests
    {
        public SchoolReportTests()
        {
            // Makes new empty databases in a temporary folder and points Program at them, so no
            // rows carry over from another test.
            TestDatabase.Create("Dorvidor School");
            // The grade number -4 and class name 'Gr 1A' match the gradeNum_int and gradeName_str
            // that addChild and addMarks write into every row.
            Program.XGrade = new ListClassGrade(-4, "A", 0, "Gr 1A");
            Program.XPhase = new ListClassPhase(1, "Foundation", -4, 3);
        }

        /// <summary>
        /// Inserts one child into the given class with the given status and a fixed birth date,
        /// then returns MAX(child_id_int), which is the row just added when ids grow. Tests do not
        /// run in parallel, so no other insert can come between the two statements.
        /// </summary>
        private static int addChild(string surname, string knownAs, string className, int status)
        {
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, "
                + "child_Language_int, child_surname_str, child_known_as_str, child_birthDate_str) VALUES (-4, 'A', @p0, 0, @p1, 0, @p2, @p3, '2019-03-01')",
                "School", className, status, surname, knownAs));
            return System.Convert.ToInt32(UserControlMod.getSingleValueDB("SELECT MAX(child_id_int) FROM child_table", "School"));
        }

        /// <summary>
        /// The parameters go in as child, subject, term to match the column order, not the method's
        /// own order. The single mark fills mark1, mark2, mark7, mark10 and mark13 alike, so
        /// addMarks(botha, 2, 2, "4", ...) puts "4" in each. Status is always 1 and language 0.
        /// </summary>
        private static void addMarks(int child, int term, int subject, string mark, string comment)
        {
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO mark_bin_table (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, "
                + "child_status_int, child_Language_int, mark1, mark2, mark7, mark10, mark13, comment) VALUES (@p0, -4, 'Gr 1A', @p1, '', @p2, 1, 0, @p3, @p3, @p3, @p3, @p3, @p4)",
                "School", child, subject, term, mark, comment));
        }

        /// <summary>
        /// Loads the form as ShowDialog would, with its report file in place, and returns the
        /// report rows bound to the viewer.
        /// </summary>
        private static List<printClassSchoolReport> load(frmPrintReportMaster form, string reportFile, out ReportViewer viewer)
        {
            string folder = Path.Combine(Program.appDataPath, "config", "users");
            Directory.CreateDirectory(folder);
            // The file's content is empty; the first test checks only that the viewer's ReportPath
            // ends with this name.
            File.WriteAllText(Path.Combine(folder, reportFile), "");
            form.Show();
            // Single throws unless the form holds exactly one ReportViewer among its direct
            // controls, and the next line likewise needs exactly one data source.
            viewer = form.Controls.OfType<ReportViewer>().Single();
            ReportDataSource source = viewer.LocalReport.DataSources.Single();
            Assert.Equal("printClassSchoolReport", source.Name);
            // The source must be a BindingSource over a List<printClassSchoolReport>, or the cast
            // fails. The list reference is taken before Close and is what the method returns.
            List<printClassSchoolReport> rows = (List<printClassSchoolReport>)((BindingSource)source.Value).DataSource;
            form.Close();
            return rows;
        }

        [Fact]
        public void Grade1Term2ReportHoldsTheActiveChildrenOfTheClassWithTheirTermMarks()
        {
            Program.XTerm = new ListClassTerm(2, "Term 2");
            // Of the four children only Adams and Botha are active (status 1) and in Gr 1A. Cloete
            // (status 0) and Dlamini (Gr 1B) must be left out.
            int botha = addChild("Botha", "Piet", "Gr 1A", 1);
            addChild("Adams", "Ann", "Gr 1A", 1);
            addChild("Cloete", "Sue", "Gr 1A", 0);
            addChild("Dlamini", "Jo", "Gr 1B", 1);
            // A term 1 mark of "1" for subject 2 must not reach the report, since t1m1 below is
            // expected to be the term 2 value "4".
            addMarks(botha, 1, 2, "1", "Term one");
            // Subjects 2, 3, 5 and 8 fill slots 1 to 4 in that order. Subject 2 gives the t1
            // fields and comment1, subject 3 gives t2, subject 5 gives t3, and subject 8 gives t4
            // with comment4.
            foreach (int subject in new[] { 2, 3, 5, 8 })
            {
                addMarks(botha, 2, subject, subject == 2 ? "4" : "3", "Subject " + subject);
            }

            ReportViewer viewer;
            List<printClassSchoolReport> rows = load(new frmPrintGr1Term2Dorraren(), "rptGr1Term2Dorraren.rdlc", out viewer);

            Assert.EndsWith("rptGr1Term2Dorraren.rdlc", viewer.LocalReport.ReportPath);
            // childFullName is the surname, a space, then the known-as name. Adams comes before
            // Botha although Botha was added first.
            Assert.Equal(new[] { "Adams Ann", "Botha Piet" }, rows.Select(r => r.childFullName));
            // A child without marks is still listed, with empty marks.
            Assert.Null(rows[0].t1m1);
            printClassSchoolReport report = rows[1];
            Assert.Equal("2019-03-01", report.childBirthDate);
            Assert.Equal(new[] { "4", "4", "4" }, new[] { report.t1m1, report.t1m10, report.t1m13 });
            Assert.Equal("Subject 2", report.comment1);
            Assert.Equal("3", report.t2m2);
            Assert.Equal("3", report.t3m10);
            Assert.Equal("Subject 8", report.comment4);
        }

        [Fact]
        public void Grade3Term4ReportSkipsAMissingSubjectAndFillsTheNextOnes()
        {
            // The grade number changes to -2 while the helpers still write -4 and 'Gr 1A', and the
            // single child is still expected in the report.
            Program.XGrade = new ListClassGrade(-2, "A", 0, "Gr 1A");
            Program.XTerm = new ListClassTerm(4, "Term 4");
            int child = addChild("Botha", "Piet", "Gr 1A", 1);
            // There is no subject 3 mark, so slot 2 stays empty (t2m1 and comment2 are null).
            // Subjects 5 and 8 keep slots 3 and 4 rather than moving up.
            addMarks(child, 4, 2, "2", "Afrikaans");
            addMarks(child, 4, 5, "3", "Maths");
            addMarks(child, 4, 8, "4", "Life skills");

            ReportViewer viewer;
            printClassSchoolReport report = load(new frmPrintGr3Term4Dorraren(), "rptGr3Term4Dorraren.rdlc", out viewer).Single();

            Assert.Equal("2", report.t1m1);
            Assert.Null(report.t2m1);
            Assert.Null(report.comment2);
            Assert.Equal("3", report.t3m10);
            Assert.Equal("4", report.t4m7);
            Assert.Equal("Life skills", report.comment4);
        }

        [Fact]
        public void FoundationClassReportPlacesSubjectsWithMarksInSlotsWithTheirComments()
        {
            // Each subject's print order is set equal to its id through the reused @p0, giving 1
            // for English and 2 for Maths, both with phaseAccess_int 1.
            foreach (object[] subject in new[] { new object[] { 1, "English", "Engels" }, new object[] { 2, "Maths", "Wiskunde" } })
            {
                Assert.True(UserControlMod.executeDBCommand("INSERT INTO listOfSubjects_table (subject_id_int, phaseAccess_int, packageSubject_int, subjectNameEnglish_str, "
                    + "subjectNameAfrikaans_str, linkedSubjectId_csv, subjectPrintOrder_int, SBA_Mark_int, Exam_Mark_int) VALUES (@p0, 1, 0, @p1, @p2, '', @p0, 0, 0)",
                    "School", subject[0], subject[1], subject[2]));
            }
            // Runs after the subjects are inserted and must return true before the report is
            // built.
            Assert.True(new DataAccessSettings().setupDataAccessSettings());
            Program.XTerm = new ListClassTerm(1, "Term 1");
            int child = addChild("Botha", "Piet", "Gr 1A", 1);
            // Final marks go by subject column: s1 (English) is 0 and s2 (Maths) is 72, and the
            // report is expected to show "72" in t1m1.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO finalMark_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, "
                + "child_Language_int, s1, s2) VALUES (@p0, -4, 'Gr 1A', 1, 1, 0, 0, 72)", "School", child));
            // c2 holds the comment for the second subject column and finalMark1 the general
            // comment; both are expected on the report.
            Assert.True(UserControlMod.executeDBCommand("INSERT INTO comment_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, "
                + "child_Language_int, c2, finalMark1) VALUES (@p0, -4, 'Gr 1A', 1, 1, 0, @p1, @p2)", "School", child, "Counts well", "A good term"));

            ReportViewer viewer;
            // The form is loaded with rptJunDorraren.rdlc as its report file.
            printClassSchoolReport report = load(new frmPrintSenDorraren(), "rptJunDorraren.rdlc", out viewer).Single();

            // English has no mark this term, so Maths takes the first slot.
            Assert.Equal("Maths", report.subjectName1);
            Assert.Equal("72", report.t1m1);
            Assert.Equal("Maths", report.commentN1);
            Assert.Equal("Counts well", report.comment1);
            // With only Maths marked, the second subject slot stays empty.
            Assert.Null(report.subjectName2);
            Assert.Equal("A good term", report.generalComment);
        }
    }
}
