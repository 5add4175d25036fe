/*
 * Builds the database schema for a school marks store. Each table's CREATE TABLE statement is held
 * in its own private string field, and createNewMarksTables sends them one by one, in a fixed
 * sequence, through UserControlMod.executeDBCommand with the argument "School". The statements use
 * SQL Server-style syntax (IDENTITY, NVARCHAR, NTEXT, TINYINT), and every table gets an
 * auto-numbered integer primary key. No foreign keys are declared, so the mark, comment, analysis
 * and average tables link to children, grades, subjects and terms only through plain integer
 * columns that the database does not check. A CREATE TABLE for a name that already exists is
 * rejected by the server, so these statements only succeed against a database that lacks these
 * tables.
 */
using System;
using CalsaLin.MainClass;


namespace CalsaLin.ManageDatabase
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. Its only state is the
    /// set of statement strings below. Nothing in the class assigns to them after their
    /// initializers run, so each instance issues the same SQL.
    /// </summary>
    class CreateSchoolDB
    {
        /// <summary>
        /// Sends the nineteen statements in the order written, each with the same "School"
        /// argument. The field initializers run when the object is constructed, so every string is
        /// already built here even though the fields are declared below the method. No return value
        /// from executeDBCommand is read, and nothing here decides the result.
        /// </summary>
        public Boolean createNewMarksTables()
        {
            // The settings table is created first. It is a plain name/value store with no
            // dependency on the other tables.
            UserControlMod.executeDBCommand(createProgramSettings, "School");

            // Lookup tables for phases and grades come before the tables whose rows carry
            // gradeNum_int and phase values. Without declared foreign keys, though, the server
            // would accept them in any order.
            UserControlMod.executeDBCommand(createListOfPhases, "School");
            UserControlMod.executeDBCommand(createListOfGrades, "School");

            // The subjects list is what the subject_id_int columns in the mark-book, mark,
            // analysis and average tables refer to by convention.
            UserControlMod.executeDBCommand(createListOfSubjects, "School");

            // The mark-book settings rows are keyed by grade, subject, language and term columns,
            // so they sit after those lookup tables in the sequence.
            UserControlMod.executeDBCommand(createMarkBookSettingsTable, "School");

            // The terms list supplies the values that every term_id_int column below is expected
            // to hold.
            UserControlMod.executeDBCommand(createTermTable, "School");
            UserControlMod.executeDBCommand(createPhaseEndClassNo, "School");


            // child_table comes before the per-child tables, but their child_id_int columns are
            // plain integers. Reordering these calls would not change which tables get created.
            UserControlMod.executeDBCommand(createChildTable, "School");
            UserControlMod.executeDBCommand(createMarkBinTable, "School");
            UserControlMod.executeDBCommand(createMaxMarkTable, "School");
            UserControlMod.executeDBCommand(createFinalMarkBinTable, "School");
            UserControlMod.executeDBCommand(createYearMarkBinTable, "School");
            UserControlMod.executeDBCommand(createPromoMarkBinTable, "School");

            // Comments live in their own table, separate from the mark tables, and are stored per
            // child and term rather than per subject.
            UserControlMod.executeDBCommand(createCommentBinTable, "School");

            // The ana tables are created as a pair: one for marks and one for maximum marks,
            // mirroring mark_bin_table and maxMark_bin_table.
            UserControlMod.executeDBCommand(createAnaTable, "School");
            UserControlMod.executeDBCommand(createAnaMaxMarkTable, "School");

            // The last three tables hold aggregated figures keyed by grade, subject and term, not
            // by child.
            UserControlMod.executeDBCommand(createDepartmentAnalysis, "School");
            UserControlMod.executeDBCommand(createGradeAverage, "School");
            UserControlMod.executeDBCommand(createClassAverage, "School");


            // This is the constant true, returned whatever the calls above did. A caller cannot
            // use it to tell whether any table was actually created.
            return true;
        }

        /// <summary>
        /// Each statement is built by string concatenation. Every column fragment must end with a
        /// comma except the last, which closes the parenthesis; the leading spaces keep the table
        /// name and column list apart. setting_name has no UNIQUE constraint, so the schema allows
        /// two rows with the same name. setting_value holds up to 200 characters.
        /// </summary>
        private String createProgramSettings = "CREATE TABLE programSettings_table "
        + "(    setting_number                  int IDENTITY(1,1) PRIMARY KEY,"
        + "    setting_name                    NVARCHAR(50),"
        + "    setting_value                   NVARCHAR(200))";

        /// <summary>
        /// phase_id is generated by the server, starting at 1 and rising by 1 per insert.
        /// phaseName_str is the only required column; the two integer bounds may be NULL.
        /// </summary>
        private String createListOfPhases = "CREATE TABLE listOfPhases_table "
        + "(    phase_id                  int IDENTITY(1,1) PRIMARY KEY,"
        + "    phaseName_str             NVARCHAR(50) NOT NULL,"
        + "    phase_low_int             INTEGER,"
        + "    phase_upper_int           INTEGER)";

        /// <summary>
        /// Every column apart from the identity key is nullable. gradeNum_int, gradePostfix_str and
        /// gradeName_str reappear under the same names in child_table and the mark tables, where
        /// they are copied as values rather than referenced.
        /// </summary>
        private String createListOfGrades = "CREATE TABLE listOfGrades_table "
        + "(    grade_id                  int IDENTITY(1,1) PRIMARY KEY,"
        + "    gradeNum_int              INTEGER,"
        + "    gradePostfix_str          NVARCHAR(20),"
        + "    gradeLang_int             INTEGER,"
        + "    gradeName_str             NVARCHAR(20))";
        
        /// <summary>
        /// This table has two id columns: the generated subject_id and a separate subject_id_int
        /// that inserts must fill. The other tables use a column named subject_id_int, so queries
        /// joining them must pick the right one. subjectPrintOrder_int is TINYINT, so SQL Server
        /// limits it to 0 to 255.
        /// </summary>
        private String createListOfSubjects = "CREATE TABLE listOfSubjects_table "
        + "(    subject_id                  int IDENTITY(1,1) PRIMARY KEY,"
        + "    subject_id_int              INTEGER,"
        + "    phaseAccess_int             INTEGER,"
        + "    packageSubject_int          INTEGER,"
        + "    subjectNameEnglish_str      NVARCHAR(50),"
        + "    subjectNameAfrikaans_str    NVARCHAR(50),"
        + "    linkedSubjectId_csv         NVARCHAR(50),"
        + "    subjectPrintOrder_int       TINYINT,"
        + "    SBA_Mark_int                INTEGER,"
        + "    Exam_Mark_int               INTEGER)";    
    
        /// <summary>
        /// There is one settings row per mark book, identified by the grade, subject, language and
        /// term integers; no uniqueness is enforced on that combination. mbkColumnNames is NTEXT,
        /// so its length is not capped the way the NVARCHAR(50) location columns are.
        /// markBookFinalMarkLoc is limited to 10 characters. The extra spaces before mbkName are
        /// harmless in SQL.
        /// </summary>
        private String createMarkBookSettingsTable = "CREATE TABLE markBookSettingsTable "
        + "(    markBook_id                       int IDENTITY(1,1) PRIMARY KEY,"
        + "    gradeNum_int                      INTEGER,"
        + "    subject_id_int                    INTEGER,"
        + "    gradeLang_int                     INTEGER,"
        + "    term_id_int                       INTEGER, "
        + "     mbkName                           NVARCHAR(50),"
        + "    mbkColumnNames                    NTEXT,"
        + "    mbkCassStartSubTot                NVARCHAR(50),"
        + "    mbkCassEndSubTot                  NVARCHAR(50),"
        + "    mbkTestStartSubTot                NVARCHAR(50),"
        + "    mbkTestEndSubTot                  NVARCHAR(50),"
        + "    mbkCassTotLoc                     NVARCHAR(50),"
        + "    mbkTestTotLoc                     NVARCHAR(50),"
        + "    markBookAdjustMarkLoc             NVARCHAR(50),"
        + "    markBookFinalMarkLoc              NVARCHAR(10))";
        
        /// <summary>
        /// A minimal list of terms. term_id starts at 1, so the first term inserted gets id 1, the
        /// second 2, and so on.
        /// </summary>
        private String createTermTable = "CREATE TABLE listOfTerms_table "
        + "(    term_id                        int IDENTITY(1,1) PRIMARY KEY,"
        + "    termName_str                    NVARCHAR(50))";

        /// <summary>
        /// Holds only an integer per row under a generated id, with nothing here tying a row to a
        /// particular phase.
        /// </summary>
        private String createPhaseEndClassNo = "CREATE TABLE lastClassInPhase_table "
        + "(    last_class_id                        int IDENTITY(1,1) PRIMARY KEY,"
        + "    last_class_number                    INTEGER)";

        /// <summary>
        /// Eight columns are NOT NULL: the three grade columns, phase, status, language, surname
        /// and known-as name. An insert that leaves any of them out fails. Dates and gender are
        /// stored as free text up to 50 characters, so the database does no date validation. The
        /// years-in-grade and years-in-phase counters are TINYINT, so they range from 0 to 255. The
        /// numbered columns s1 to s40 are nullable INTEGERs, 40 in all, the same count used by the
        /// final, year and promotion tables and by the comment slots.
        /// </summary>
        private String createChildTable = "CREATE TABLE child_table "
        + "(    child_id_int                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    gradeNum_int                  INTEGER NOT NULL, "
        + "    gradePostfix_str              NVARCHAR(20) NOT NULL,"
        + "    gradeName_str                 NVARCHAR(20) NOT NULL,"
        + "    phase_int                     INTEGER NOT NULL, " // starts at 0, but 1 is displayed in the columbn
        + "    child_status_int              TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int            TINYINT NOT NULL, " //0 = afrikaans, 1=Eng
        + "    child_RegNo_str               NVARCHAR(10),"
        + "    child_IdentityNo_str          NVARCHAR(15), "
        + "    child_LuritsNo_str            NVARCHAR(30), " //blank = not known
        + "    child_surname_str             NVARCHAR(50) NOT NULL, "
        + "    child_known_as_str            NVARCHAR(50) NOT NULL, "
        + "    child_first_name_str          NVARCHAR(50), "
        + "    child_middle_name_str         NVARCHAR(50), "
        + "    child_gender_str              NVARCHAR(50), "
        + "    child_birthDate_str           NVARCHAR(50), "
        + "    child_passFail_str            NVARCHAR(50), "
        + "    child_lastYear_promo_str      NVARCHAR(50), "
        + "    child_yearsInGrade_int        TINYINT,"
        + "    child_yearsInPhase_int        TINYINT,"
        + "    child_details_str             NTEXT,"
        + "    child_disability_int          TINYINT,"
        + "    s1                            INTEGER,"
        + "    s2                            INTEGER,"
        + "    s3                            INTEGER,"
        + "    s4                            INTEGER,"
        + "    s5                            INTEGER,"
        + "    s6                            INTEGER,"
        + "    s7                            INTEGER,"
        + "    s8                            INTEGER,"
        + "    s9                            INTEGER,"
        + "    s10                            INTEGER,"
        + "    s11                            INTEGER,"
        + "    s12                            INTEGER,"
        + "    s13                            INTEGER,"
        + "    s14                            INTEGER,"
        + "    s15                            INTEGER,"
        + "    s16                            INTEGER,"
        + "    s17                            INTEGER,"
        + "    s18                            INTEGER,"
        + "    s19                            INTEGER,"
        + "    s20                            INTEGER,"
        + "    s21                            INTEGER,"
        + "    s22                            INTEGER,"
        + "    s23                            INTEGER,"
        + "    s24                            INTEGER,"
        + "    s25                            INTEGER,"
        + "    s26                            INTEGER,"
        + "    s27                            INTEGER,"
        + "    s28                            INTEGER,"
        + "    s29                            INTEGER,"
        + "    s30                            INTEGER,"
        + "    s31                            INTEGER,"
        + "    s32                            INTEGER,"
        + "    s33                            INTEGER,"
        + "    s34                            INTEGER,"
        + "    s35                            INTEGER,"
        + "    s36                            INTEGER,"
        + "    s37                            INTEGER,"
        + "    s38                            INTEGER,"
        + "    s39                            INTEGER,"
        + "    s40                            INTEGER)";

        /// <summary>
        /// There is one row per child, subject, subject spec and term. Nothing in the schema
        /// prevents duplicates for that combination. The 30 mark columns are NVARCHAR(5), not
        /// numbers, so a value such as "100.5" fits but any arithmetic needs a conversion when
        /// reading. A sixth character is too long for the column. The per-row comment and its lock
        /// flag sit next to the marks, and finalMark1 is a true INTEGER.
        /// </summary>
        private String createMarkBinTable = "CREATE TABLE mark_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    subject_id_int                 INTEGER NOT NULL, "
        + "    subjectSpec_str                NVARCHAR(10) NOT NULL, "
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng
        + "    mark1                          NVARCHAR(5),"
        + "    mark2                          NVARCHAR(5),"
        + "    mark3                          NVARCHAR(5),"
        + "    mark4                          NVARCHAR(5),"
        + "    mark5                          NVARCHAR(5),"
        + "    mark6                          NVARCHAR(5),"
        + "    mark7                          NVARCHAR(5),"
        + "    mark8                          NVARCHAR(5),"
        + "    mark9                          NVARCHAR(5),"
        + "    mark10                          NVARCHAR(5),"
        + "    mark11                          NVARCHAR(5),"
        + "    mark12                          NVARCHAR(5),"
        + "    mark13                          NVARCHAR(5),"
        + "    mark14                          NVARCHAR(5),"
        + "    mark15                          NVARCHAR(5),"
        + "    mark16                          NVARCHAR(5),"
        + "    mark17                          NVARCHAR(5),"
        + "    mark18                          NVARCHAR(5),"
        + "    mark19                          NVARCHAR(5),"
        + "    mark20                          NVARCHAR(5),"
        + "    mark21                          NVARCHAR(5),"
        + "    mark22                          NVARCHAR(5),"
        + "    mark23                          NVARCHAR(5),"
        + "    mark24                          NVARCHAR(5),"
        + "    mark25                          NVARCHAR(5),"
        + "    mark26                          NVARCHAR(5),"
        + "    mark27                          NVARCHAR(5),"
        + "    mark28                          NVARCHAR(5),"
        + "    mark29                          NVARCHAR(5),"
        + "    mark30                          NVARCHAR(5),"
        + "    comment                         NVARCHAR(200),"
        + "    commentLock                     TINYINT,"
        + "    finalMark1                      INTEGER)";

        /// <summary>
        /// This has the same key columns and 30 NVARCHAR(5) mark slots as mark_bin_table, so markN
        /// in one lines up with markN in the other. It has no comment or commentLock columns, so
        /// code copying rows between the two must skip those fields.
        /// </summary>
        private String createMaxMarkTable = "CREATE TABLE maxMark_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    subject_id_int                 INTEGER NOT NULL, "
        + "    subjectSpec_str                NVARCHAR(10) NOT NULL, "
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng 
        + "    mark1                          NVARCHAR(5),"
        + "    mark2                          NVARCHAR(5),"
        + "    mark3                          NVARCHAR(5),"
        + "    mark4                          NVARCHAR(5),"
        + "    mark5                          NVARCHAR(5),"
        + "    mark6                          NVARCHAR(5),"
        + "    mark7                          NVARCHAR(5),"
        + "    mark8                          NVARCHAR(5),"
        + "    mark9                          NVARCHAR(5),"
        + "    mark10                          NVARCHAR(5),"
        + "    mark11                          NVARCHAR(5),"
        + "    mark12                          NVARCHAR(5),"
        + "    mark13                          NVARCHAR(5),"
        + "    mark14                          NVARCHAR(5),"
        + "    mark15                          NVARCHAR(5),"
        + "    mark16                          NVARCHAR(5),"
        + "    mark17                          NVARCHAR(5),"
        + "    mark18                          NVARCHAR(5),"
        + "    mark19                          NVARCHAR(5),"
        + "    mark20                          NVARCHAR(5),"
        + "    mark21                          NVARCHAR(5),"
        + "    mark22                          NVARCHAR(5),"
        + "    mark23                          NVARCHAR(5),"
        + "    mark24                          NVARCHAR(5),"
        + "    mark25                          NVARCHAR(5),"
        + "    mark26                          NVARCHAR(5),"
        + "    mark27                          NVARCHAR(5),"
        + "    mark28                          NVARCHAR(5),"
        + "    mark29                          NVARCHAR(5),"
        + "    mark30                          NVARCHAR(5),"
        + "    finalMark1                      INTEGER)";

        /// <summary>
        /// Unlike the mark tables, this one has no subject_id_int or subjectSpec_str column.
        /// Instead, one row per child and term carries 40 numbered TINYINT columns plus finalMark1.
        /// TINYINT in SQL Server holds only 0 to 255, so storing 256 or a negative number fails.
        /// </summary>
        private String createFinalMarkBinTable = "CREATE TABLE finalMark_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng 
        + "    s1                              TINYINT,"
        + "    s2                              TINYINT,"
        + "    s3                              TINYINT,"
        + "    s4                              TINYINT,"
        + "    s5                              TINYINT,"
        + "    s6                              TINYINT,"
        + "    s7                              TINYINT,"
        + "    s8                              TINYINT,"
        + "    s9                              TINYINT,"
        + "    s10                             TINYINT,"
        + "    s11                             TINYINT,"
        + "    s12                             TINYINT,"
        + "    s13                             TINYINT,"
        + "    s14                             TINYINT,"
        + "    s15                             TINYINT,"
        + "    s16                             TINYINT,"
        + "    s17                             TINYINT,"
        + "    s18                             TINYINT,"
        + "    s19                             TINYINT,"
        + "    s20                             TINYINT,"
        + "    s21                             TINYINT,"
        + "    s22                             TINYINT,"
        + "    s23                             TINYINT,"
        + "    s24                             TINYINT,"
        + "    s25                             TINYINT,"
        + "    s26                             TINYINT,"
        + "    s27                             TINYINT,"
        + "    s28                             TINYINT,"
        + "    s29                             TINYINT,"
        + "    s30                             TINYINT,"
        + "    s31                             TINYINT,"
        + "    s32                             TINYINT,"
        + "    s33                             TINYINT,"
        + "    s34                             TINYINT,"
        + "    s35                             TINYINT,"
        + "    s36                             TINYINT,"
        + "    s37                             TINYINT,"
        + "    s38                             TINYINT,"
        + "    s39                             TINYINT,"
        + "    s40                             TINYINT,"
        + "    finalMark1                      TINYINT)";

        /// <summary>
        /// This table's column layout is identical to finalMark_bin_table, including the 0 to 255
        /// TINYINT range of s1 to s40 and finalMark1. The same row-building code can target either
        /// table by name.
        /// </summary>
        private String createYearMarkBinTable = "CREATE TABLE yearMark_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng 
        + "    s1                              TINYINT,"
        + "    s2                              TINYINT,"
        + "    s3                              TINYINT,"
        + "    s4                              TINYINT,"
        + "    s5                              TINYINT,"
        + "    s6                              TINYINT,"
        + "    s7                              TINYINT,"
        + "    s8                              TINYINT,"
        + "    s9                              TINYINT,"
        + "    s10                             TINYINT,"
        + "    s11                             TINYINT,"
        + "    s12                             TINYINT,"
        + "    s13                             TINYINT,"
        + "    s14                             TINYINT,"
        + "    s15                             TINYINT,"
        + "    s16                             TINYINT,"
        + "    s17                             TINYINT,"
        + "    s18                             TINYINT,"
        + "    s19                             TINYINT,"
        + "    s20                             TINYINT,"
        + "    s21                             TINYINT,"
        + "    s22                             TINYINT,"
        + "    s23                             TINYINT,"
        + "    s24                             TINYINT,"
        + "    s25                             TINYINT,"
        + "    s26                             TINYINT,"
        + "    s27                             TINYINT,"
        + "    s28                             TINYINT,"
        + "    s29                             TINYINT,"
        + "    s30                             TINYINT,"
        + "    s31                             TINYINT,"
        + "    s32                             TINYINT,"
        + "    s33                             TINYINT,"
        + "    s34                             TINYINT,"
        + "    s35                             TINYINT,"
        + "    s36                             TINYINT,"
        + "    s37                             TINYINT,"
        + "    s38                             TINYINT,"
        + "    s39                             TINYINT,"
        + "    s40                             TINYINT,"
        + "    finalMark1                      TINYINT)";

        /// <summary>
        /// This is a third table with exactly the layout of finalMark_bin_table and
        /// yearMark_bin_table, one row per child and term.
        /// </summary>
        private String createPromoMarkBinTable = "CREATE TABLE promoMark_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng 
        + "    s1                              TINYINT,"
        + "    s2                              TINYINT,"
        + "    s3                              TINYINT,"
        + "    s4                              TINYINT,"
        + "    s5                              TINYINT,"
        + "    s6                              TINYINT,"
        + "    s7                              TINYINT,"
        + "    s8                              TINYINT,"
        + "    s9                              TINYINT,"
        + "    s10                             TINYINT,"
        + "    s11                             TINYINT,"
        + "    s12                             TINYINT,"
        + "    s13                             TINYINT,"
        + "    s14                             TINYINT,"
        + "    s15                             TINYINT,"
        + "    s16                             TINYINT,"
        + "    s17                             TINYINT,"
        + "    s18                             TINYINT,"
        + "    s19                             TINYINT,"
        + "    s20                             TINYINT,"
        + "    s21                             TINYINT,"
        + "    s22                             TINYINT,"
        + "    s23                             TINYINT,"
        + "    s24                             TINYINT,"
        + "    s25                             TINYINT,"
        + "    s26                             TINYINT,"
        + "    s27                             TINYINT,"
        + "    s28                             TINYINT,"
        + "    s29                             TINYINT,"
        + "    s30                             TINYINT,"
        + "    s31                             TINYINT,"
        + "    s32                             TINYINT,"
        + "    s33                             TINYINT,"
        + "    s34                             TINYINT,"
        + "    s35                             TINYINT,"
        + "    s36                             TINYINT,"
        + "    s37                             TINYINT,"
        + "    s38                             TINYINT,"
        + "    s39                             TINYINT,"
        + "    s40                             TINYINT,"
        + "    finalMark1                      TINYINT)";

        /// <summary>
        /// Each row per child and term holds 40 text slots, c1 to c40, of up to 200 characters,
        /// each paired with a TINYINT LockN flag; the pairing is by number only. Here finalMark1 is
        /// NVARCHAR(200) rather than a number, with its own finalMark1CommentLock. Code sharing
        /// logic with the numeric tables must handle that difference.
        /// </summary>
        private String createCommentBinTable = "CREATE TABLE comment_bin_table "
       + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
       + "    child_id_int                   INTEGER NOT NULL, "
       + "    gradeNum_int                   INTEGER NOT NULL, "
       + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
       + "    term_id_int                    INTEGER NOT NULL, "
       + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
       + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng 
       + "    c1                              NVARCHAR(200),"
       + "    Lock1                          TINYINT,"
       + "    c2                              NVARCHAR(200),"
       + "    Lock2                          TINYINT,"
       + "    c3                              NVARCHAR(200),"
       + "    Lock3                          TINYINT,"
       + "    c4                              NVARCHAR(200),"
       + "    Lock4                          TINYINT,"
       + "    c5                              NVARCHAR(200),"
       + "    Lock5                          TINYINT,"
       + "    c6                              NVARCHAR(200),"
       + "    Lock6                          TINYINT,"
       + "    c7                              NVARCHAR(200),"
       + "    Lock7                          TINYINT,"
       + "    c8                              NVARCHAR(200),"
       + "    Lock8                          TINYINT,"
       + "    c9                              NVARCHAR(200),"
       + "    Lock9                          TINYINT,"
       + "    c10                             NVARCHAR(200),"
       + "    Lock10                         TINYINT,"
       + "    c11                             NVARCHAR(200),"
       + "    Lock11                         TINYINT,"
       + "    c12                             NVARCHAR(200),"
       + "    Lock12                         TINYINT,"
       + "    c13                             NVARCHAR(200),"
       + "    Lock13                         TINYINT,"
       + "    c14                             NVARCHAR(200),"
       + "    Lock14                         TINYINT,"
       + "    c15                             NVARCHAR(200),"
       + "    Lock15                         TINYINT,"
       + "    c16                             NVARCHAR(200),"
       + "    Lock16                         TINYINT,"
       + "    c17                             NVARCHAR(200),"
       + "    Lock17                         TINYINT,"
       + "    c18                             NVARCHAR(200),"
       + "    Lock18                         TINYINT,"
       + "    c19                             NVARCHAR(200),"
       + "    Lock19                         TINYINT,"
       + "    c20                             NVARCHAR(200),"
       + "    Lock20                         TINYINT,"
       + "    c21                             NVARCHAR(200),"
       + "    Lock21                         TINYINT,"
       + "    c22                             NVARCHAR(200),"
       + "    Lock22                         TINYINT,"
       + "    c23                             NVARCHAR(200),"
       + "    Lock23                         TINYINT,"
       + "    c24                             NVARCHAR(200),"
       + "    Lock24                         TINYINT,"
       + "    c25                             NVARCHAR(200),"
       + "    Lock25                         TINYINT,"
       + "    c26                             NVARCHAR(200),"
       + "    Lock26                         TINYINT,"
       + "    c27                             NVARCHAR(200),"
       + "    Lock27                         TINYINT,"
       + "    c28                             NVARCHAR(200),"
       + "    Lock28                         TINYINT,"
       + "    c29                             NVARCHAR(200),"
       + "    Lock29                         TINYINT,"
       + "    c30                             NVARCHAR(200),"
       + "    Lock30                         TINYINT,"
       + "    c31                             NVARCHAR(200),"
       + "    Lock31                         TINYINT,"
       + "    c32                             NVARCHAR(200),"
       + "    Lock32                         TINYINT,"
       + "    c33                             NVARCHAR(200),"
       + "    Lock33                         TINYINT,"
       + "    c34                             NVARCHAR(200),"
       + "    Lock34                         TINYINT,"
       + "    c35                             NVARCHAR(200),"
       + "    Lock35                         TINYINT,"
       + "    c36                             NVARCHAR(200),"
       + "    Lock36                        TINYINT,"
       + "    c37                             NVARCHAR(200),"
       + "    Lock37                         TINYINT,"
       + "    c38                             NVARCHAR(200),"
       + "    Lock38                         TINYINT,"
       + "    c39                             NVARCHAR(200),"
       + "    Lock39                         TINYINT,"
       + "    c40                             NVARCHAR(200),"
       + "    Lock40                         TINYINT,"
       + "    finalMark1                     NVARCHAR(200),"
       + "    finalMark1CommentLock          TINYINT)";

        /// <summary>
        /// This matches mark_bin_table column for column, except that it has no subjectSpec_str
        /// column. A row is therefore identified by child, subject and term alone, and inserts
        /// written for mark_bin_table fail here if they supply that column.
        /// </summary>
        private String createAnaTable = "CREATE TABLE ana_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    subject_id_int                 INTEGER NOT NULL, "
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng
        + "    mark1                          NVARCHAR(5),"
        + "    mark2                          NVARCHAR(5),"
        + "    mark3                          NVARCHAR(5),"
        + "    mark4                          NVARCHAR(5),"
        + "    mark5                          NVARCHAR(5),"
        + "    mark6                          NVARCHAR(5),"
        + "    mark7                          NVARCHAR(5),"
        + "    mark8                          NVARCHAR(5),"
        + "    mark9                          NVARCHAR(5),"
        + "    mark10                          NVARCHAR(5),"
        + "    mark11                          NVARCHAR(5),"
        + "    mark12                          NVARCHAR(5),"
        + "    mark13                          NVARCHAR(5),"
        + "    mark14                          NVARCHAR(5),"
        + "    mark15                          NVARCHAR(5),"
        + "    mark16                          NVARCHAR(5),"
        + "    mark17                          NVARCHAR(5),"
        + "    mark18                          NVARCHAR(5),"
        + "    mark19                          NVARCHAR(5),"
        + "    mark20                          NVARCHAR(5),"
        + "    mark21                          NVARCHAR(5),"
        + "    mark22                          NVARCHAR(5),"
        + "    mark23                          NVARCHAR(5),"
        + "    mark24                          NVARCHAR(5),"
        + "    mark25                          NVARCHAR(5),"
        + "    mark26                          NVARCHAR(5),"
        + "    mark27                          NVARCHAR(5),"
        + "    mark28                          NVARCHAR(5),"
        + "    mark29                          NVARCHAR(5),"
        + "    mark30                          NVARCHAR(5),"
        + "    comment                         NVARCHAR(200),"
        + "    commentLock                     TINYINT,"
        + "    finalMark1                      INTEGER)";

        /// <summary>
        /// This matches maxMark_bin_table minus subjectSpec_str, with 30 NVARCHAR(5) slots and an
        /// INTEGER finalMark1. There are no comment columns.
        /// </summary>
        private String createAnaMaxMarkTable = "CREATE TABLE ana_MaxMark_bin_table "
        + "(    record_number                  int IDENTITY(1,1) PRIMARY KEY, "
        + "    child_id_int                   INTEGER NOT NULL, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    gradeName_str                  NVARCHAR(20) NOT NULL,"
        + "    subject_id_int                 INTEGER NOT NULL, "
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    child_status_int               TINYINT NOT NULL, " //0 = In, 1=out
        + "    child_Language_int             TINYINT NOT NULL, " //0 = afrikaans, 1=Eng 
        + "    mark1                          NVARCHAR(5),"
        + "    mark2                          NVARCHAR(5),"
        + "    mark3                          NVARCHAR(5),"
        + "    mark4                          NVARCHAR(5),"
        + "    mark5                          NVARCHAR(5),"
        + "    mark6                          NVARCHAR(5),"
        + "    mark7                          NVARCHAR(5),"
        + "    mark8                          NVARCHAR(5),"
        + "    mark9                          NVARCHAR(5),"
        + "    mark10                          NVARCHAR(5),"
        + "    mark11                          NVARCHAR(5),"
        + "    mark12                          NVARCHAR(5),"
        + "    mark13                          NVARCHAR(5),"
        + "    mark14                          NVARCHAR(5),"
        + "    mark15                          NVARCHAR(5),"
        + "    mark16                          NVARCHAR(5),"
        + "    mark17                          NVARCHAR(5),"
        + "    mark18                          NVARCHAR(5),"
        + "    mark19                          NVARCHAR(5),"
        + "    mark20                          NVARCHAR(5),"
        + "    mark21                          NVARCHAR(5),"
        + "    mark22                          NVARCHAR(5),"
        + "    mark23                          NVARCHAR(5),"
        + "    mark24                          NVARCHAR(5),"
        + "    mark25                          NVARCHAR(5),"
        + "    mark26                          NVARCHAR(5),"
        + "    mark27                          NVARCHAR(5),"
        + "    mark28                          NVARCHAR(5),"
        + "    mark29                          NVARCHAR(5),"
        + "    mark30                          NVARCHAR(5),"
        + "    finalMark1                      INTEGER)";

        /// <summary>
        /// The key column here is named recordNumber, not record_number as in the bin tables, so
        /// generic queries using one name will not fit both. A row per grade, subject and term
        /// holds seven nullable integers n1 to n7 and a total column. Nothing in the schema makes
        /// total equal their sum.
        /// </summary>
        private String createDepartmentAnalysis = "CREATE TABLE departmentAnalysis_table "
        + "(    recordNumber                   int IDENTITY(1,1) PRIMARY KEY, "
        + "    gradeNum_int                   INTEGER NOT NULL, "
        + "    subject_id_int                 INTEGER NOT NULL, "
        + "    term_id_int                    INTEGER NOT NULL, "
        + "    n1                             INTEGER,"
        + "    n2                             INTEGER,"
        + "    n3                             INTEGER,"
        + "    n4                             INTEGER,"
        + "    n5                             INTEGER,"
        + "    n6                             INTEGER,"
        + "    n7                             INTEGER,"
        + "    total                          INTEGER)";

        /// <summary>
        /// There is one average per subject, grade, term and subject spec, stored as an INTEGER, so
        /// any fractional part must be rounded or cut before insert. No uniqueness is enforced on
        /// that key.
        /// </summary>
        private String createGradeAverage = "CREATE TABLE gradeAverageTable "
       + "(    gradeAve_id                    int IDENTITY(1,1) PRIMARY KEY, "
       + "    subject_id_int                 INTEGER NOT NULL, "
       + "    gradeNum_int                   INTEGER NOT NULL, "
       + "    term_id_int                    INTEGER NOT NULL, "
       + "    subjectSpec_str                NVARCHAR(10) NOT NULL, "
       + "    gradeAverage_int               INTEGER)";

        /// <summary>
        /// This extends the grade average key with gradeId_int and a class name column spelled
        /// gradeNameStr, without the underscore used by gradeName_str elsewhere. Queries must use
        /// that exact spelling.
        /// </summary>
        private String createClassAverage = "CREATE TABLE classAverageTable "
       + "(    classAve_id                    int IDENTITY(1,1) PRIMARY KEY, "
       + "    subject_id_int                 INTEGER NOT NULL, "
       + "   gradeNum_int                   INTEGER NOT NULL, "
       + "    gradeId_int                    INTEGER NOT NULL, "
       + "    gradeNameStr                   NVARCHAR(20) NOT NULL, "
       + "    term_id_int                    INTEGER NOT NULL, "
       + "    subjectSpec_str                NVARCHAR(10) NOT NULL, "
       + "    classAverage_int               INTEGER)";
       
    }
}
