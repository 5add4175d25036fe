namespace CalsaLin.PromotionSchedule
{
    /// <summary>
    /// Holds one pupil's row for the senior and FET promotion schedules. The marks are kept as the
    /// text the forms read from the mark table, so an empty mark stays empty and a blank column is
    /// passed as " ". Birth date is kept both as year/month/day strings and as one dateOfBirth
    /// string, and nothing here keeps the two in step.
    /// </summary>
    public class DepartmentScheduleClass
    {
        //GENERAL
        private string _adminNo;
        private int _gradeNumber;
        private string _gradeName;

        //Master List 1
        private string _fullName;

        private string _langSpoken;

        private string _yearBirth;

        private string _monthBirth;

        private string _dayBirth;

        private int _child_yearsInGrade_int;

        private int _child_yearsInPhase_int;

        //Student Information
        private string _name;

        private string _surname;

        private string _dateOfBirth;

        private string _gender;

        //Subject marks, in report column order
        private string _lang1;
        private string _lang2;
        private string _sub3;
        private string _sub4;
        private string _sub5;
        private string _sub6;
        private string _sub7;
        private string _sub8;
        private string _sub9;
        private string _sub10;
        private string _sub11;
        private string _sub12;

        /// <summary>
        /// The marks go to the report columns by position: lang1 and lang2 are the pupil's two
        /// languages (which mark columns they come from depends on the home language), and sub3 to
        /// sub12 are the other subjects in the order the form passes them, which is not s1..s11
        /// order.
        /// </summary>
        public DepartmentScheduleClass(string adminNoIn, string fullNameIn, string langSpokenIn, string yearBirthIn, string monthBirthIn,
            string dayBirthIn, string genderIn, int child_yearsInGrade_intIn, int child_yearsInPhase_intIn,
            string lang1In, string lang2In, string sub3In, string sub4In, string sub5In, string sub6In, string sub7In,
            string sub8In, string sub9In, string sub10In, string sub11In, string sub12In,
            int gradeNumberIn, string gradeNameIn, string nameIn, string surnameIn, string dateOfBirthIn)
        {
            _adminNo = adminNoIn;
            _fullName = fullNameIn;
            _langSpoken = langSpokenIn;
            _yearBirth = yearBirthIn;
            _monthBirth = monthBirthIn;
            _dayBirth = dayBirthIn;
            _gender = genderIn;
            _child_yearsInGrade_int = child_yearsInGrade_intIn;
            _child_yearsInPhase_int = child_yearsInPhase_intIn;
            _lang1 = lang1In;
            _lang2 = lang2In;
            _sub3 = sub3In;
            _sub4 = sub4In;
            _sub5 = sub5In;
            _sub6 = sub6In;
            _sub7 = sub7In;
            _sub8 = sub8In;
            _sub9 = sub9In;
            _sub10 = sub10In;
            _sub11 = sub11In;
            _sub12 = sub12In;
            _gradeNumber = gradeNumberIn;
            _gradeName = gradeNameIn;
            // name and surname are stored apart from fullName, and nothing derives one from the
            // other.
            _name = nameIn;
            _surname = surnameIn;
            _dateOfBirth = dateOfBirthIn;
        }

        public string adminNo
        {
            get { return _adminNo; }
            set { _adminNo = value; }
        }
        public int gradeNumber
        {
            get { return _gradeNumber; }
            set { _gradeNumber = value; }
        }
        public string gradeName
        {
            get { return _gradeName; }
            set { _gradeName = value; }
        }
        //MASTER LIST 1
        public string fullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }
        public string langSpoken
        {
            get { return _langSpoken; }
            set { _langSpoken = value; }
        }
        public string yearBirth
        {
            get { return _yearBirth; }
            set { _yearBirth = value; }
        }
        public string monthBirth
        {
            get { return _monthBirth; }
            set { _monthBirth = value; }
        }
        public string dayBirth
        {
            get { return _dayBirth; }
            set { _dayBirth = value; }
        }
        public int child_yearsInGrade_int
        {
            get { return _child_yearsInGrade_int; }
            set { _child_yearsInGrade_int = value; }
        }
        public int child_yearsInPhase_int
        {
            get { return _child_yearsInPhase_int; }
            set { _child_yearsInPhase_int = value; }
        }
        //STUDENT INFO
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string surname
        {
            get { return _surname; }
            set { _surname = value; }
        }
        public string dateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }
        public string gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        //SUBJECT MARKS
        public string lang1
        {
            get { return _lang1; }
            set { _lang1 = value; }
        }
        public string lang2
        {
            get { return _lang2; }
            set { _lang2 = value; }
        }
        public string sub3
        {
            get { return _sub3; }
            set { _sub3 = value; }
        }
        public string sub4
        {
            get { return _sub4; }
            set { _sub4 = value; }
        }
        public string sub5
        {
            get { return _sub5; }
            set { _sub5 = value; }
        }
        public string sub6
        {
            get { return _sub6; }
            set { _sub6 = value; }
        }
        public string sub7
        {
            get { return _sub7; }
            set { _sub7 = value; }
        }
        public string sub8
        {
            get { return _sub8; }
            set { _sub8 = value; }
        }
        public string sub9
        {
            get { return _sub9; }
            set { _sub9 = value; }
        }
        public string sub10
        {
            get { return _sub10; }
            set { _sub10 = value; }
        }
        public string sub11
        {
            get { return _sub11; }
            set { _sub11 = value; }
        }
        public string sub12
        {
            get { return _sub12; }
            set { _sub12 = value; }
        }
    }
}
