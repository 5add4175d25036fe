/*
 * Holds one markbook layout: its column names, integer lists of CASS and test subtotal start and
 * end positions, and the single positions of the CASS total, test total, adjusted mark and final
 * mark, tagged with grade, subject, language and term. In markBookSettingsTable the lists are kept
 * as comma-delimited text, split on load by splitStringToString and splitStringToInt and rebuilt
 * on save by makeStringToString and makeIntString. buildMarkbook loads the layout for the
 * selection held in Program.XGrade, Program.XSub and Program.XTerm, preferring a row for that
 * grade, subject and language and falling back to a template row named after the school type.
 * saveYourself writes the layout back for the current term, and saveNewVariables copies it into
 * Program.XBook, so those globals must be set before building or saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;

namespace CalsaLin.MainClass
{
    public class ListClassMarkBook
    {
        int subjectNum_int = 0;
        string subjectName_str = "Update MarkbookListClass";
        List<System.String> columnNames_array;

        List<System.Int32> columnNumbers_array;

        //Stuff I need to store a mark book setup

        private Int32 _gradeNum_int;
        private Int32 _subject_id_int;
        /// <summary>
        /// Matched against Program.XGrade.gradeLang when rows are queried, and part of the row key
        /// when saving.
        /// </summary>
        private Int32 _gradeLang_int;
        private string _mbkName;
        /// <summary>
        /// Set only by fillMarkBook; the string constructor leaves it 0, equals ignores it, and
        /// saveYourself keys the row on Program.XTerm rather than on this field.
        /// </summary>
        private int _termNumberInt;
        private List<System.String> _mbkColumnNames;
        /// <summary>
        /// Each integer list comes from splitStringToInt, so stored text that fails to parse yields
        /// the numbers read before the failure followed by -1; for example 4,x,9 becomes [4, -1].
        /// </summary>
        private List<System.Int32> _mbkCassStartSubTot;
        private List<System.Int32> _mbkCassEndSubTot;
        private List<System.Int32> _mbkTestStartSubTot;
        private List<System.Int32> _mbkTestEndSubTot;
        /// <summary>
        /// Single positions are read with Convert.ToInt32, so a null string gives 0, while empty or
        /// non-numeric text throws FormatException, which neither the constructor nor fillMarkBook
        /// catches.
        /// </summary>
        private Int32 _mbkCassTotLoc;
        private Int32 _mbkTestTotLoc;
        private Int32 _mbkAdjustMarkLoc;
        private Int32 _mbkFinalMarkLoc;


        #region constructors

        public ListClassMarkBook() { }

        /// <summary>
        /// Converts database text the same way fillMarkBook does, but has no term parameter, so
        /// _termNumberInt stays 0.
        /// </summary>
        public ListClassMarkBook(int gradeNum_intIn, int subject_id_intIn, int gradeLang_intIn, string mbkNameIn, string mbkColumnNamesIn, string mbkCassStartSubTotIn, string mbkCassEndSubTotIn, string mbkTestStartSubTotIn, string mbkTestEndSubTotIn, string mbkCassTotLocIn, string mbkTestTotLocIn, string markBookAdjustMarkLocIn, string markBookFinalMarkLocIn)
        {
            _gradeNum_int = gradeNum_intIn;
            _subject_id_int = subject_id_intIn;
            _gradeLang_int = gradeLang_intIn;
            _mbkName = mbkNameIn;

            _mbkColumnNames = splitStringToString(mbkColumnNamesIn);
            _mbkCassStartSubTot = splitStringToInt(mbkCassStartSubTotIn);
            _mbkCassEndSubTot = splitStringToInt(mbkCassEndSubTotIn);
            _mbkTestStartSubTot = splitStringToInt(mbkTestStartSubTotIn);
            _mbkTestEndSubTot = splitStringToInt(mbkTestEndSubTotIn);

            _mbkCassTotLoc = Convert.ToInt32(mbkCassTotLocIn);
            _mbkTestTotLoc = Convert.ToInt32(mbkTestTotLocIn);
            _mbkAdjustMarkLoc = Convert.ToInt32(markBookAdjustMarkLocIn);
            _mbkFinalMarkLoc = Convert.ToInt32(markBookFinalMarkLocIn);
        }
        #endregion


        #region Get and set properties

        public Int32 gradeNum_int { get { return _gradeNum_int; } set { _gradeNum_int = value; } }
        public Int32 subject_id_int { get { return _subject_id_int; } set { _subject_id_int = value; } }
        public Int32 gradeLang_int { get { return _gradeLang_int; } set { _gradeLang_int = value; } }
        public string mbkName { get { return _mbkName; } set { _mbkName = value; } }
        public Int32 termNumberInt { get { return _termNumberInt; } set { _termNumberInt = value; } }
        public List<string> mbkColumnNames { get { return _mbkColumnNames; } set { _mbkColumnNames = value; } }
        public List<int> mbkCassStartSubTot { get { return _mbkCassStartSubTot; } set { _mbkCassStartSubTot = value; } }
        public List<int> mbkCassEndSubTot { get { return _mbkCassEndSubTot; } set { _mbkCassEndSubTot = value; } }
        public List<int> mbkTestStartSubTot { get { return _mbkTestStartSubTot; } set { _mbkTestStartSubTot = value; } }
        public List<int> mbkTestEndSubTot { get { return _mbkTestEndSubTot; } set { _mbkTestEndSubTot = value; } }
        public Int32 mbkCassTotLoc { get { return _mbkCassTotLoc; } set { _mbkCassTotLoc = value; } }
        public Int32 mbkTestTotLoc { get { return _mbkTestTotLoc; } set { _mbkTestTotLoc = value; } }
        public Int32 mbkAdjustMarkLoc { get { return _mbkAdjustMarkLoc; } set { _mbkAdjustMarkLoc = value; } }
        public Int32 mbkFinalMarkLoc { get { return _mbkFinalMarkLoc; } set { _mbkFinalMarkLoc = value; } }
        #endregion

        /// <summary>
        /// This function splits the numbers stored in an array as a string delimited by , and returns them as a list
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private List<int> splitStringToInt(string value)
        {
            // Splits on commas and converts each piece, for example 3,5,7 gives [3, 5, 7]. At the
            // first bad piece a message box is shown and -1 is appended after the values already
            // added; empty text fails at once and gives [-1], as does null.
            List<int> auxInts = new List<int>();
            try
            {
                string[] auxArray = value.Split(',');
                for (int i = 0; i < auxArray.Length; i++)
                {
                    auxInts.Add(Convert.ToInt32(auxArray[i]));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Could not split the markbook details" + Environment.NewLine + e.Message);
                auxInts.Add(-1);
            }

            return auxInts;
        }

        /// <summary>
        /// This funciton stores numbers as a string delimited by , from the list
        /// </summary>
        /// <param name="intList"></param>
        /// <returns></returns>
        private string makeIntString(List<int> intList)
        {
            // Inverse of splitStringToInt: [3, 5, 7] gives 3,5,7, and an empty list gives an empty
            // string.
            string value = string.Empty;

            foreach (int number in intList)
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = Convert.ToString(number);
                }
                else
                {
                    value += "," + Convert.ToString(number);
                }
            }

            return value;
        }


        /// <summary>
        /// This function splits the list string of words stored as a string delimited by , and returns them as a list
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private List<string> splitStringToString(string value)
        {
            // Split keeps empty entries, so A,,B gives three items and empty text gives one empty
            // item; a null argument throws here and is not caught.
            string[] auxArray = value.Split(',');

            return new List<string>(auxArray);
        }

        /// <summary>
        /// This function stores words in the list as a string, delimited by ,
        /// </summary>
        /// <param name="strList"></param>
        /// <returns></returns>
        private string makeStringToString(List<string> strList)
        {
            // Uses an empty accumulator as the sign of the first word, so empty words at the start
            // are absorbed: a list holding an empty word and then B gives B rather than ,B, and
            // does not round-trip through splitStringToString.
            string value = string.Empty;

            foreach (String word in strList)
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = Convert.ToString(word);
                }
                else
                {
                    value += "," + Convert.ToString(word);
                }
            }

            return value;
        }

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// This function creates the name of the markbook. It is a name that is used in the 
        /// database to more easily store markbooks.
        /// </summary>
        /// <returns></returns>
        private string createMarkBookName(bool seperateMarkbooksPerTerm)
        {
           
            // The subject number is zero-padded to three digits: 7 gives 007, 42 gives 042, and
            // 123 stays 123.
            string SUB_COMPONENT = Convert.ToString(Program.XSub.subjectNumberInteger);
            if (Program.XSub.subjectNumberInteger < 10)
            {
                SUB_COMPONENT = "00" + Convert.ToString(Program.XSub.subjectNumberInteger);
            }
            else if (Program.XSub.subjectNumberInteger < 100)
            {
                SUB_COMPONENT = "0" + Convert.ToString(Program.XSub.subjectNumberInteger);
            }

            string GRADE_COMPONENT = Convert.ToString(Program.XGrade.gradeNumberInteger );


            // Only the first letter of the school type and of the main language is used; an empty
            // value throws here.
            string SCHOOL_COMPONENT = Program.school.schoolType.Substring(0, 1);
            string LANG_COMPONENT = Program.school.schoolMainLanguage.Substring(0, 1);


            string temp;
            // Trace: subject 7, grade 10, Secondary and English give 00710SE, and with per-term
            // naming and term 2 this becomes 00710SET2. The grade is not padded.
            temp = SUB_COMPONENT + GRADE_COMPONENT + SCHOOL_COMPONENT + LANG_COMPONENT;
            if (seperateMarkbooksPerTerm)
            {
                temp = temp + "T" + Program.XTerm.termNumberString;
            }

            return temp;
        }

        /// <summary>
        /// Displays the class as a string - used for listing
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Lists show a markbook by its name, which is null until a constructor or fillMarkBook
            // sets it.
            return _mbkName;
        }

        /// <summary>
        /// This function builds a list of markbooks for a combination of grade, 
        /// subject, language (medium) and term
        /// </summary>
        /// <returns></returns>
        public bool buildMarkbook()
        {
            // The three recognised school types share the same steps: fillStandardBook, then
            // fillDefaultBook if that returns false, and true as soon as one succeeds.
            // fillStandardBook returns true whenever its query runs, so the template fallback here
            // is reached only when that query fails; an unknown school type or two failures give
            // false.
            switch (Program.school.schoolType)
            {
                case "Primary":
                    {
                        if (!fillStandardBook())
                        {
                            if (!fillDefaultBook())
                            {
                                break;
                            }
                        }
                        return true;
                    }
                case "Secondary":
                    {
                        if (!fillStandardBook())
                        {
                            if (!fillDefaultBook())
                            {
                                break;
                            }
                        }
                        return true;
                    }
                case "Special":
                    {
                        if (!fillStandardBook())
                        {
                            if (!fillDefaultBook())
                            {
                                break;
                            }
                        }
                        return true;
                    }
            }
            return false;
        }


        /// <summary>
        /// This function builds a query string that will query the markbook database
        /// </summary>
        /// <returns></returns>
        private string buildMarkBookQueryStr()
        {
            // Selects the rows of every term for the grade, subject and language held in the
            // Program globals, not in this object's fields, ordered by mbkName; the numbers are
            // concatenated directly into the text.
            return "select * from markBookSettingsTable " +
                                       "where gradeNum_int = " + Program.XGrade.gradeNumberInteger + " " +
                                       "and subject_id_int = " + Program.XSub.subjectNumberInteger + " " +
                                       "and gradeLang_int = " + Program.XGrade.gradeLang + " " +
                                       "order by mbkName";        
        }

        /// <summary>
        /// This fucntion fills the standard markbook, normally used for Primary Schools
        /// </summary>
        /// <returns></returns>
        public bool fillStandardBook()
        {
            
            // Loads the layout for the current selection. A single matching row is used whatever
            // its term; otherwise a row for the current term is preferred, then a term 0 row, then
            // the school-type template. It returns true whenever queryDB succeeds, including when
            // no row is found and the template load also fails.
            DataSet qMarkBook = new DataSet();
            if (UserControlMod.queryDB(buildMarkBookQueryStr(), "markBook", ref qMarkBook, "School"))                
            {
                // With exactly one row its term is not checked, so a layout stored only for term 1
                // is also used in term 3.
                if (qMarkBook.Tables["markBook"].Rows.Count == 1)
                {
                    fillMarkBook(Convert.ToInt32(qMarkBook.Tables["markBook"].Rows[0]["gradeNum_int"]),
                              Convert.ToInt32(qMarkBook.Tables["markBook"].Rows[0]["subject_id_int"]),
                              Convert.ToInt32(qMarkBook.Tables["markBook"].Rows[0]["gradeLang_int"]),
                              Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[0]["term_id_int"]),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkName"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkColumnNames"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkCassStartSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkCassEndSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkTestStartSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkTestEndSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkCassTotLoc"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["mbkTestTotLoc"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["markBookAdjustMarkLoc"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[0]["markBookFinalMarkLoc"].ToString());
                }
                else
                {                 
                    int tNum = Program.XTerm.termNumberInteger;  // Called inside the function to protect against changes
                    int location = 0;    //position in result table for which markbook we need
                    bool found = false;  //Flag found markbook

                    //Find if there are markbooks that correspond to this term
                    for (int rr = 0; rr < qMarkBook.Tables["markBook"].Rows.Count; rr++)
                    {
                        // The loop does not stop at a match, so when several rows share the term
                        // the last one wins, which under the order by clause is the one with the
                        // greatest mbkName.
                        if (Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[rr]["term_id_int"]) == tNum)
                        {
                            location = rr;
                            found = true;
                        }
                    }

                    //If a makbook was found that corresponds with this term , then we can fill it from the database
                    if (found)
                    {
                        fillMarkBook(Convert.ToInt32(qMarkBook.Tables["markBook"].Rows[location]["gradeNum_int"]),
                                              Convert.ToInt32(qMarkBook.Tables["markBook"].Rows[location]["subject_id_int"]),
                                              Convert.ToInt32(qMarkBook.Tables["markBook"].Rows[location]["gradeLang_int"]),
                                              Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[location]["term_id_int"]),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkName"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkColumnNames"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkCassStartSubTot"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkCassEndSubTot"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkTestStartSubTot"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkTestEndSubTot"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkCassTotLoc"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["mbkTestTotLoc"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["markBookAdjustMarkLoc"].ToString(),
                                                            qMarkBook.Tables["markBook"].Rows[location]["markBookFinalMarkLoc"].ToString());
                    }
                    else
                    {
                        // Term 0 rows serve as a layout for any term and are consulted only when
                        // no row exists for the current term; again the last match wins. A query
                        // returning no rows also ends up here and then in fillDefaultBook.
                        found = false;
                        //Check for a markbook with a term_id_int of 0
                        for (int rr = 0; rr < qMarkBook.Tables["markBook"].Rows.Count; rr++)
                        {
                            if (Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[rr]["term_id_int"]) == 0)
                            {
                                location = rr;
                                found = true;
                            }
                        }

                        if (found)
                        {
                            fillMarkBook(Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[location]["gradeNum_int"]),
                              Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[location]["subject_id_int"]),
                              Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[location]["gradeLang_int"]),
                              Convert.ToInt16(qMarkBook.Tables["markBook"].Rows[location]["term_id_int"]),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkName"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkColumnNames"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkCassStartSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkCassEndSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkTestStartSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkTestEndSubTot"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkCassTotLoc"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["mbkTestTotLoc"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["markBookAdjustMarkLoc"].ToString(),
                                            qMarkBook.Tables["markBook"].Rows[location]["markBookFinalMarkLoc"].ToString());
                        }
                        else
                        {
                            if (fillDefaultBook())
                            {
                                return true;
                            }
                        }
                    }
                    
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the template row whose mbkName equals the school type, for example Primary, and
        /// takes only its layout columns; grade, subject, language and term come from the Program
        /// globals, and the name is generated by createMarkBookName(true). Rows[0] assumes the
        /// template exists: if the query succeeds with no rows, an IndexOutOfRangeException reaches
        /// the caller instead of a false result.
        /// </summary>
        private bool fillDefaultBook()
        {
            // To ensure you get the latest, we grab it from the database

            DataSet dsSettings = new DataSet();

            if (UserControlMod.queryDB("select * from markBookSettingsTable " +
                                   "where mbkName = '" + escapeSql(Program.school.schoolType) + "'",
                                   "markBook", ref dsSettings, "School"))
                
            {
                // Unlike the stored rows, the name is built per term here, so a layout first taken
                // from the template is saved under a name ending in T and the term number.
                fillMarkBook(Program.XGrade.gradeNumberInteger,
                         Program.XSub.subjectNumberInteger,
                         Program.XGrade.gradeLang,
                         Program.XTerm.termNumberInteger,
                                        createMarkBookName(true),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkColumnNames"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkCassStartSubTot"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkCassEndSubTot"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkTestStartSubTot"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkTestEndSubTot"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkCassTotLoc"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["mbkTestTotLoc"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["markBookAdjustMarkLoc"].ToString(),
                                        dsSettings.Tables["markBook"].Rows[0]["markBookFinalMarkLoc"].ToString());
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every field including the term, using the same split helpers and Convert
        /// rules as the parameterised constructor; an exception part way through leaves the fields
        /// before it already replaced.
        /// </summary>
        private void fillMarkBook(int gradeNum_intIn, int subject_id_intIn, int gradeLang_intIn, int termNumberIn, string mbkNameIn, string mbkColumnNamesIn, string mbkCassStartSubTotIn, string mbkCassEndSubTotIn, string mbkTestStartSubTotIn, string mbkTestEndSubTotIn, string mbkCassTotLocIn, string mbkTestTotLocIn, string markBookAdjustMarkLocIn, string markBookFinalMarkLocIn)
        {
            _gradeNum_int = gradeNum_intIn;
            _subject_id_int = subject_id_intIn;
            _gradeLang_int = gradeLang_intIn;
            _termNumberInt = termNumberIn;
            _mbkName = mbkNameIn;

            _mbkColumnNames = splitStringToString(mbkColumnNamesIn);
            _mbkCassStartSubTot = splitStringToInt(mbkCassStartSubTotIn);
            _mbkCassEndSubTot = splitStringToInt(mbkCassEndSubTotIn);
            _mbkTestStartSubTot = splitStringToInt(mbkTestStartSubTotIn);
            _mbkTestEndSubTot = splitStringToInt(mbkTestEndSubTotIn);

            _mbkCassTotLoc = Convert.ToInt32(mbkCassTotLocIn);
            _mbkTestTotLoc = Convert.ToInt32(mbkTestTotLocIn);
            _mbkAdjustMarkLoc = Convert.ToInt32(markBookAdjustMarkLocIn);
            _mbkFinalMarkLoc = Convert.ToInt32(markBookFinalMarkLocIn);
        }

        /// <summary>
        /// Used to compare markbook properties against another markbook structure
        /// </summary>
        /// <param name="listClassMbk"></param>
        /// <returns></returns>
        public bool equals(ListClassMarkBook listClassMbk)
        {
            // Compares every field except _termNumberInt, one at a time, returning false at the
            // first difference; lists must match in length and order. A null mbkName on this
            // object, or a null list or argument on either side, throws rather than returning
            // false.
            if (_gradeNum_int == listClassMbk.gradeNum_int)
            {
                if (_subject_id_int == listClassMbk.subject_id_int)
                {
                    if (_gradeLang_int == listClassMbk.gradeLang_int)
                    {
                        if (_mbkName.Equals(listClassMbk.mbkName))
                        {
                            if (compareStringList(_mbkColumnNames, listClassMbk.mbkColumnNames))
                            {
                                if (compareIntList(_mbkCassStartSubTot, listClassMbk.mbkCassStartSubTot))
                                {
                                    if (compareIntList(_mbkCassEndSubTot, listClassMbk.mbkCassEndSubTot))
                                    {
                                        if (compareIntList(_mbkTestStartSubTot, listClassMbk.mbkTestStartSubTot))
                                        {
                                            if (compareIntList(_mbkTestEndSubTot, listClassMbk.mbkTestEndSubTot))
                                            {
                                                if (_mbkCassTotLoc == listClassMbk.mbkCassTotLoc) 
                                                {
                                                    if (_mbkTestTotLoc == listClassMbk.mbkTestTotLoc)
                                                    {
                                                        if (_mbkAdjustMarkLoc == listClassMbk.mbkAdjustMarkLoc)
                                                        {
                                                            if (_mbkFinalMarkLoc == listClassMbk.mbkFinalMarkLoc)
                                                            {
                                                                return true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Used for the = function, to compare the elements of lists
        /// </summary>
        /// <param name="thisIntList"></param>
        /// <param name="otherList"></param>
        /// <returns></returns>
        private bool compareIntList(List<int> thisIntList, List<int> otherList)
        {
            // Compares lengths first, then element by element: [1, 2] and [1, 2] match, [1, 2] and
            // [2, 1] do not, and two empty lists match.
            int numIn_thisList = thisIntList.Count;
            int numIn_otherList = otherList.Count;

            if (numIn_thisList == numIn_otherList)
            {
                for (int pp = 0; pp < numIn_thisList; pp++)
                {
                    if (!(thisIntList[pp] == otherList[pp]))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used for the = function, to compare the elements of two lists
        /// </summary>
        /// <param name="thisIntList"></param>
        /// <param name="otherList"></param>
        /// <returns></returns>
        private bool compareStringList(List<String> thisIntList, List<string> otherList)
        {
            int numIn_thisList = thisIntList.Count;
            int numIn_otherList = otherList.Count;

            if (numIn_thisList == numIn_otherList)
            {
                for (int pp = 0; pp < numIn_thisList; pp++)
                {
                    // string.Equals here is ordinal and case-sensitive, so Test and test differ; a
                    // null element in the first list throws.
                    if (!thisIntList[pp].Equals(otherList[pp]))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function saves the markbook to the database, adding if it does 
        /// not exist and updating if it does already exist.
        /// </summary>
        /// <returns></returns>
        public bool saveYourself()
        {
            // The row key is this object's grade, subject and language plus the current term taken
            // as text from Program.XTerm and placed unquoted in both statements. Position values
            // are written as quoted text and the lists through makeIntString and
            // makeStringToString; only the name and the column names are escaped, because integer
            // text holds no quotes.
            string termNumInt = Program.XTerm.termNumberString;  // We store the markbook per term

            // This is the update query
            string updateQuery = "update markBookSettingsTable " +
                                                    "set mbkColumnNames = '" + escapeSql(makeStringToString(_mbkColumnNames)) + "', " +
                                                    "mbkCassStartSubTot = '" + makeIntString(_mbkCassStartSubTot) + "', " +
                                                    "mbkCassEndSubTot = '" + makeIntString(_mbkCassEndSubTot) + "', " +
                                                    "mbkTestStartSubTot = '" + makeIntString(_mbkTestStartSubTot) + "', " +
                                                    "mbkTestEndSubTot = '" + makeIntString(_mbkTestEndSubTot) + "', " +
                                                    "mbkCassTotLoc = '" + Convert.ToString(_mbkCassTotLoc) + "', " +
                                                    "mbkTestTotLoc = '" + Convert.ToString(_mbkTestTotLoc) + "', " +
                                                    "markBookAdjustMarkLoc = '" + Convert.ToString(_mbkAdjustMarkLoc) + "', " +
                                                    "markBookFinalMarkLoc = '" + Convert.ToString(_mbkFinalMarkLoc) + "', " +
                                                    "mbkName = '" + escapeSql(_mbkName) + "' " +                                                    
                                                    "WHERE gradeNum_int = " +  Convert.ToString(_gradeNum_int) + 
                                                    " and subject_id_int = " + Convert.ToString(_subject_id_int) +
                                                    " and gradeLang_int = " + Convert.ToString(_gradeLang_int) + 
                                                    " and term_id_int = " + termNumInt;

            // And this is the add query, if the update query fails, then it means that no record exists for 
            //      the combination of gradeNum_int, subject_id_int, gradeLang_int and term_id_int
            string addQuery = "INSERT INTO markBookSettingsTable " +
                                            "(gradeNum_int, subject_id_int, gradeLang_int, term_id_int, mbkName, mbkColumnNames, " +
                                            "mbkCassStartSubTot, mbkCassEndSubTot, mbkTestStartSubTot, mbkTestEndSubTot, " +
                                            "mbkCassTotLoc, mbkTestTotLoc, markBookAdjustMarkLoc, markBookFinalMarkLoc) " +
                                            "VALUES (" + _gradeNum_int + ", " + _subject_id_int + ", " + _gradeLang_int + ", " + termNumInt + ", " +
                                                        "'" + escapeSql(_mbkName) + "', " +
                                                        "'" + escapeSql(makeStringToString(_mbkColumnNames)) + "', " +
                                                        "'" + makeIntString(_mbkCassStartSubTot) + "', " +
                                                        "'" + makeIntString(_mbkCassEndSubTot) + "', " +
                                                        "'" + makeIntString(_mbkTestStartSubTot) + "', " +
                                                        "'" + makeIntString(_mbkTestEndSubTot) + "', " +
                                                        "'" + _mbkCassTotLoc + "', " +
                                                        "'" + _mbkTestTotLoc + "', " +
                                                        "'" + _mbkAdjustMarkLoc + "', " +
                                                        "'" + _mbkFinalMarkLoc + "')";
            // Both statements go to updateElseInsert, and the outcome is shown to the user in a
            // message box as well as returned.
            if (UserControlMod.updateElseInsert(updateQuery, addQuery, "School"))
            {
                MessageBox.Show("Successfully saved the markbook");
                return true;
            }
            else
            {
                MessageBox.Show("Unable to save the markbook");
                return false;
            }
        }

        /// <summary>
        /// This function copies the markbook settings to the current markbook
        /// </summary>
        /// <returns></returns>
        public bool saveNewVariables()
        {
            // Assigns the list references themselves, so afterwards Program.XBook and this object
            // share the same List instances, and an edit through either shows in both. Grade,
            // subject, language, term and name are not copied, and the method always returns true.
            Program.XBook.mbkColumnNames = this._mbkColumnNames;
            Program.XBook.mbkCassStartSubTot = this._mbkCassStartSubTot;
            Program.XBook.mbkCassEndSubTot = this._mbkCassEndSubTot;
            Program.XBook.mbkTestStartSubTot = this._mbkTestStartSubTot;
            Program.XBook.mbkTestEndSubTot = this._mbkTestEndSubTot;
            Program.XBook.mbkCassTotLoc = this._mbkCassTotLoc;
            Program.XBook.mbkTestTotLoc = this._mbkTestTotLoc;
            Program.XBook.mbkAdjustMarkLoc = this._mbkAdjustMarkLoc;
            Program.XBook.mbkFinalMarkLoc = this._mbkFinalMarkLoc;
            return true;
        }
    }
}
