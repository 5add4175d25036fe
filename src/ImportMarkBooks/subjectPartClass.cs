namespace CalsaLin.ImportMarkBooks
{ 
    /// <summary>
    /// Class used to hold the part names for a subject (ex Part 1, Part 2, Vocab Test, etc)
    /// and hold the start and end value to query them in the sql into the datagridview
    /// </summary>
    public class subjectPartClass
    {
        private int _startVal;
        private int _endVal;
        private string _subjectPartName;

        public subjectPartClass()
        {
        }

        /// <summary>
        /// Lower end of the range used in the query for this part; nothing here checks it against
        /// the upper end.
        /// </summary>
        public int startValInt
        {
            get { return _startVal; }
            set { _startVal = value; }
        }

        public int endValInt
        {
            get { return _endVal; }
            set { _endVal = value; }
        }

        public string subjectPartNameStr
        {
            get { return _subjectPartName; }
            set { _subjectPartName = value; }
        }

        /// <summary>
        /// Returns the part name so a list or combo bound to these objects shows that text.
        /// </summary>
        public override string ToString()
        {
            return _subjectPartName;
        }
    }//subjectPartClass
}
