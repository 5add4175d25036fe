using System;
using CalsaLin.MainClass;

namespace CalsaLin.Marksfolder.MarksReports
{
    /// <summary>
    /// One learner's row in the analysis of a mark column: the name, the mark and its achievement
    /// code worked out against the column's maximum. A cell that holds no number (empty, or an
    /// absent code such as "A") counts as absent.
    /// </summary>
    class classColumnAnalysisReport
    {
        private string _childNameStr;
        private int _childMarkInt;
        private bool _childAbsentBol;
        /// <summary>
        /// The code 1 to 7 of the mark's percentage, as departmentCodes gives it. An absent learner
        /// has an empty code.
        /// </summary>
        private string _childDepartmentMark;

        /// <summary>
        /// maxMarkIn must be greater than zero; the callers refuse a column with any other maximum
        /// before they get here.
        /// </summary>
        public classColumnAnalysisReport(string childNameIn, string childMarkIn, int maxMarkIn)
        {
            _childNameStr = childNameIn;

            decimal mark;
            if (decimal.TryParse(childMarkIn, out mark))
            {
                _childAbsentBol = false;
                _childMarkInt = Convert.ToInt32(mark);
                // The percentage is rounded to a whole number before its code is looked up, as
                // the mark sheets do: 25 out of 40 gives 62.5, stored as 62, which is code 5.
                string percent = Convert.ToString(Convert.ToInt32(mark / maxMarkIn * 100));
                _childDepartmentMark = UserControlMod.departmentCodes(percent);
            }
            else
            {
                _childAbsentBol = true;
                _childMarkInt = 0;
                _childDepartmentMark = "";
            }
        }

        public string childNameStr
        {
            get { return _childNameStr; }
            set { _childNameStr = value; }
        }
        public int childMarkInt
        {
            get { return _childMarkInt; }
            set { _childMarkInt = value; }
        }
        public bool childAbsentBol
        {
            get { return _childAbsentBol; }
            set { _childAbsentBol = value; }
        }
        public string childDepartmentMark
        {
            get { return _childDepartmentMark; }
            set { _childDepartmentMark = value; }
        }
    }
}
