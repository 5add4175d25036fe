using System;
using System.Collections.Generic;
using System.Data;

namespace CalsaLin.MainClass
{
    /// <summary>
    /// The children of the class in Program.XGrade, read when the object is made, as
    /// ListClassChild objects for a combo box (each shows "Surname KnownAs"). Old pupils come
    /// first and new pupils at the bottom of the list.
    /// </summary>
    public class ListClassChildren
    {
        private List<ListClassChild> _childList = new List<ListClassChild>();
        private bool _classExists = false;

        public ListClassChildren()
        {
            fillChildList();
        }

        /// <summary>
        /// True when the class holds at least one child still in the school.
        /// </summary>
        public bool classExists
        {
            get { return _classExists; }
        }

        public List<ListClassChild> childList
        {
            get { return _childList; }
        }

        private void fillChildList()
        {
            DataSet ds = new DataSet();
            NameListBuilder nameList = new NameListBuilder();
            if (!nameList.fillFullNameListDS(ref ds))
            {
                return;
            }

            foreach (DataRow row in ds.Tables["NameListTable"].Rows)
            {
                ListClassChild child = new ListClassChild(toInt(row["gradeNum_int"]),
                                                          Convert.ToString(row["gradeName_str"]),
                                                          toInt(row["child_id_int"]),
                                                          Convert.ToString(row["child_surname_str"]),
                                                          Convert.ToString(row["child_known_as_str"]),
                                                          Convert.ToString(row["gradePostfix_str"]));
                child.child_Language_int = toInt(row["child_Language_int"]);
                child.child_status_int = toInt(row["child_status_int"]);
                child.child_gender_str = Convert.ToString(row["child_gender_str"]);
                _childList.Add(child);
            }
            _classExists = _childList.Count > 0;
        }

        private static int toInt(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(value);
        }
    }
}
