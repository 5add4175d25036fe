using System;

namespace CalsaLin.MainClass
{
    class MarkListBuilder
    {
        /// <summary>
        /// Always returns true, whatever subject, grade, term or term part is passed in.
        /// </summary>
        public bool buildQueryString(string subjectNo, string gradeNo, string termNo, string termPart)
        {
            //termPart = "0" - Old Sch & New Sch, "1" - Old Sch Only, "2" - New Sch Only, "3" - All, "4" - blank name list
            
            if (termPart.Equals("0")) { termNo = "0"; }
            return true;
        }
    }
}
