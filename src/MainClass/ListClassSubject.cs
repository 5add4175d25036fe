/*
 * ListClassSubject holds one subject row: its row identity, subject number, phase access code,
 * English and Afrikaans names, a comma-separated list of linked subject ids, print order and SBA
 * and exam mark values. Both filled constructors copy their arguments and then parse the linked-id
 * text into a list of ints, marking the subject as a master when that text is not empty. The save,
 * update and add methods build SQL text from the current field values and hand it to
 * UserControlMod for the "School" database, showing a message box and returning false when that
 * fails. displaySubject turns the phase access code into a yes or no for a phase name, and
 * subjectNameString and ToString choose the name order from Program.schoolName.
 */
using System;
using System.Collections.Generic;

namespace CalsaLin.MainClass
{
    public class ListClassSubject
    {
        /// <summary>
        /// Row key used only in the WHERE clause of the UPDATE. Only the ten-argument constructor
        /// or the setter assigns it, so an object built any other way keeps 0 and its update
        /// targets subject_id = 0.
        /// </summary>
        private int _subject_identity;
        /// <summary>
        /// Subject number column, written by both UPDATE and INSERT, separate from the row key
        /// above.
        /// </summary>
        private int _subject_id_int;
        /// <summary>
        /// Phase access code read by displaySubject; for example 6 matches any phase and 11 matches
        /// "Inter" or "Senior".
        /// </summary>
        private int _phaseAccess_int;
        private int _packageSubject_int;
        private String _subjectNameEnglish_str;
        private String _subjectNameAfrikaans_str;
        /// <summary>
        /// Raw linked-id text as stored; the list below is built from it once in the constructors,
        /// so assigning this property later does not change the list.
        /// </summary>
        private string _linkedSubjectId_csv;
        private List<int> _linkedSubjectList = new List<int>();
        /// <summary>
        /// Of these flags the constructors change only _isMasterSubject, which becomes true when
        /// the linked-id text is not empty. _isIndependentSubject starts true and is only ever set
        /// to true here. _isLinkedSubject changes only through its setter.
        /// </summary>
        private bool _isLinkedSubject = false;
        private bool _isMasterSubject = false;
        private bool _isIndependentSubject = true;
        private int _subjectPrintOrder_int;

        /// <summary>
        /// Marks are held as ints and written unquoted as numbers in both SQL statements.
        /// </summary>
        private int _SBA_Mark_int;
        private int _Exam_Mark_int;

        /// <summary>
        /// Leaves the strings null, the list empty and the flags at their defaults. A null name
        /// still builds valid SQL, because sqlText returns null and C# string concatenation treats
        /// null as empty, giving ''.
        /// </summary>
        public ListClassSubject()
        {
            
        }

        /// <summary>
        /// Same as the ten-argument constructor except that the row identity stays 0, so this one
        /// fits a subject that will be inserted rather than updated.
        /// </summary>
        public ListClassSubject(int subject_id_IntIn, int phaseAccess_intIn, int packageSubject_intIn, String subjectNameEnglish_strIn, String subjectNameAfrikaans_strIn, string linkedSubjectId_csvIn, int subjectPrintOrder_intIn, int SBA_Mark_intIn, int Exam_Mark_intIn)
        {

            _subject_id_int = subject_id_IntIn;
            _phaseAccess_int = phaseAccess_intIn;
            _packageSubject_int = packageSubject_intIn;
            _subjectNameEnglish_str = subjectNameEnglish_strIn;
            _subjectNameAfrikaans_str = subjectNameAfrikaans_strIn;
            _linkedSubjectId_csv = linkedSubjectId_csvIn;
            _subjectPrintOrder_int = subjectPrintOrder_intIn;
            _SBA_Mark_int = SBA_Mark_intIn;
            _Exam_Mark_int = Exam_Mark_intIn;

            // Runs after the field assignments because it reads the stored text and fills the list
            // and master flag.
            setupListStr(_linkedSubjectId_csv);
        }
        /// <summary>
        /// Takes the row identity as its first argument so that updateYourself and saveYourself can
        /// find the existing row.
        /// </summary>
        public ListClassSubject(int subject_identityIn, int subject_id_IntIn, int phaseAccess_intIn, int packageSubject_intIn, String subjectNameEnglish_strIn, String subjectNameAfrikaans_strIn, string linkedSubjectId_csvIn, int subjectPrintOrder_intIn, int SBA_Mark_intIn, int Exam_Mark_intIn)
        {
            _subject_identity = subject_identityIn;
            _subject_id_int = subject_id_IntIn;
            _phaseAccess_int = phaseAccess_intIn;
            _packageSubject_int = packageSubject_intIn;
            _subjectNameEnglish_str = subjectNameEnglish_strIn;
            _subjectNameAfrikaans_str = subjectNameAfrikaans_strIn;
            _linkedSubjectId_csv = linkedSubjectId_csvIn;
            _subjectPrintOrder_int = subjectPrintOrder_intIn;
            _SBA_Mark_int = SBA_Mark_intIn;
            _Exam_Mark_int = Exam_Mark_intIn;

            setupListStr(_linkedSubjectId_csv);
        }

