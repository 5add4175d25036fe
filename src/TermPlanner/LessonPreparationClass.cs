using CalsaLin.MainClass;
using System;

namespace CalsaLin.TermPlanner
{
    /// <summary>
    /// One lesson's preparation for printing: the day, its date, and what the term planner holds
    /// for that day in the chosen subject and grade. The weekly print replaces dateCol, weekcol and
    /// planningStr with the whole week's.
    /// </summary>
    public class LessonPreparationClass
    {
        private string _dateCol;
        private string _weekcol;
        private string _refStr;
        private string _topicStr;
        private string _contentStr;
        private string _activitiesStr;
        private string _resourcesStr;
        private string _planningStr;

        /// <summary>
        /// Reads the lesson of lessonDate from planning_WorkSchedule. A day with no saved planning
        /// leaves every text empty. The date and day are written as the planner's grid shows them.
        /// </summary>
        public LessonPreparationClass(DateTime lessonDate)
        {
            _dateCol = lessonDate.ToString("d");
            _weekcol = lessonDate.ToString("dddd");
            _refStr = fetch("Ref_str", lessonDate);
            _topicStr = fetch("Topic_str", lessonDate);
            _contentStr = fetch("Content_str", lessonDate);
            _activitiesStr = fetch("Activities_str", lessonDate);
            _resourcesStr = fetch("Resources_str", lessonDate);
            // The teacher's notes are saved in Planning_str.
            _planningStr = fetch("Planning_str", lessonDate);
        }

        private static string fetch(string column, DateTime lessonDate)
        {
            return Convert.ToString(UserControlMod.getSingleValueDB("SELECT " + column + " FROM planning_WorkSchedule WHERE Day = @p0 AND Month = @p1 "
                + "AND Year = @p2 AND subject_id_int = @p3 AND gradeNum_int = @p4", "WorkSchedule",
                lessonDate.Day, lessonDate.Month, lessonDate.Year, Program.XSub.subjectNumberInteger, Program.XGrade.gradeNumberInteger));
        }

        public string dateCol
        {
            get { return _dateCol; }
            set { _dateCol = value; }
        }
        public string weekcol
        {
            get { return _weekcol; }
            set { _weekcol = value; }
        }
        public string refStr
        {
            get { return _refStr; }
            set { _refStr = value; }
        }
        public string topicStr
        {
            get { return _topicStr; }
            set { _topicStr = value; }
        }
        public string contentStr
        {
            get { return _contentStr; }
            set { _contentStr = value; }
        }
        public string activitiesStr
        {
            get { return _activitiesStr; }
            set { _activitiesStr = value; }
        }
        public string resourcesStr
        {
            get { return _resourcesStr; }
            set { _resourcesStr = value; }
        }
        public string planningStr
        {
            get { return _planningStr; }
            set { _planningStr = value; }
        }
    }
}
