/*
 * Carries one row of report figures for a subject, grade and term: four text values and eight
 * whole numbers. The constructor sets them all, and plain properties then read or replace them. No
 * member checks or derives any value, so callers alone decide what the counts hold and whether
 * they agree.
 */
namespace CalsaLin.SummaryStatistics
{
    public class rptClassInterStats
    {
        // member variables
        private string _subjectName;
        private string _subjectId;
        private string _gradeNumber;
        private string _termName;
        /// <summary>
        /// The seven code counts are separate fields with no fixed range; any int, negatives
        /// included, is accepted.
        /// </summary>
        private int _code1;
        private int _code2;
        private int _code3;
        private int _code4;
        private int _code5;
        private int _code6;
        private int _code7;
        private int _totalCount;

        // constructor
        public rptClassInterStats(string subjectNameIn,
            string subjectId,
            string gradeNumberIn,
            string termNameIn,
            int code1In,
            int code2In,
            int code3In,
            int code4In,
            int code5In,
            int code6In,
            int code7In,
            int totalCountIn
            )
        {
            // Arguments are copied by position, so passing two int counts in swapped order still
            // compiles and stores them under the wrong codes.
            _subjectName = subjectNameIn;
            _subjectId = subjectId;
            _gradeNumber = gradeNumberIn;
            _termName = termNameIn;
            _code1 = code1In;
            _code2 = code2In;
            _code3 = code3In;
            _code4 = code4In;
            _code5 = code5In;
            _code6 = code6In;
            _code7 = code7In;
            _totalCount = totalCountIn;
        }

        // getters and setters
        public string subjectName
        {
            get { return _subjectName; }
            set { _subjectName = value; }
        }
        public string subjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
        
        /// <summary>
        /// The grade is stored as text, so comparing or sorting it as strings puts "10" before "9";
        /// parse it first where numeric order matters.
        /// </summary>
        public string gradeNumber
        {
            get { return _gradeNumber; }
            set { _gradeNumber = value; }
        }
        public string termName
        {
            get { return _termName; }
            set { _termName = value; }
        }
        public int code1
        {
            get { return _code1; }
            set { _code1 = value; }
        }
        public int code2
        {
            get { return _code2; }
            set { _code2 = value; }
        }
        public int code3
        {
            get { return _code3; }
            set { _code3 = value; }
        }
        public int code4
        {
            get { return _code4; }
            set { _code4 = value; }
        }
        public int code5
        {
            get { return _code5; }
            set { _code5 = value; }
        }
        public int code6
        {
            get { return _code6; }
            set { _code6 = value; }
        }
        public int code7
        {
            get { return _code7; }
            set { _code7 = value; }
        }
        /// <summary>
        /// Setting totalCount leaves code1 to code7 unchanged, and setting any code leaves
        /// totalCount as it was.
        /// </summary>
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
    }
}
