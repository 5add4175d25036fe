/*
 * Holds one junior-phase pupil's row for a departmental promotion schedule. The row covers admin
 * number and grade, the Master List 1 and 2 details, name, surname, gender and date of birth,
 * subject marks, an overall mark and free-text comments. All values are set in one constructor
 * call and then exposed through get/set properties with no checks, so null strings and any
 * integer, negative ones included, are stored as given. The class has no access modifier, so it is
 * internal to its assembly.
 */
using System.Collections.Generic;

namespace CalsaLin.PromotionSchedule
{
    class DepartmentScheduleJuniorClass
    {
        //GENERAL
        private string _adminNo;
        /// <summary>
        /// gradeNumber and gradeName are stored independently, and nothing keeps them consistent
        /// with each other.
        /// </summary>
        private int _gradeNumber;
        private string _gradeName;
    
        //Master List 1
        private string _fullName;
     
        private string _langSpoken;
      
        /// <summary>
        /// Year, month and day of birth are kept as separate strings next to dateOfBirth, and the
        /// constructor fills both forms from different arguments, so the two can disagree.
        /// </summary>
        private string _yearBirth;
    
        private string _monthBirth;     
      
        private string _dayBirth;      
       
        /// <summary>
        /// Year counts are stored as passed, with no range check, so 0 or negative values are kept
        /// as well.
        /// </summary>
        private int _child_yearsInGrade_int;
      
        private int _child_yearsInPhase_int;
     
        private string _secondAdditionalLang;
      
        private string _secondAdditionalLangD;
     
        //Master List 2
        private string _meetsProgressionRequirements;

        //Student Information
        private string _name;
   
        private string _surname;
      
        private string _dateOfBirth;
      
        private string _gender;

        //Grade Numbers
       
        private int _homeLang;
    
        /// <summary>
        /// The constructor's homeLanIn argument is stored here and not in _homeLang, which stays 0
        /// unless it is set through its property.
        /// </summary>
        private int _homeLangD;
    
        /// <summary>
        /// Likewise, secondLangIn is stored only in _secondLangD, so _secondLang starts at 0.
        /// </summary>
        private int _secondLang;
  
        private int _secondLangD;
      
        /// <summary>
        /// loIn goes to _loD, leaving _lo at 0 until it is assigned.
        /// </summary>
        private int _lo;
      
        private int _loD;
       
        /// <summary>
        /// mathIn goes to _mathD, leaving _math at 0 until it is assigned.
        /// </summary>
        private int _math;
      
        private int _mathD;
      
        /// <summary>
        /// Stored as passed; it is not computed from the subject marks here.
        /// </summary>
        private int _overallMark; 

        //Comments
        private string _comments;

        /// <summary>
        /// Argument order differs from assignment order, so match arguments by name rather than by
        /// position when adding a field. For example, gradeNumberIn and gradeNameIn come near the
        /// end of the list but fill the GENERAL group.
        /// </summary>
        public DepartmentScheduleJuniorClass(string adminNoIn, string fullNameIn, string langSpokenIn, string yearBirthIn, string monthBirthIn,
            string dayBirthIn, string genderIn, int child_yearsInGrade_intIn,
            int child_yearsInPhase_intIn, int homeLanIn, int secondLangIn, string secondAdditionalLangIn, int loIn, int mathIn,
            int overallMarkIn, string meetsProgressionRequirementsIn, string commentsIn, int gradeNumberIn, string gradeNameIn,
            string nameIn, string surnameIn, string dateOfBirthIn)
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
            _homeLangD = homeLanIn;
            _secondLangD = secondLangIn;
            _mathD = mathIn;
            _loD = loIn;
            _overallMark = overallMarkIn;
            _meetsProgressionRequirements = meetsProgressionRequirementsIn;
            _comments = commentsIn;
            _gradeNumber = gradeNumberIn;
            _gradeName = gradeNameIn;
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
            set { _dayBirth = value;}
        }
        public int child_yearsInGrade_int
        {
            get { return _child_yearsInGrade_int; }
            set { _child_yearsInGrade_int = value;}
        }
        public int child_yearsInPhase_int
        {
            get { return _child_yearsInPhase_int; }
            set { _child_yearsInPhase_int = value;}
        }
        public string secondAdditionalLang
        {
            get { return _secondAdditionalLang; }
            set { _secondAdditionalLang = value; }
        }
        public string secondAdditionalLangD
        {
            get { return _secondAdditionalLangD; }
            set { _secondAdditionalLangD = value; }
        }
        //MASTER LIST 2
        public string meetsProgressionRequirements
        {
            get { return _meetsProgressionRequirements; }
            set { _meetsProgressionRequirements = value; }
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
        //GRADE NUMBERS
        public int homeLang
        {
            get { return _homeLang; }
            set { _homeLang = value;}
        }
        public int homeLangD
        {
            get { return _homeLangD; }
            set { _homeLangD = value; }
        }
        public int secondLang
        {
            get { return _secondLang; }
            set { _secondLang = value;}
        }
        public int secondLangD
        {
            get { return _secondLangD; }
            set { _secondLangD = value;}
        }
        public int lo
        {
            get { return _lo; }
            set { _lo = value;}
        }
        public int loD
        {
            get { return _loD; }
            set { _loD = value; }
        }
        public int math
        {
            get { return _math; }
            set { _math = value;}
        }
        public int mathD
        {
            get { return _mathD; }
            set { _mathD = value; }
        }
        /// <summary>
        /// Like the subject marks this is an int, so any fractional mark must be rounded before it
        /// reaches this class.
        /// </summary>
        public int overallMark
        {
            get { return _overallMark; }
            set { _overallMark = value;}
        }
        //COMMENTS
        public string comments
        {
            get { return _comments; }
            set { _comments = value; }
        }

    }
}
