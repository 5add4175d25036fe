/*
 * Holds one child's report data in memory: surname, given name and birth date as strings, forty
 * Int32 values in four prefix groups of ten (t1m1 to t4m10), and ten comment strings. The
 * constructor fills only the three identity fields. Everything else starts at its default and is
 * filled afterwards by the caller, one property at a time. Each property reads and writes its
 * private field directly, with no checks, conversion or change notification, so a reader gets
 * exactly what was last assigned.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Forms;

namespace CalsaLin.Marksfolder.MarksReports
{
    /// <summary>
    /// The class only stores values and holds no reference to a connection or form, so building and
    /// filling an instance has no effect outside the object.
    /// </summary>
    public class rptTermReportsPrintClass
    {
        /// <summary>
        /// The constructor sets only the three identity fields. Their properties also allow later
        /// reassignment, so a name can be corrected without building a new instance.
        /// </summary>
        String _ChildName;
        String _ChildSurname;
        /// <summary>
        /// The birth date is kept as text and never parsed. Whatever format the caller passes is
        /// what childBirthDate returns, and an invalid date string is stored as is.
        /// </summary>
        String _ChildBirthDate;
         /// <summary>
         /// The forty mark fields are value types, so any field not assigned after construction
         /// reads as 0. A mark that was never set cannot be told apart from a recorded zero by
         /// reading its property.
         /// </summary>
         Int32 _t1m1;
         Int32 _t1m2;
         Int32 _t1m3;
         Int32 _t1m4;
         Int32 _t1m5;
         Int32 _t1m6;
         Int32 _t1m7;
         Int32 _t1m8;
         Int32 _t1m9;
         Int32 _t1m10;
         Int32 _t2m1;
         Int32 _t2m2;
         Int32 _t2m3;
         Int32 _t2m4;
         Int32 _t2m5;
         Int32 _t2m6;
         Int32 _t2m7;
         Int32 _t2m8;
         Int32 _t2m9;
         Int32 _t2m10;
         Int32 _t3m1;
         Int32 _t3m2;
         Int32 _t3m3;
         Int32 _t3m4;
         Int32 _t3m5;
         Int32 _t3m6;
         Int32 _t3m7;
         Int32 _t3m8;
         Int32 _t3m9;
         Int32 _t3m10;
         Int32 _t4m1;
         Int32 _t4m2;
         Int32 _t4m3;
         Int32 _t4m4;
         Int32 _t4m5;
         Int32 _t4m6;
         Int32 _t4m7;
         Int32 _t4m8;
         Int32 _t4m9;
         Int32 _t4m10;

        /// <summary>
        /// The comment fields are reference types and start as null, not as empty strings, so a
        /// reader should expect null for any slot the caller skipped. There are ten comment slots
        /// for the whole object, not one set per mark group, and nothing in this class ties a given
        /// commentN to any particular mark.
        /// </summary>
        String _comment1;
        String _comment2;
        String _comment3;
        String _comment4;
        String _comment5;
        String _comment6;
        String _comment7;
        String _comment8;
        String _comment9;
        String _comment10;


        /// <summary>
        /// Parameters come in the order surname, name, birth date, while the fields and properties
        /// list the name before the surname. Passing arguments in field order would silently swap
        /// the two, since both are strings and nothing checks them.
        /// </summary>
        public rptTermReportsPrintClass(String childSurname, String childName, String childBirthDate)
        {

            // Null or empty arguments are accepted and stored unchanged.
            _ChildSurname = childSurname;
            _ChildName = childName;
            _ChildBirthDate = childBirthDate;
        }

        /// <summary>
        /// childName, childSurname and childBirthDate are public properties over the underscored
        /// fields. Any consumer that binds by member name depends on these exact spellings, so
        /// renaming one changes what that consumer sees.
        /// </summary>
        public String childName
        {
            get
            {
                return _ChildName;
            }
            set
            {
                _ChildName = value;
            }
        }

        /// <summary>
        /// The setter replaces the value the constructor stored, and the last assignment wins.
        /// </summary>
        public String childSurname
        {
            get
            {
                return _ChildSurname;
            }
            set
            {
                _ChildSurname = value;
            }
        }

        public String childBirthDate
        {
            get
            {
                return _ChildBirthDate;
            }
            set
            {
                _ChildBirthDate = value;
            }
        }

        /// <summary>
        /// The mark properties are public, like the names, birth date and comments, so callers can
        /// set them and Report Viewer object data sources list them.
        /// </summary>
        public Int32 t1m1
        {
            // The getter has no backing computation, so reading t1m1 any number of times gives the
            // same result until the setter runs again.
            get
            {
                return _t1m1;
            }
            // No range is enforced, so negative or very large values are stored unchanged. Any
            // limits must be applied by the code that assigns.
            set
            {
                _t1m1 = value;
            }
        }

        public Int32 t1m2
        {
            get
            {
                return _t1m2;
            }
            set
            {
                _t1m2 = value;
            }
        }

        public Int32 t1m3
        {
            get
            {
                return _t1m3;
            }
            set
            {
                _t1m3 = value;
            }
        }

        public Int32 t1m4
        {
            get
            {
                return _t1m4;
            }
            set
            {
                _t1m4 = value;
            }
        }

        public Int32 t1m5
        {
            get
            {
                return _t1m5;
            }
            set
            {
                _t1m5 = value;
            }
        }

        public Int32 t1m6
        {
            get
            {
                return _t1m6;
            }
            set
            {
                _t1m6 = value;
            }
        }

        public Int32 t1m7
        {
            get
            {
                return _t1m7;
            }
            set
            {
                _t1m7 = value;
            }
        }

        public Int32 t1m8
        {
            get
            {
                return _t1m8;
            }
            set
            {
                _t1m8 = value;
            }
        }

        public Int32 t1m9
        {
            get
            {
                return _t1m9;
            }
            set
            {
                _t1m9 = value;
            }
        }

        /// <summary>
        /// t1m10 closes the first group of ten. Each group runs from m1 through m10 with no m0 or
        /// m11, so code that builds property names in a loop should count from 1 to 10.
        /// </summary>
        public Int32 t1m10
        {
            get
            {
                return _t1m10;
            }
            set
            {
                _t1m10 = value;
            }
        }

        /// <summary>
        /// Term 2 marks follow the same public, unchecked pattern as term 1.
        /// </summary>
        public Int32 t2m1
        {
            get
            {
                return _t2m1;
            }
            set
            {
                _t2m1 = value;
            }
        }

        public Int32 t2m2
        {
            get
            {
                return _t2m2;
            }
            set
            {
                _t2m2 = value;
            }
        }

        public Int32 t2m3
        {
            get
            {
                return _t2m3;
            }
            set
            {
                _t2m3 = value;
            }
        }

        public Int32 t2m4
        {
            get
            {
                return _t2m4;
            }
            set
            {
                _t2m4 = value;
            }
        }

        public Int32 t2m5
        {
            get
            {
                return _t2m5;
            }
            set
            {
                _t2m5 = value;
            }
        }

        public Int32 t2m6
        {
            get
            {
                return _t2m6;
            }
            set
            {
                _t2m6 = value;
            }
        }

        public Int32 t2m7
        {
            get
            {
                return _t2m7;
            }
            set
            {
                _t2m7 = value;
            }
        }

        public Int32 t2m8
        {
            get
            {
                return _t2m8;
            }
            set
            {
                _t2m8 = value;
            }
        }

        public Int32 t2m9
        {
            get
            {
                return _t2m9;
            }
            set
            {
                _t2m9 = value;
            }
        }

        /// <summary>
        /// t2m10 ends the second group. The t2 fields are independent of the t1 fields, so setting
        /// a value in one group never changes another.
        /// </summary>
        public Int32 t2m10
        {
            get
            {
                return _t2m10;
            }
            set
            {
                _t2m10 = value;
            }
        }

        /// <summary>
        /// Term 3 marks follow the same public, unchecked pattern.
        /// </summary>
        public Int32 t3m1
        {
            get
            {
                return _t3m1;
            }
            set
            {
                _t3m1 = value;
            }
        }

        public Int32 t3m2
        {
            get
            {
                return _t3m2;
            }
            set
            {
                _t3m2 = value;
            }
        }

        public Int32 t3m3
        {
            get
            {
                return _t3m3;
            }
            set
            {
                _t3m3 = value;
            }
        }

        public Int32 t3m4
        {
            get
            {
                return _t3m4;
            }
            set
            {
                _t3m4 = value;
            }
        }

        public Int32 t3m5
        {
            get
            {
                return _t3m5;
            }
            set
            {
                _t3m5 = value;
            }
        }

        public Int32 t3m6
        {
            get
            {
                return _t3m6;
            }
            set
            {
                _t3m6 = value;
            }
        }

        public Int32 t3m7
        {
            get
            {
                return _t3m7;
            }
            set
            {
                _t3m7 = value;
            }
        }

        public Int32 t3m8
        {
            get
            {
                return _t3m8;
            }
            set
            {
                _t3m8 = value;
            }
        }

        public Int32 t3m9
        {
            get
            {
                return _t3m9;
            }
            set
            {
                _t3m9 = value;
            }
        }

        /// <summary>
        /// t3m10 ends the third group. Like every mark, it keeps its value until it is reassigned,
        /// because no member clears the marks.
        /// </summary>
        public Int32 t3m10
        {
            get
            {
                return _t3m10;
            }
            set
            {
                _t3m10 = value;
            }
        }

        /// <summary>
        /// Term 4 marks follow the same public, unchecked pattern.
        /// </summary>
        public Int32 t4m1
        {
            // The t4 group is the last of the four. There is no field past _t4m10, so forty is the
            // full count of marks an instance holds.
            get
            {
                return _t4m1;
            }
            set
            {
                _t4m1 = value;
            }
        }

        public Int32 t4m2
        {
            get
            {
                return _t4m2;
            }
            set
            {
                _t4m2 = value;
            }
        }

        public Int32 t4m3
        {
            get
            {
                return _t4m3;
            }
            set
            {
                _t4m3 = value;
            }
        }

        public Int32 t4m4
        {
            get
            {
                return _t4m4;
            }
            set
            {
                _t4m4 = value;
            }
        }

        public Int32 t4m5
        {
            get
            {
                return _t4m5;
            }
            set
            {
                _t4m5 = value;
            }
        }

        public Int32 t4m6
        {
            get
            {
                return _t4m6;
            }
            set
            {
                _t4m6 = value;
            }
        }

        public Int32 t4m7
        {
            get
            {
                return _t4m7;
            }
            set
            {
                _t4m7 = value;
            }
        }

        public Int32 t4m8
        {
            get
            {
                return _t4m8;
            }
            set
            {
                _t4m8 = value;
            }
        }

        public Int32 t4m9
        {
            get
            {
                return _t4m9;
            }
            set
            {
                _t4m9 = value;
            }
        }

        /// <summary>
        /// t4m10 is the final mark property. Assigning it does not touch any comment field, even
        /// though the comments follow directly.
        /// </summary>
        public Int32 t4m10
        {
            get
            {
                return _t4m10;
            }
            set
            {
                _t4m10 = value;
            }
        }

        /// <summary>
        /// comment1 through comment10 follow the same direct get/set pattern as the marks but hold
        /// strings.
        /// </summary>
        public String comment1
        {
            get
            {
                return _comment1;
            }
            // Assigning null returns the comment to its starting state, since there is no separate
            // reset method.
            set
            {
                _comment1 = value;
            }
        }

        public String comment2
        {
            get
            {
                return _comment2;
            }
            set
            {
                _comment2 = value;
            }
        }

        public String comment3
        {
            get
            {
                return _comment3;
            }
            set
            {
                _comment3 = value;
            }
        }

        public String comment4
        {
            get
            {
                return _comment4;
            }
            set
            {
                _comment4 = value;
            }
        }

        public String comment5
        {
            get
            {
                return _comment5;
            }
            set
            {
                _comment5 = value;
            }
        }

        public String comment6
        {
            get
            {
                return _comment6;
            }
            set
            {
                _comment6 = value;
            }
        }

        public String comment7
        {
            get
            {
                return _comment7;
            }
            set
            {
                _comment7 = value;
            }
        }

        public String comment8
        {
            get
            {
                return _comment8;
            }
            set
            {
                _comment8 = value;
            }
        }

        public String comment9
        {
            get
            {
                return _comment9;
            }
            set
            {
                _comment9 = value;
            }
        }

        /// <summary>
        /// comment10 is the last stored member. No method in the class combines, totals or averages
        /// the marks, so any such figure must be computed by the caller from the forty properties.
        /// </summary>
        public String comment10
        {
            get
            {
                return _comment10;
            }
            // Long or multi-line text is stored unchanged, because no trimming or length limit is
            // applied here.
            set
            {
                _comment10 = value;
            }
        }


    }
}
