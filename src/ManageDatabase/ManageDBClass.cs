using System;
using System.IO;
using System.Data.SqlServerCe;
using CalsaLin.MainClass;

namespace CalsaLin.ManageDatabase
{
    /// <summary>
    /// Creates the program's three database files under Program.dbPath with their tables.
    /// </summary>
    class ManageDBClass
    {
        private String createPlanningWorkSchedule = "CREATE TABLE planning_WorkSchedule "
        + "(    id_int                         int IDENTITY(1,1) PRIMARY KEY,"
        + "    subject_id_int                 INTEGER,"
        + "    subject_lang_int               INTEGER,"
        + "    gradeNum_int                   INTEGER,"
        + "    Date_str                       NVARCHAR(20),"
        + "    Day                            INTEGER,"
        + "    Month                          INTEGER,"
        + "    Year                           INTEGER,"
        + "    Ref_str                        NVARCHAR(50),"
        + "    Topic_str                      NVARCHAR(200),"
        + "    Content_str                    NTEXT,"
        + "    Activities_str                 NTEXT,"
        + "    Resources_str                  NTEXT,"
        + "    NumberOfLessons_int            INTEGER,"
        + "    PrepAdded                      TINYINT,"
        + "    Planning_str                   NTEXT)";

        /// <summary>
        /// Creates every database whose file is missing.
        /// </summary>
        public bool createNecessaryDB()
        {
            bool result = true;
            if (!File.Exists(Program.dbPath + Program.schoolDBName))
                result &= createSchoolDB();
            if (!File.Exists(Program.dbPath + Program.settingsDBName))
                result &= createSettingsDB();
            if (!File.Exists(Program.dbPath + Program.workScheduleDBName))
                result &= createWorkscheduleDB();
            return result;
        }

        /// <summary>
        /// Creates the school database with its tables, the program settings of Program.school, the
        /// school's default mark book and the terms.
        /// </summary>
        public bool createSchoolDB()
        {
            UserControlMod.closeSchoolConnection();
            if (!createFile(Program.schoolDBName) || !UserControlMod.initializeSchoolConnection())
                return false;
            new CreateSchoolDB().createNewMarksTables();
            // Whether a child passed a term, read by Non achievers and the support mark sheets.
            if (!UserControlMod.executeDBCommand("CREATE TABLE promotion_table (child_id_int INTEGER, term_id_int INTEGER, pass INTEGER)", "School"))
                return false;
            string[,] settings = {
                { "SchoolName", Program.school.schoolName },
                { "schoolType", Program.school.schoolType },
                { "schoolPassword", "" },
                { "autoTermChoice", "0" },
                { "termLockNumber", "0" } };
            for (int i = 0; i < settings.GetLength(0); i++)
            {
                if (!UserControlMod.executeDBCommand("INSERT INTO programSettings_table (setting_name, setting_value) VALUES (@p0, @p1)", "School", settings[i, 0], settings[i, 1] ?? ""))
                    return false;
            }
            // The school's default mark book, stored under the school type as ListClassMarkBook's
            // fillDefaultBook looks for it. Final, adjust, cass and tests come first (mark1 to mark4,
            // where the averages read them), then two tasks and a test with their sub totals, so
            // that a task inserted by Customise Markbook leaves the four totals in place.
            if (!UserControlMod.executeDBCommand("INSERT INTO markBookSettingsTable (gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, "
                + "mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) "
                + "VALUES (0, 0, 0, 0, @p0, @p1, '9', '11', '12', '13', '7', '8', '6', '5')", "School", Program.school.schoolType ?? "",
                "ChildID,Language,No,Name,Class,Final,Adjust,Cass,Tests,Task 1,Task 2,Sub Total,Test,Sub Total"))
                return false;
            // The four terms, then the year and promotion marks that the schedules choose by name.
            foreach (string term in new[] { "Term 1", "Term 2", "Term 3", "Term 4", "Year Mark", "Promotion Mark" })
            {
                if (!UserControlMod.executeDBCommand("INSERT INTO listOfTerms_table (termName_str) VALUES (@p0)", "School", term))
                    return false;
            }
            return true;
        }

        public bool createSettingsDB()
        {
            UserControlMod.closeSettingsConnection();
            if (!createFile(Program.settingsDBName) || !UserControlMod.initializeSettingsConnection())
                return false;
            return new CreateSettingsDB().createNewSettingsTables();
        }

        public bool createWorkscheduleDB()
        {
            UserControlMod.closeWorkScheduleConnection();
            if (!createFile(Program.workScheduleDBName))
                return false;
            return UserControlMod.executeDBCommand(createPlanningWorkSchedule, "WorkSchedule");
        }

        private bool createFile(string dbName)
        {
            try
            {
                Directory.CreateDirectory(Program.dbPath);
                using (SqlCeEngine engine = new SqlCeEngine("Data Source=" + Program.dbPath + dbName))
                {
                    engine.CreateDatabase();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
