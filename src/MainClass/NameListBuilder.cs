using System;
using System.Data;

namespace CalsaLin.MainClass
{
    /// <summary>
    /// Builds the full name list of the class in Program.XGrade: every child still in the school
    /// (status 1, old, and status 2, new), whatever subjects they take.
    /// </summary>
    public class NameListBuilder
    {
        private const string NAME_LIST_TABLE = "NameListTable";

        /// <summary>
        /// The SQL holds no values: it reads every active child, old pupils first and new pupils
        /// after them, each group by surname and known-as name. The rows of the chosen class are
        /// picked out below.
        /// </summary>
        private const string ALL_ACTIVE_CHILDREN_SQL =
            "SELECT child_id_int, child_Language_int, child_surname_str, child_known_as_str, child_gender_str, " +
            "gradeNum_int, gradePostfix_str, gradeName_str, child_status_int FROM child_table " +
            "WHERE child_status_int = 1 OR child_status_int = 2 " +
            "ORDER BY child_status_int, child_surname_str, child_known_as_str";

        public NameListBuilder()
        {
        }

        /// <summary>
        /// Puts the children of the class in Program.XGrade into ds.Tables["NameListTable"],
        /// replacing any table of that name already there. The table is added even when the class
        /// is empty, so callers can read Rows.Count. Returns false when the School database could
        /// not be read, in which case no table is added.
        /// </summary>
        public bool fillFullNameListDS(ref DataSet ds)
        {
            if (ds == null)
            {
                ds = new DataSet();
            }

            // queryDB also answers false when the query found no rows; the table is there then,
            // empty, so only a missing table counts as a failure.
            DataSet allDS = new DataSet();
            UserControlMod.queryDB(ALL_ACTIVE_CHILDREN_SQL, NAME_LIST_TABLE, ref allDS, "School");
            if (UserControlMod.fatalError || !allDS.Tables.Contains(NAME_LIST_TABLE))
            {
                return false;
            }

            DataTable allChildren = allDS.Tables[NAME_LIST_TABLE];
            DataTable classChildren = allChildren.Clone();
            string className = Program.XGrade == null ? null : Program.XGrade.gradeNameString;

            foreach (DataRow row in allChildren.Rows)
            {
                if (isSameClass(Convert.ToString(row["gradeName_str"]), className))
                {
                    classChildren.ImportRow(row);
                }
            }

            if (ds.Tables.Contains(NAME_LIST_TABLE))
            {
                ds.Tables.Remove(NAME_LIST_TABLE);
            }
            ds.Tables.Add(classChildren);
            return true;
        }

        /// <summary>
        /// Class names are compared as SQL Server Compact compares them: case does not count, and
        /// neither do trailing spaces.
        /// </summary>
        private static bool isSameClass(string rowClassName, string className)
        {
            if (className == null)
            {
                return false;
            }
            return String.Equals(rowClassName.TrimEnd(), className.TrimEnd(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
