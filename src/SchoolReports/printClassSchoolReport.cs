using System;
using CalsaLin.LandaTra;

namespace CalsaLin.SchoolReports
{
    /// <summary>
    /// Holds one learner's school report as plain strings. The identity, the t1, t2, t3, t4 and t6
    /// mark slots, the subject names, both comment sets and the label texts are those of
    /// printClassLandaTraReport; this class adds the pass result of each term, the general
    /// comment and the three label texts of the special school reports.
    /// </summary>
    public class printClassSchoolReport : printClassLandaTraReport
    {
        /// <summary>
        /// The parameter order is id, surname, name, birth date, as in printClassLandaTraReport,
        /// which stores them.
        /// </summary>
        public printClassSchoolReport(string childId_in, string childSurname_in, string childName_in, string childBirthDate_in)
            : base(childId_in, childSurname_in, childName_in, childBirthDate_in)
        {
        }

        //**************************************************************
        //pass results, one per term group
        //**************************************************************
        private String _passT1;
        private String _passT2;
        private String _passT3;
        private String _passT4;
        private String _passT6;
        private String _generalComment;

        public String passT1
        {
            get { return _passT1; }
            set { _passT1 = value; }
        }
        public String passT2
        {
            get { return _passT2; }
            set { _passT2 = value; }
        }
        public String passT3
        {
            get { return _passT3; }
            set { _passT3 = value; }
        }
        public String passT4
        {
            get { return _passT4; }
            set { _passT4 = value; }
        }
        public String passT6
        {
            get { return _passT6; }
            set { _passT6 = value; }
        }
        public String generalComment
        {
            get { return _generalComment; }
            set { _generalComment = value; }
        }

        #region variables

        //report
        string _rptResults;
        string _rptExplain;
        string _rptMeritDemerit;

        public string rptResults
        {
            get { return _rptResults; }
            set { _rptResults = value; }
        }
        public string rptExplain
        {
            get { return _rptExplain; }
            set { _rptExplain = value; }
        }
        public string rptMeritDemerit
        {
            get { return _rptMeritDemerit; }
            set { _rptMeritDemerit = value; }
        }
        #endregion variables
    }
}
