using System;
using System.Collections.Generic;
using System.Drawing;
using CalsaLin.MainClass;
using CalsaLin.ManageDatabase;

namespace CalsaLin
{
    /// <summary>
    /// The program's shared state: paths and database file names, the school and its lists, the
    /// class, term, subject, phase and mark book chosen on the launch panels, and the settings
    /// that DataAccessSettings loads from the School database.
    /// </summary>
    static partial class Program
    {
        // Problems found at start; an empty list lets the normal login run.
        public static List<ErrorClassInitialization> errorList = new List<ErrorClassInitialization>();

        public static SchoolClass school = new SchoolClass("");
        public static string schoolName = "";
        public static string password = "";
        public static string userName = "";
        // The registered flag ("True" or "False") and the registered school name.
        public static string tempDumpStr = "False";
        public static string tempDumpStr1 = "";

        // Folders end with a path separator, as the callers concatenate file names to them.
        public static string dbPath = "";
        public static string appDataPath = "";
        public static string executablePath = "";
        public static string schoolDBName = "J4MSchoolDB.sdf";
        public static string settingsDBName = "J4MSettingsDB.sdf";
        public static string workScheduleDBName = "J4MWorkScheduleDB.sdf";
        public static string csvFileName = "LearnerList.csv";
        public static string techSupportContactDetails = "Technical support : please contact your school's program administrator.";

        public static bool isWorkSaved = true;
        public static bool anaAnalysisFix = false;

        public static ListClassGrade XGrade = new ListClassGrade();
        public static ListClassTerm XTerm = new ListClassTerm();
        public static ListClassSubject XSub = new ListClassSubject();
        public static ListClassPhase XPhase = new ListClassPhase();
        public static ListClassMarkBook XBook = new ListClassMarkBook();

        public static List<ListClassSubject> subjectListArray = new List<ListClassSubject>();
        public static List<ListClassGrade> gradeListArray = new List<ListClassGrade>();
        public static List<ListClassTerm> termListArray = new List<ListClassTerm>();
        public static List<ListClassPhase> phaseList = new List<ListClassPhase>();

        // Selected indexes of the grade, subject, term, phase and term part lists.
        public static int tempGradeListInt = 0;
        public static int tempSubjectListInt = 0;
        public static int tempTermListInt = 0;
        public static int cmbPhaseInt = 0;
        public static int cmbTermPartInt = 0;

        // 0 = the term is chosen from today's date, else the term number to open on.
        public static int autoTermChoiceInt = 0;
        // Terms numbered up to this one are locked; 0 locks none.
        public static int termLockNumber = 0;
        public static string subjectSpecialstr = "0";
        public static Font failFont;

        public static string statusBarAutoTerm = "";
        public static string statusBarLockedTerm = "";
        public static string statusBarComment = "";
    }
}