        public int subjectIdentity
        {
            get { return _subject_identity; }
            set { _subject_identity = value; }
        }
        public int subjectNumberInteger{

            get { return _subject_id_int; }
            set { _subject_id_int = value; }
        }
        public int phaseAccess_int
        {
            get { return _phaseAccess_int; }
            set { _phaseAccess_int = value; }
        }
        public int packageSubject_int
        {
            get { return _packageSubject_int; }
            set { _packageSubject_int = value; }
        }
        public string subjectNameEnglish_str
        {
            get { return _subjectNameEnglish_str; }
            set { _subjectNameEnglish_str = value; }
        }
        public string subjectNameAfrikaans_str
        {
            get { return _subjectNameAfrikaans_str; }
            set { _subjectNameAfrikaans_str = value; }
        }
        public string linkedSubjectId_csv
        {
            get { return _linkedSubjectId_csv; }
            set { _linkedSubjectId_csv = value; }
        }
        /// <summary>
        /// The setter swaps in a whole list without touching linkedSubjectId_csv, and the SQL
        /// writes only the text, so list changes alone are not saved.
        /// </summary>
        public List<int> linkedSubjectListArray
        {

            get { return _linkedSubjectList; }
            set { _linkedSubjectList = value; }
        }
        public bool isLinkedSubject
        {
            get { return this._isLinkedSubject; }
            set { this._isLinkedSubject = value; }
        }
        public bool isMasterSubject
        {
            get { return this._isMasterSubject; }
            set { this._isMasterSubject = value; }
        }
        public bool isIndependentSubject
        {
            get { return this._isIndependentSubject; }
            set { this._isIndependentSubject = value; }
        }
        public int subjectPrintOrder_int
        {
            get { return this._subjectPrintOrder_int; }
            set { this._subjectPrintOrder_int = value; }
        }

        public int SBA_Mark_int
        {
            get { return this._SBA_Mark_int; }
            set { this._SBA_Mark_int = value; }
        }

        public int Exam_Mark_int
        {
            get { return this._Exam_Mark_int; }
            set { this._Exam_Mark_int = value; }
        }

        /// <summary>
        /// Doubles each apostrophe so text stays inside its quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null passes through as null.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private string buildUpdateSQL() {

            // The WHERE clause matches subject_id against _subject_identity, so the row is found
            // by its identity, and text values are quoted through
            // sqlText so an apostrophe in a name does not end the literal.
            return "UPDATE listOfSubjects_table SET subject_id_int = " + this._subject_id_int + ", phaseAccess_int = " + this._phaseAccess_int + ", packageSubject_int = " + this._packageSubject_int + ", subjectNameEnglish_str = '" + sqlText(this._subjectNameEnglish_str) + "', subjectNameAfrikaans_str = '" + sqlText(this._subjectNameAfrikaans_str) + "', linkedSubjectId_csv = '" + sqlText(this._linkedSubjectId_csv) + "', subjectPrintOrder_int = " + this._subjectPrintOrder_int + ", SBA_Mark_int = " + this._SBA_Mark_int + ", Exam_Mark_int = " + this._Exam_Mark_int + "  WHERE subject_id = " + this._subject_identity;
        }

