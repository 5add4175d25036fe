using System;

namespace CalsaLin.MainClass
{
    /// <summary>
    /// One term as stored in listOfTerms_table: term_id gives termNumberInteger and termName_str
    /// gives termNameString. termPartInt holds the part of the term picked beside it on the launch
    /// pads. Lists of terms (Program.termListArray) are shown in combo boxes through ToString.
    /// </summary>
    public class ListClassTerm
    {
        private int _termNumber_int;
        private string _termName_str;
        private int _termPart_int = 0;

        public ListClassTerm()
        {
        }

        public ListClassTerm(int termNumber_intIn, string termName_strIn)
        {
            _termNumber_int = termNumber_intIn;
            _termName_str = termName_strIn;
        }

        /// <summary>
        /// term_id in listOfTerms_table, the value stored as term_id_int in the mark tables.
        /// </summary>
        public int termNumberInteger
        {
            get { return _termNumber_int; }
            set { _termNumber_int = value; }
        }

        public string termNameString
        {
            get { return _termName_str; }
            set { _termName_str = value; }
        }

        /// <summary>
        /// The term number as text, worked out from termNumberInteger so the two never differ.
        /// </summary>
        public string termNumberString
        {
            get { return Convert.ToString(_termNumber_int); }
        }

        public int termPartInt
        {
            get { return _termPart_int; }
            set { _termPart_int = value; }
        }

        /// <summary>
        /// Combo boxes bound to a list of terms show the term name.
        /// </summary>
        public override string ToString()
        {
            return _termName_str;
        }
    }
}
