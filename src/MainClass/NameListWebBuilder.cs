/*
 * Builds SQL query strings that select a school's children, maximum marks and mark rows for the
 * current subject and term, and keeps them in fields exposed through read-only properties.
 * buildWebQueryString must run first, because fillWebNameList executes the two stored name queries
 * and appends their rows to a grid. The school name is matched in its encrypted form, and quoted
 * text values pass through escapeSql. fillFullNameListDS works on its own: it loads the current
 * grade's children into a DataSet through UserControlMod.queryDB.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using CalsaLin.ManageDatabase;
using System.Data;

namespace CalsaLin.MainClass
{
    class NameListWebBuilder
    {
        /// <summary>
        /// These stay null until buildWebQueryString sets them, so fillWebNameList must not be
        /// called before it.
        /// </summary>
        private string _namesOldSQL;
        private string _namesNewSQL;
        private string _maxMarkSQLstr;
        private string _markBookSQLstr;

        public String namesOldSQL { get { return _namesOldSQL; } }
        public String namesNewSQL { get { return _namesNewSQL; } }
        public String maxMarksSQLstr { get { return _maxMarkSQLstr; } }
        public String markBookSQLstr { get { return _markBookSQLstr; } }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Brien
        /// becomes O''Brien. Null comes back as null.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The branch is chosen by Program.cmbTermPartInt, not by termPart. Value 0 with
        /// packageSubject_int 0 builds queries limited to the current grade. Value 0 with any other
        /// package value, and values 1 to 4, fall through to school-wide queries. Any other value
        /// returns false and leaves the fields as they were.
        /// </summary>
        public bool buildWebQueryString(string subjectNo, string gradeNo, string termNo, string termPart)
        {
            // schoolName_str holds encrypted names, so the name is encrypted here before it is
            // compared.
            cTripleDES clsEncryption = new cTripleDES(); 
            string encryptedSchoolName = escapeSql(clsEncryption.Encrypt(Program.schoolName));
            string gradeName = escapeSql(Program.XGrade.gradeNameString);

            //termPart = "0" - Old Sch & New Sch, "1" - Old Sch Only, "2" - New Sch Only, "3" - All, "4" - blank name list

            switch (Program.cmbTermPartInt)
            {
                case 0:
                    if (Program.XSub.packageSubject_int == 0)
                    {
                        // Status 1 fills the Old query and status 2 the New one. Both sort by
                        // grade, then surname, then known-as name.
                        _namesOldSQL = "SELECT child_id_int, child_Language_int, child_surname_str, child_known_as_str, gradeName_str FROM mbk_Child_table " +
                            "WHERE schoolName_str = '" + encryptedSchoolName + "' AND s" + subjectNo + " = " + Program.subjectSpecialstr + " AND gradeName_str = '" + gradeName + "' AND child_status_int = 1 ORDER BY gradeName_str, child_surname_str, child_known_as_str";
                        _namesNewSQL = "SELECT child_id_int, child_Language_int, child_surname_str, child_known_as_str, gradeName_str FROM mbk_Child_table " +
                            "WHERE schoolName_str = '" + encryptedSchoolName + "' AND s" + subjectNo + " = " + Program.subjectSpecialstr + " AND gradeName_str = '" + gradeName + "' AND child_status_int = 2 ORDER BY gradeName_str, child_surname_str, child_known_as_str";
                        _maxMarkSQLstr = "SELECT * FROM mbk_MaxMark_bin_table WHERE schoolName_str = '" + encryptedSchoolName + "' AND gradeName_str = '" + gradeName + "' AND subject_id_int = " +
                            Program.XSub.subjectNumberInteger + " AND subjectSpec_str = " + Program.subjectSpecialstr + " AND term_id_int = " + Program.XTerm.termNumberInteger;
                        // A literal # is left where the child id value belongs, so this string
                        // cannot run as it is until that value is put in.
                        _markBookSQLstr = "SELECT * FROM mbk_Mark_bin_table WHERE schoolName_str = '" + encryptedSchoolName + "' AND child_id_int = # AND gradeName_str = '" + gradeName + "' AND subject_id_int = " +
                            Program.XSub.subjectNumberInteger + " AND subjectSpec_str = '" + escapeSql(Program.subjectSpecialstr) + "' AND term_id_int = " + Program.XTerm.termNumberInteger;
                        return true;
                    }
                    break;
  
                case 1:
                    break;

                case 2:
                    break;

                case 3:
                    break;

                case 4:
                    break;
                        
                default:
                    return false;
            }

            // Only the breaks above reach this point. These queries match the school's earlier
            // ones but have no gradeName_str filter, so they return children from every grade.
            _namesOldSQL = "SELECT child_id_int, child_Language_int, child_surname_str, child_known_as_str, gradeName_str FROM mbk_Child_table " +
                "WHERE schoolName_str = '" + encryptedSchoolName + "' AND s" + subjectNo + " = " + Program.subjectSpecialstr + " AND child_status_int = 1 ORDER BY gradeName_str, child_surname_str, child_known_as_str";
            _namesNewSQL = "SELECT child_id_int, child_Language_int, child_surname_str, child_known_as_str, gradeName_str FROM mbk_Child_table " +
                "WHERE schoolName_str = '" + encryptedSchoolName + "' AND s" + subjectNo + " = " + Program.subjectSpecialstr + " AND child_status_int = 2 order by gradeName_str, child_surname_str, child_known_as_str";
            _maxMarkSQLstr = "SELECT * FROM mbk_MaxMark_bin_table WHERE schoolName_str = '" + encryptedSchoolName + "' AND subject_id_int = " +
                Program.XSub.subjectNumberInteger + " AND term_id_int = " + Program.XTerm.termNumberInteger + " AND subjectSpec_str = " + Program.subjectSpecialstr;
            _markBookSQLstr = "SELECT * FROM mbk_Mark_bin_table WHERE schoolName_str = '" + encryptedSchoolName + "' AND child_id_int = # AND subject_id_int = " +
                Program.XSub.subjectNumberInteger + " AND subjectSpec_str = '" + escapeSql(Program.subjectSpecialstr) + "' AND term_id_int = " + Program.XTerm.termNumberInteger;
            return true;
        }

        /// <summary>
        /// Runs the old query and then the new query on one connection, and appends a grid row for
        /// each child read. Each row index is _childIndex + startRow, so the grid must already hold
        /// exactly startRow rows. For example, with startRow 2 and three old children, rows 2, 3
        /// and 4 are filled, startRow becomes 5, and new children start at row 5. Column 2
        /// numbering restarts at 1 for the new list.
        /// </summary>
        public bool fillWebNameList(ref DataGridView DataGridView1, int startRow)       //Startrow is the number of extra rows that DataGridView1 already contains - ie the table grows when a new resource rider is being filled in
        {
            cTripleDES clsEncryption = new cTripleDES(); 
            string encryptedSchoolName = clsEncryption.Encrypt(Program.schoolName);
            // The connection string is obtained by decrypting keyString.
            string connectionString = clsEncryption.Decrypt(clsEncryption.keyString);
            string encryptedConnectionString = clsEncryption.Encrypt(connectionString);

            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand myCommand = new SqlCommand(_namesOldSQL, myConnection))
                {
                    // The connection is opened once and is shared by both commands. The first
                    // reader is closed before the second ExecuteReader, because by default a
                    // connection allows only one open reader at a time.
                    myConnection.Open();
                    SqlDataReader childReader = myCommand.ExecuteReader();

                    if (childReader.HasRows == true)
                    {
                        int _childIndex = 0;
                        while (childReader.Read())
                        {
                            DataGridView1.Rows.Add();
                            DataGridView1[0, _childIndex + startRow].Value = childReader["child_id_int"].ToString();
                            DataGridView1[1, _childIndex + startRow].Value = childReader["child_Language_int"].ToString();
                            DataGridView1[2, _childIndex + startRow].Value = System.Convert.ToString(_childIndex + 1);
                            // When childNameSurname is true the name reads "known-as surname";
                            // otherwise it reads "surname known-as".
                            if (Program.school.childNameSurname == true)
                                DataGridView1[3, _childIndex + startRow].Value = childReader["child_known_as_str"].ToString() + " " + childReader["child_surname_str"];
                            else
                                DataGridView1[3, _childIndex + startRow].Value = childReader["child_surname_str"] + " " + childReader["child_known_as_str"];

                            DataGridView1[4, _childIndex + startRow].Value = childReader["gradeName_str"];
                            _childIndex++;
                        }
                        // Moves startRow forward so the new list continues below the old one. If
                        // the old query returns no rows, startRow stays as it is.
                        startRow += _childIndex;
                        childReader.Close();
                    }
                    else { childReader.Close(); }
                }

                using (SqlCommand myCommand = new SqlCommand(_namesNewSQL, myConnection))
                {
                    SqlDataReader childReader = myCommand.ExecuteReader();

                    if (childReader.HasRows == true)
                    {
                        int _childIndex = 0;
                        while (childReader.Read())
                        {
                            DataGridView1.Rows.Add();
                            DataGridView1[0, _childIndex + startRow].Value = childReader["child_id_int"].ToString();
                            DataGridView1[1, _childIndex + startRow].Value = childReader["child_Language_int"].ToString();
                            DataGridView1[2, _childIndex + startRow].Value = System.Convert.ToString(_childIndex + 1);
                            if (Program.school.childNameSurname == true)
                                DataGridView1[3, _childIndex + startRow].Value = childReader[3].ToString() + " " + childReader[2];
                            else
                                DataGridView1[3, _childIndex + startRow].Value = childReader[2] + " " + childReader[3];

                            DataGridView1[4, _childIndex + startRow].Value = childReader["gradeName_str"];
                            _childIndex++;
                        }
                        childReader.Close();
                    }
                    else { }
                }
                myConnection.Close(); 
            }
            // Returns true whenever no exception is thrown, even if neither query returned rows.
            return true;
        }
        
        /// <summary>
        /// Adds the current grade's status 1 children and then its status 2 children to ds. i
        /// counts the queryDB calls that return true, so the method returns false only when both
        /// fail.
        /// </summary>
        public bool fillFullNameListDS(ref DataSet ds)
        {
            int i = 0;
            string strQuery = null;

            strQuery = "Select * from child_table where gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' and child_status_int = 1 order by child_surname_str, child_known_as_str";
            if (UserControlMod.queryDB(strQuery, "NameListTable", ref ds, "School"))
                i++;

            strQuery = "Select * from child_table where gradeName_str = '" + escapeSql(Program.XGrade.gradeNameString) + "' and child_status_int = 2 order by child_surname_str, child_known_as_str";
            if (UserControlMod.queryDB(strQuery, "NamelistTable", ref ds, "School"))
                i++;
            
            if (i < 1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Does nothing, so every query field is null until buildWebQueryString runs.
        /// </summary>
        public NameListWebBuilder()   //Constructor
        {
            
        }
    }
}