        /// <summary>
        /// Lists every column except subject_id, so the identity held in this object is never
        /// written by an insert.
        /// </summary>
        private string buildInsertSQL()
        {

            return "insert into listOfSubjects_table (subject_id_int, phaseAccess_int, packageSubject_int, subjectNameEnglish_str, subjectNameAfrikaans_str, linkedSubjectId_csv, subjectPrintOrder_int, SBA_Mark_int,Exam_Mark_int) Values (" + this._subject_id_int + ", " + this._phaseAccess_int + ", " + this._packageSubject_int + ", '" + sqlText(this._subjectNameEnglish_str) + "', '" + sqlText(this._subjectNameAfrikaans_str) + "', '" + sqlText(this._linkedSubjectId_csv) + "', " + this._subjectPrintOrder_int + ", " + this._SBA_Mark_int + ", " + this._Exam_Mark_int + ")";
        }

        /// <summary>
        /// Passes both the UPDATE and the INSERT text to UserControlMod.updateElseInsert, which
        /// decides which one runs. A false result shows the English name in a message box before
        /// returning false.
        /// </summary>
        public bool saveYourself()
        {

            if (!UserControlMod.updateElseInsert(this.buildUpdateSQL(), this.buildInsertSQL(), "School"))
            {
                System.Windows.Forms.MessageBox.Show("Could not save, " + this._subjectNameEnglish_str + System.Environment.NewLine + "An error occured.");
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// Runs only the UPDATE; if no row has this identity the outcome depends on
        /// executeDBCommand's result, and only a false result triggers the message.
        /// </summary>
        public bool updateYourself()
        {
            if (!UserControlMod.executeDBCommand(this.buildUpdateSQL(), "School"))
            {
                System.Windows.Forms.MessageBox.Show("Could not update, " + this._subjectNameEnglish_str + System.Environment.NewLine + "An error occured.");
                return false;
            }
            else { return true; }
        }
        /// <summary>
        /// Runs only the INSERT. Calling it on an object loaded from the table adds a second row
        /// with the same values, since the identity is not part of the insert.
        /// </summary>
        public bool addNewSubjectYourself()
        {
            if (!UserControlMod.executeDBCommand(this.buildInsertSQL(), "School"))
            {
                System.Windows.Forms.MessageBox.Show("Could not save new subject, " + this._subjectNameEnglish_str + System.Environment.NewLine + "An error occured.");
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// Splits on commas and keeps only entries int.TryParse accepts: "3, 4,,x" gives [3, 4],
        /// because surrounding spaces are allowed and the empty and non-numeric entries are
        /// skipped. Any non-empty text sets the master flag, even "x", which yields an empty list.
        /// </summary>
        private void setupListStr(string subjectListString) {
            if (String.IsNullOrEmpty(subjectListString))
            {
                _isIndependentSubject = true;

            }
            else {

                string[] dataArray = subjectListString.Split(',');
                foreach (string splitSubject in dataArray)
                {
                    int valStore = -1;
                    if (int.TryParse(splitSubject, out valStore))
                    {
                        // Appends to the existing list, so the list is only right when this runs
                        // once, as the constructors do.
                        _linkedSubjectList.Add(valStore);
                    }
                }


                _isMasterSubject = true;
            }
        
        }

        /// <summary>
        /// Joins both names with " / ". When Program.schoolName equals the one name tested here the
        /// Afrikaans name comes first, otherwise the English one does.
        /// </summary>
        public string subjectNameString {

            get { if (Program.schoolName.Equals("Valnetro School"))
                    {
                        return _subjectNameAfrikaans_str + " / " + _subjectNameEnglish_str;
                    }
                    else
                    {
                        return _subjectNameEnglish_str + " / " + _subjectNameAfrikaans_str;   
                    }
            }
        }

        /// <summary>
        /// Compares exactly, with case, against fixed phase names. Codes 1 to 21 and 23 each allow
        /// a fixed set of names, code 6 allows any name, and every other code returns false; e.g.
        /// code 14 gives true for "Fet" and false for "Inter".
        /// </summary>
        public bool displaySubject(String phaseName) {
            if (_phaseAccess_int == 1)
            {
                // Code 1 accepts "Pre-school" while code 23 accepts "Pre-primary"; these are
                // different strings and each matches only its own code.
                if (phaseName.Equals("Foundation") || phaseName.Equals("Pre-school"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 2)
            {
                if (phaseName.Equals("Inter"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 3)
            {
                if (phaseName.Equals("Senior"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 4)
            {
                if (phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 5)
            {
                if (phaseName.Equals("Special"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 6) //All grades
            {
                // Returns before phaseName is read, so any value, null included, is accepted for
                // code 6.
                return true;
            }
            else if (_phaseAccess_int == 7) //Junior Primary
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Inter"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 8) //Foundation and Senior Primary
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Senior"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 9) //Foundation and Fet High School
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            //Foundation and Special
            else if (_phaseAccess_int == 10)
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Special"))
                {
                    return true;
                }
                else { return false; }
            }
            //Inter and Senior Primary 4,5,6,7
            else if (_phaseAccess_int == 11)
            {
                if (phaseName.Equals("Inter") || phaseName.Equals("Senior"))
                {
                    return true;
                }
                else { return false; }
            }
            // Inter and FET        
            else if (_phaseAccess_int == 12)
            {
                if (phaseName.Equals("Inter") || phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            //Special and Inter
            else if (_phaseAccess_int == 13)
            {
                if (phaseName.Equals("Special") || phaseName.Equals("Inter"))
                {
                    return true;
                }
                else { return false; }
            }
            //Senior Primary and High School      
            else if (_phaseAccess_int == 14)
            {
                if (phaseName.Equals("Senior") || phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            // Senior Primary and Special        
            else if (_phaseAccess_int == 15)
            {
                if (phaseName.Equals("Senior") || phaseName.Equals("Special"))
                {
                    return true;
                }
                else { return false; }
            }
            //Foundation, Inter and Senior Primary   
            else if (_phaseAccess_int == 16)
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Inter") || phaseName.Equals("Senior"))
                {
                    return true;
                }
                else { return false; }
            }
            //Foundation, Inter, and FET
            else if (_phaseAccess_int == 17)
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Inter") || phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            //Inter and Senior Primary, FET
            else if (_phaseAccess_int == 18)
            {
                if (phaseName.Equals("Inter") || phaseName.Equals("Senior") || phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            //FET and Special    
            else if (_phaseAccess_int == 19)
            {
                if (phaseName.Equals("Fet") || phaseName.Equals("Special"))
                {
                    return true;
                }
                else { return false; }
            }
            //Foundation, Inter, Senior Primary and FET   
            else if (_phaseAccess_int == 20)
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Inter") || phaseName.Equals("Senior") || phaseName.Equals("Fet"))
                {
                    return true;
                }
                else { return false; }
            }
            //Foundation, Inter, Senior Primary and Special   
            else if (_phaseAccess_int == 21)
            {
                if (phaseName.Equals("Foundation") || phaseName.Equals("Inter") || phaseName.Equals("Senior") || phaseName.Equals("Special"))
                {
                    return true;
                }
                else { return false; }
            }
            else if (_phaseAccess_int == 23) // Pre-Primary
            {
                if (phaseName.Equals("Pre-primary"))
                {
                    return true;
                }
                else { return false; }
            }
            // Reached for codes with no branch here, such as 0, 22 or 24, so such a subject is
            // hidden from every phase.
            return false;
        }

        /// <summary>
        /// Maps a grade number onto three names by its two bounds: below 4 gives "Junior", 4 to 6
        /// gives "Inter", 7 and above gives "Senior"; e.g. grade 6 gives "Inter" and grade 7 gives
        /// "Senior".
        /// </summary>
        private string phaseName(int grade)
        {
            if (grade < 4)
            {
                return "Junior";
            }
            else if (grade < 7)
            {
                return "Inter";
            }
            else
            {
                return "Senior";
            }
        }

        /// <summary>
        /// Unlike subjectNameString, which always shows both names, this shows both only for the
        /// one school name tested (Afrikaans first) and otherwise returns the English name alone.
        /// </summary>
        public override string ToString()
        {
            if (Program.schoolName.Equals("Valnetro School"))
            {
                return _subjectNameAfrikaans_str + " / " + _subjectNameEnglish_str;
            }
            else
            {
                return _subjectNameEnglish_str;
            }
        }

    }
}
