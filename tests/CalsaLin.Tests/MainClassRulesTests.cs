/*
 * Checks rules of the main classes against a test database rebuilt in the constructor, which xUnit
 * runs again for every test case. The first test saves grades and a subject, loads them into
 * Program's shared lists through DataAccessSettings, and checks what arrived. The other tests
 * cover the date forms VerifyDate splits, the holiday names PublicHolidayFinder gives, and the
 * code departmentCodes gives each mark band.
 */
using System.Data;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;
using Xunit;

namespace CalsaLin.Tests
{
    public class MainClassRulesTests
    {
        public MainClassRulesTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void GradesAndSubjectsSavedAreLoadedIntoTheLists()
        {
            // Grade 4 class B is saved twice, once with language 2 and once with language 1. The
            // single grade expected afterwards has language 1, so the second call updates the
            // first row instead of adding another.
            Assert.True(new ListClassGrade(4, "B", 2, "4B").updateOrSaveYourself());
            Assert.True(new ListClassGrade(4, "B", 1, "4B").updateOrSaveYourself());
            Assert.True(new ListClassSubject(1, 1, 2, 0, "Mathematics", "Wiskunde", "", 1, 40, 60).saveYourself());

            // The setup reads the saved rows back into gradeListArray, phaseList and
            // subjectListArray; grade 4 is expected to land in the phase named Inter.
            Assert.True(new DataAccessSettings().setupDataAccessSettings());
            ListClassGrade grade = Assert.Single(Program.gradeListArray);
            Assert.Equal(1, grade.gradeLang);
            Assert.Equal("Inter", Assert.Single(Program.phaseList).phaseName_str);
            ListClassSubject subject = Assert.Single(Program.subjectListArray);
            // The subject's display string joins its two names with " / ", and its exam mark is
            // the constructor's last value, 60.
            Assert.Equal("Mathematics / Wiskunde", subject.subjectNameString);
            Assert.Equal(60, subject.Exam_Mark_int);
        }

        [Theory]
        [InlineData("2010/03/15", true, "15", "03", "2010")]
        [InlineData("15/3/2010", true, "15", "3", "2010")]
        [InlineData("12/3/85", true, "12", "3", "1985")]
        [InlineData("not a date", false, "", "", "")]
        public void VerifyDateSplitsTheFormsItKnows(string input, bool ok, string day, string month, string year)
        {
            VerifyDate date = new VerifyDate();
            // A two-digit year is widened, so "12/3/85" gives 1985. Month and day keep the digits
            // as typed ("3", not "03"), and text that is not a date returns false with all three
            // parts left empty.
            Assert.Equal(ok, date.testDate(input));
            Assert.Equal(new[] { day, month, year }, new[] { date.fixedDay, date.fixedMonth, date.fixedYear });
        }

        [Theory]
        [InlineData("2026/04/03", "Good Friday")]
        [InlineData("2026/04/10", null)]
        [InlineData("2026/08/10", "National Womans Day observed")]
        [InlineData("2025/08/10", null)]
        public void PublicHolidaysFollowEasterAndTheSundaysOfTheDatesYear(string date, string holiday)
        {
            TermPlanner.PublicHolidayFinder finder = new TermPlanner.PublicHolidayFinder();
            System.DateTime day = System.DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture);
            // isPublicHoliday takes the day by ref and getHolidayName is null on ordinary days.
            // Easter Sunday 2026 is 5 April, so 3 April is Good Friday. 9 August 2026 is a Sunday,
            // so Monday the 10th is named as observed; 10 August 2025 is itself a Sunday and not a
            // holiday.
            Assert.Equal(holiday != null, finder.isPublicHoliday(ref day));
            Assert.Equal(holiday, finder.getHolidayName);
        }

        [Theory]
        [InlineData("29", "1")]
        [InlineData("30", "2")]
        [InlineData("69", "5")]
        [InlineData("80", "7")]
        [InlineData("abs", "")]
        public void DepartmentCodesFollowTheAchievementBands(string mark, string code)
        {
            // The boundary pairs show the band edges: 29 gives 1 but 30 gives 2, 69 gives 5 and 80
            // gives 7. Text that is not a number, such as "abs", gives an empty code.
            Assert.Equal(code, UserControlMod.departmentCodes(mark));
        }
    }
}
