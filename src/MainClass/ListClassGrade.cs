/*
 * Models one grade as a number, a postfix, a language code, a display name and a database id, and
 * stores it in listOfGrades_table. The name-only constructor runs splitGradeList, which derives
 * number, postfix and language from the name by rules chosen through Program.schoolName and
 * Program.school.schoolType, and throws when that parse reports failure. phaseString is derived
 * from the grade number on every read. updateOrSaveYourself and saveYourself build SQL text from
 * the fields, escape strings with escapeSql, and pass it to UserControlMod for the School
 * database.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace CalsaLin.MainClass
{
    public class ListClassGrade
    {
        #region Setting private variables

        private Int32 _gradeNum_int;   // A unique grade number in _gradeName
        private string _gradePostfix_str;
        private String _gradeName_str;
        private String _phase_str;
        private Int32 _grade_id;
        /// <summary>
        /// Language code read by getGradeLanguageName, where 0 is Not set, 1 Afrikaans and 2
        /// English; it starts at 1, so an object built without an explicit language reports 1
        /// unless splitGradeList changes it.
        /// </summary>
        private Int32 _gradeLang = 1;

        #endregion

        #region Set up constructors, get, set and display functions

        public ListClassGrade()
        {
        }

        /// <summary>
        /// No parsing or validation is done here, so every field holds exactly what is passed in.
        /// </summary>
        public ListClassGrade(Int32 gradeNum_intIn, string gradePostfix_strIn, int gradeLangIn, String gradeName_strIn, Int32 grade_idIn)
        {
            _gradeNum_int = gradeNum_intIn;
            _gradePostfix_str = gradePostfix_strIn;
            _gradeLang = gradeLangIn;
            _gradeName_str = gradeName_strIn;
            _grade_id = grade_idIn;            

        }

        /// <summary>
        /// Leaves _grade_id at 0; neither save method writes the id, so this is enough for storing
        /// a new row.
        /// </summary>
        public ListClassGrade(Int32 gradeNum_intIn, string gradePostfix_strIn, int gradeLangIn, String gradeName_strIn)
        {
            _gradeNum_int = gradeNum_intIn;
            _gradePostfix_str = gradePostfix_strIn;
            _gradeLang = gradeLangIn;
            _gradeName_str = gradeName_strIn;
            
        }


        /// <summary>
        /// Parses at once; when splitGradeList returns false the caller gets an
        /// InvalidOperationException, usually after a message box has already been shown. Fields a
        /// successful branch does not set keep their defaults.
        /// </summary>
        public ListClassGrade(String gradeName_strIn)
        {
            _gradeName_str = gradeName_strIn;
            if (!splitGradeList())
            {
                throw new InvalidOperationException("ListClassGrade : Grade Name is invalid.");
            }
        }

        // Note - Get and Set functions
        public Int32 gradeNumberInteger { get { return _gradeNum_int; } set { _gradeNum_int = value; } }
        public string gradePostfix_str { get { return _gradePostfix_str; } set { _gradePostfix_str = value; } }
        public Int32 gradeLang { get { return _gradeLang; } set { _gradeLang = value; } }
        public String gradeNameString               // Used to display the grade as a string
        {
            get { return _gradeName_str; }
            set { _gradeName_str = value; }
        }

        /// <summary>
        /// The getter recomputes the phase from _gradeNum_int through getPhaseName each time; a
        /// value assigned goes to _phase_str and does not change what the getter returns.
        /// </summary>
        public String phaseString               // Used to display the grade as a string
        {
            get { return getPhaseName(_gradeNum_int); }
            set { _phase_str = value; }
        }

        public Int32 gradeId
        {
            get { return _grade_id; }
            set { _grade_id = value; }
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Maps by range: -1 is Pre-primary, 1-3 Foundation, 4-6 Inter, 7-9 Senior, 10-12 Fet and
        /// anything above 12 Special, so the PC value 30 gives Special. Zero and numbers below -1
        /// show a message box and return Unknown, which means reading phaseString on a default
        /// object opens a dialog.
        /// </summary>
        private string getPhaseName(Int32 gradeN)
        {
                 if (gradeN == -1) { return "Pre-primary"; }
            else if (gradeN >= 1 & gradeN <= 3) { return "Foundation"; }
            else if (gradeN >= 4 & gradeN <= 6) { return "Inter"; }
            else if (gradeN >= 7 & gradeN <= 9) { return "Senior"; }
            else if (gradeN >= 10 & gradeN <= 12) { return "Fet"; }
            else if (gradeN > 12) { return "Special"; }
            else
            {
                MessageBox.Show(null, "I am unable to find the correct database to useGrade Number = "
                        + _gradeNum_int, "ListClassGrade Error : ");
                return "Unknown";
            }
        }

        /// <summary>
        /// Codes other than 0, 1 and 2 return a reminder text instead of throwing, so the result is
        /// never null.
        /// </summary>
        public string getGradeLanguageName(Int32 gradeLangaugeCode)
        {
            string gradeLanguageString = null;

            switch (gradeLangaugeCode)
            {
                case 0:
                    gradeLanguageString = "Not set"; break;
                case 1:
                    gradeLanguageString = "Afrikaans"; break;
                case 2:
                    gradeLanguageString = "English"; break;
                default:
                    gradeLanguageString = "ListClassGrade must be updated with new grade code."; break;

            }
            return gradeLanguageString;
        }

        /// <summary>
        /// Overrides the ToString() function to display the class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _gradeName_str;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSql(string value)
        {
            // A null value comes back null, which the callers' string concatenation turns into an
            // empty literal; for example Grade 7's becomes Grade 7''s.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills _gradeNum_int, _gradePostfix_str and _gradeLang from _gradeName_str and returns
        /// false when the name cannot be read. Each Substring assumes a minimum length; a name that
        /// is too short throws ArgumentOutOfRangeException, which the outer catch turns into a
        /// message box and false.
        /// </summary>
        private bool splitGradeList()
        {
            Int32 splitGradeNum = 0;

            try
            {
                if (Program.schoolName.Equals("Riverbend Academy"))
                {
                    // For the school named above, names start with a two-digit grade, for example
                    // 10A: 10 parses, the postfix is A, and a third character A selects language 1
                    // while any other selects 2.
                    string rightGradeString = _gradeName_str.Substring(0, 2);
                    if (Int32.TryParse(rightGradeString, out splitGradeNum))
                    {
                        _gradeNum_int = splitGradeNum;
                        _gradePostfix_str = _gradeName_str.Substring(2);

                        string langString = _gradeName_str.Substring(2, 1);
                        if (langString.Equals("A"))
                        {
                            _gradeLang = 1;
                        }
                        else
                        {
                            _gradeLang = 2;
                        }
                    }
                    else
                    {
                        // One-digit names such as 7B1 land here because 7B does not parse: grade
                        // 7, postfix B1, and the third character 1 gives language 1. A leading 1
                        // is stored as grade 6, so 1C2 gives grade 6, postfix C2 and language 2.
                        string leftGradeString = _gradeName_str.Substring(0, 1);

                        if (Int32.TryParse(leftGradeString, out splitGradeNum))
                        {
                            if (splitGradeNum == 1)
                            {
                                _gradeNum_int = 6;
                            }
                            else
                            {
                                _gradeNum_int = splitGradeNum;
                            }

                            _gradePostfix_str = _gradeName_str.Substring(1);

                            string langString = _gradeName_str.Substring(2, 1);
                            if (langString.Equals("1"))
                            {
                                _gradeLang = 1;
                            }
                            else
                            {
                                _gradeLang = 2;
                            }
                        }
                        else   // Handling the pre-primary OK Oklapper
                        {
                            // OK gives grade 3 with language 1 only when the remainder is exactly
                            // A; PC gives grade 30, keeps the whole name as postfix, and takes
                            // language 2 only when the remainder is exactly 2. parseOk records
                            // whether either matched.
                            bool parseOk = false;
                            if (rightGradeString.Equals("OK"))
                            {
                                _gradeNum_int = 3;
                                _gradePostfix_str = _gradeName_str.Substring(2);

                                if (_gradeName_str.Substring(2).Equals("A"))
                                {
                                    _gradeLang = 1;
                                }
                                else
                                {
                                    _gradeLang = 2;
                                }
                                parseOk = true;
                            }

                            if (rightGradeString.Equals("PC"))
                            {
                                _gradeNum_int = 30;
                                _gradePostfix_str = _gradeName_str;

                                if (_gradeName_str.Substring(2).Equals("2"))
                                {
                                    _gradeLang = 2;
                                }
                                else
                                {
                                    _gradeLang = 1;
                                }
                                parseOk = true;
                            }

                            if (!parseOk)
                            {
                                MessageBox.Show("Could not parse this grade number\n\n   " + _gradeName_str);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // A Primary name must start with a digit: 5B gives grade 5, an empty postfix
                    // because Substring(1, 0) is always empty, and language 1; a non-digit start
                    // returns false without a message. Any other school type only shows a message
                    // and still reaches the final return true with the fields untouched.
                    if (Program.school.schoolType.Equals("Primary"))
                    {
                        if (Int32.TryParse(_gradeName_str.Substring(0, 1), out splitGradeNum))
                        {
                            _gradeNum_int = splitGradeNum;
                        }
                        else
                            return false;

                        _gradePostfix_str = _gradeName_str.Substring(1, 0);
                        _gradeLang = 1;
                    }
                    else
                    {
                        MessageBox.Show("Your school is not registered\n" +
                                        "Cannot parse your data.");
                    }
                }
            }
            catch (Exception e)
            {
                // Also catches a null Program.schoolName or Program.school, reporting the name and
                // returning false.
                MessageBox.Show("Could not parse this number " + _gradeName_str + "\n" + e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an UPDATE keyed on gradeName_str and an INSERT of the same four columns, hands
        /// both to UserControlMod.updateElseInsert and returns its result. Numbers go in unquoted,
        /// while strings are escaped and quoted.
        /// </summary>
        public bool updateOrSaveYourself()
        {
            string updateString = "UPDATE listOfGrades_table " +
                                            "SET gradeNum_int = " + Convert.ToString(_gradeNum_int) + ", " +
                                                "gradePostfix_str = '" + escapeSql(_gradePostfix_str) + "', " +
                                                "gradeLang_int = " + Convert.ToString(_gradeLang) +
                                            " WHERE gradeName_str = '" + escapeSql(_gradeName_str) + "'";
            string addString = "INSERT INTO listOfGrades_table " +
                                            "(gradeNum_int, gradePostfix_str, gradeLang_int, gradeName_str ) " +
                                            "VALUES ( " +
                                                _gradeNum_int + ", " +
                                                "'" + escapeSql(_gradePostfix_str) + "', " +
                                                _gradeLang + ", " +
                                                "'" + escapeSql(_gradeName_str) + "')";
            if (UserControlMod.updateElseInsert(updateString, addString, "School"))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Inserts without checking for an existing name. Returns false when executeDBCommand
        /// reports failure or throws.
        /// </summary>
        public bool saveYourself()
        {
            string saveString = "INSERT INTO listOfGrades_table " +
                                            "(gradeNum_int, gradePostfix_str, gradeLang_int, gradeName_str ) " +
                                            "VALUES ( " +
                                                _gradeNum_int + ", " +
                                                "'" + escapeSql(_gradePostfix_str) + "', " +
                                                _gradeLang + ", " +
                                                "'" + escapeSql(_gradeName_str) + "')";
 
            try
            {
                if (UserControlMod.executeDBCommand(saveString, "School"))
                {
                    return true;
                }
            }
            catch (Exception)
            {
 
                return false;
            }

            return false;
            
        }
    }
}
