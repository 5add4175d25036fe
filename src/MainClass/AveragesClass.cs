/*
 * Holds a subject identifier and a grade average as strings, both starting empty rather than null.
 */
namespace CalsaLin.MainClass
{
    class AveragesClass
    {
        private string _subjectID = string.Empty;
        private string _gradeAverage = string.Empty;

        public AveragesClass()
        { }

        public string subjectID
        {
            get { return this._subjectID; }
            set { this._subjectID = value; }
        }

        public string gradeAverage
        {
            get { return this._gradeAverage; }
            set { this._gradeAverage = value; }
        }
    }
}
