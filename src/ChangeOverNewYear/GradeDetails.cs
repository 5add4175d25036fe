namespace CalsaLin.ChangeOverNewYear
{
    /// <summary>
    /// One class carried over from the old school database into listOfGrades_table of the new one
    /// at the change to a new year. The values are kept as the text read from child_table, and
    /// the text "null" stands for an empty field.
    /// </summary>
    public class GradeDetails
    {
        private string _gradeNo;
        private string _gradePostfix;
        private string _gradeLang;
        private string _gradeName;

        public GradeDetails(string gradeNoIn, string gradePostfixIn, string gradeLangIn, string gradeNameIn)
        {
            _gradeNo = gradeNoIn;
            _gradePostfix = gradePostfixIn;
            _gradeLang = gradeLangIn;
            _gradeName = gradeNameIn;
        }

        public string gradeNo
        {
            get { return _gradeNo; }
            set { _gradeNo = value; }
        }

        public string gradePostfix
        {
            get { return _gradePostfix; }
            set { _gradePostfix = value; }
        }

        public string gradeLang
        {
            get { return _gradeLang; }
            set { _gradeLang = value; }
        }

        public string gradeName
        {
            get { return _gradeName; }
            set { _gradeName = value; }
        }
    }
}
