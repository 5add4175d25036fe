/*
 * Loads a mark book for the current subject, grade, term and term part into a DataGridView from a
 * SQL Server database, and writes it back. buildMarkBook first has NameListWebBuilder build the
 * query strings. It then adds a maximum-marks row at index 0 and fills its mark columns, then lets
 * the builder fill pupil rows and loads each pupil's marks. saveDataGrid walks every grid row and
 * builds one update and one insert statement for each, sending the max-marks row to a separate
 * table. Both load steps get their connection string by decrypting cTripleDES.keyString, and
 * buildMarkBook must run before the load helpers because they read sqlQuery.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

using CalsaLin.ManageDatabase;
using CalsaLin.MainClass;      

namespace CalsaLin.Marksfolder {
    
    /// <summary>
    /// Holds the grid shared by the load and save methods; columns 0 to 4 carry identity fields and
    /// columns 5 onward carry marks.
    /// </summary>
    internal class EMarkBookWeb {      //7May11
        private DataGridView dgv;
        private NameListWebBuilder sqlQuery;
        /// <summary>
        /// Index of the row last added by createWebMaximunMarksDS. Starting at -1 makes the first
        /// increment give row 0, which createWebMarks then skips as the max-marks row; each further
        /// call adds another row and moves it on.
        /// </summary>
        private int rowCount=-1;
        private String _errorStr=String.Empty ; 
        //-------------------------CONSTRUCTORS----------------------------
        public EMarkBookWeb(ref DataGridView dgv){
            // Only the reference is kept, so rows and values written by the load methods appear in
            // the caller's grid.
            this.dgv = dgv;
        }  //=== End of constructor ===      

        // ################################### SQL QUERY METHOD #################################
        public bool buildMarkBook () {
            // Created afresh on every build; the load helpers below read its maxMarksSQLstr and
            // markBookSQLstr, so they depend on this step.
            sqlQuery = new NameListWebBuilder () ;        //SAVE NEEDED

            // If the query strings cannot be built, neither load step runs and the method still
            // returns true; false comes only from a failed load step.
            if (sqlQuery.buildWebQueryString (Program.XSub.subjectNumberInteger.ToString(),
                       Program.XGrade.gradeNumberInteger.ToString(),
                       Program.XTerm.termNumberInteger.ToString(),            //MESSAGE DONE
                       Program.XTerm.termPartInt.ToString())) {               //VERIFIED 
                // The max-marks row must be added first so it sits at row 0 before pupil marks are
                // read from row 1 on.
                if (createWebMaximunMarksDS()) {         //FROM NAMELIST
                    if (createWebMarks() ) {     //FROM LOCAL MARKS              //MESSAGES DONE
                    } else { return false ; }
                }else { return false ; }
            }
            return true ;
        }  //###  END OF METHOD  ### 

        //=========================== CREATE MAXIMUN MARKS ==================
        private bool createWebMaximunMarksDS() {                   //SAVE NEEDED
            // rowCount is moved before the row is added so that it names the new row in the
            // [column,row] indexing below.
            rowCount++ ;
            dgv.Rows.Add() ;
            try {                     //CONNECT TO DATABASE
                DataSet dsTemp = new DataSet ();
                //NOTE: ALL CAPS SPELLING OF COLUM NAME IS CRITICAL - E.G. ChildID
                //subject=0; term=1; grade=2; 2childid=3; studSet=4
                dgv [0,rowCount].Value = "100000" ;            //<<<< HARD CODING child_id_int AS 100000
                dgv [1,rowCount].Value = "1" ;     
                dgv [2,rowCount].Value = "" ;             
                dgv [3, rowCount].Value = "Maximum Marks";
                dgv[4,rowCount].Value = "";

                ///////  CODE FOLLOWING DUPLICATES CODE IN NAMELISTWEB
                int columnCount = 5 ;
                // The connection string used below is obtained by decrypting the object's
                // keyString.
                cTripleDES tempCrypto = new cTripleDES() ;
                string webEncrypted = tempCrypto.Encrypt (Program.schoolName) ;
                string decStr = tempCrypto.Decrypt (tempCrypto.keyString) ;
                string decStrEncStr = tempCrypto.Encrypt(decStr) ;
                using (SqlConnection sqlcon1 = new SqlConnection (decStr)) {
                    using (SqlCommand sqlcmd = new SqlCommand (sqlQuery.maxMarksSQLstr, sqlcon1)) {
                        sqlcon1.Open();                //End 12-Jan-07
                        SqlDataReader myReader = sqlcmd.ExecuteReader() ;
                        // When the server returns max-mark data its fields are copied straight
                        // across; with several rows, later rows overwrite earlier ones in the same
                        // grid row.
                        if (myReader.HasRows) {
                            while (myReader.Read()) {
                                for (int i=columnCount; i<dgv.ColumnCount; i++) {
                                    // Reader fields are offset by five from grid columns, so grid
                                    // column 5 takes field 10 and the last grid column takes field
                                    // ColumnCount+4.
                                    dgv[i, rowCount].Value = myReader[i+5];    //NO NAMES
                                }
                            }
                            myReader.Close();
                        } else {
                            //WHEN THERE IS NO DATA ON NAME SERVER (24Apr07)
                            int cassMarkCount = 0 ;
                            int testMarkCount = 0 ;
                            // Without server data, defaults are written from column 5 up to
                            // mbkColumnNames.Count, and each column takes its value from the first
                            // test below that matches.
                            while (columnCount < Program.XBook.mbkColumnNames.Count) {
                                //15Jan06 MARKSHEETFORM DOESN'T ADD CLASSIC-TEST MAX MARKS - THIS DOES
                                if (cassMarkCount < Program.XBook.mbkCassEndSubTot.Count && columnCount == Program.XBook.mbkCassEndSubTot[cassMarkCount]) {
                                    // For a Special school the mbkCassEndSubTot subtotal maximum
                                    // is 75 and the mbkTestEndSubTot one is 25; any other school
                                    // type gets 50 for both.
                                    if (Program.school.schoolType.Equals("Special")) {
                                        dgv[columnCount, rowCount].Value = "75";
                                    } else {
                                        dgv[columnCount, rowCount].Value = "50";
                                    }
                                    cassMarkCount++;
                                } else if (testMarkCount < Program.XBook.mbkTestEndSubTot.Count && columnCount == Program.XBook.mbkTestEndSubTot[testMarkCount]) {
                                    if (Program.school.schoolType.Equals("Special")) {
                                        dgv[columnCount, rowCount].Value = "25";
                                    } else {
                                        dgv[columnCount, rowCount].Value = "50";
                                    }
                                    testMarkCount++;
                                } else if (columnCount == Program.XBook.mbkCassTotLoc) {
                                    // A zero first entry in mbkTestStartSubTot gives a total split
                                    // of 100 and 0, and any other value gives 75 and 25. The list
                                    // must hold at least one entry by the time this column is
                                    // reached.
                                    if (Program.XBook.mbkTestStartSubTot[0] == 0) {
                                        dgv[columnCount, rowCount].Value = "100";
                                    } else {
                                        dgv[columnCount, rowCount].Value = "75";
                                    }
                                } else if (columnCount == Program.XBook.mbkTestTotLoc) {
                                    if (Program.XBook.mbkTestStartSubTot[0] == 0) {
                                        dgv[columnCount, rowCount].Value = "0";
                                    } else {
                                        dgv[columnCount, rowCount].Value = "25";
                                    }
                                } else if (columnCount == Program.XBook.mbkAdjustMarkLoc) {     //15Jan06
                                    dgv[columnCount, rowCount].Value = "0";
                                } else if (columnCount == Program.XBook.mbkFinalMarkLoc) {
                                    // Grades below 4 get a final maximum of 7, so grade 3 writes 7
                                    // and grade 4 writes 100.
                                    if (Program.XGrade.gradeNumberInteger < 4) {
                                        dgv[columnCount, rowCount].Value = "7";
                                    } else {
                                        dgv[columnCount, rowCount].Value = "100";
                                    }
                                }else {
                                    // Columns that match none of the positions above are left
                                    // blank.
                                    dgv[columnCount, rowCount].Value = "";
                                }
                                columnCount++;
                            }       
                        }                                      //12Jan07      
                        sqlcon1.Close();                       //END 12-Jan07
                        sqlcon1.Dispose();
                        sqlcmd.Dispose();
                    //########################################################
                    }
                }
            } catch (SqlException err) {
                // A database error and any other failure both show a message and return false,
                // which makes buildMarkBook return false without loading marks.
                MessageBox.Show ("Could not connect to the database."+Environment.NewLine+"Please check your connection"+Environment.NewLine+err.Message);
                return false;
            } catch (Exception err) {                           //12Jan07
                MessageBox.Show (err.Message);
                return false ;
            }
            return true;
        }  //###  END OF METHOD  ###   

        //============================= CREATE WEB MARKS =============================

        private bool createWebMarks() {                                          //SAVE NEEDED
            // If the builder reports failure, no marks are loaded and the method still returns
            // true; otherwise each row from 1 on is queried separately.
            if (sqlQuery.fillWebNameList (ref dgv, 1)) {
                string sqlstr = sqlQuery.markBookSQLstr ;
                try {
                    for (int rc=1; rc<dgv.RowCount; rc++) {                 //SKIP MAX MARKS ROW
                        // The builder's query holds a # placeholder that is replaced by the row's
                        // ChildID, so a row with ChildID 2345 gets a query with 2345 in place of
                        // #.
                        string sqlstr2 = sqlstr.Replace ("#", Convert.ToString (dgv[0,rc].Value)) ;  //SUBSTITUE CHILD_ID
                        // A fresh decrypted connection string and connection are made for every
                        // pupil row.
                        cTripleDES tempCrypto = new cTripleDES() ;
                        string webEncrypted = tempCrypto.Encrypt (Program.schoolName) ;
                        string decStr = tempCrypto.Decrypt (tempCrypto.keyString) ;
                        string decStrEncStr = tempCrypto.Encrypt(decStr) ;
                        using (SqlConnection sqlcon1 = new SqlConnection (decStr)) {
                            using (SqlCommand sqlcmd = new SqlCommand (sqlstr2, sqlcon1)) {
                                sqlcon1.Open();                        
                                SqlDataReader myReader = sqlcmd.ExecuteReader() ;
                                if (myReader.HasRows) {
                                    //2Jun06
                                    while (myReader.Read()) {                 //ONLY ONE ROW
                                        // As in the max-marks load, grid column j takes reader
                                        // field j+5.
                                        for (int j=5; j<dgv.ColumnCount; j++) {                //END PROG MARK
                                            dgv[j,rc].Value = myReader[j+5];           //SKIP SCHOOL ID AND NAME
                                        }
                                    }
                                    myReader.Close();
                                    sqlcon1.Close();                       //END 12-Jan07
                                } else {                                          //NO MARKS YET
                                    // A pupil with no stored marks gets blank mark cells, which
                                    // replaces any value those cells held.
                                    for (int j=5; j<dgv.ColumnCount; j++) {               //END PROG MARK
                                        dgv[j,rc].Value = "" ;               
                                    }
                                }
                            }
                        }
                    }  //END LOOP
                } catch (Exception err) {
                    // Any failure stops the loop, leaving later rows unfilled, and returns false.
                    MessageBox.Show ("Filling marks from website caused an error."+Environment.NewLine+err.Message);
                    return false ;
                }
            }
            return true;
        }   //###  END OF METHOD  ###  

        // ####################################  SAVE DATAGRID  ######################################
        public bool saveDataGrid(){             
            // tempTable is set again for each row below, so this value is only a starting default.
            string tempTable = "mark_bin_table";        //DEFAULT - MAXMARKS IN OTHER TABLE
            string updateCmd = null;
            string insertCmd = null;
            // These two values fill child_status_int and child_Language_int in the insert
            // statement.
            int grade = 1;                               //HARD CODING GRADE - NOT CRITICAL
            int po = 1;                                  //HARD CODING POSTOFFICE - NOT CRITICAL
            int j = 0;
            try {                     //CONNECT TO DATABASE
                string gradeStrTxt = Program.XGrade.gradeNameString;
                // packageSubject_int picks the gradeName_str key: 0 uses the grade name, while 1
                // and 2 append Cent or Pack to the grade number, so grade 5 gives 5Cent or 5Pack.
                // Any other value keeps the name set above.
                switch (Program.XSub.packageSubject_int) {
                    case 0 :
                        gradeStrTxt = Convert.ToString(Program.XGrade.gradeNameString);
                        break;
                    case 1 :
                        gradeStrTxt = Convert.ToString(Program.XGrade.gradeNumberInteger) + "Cent";
                        break;
                    case 2 :
                        gradeStrTxt = Convert.ToString(Program.XGrade.gradeNumberInteger) + "Pack";
                        break;
                }

                for (int i=0; i<=dgv.Rows.Count-1 ; i++) {
                    // A row counts as the max-marks row only if its ChildID cell equals the string
                    // 100000; a null cell throws and ends the save through the catch below.
                    if (dgv["ChildID",i].Value.Equals("100000")) {              //MAX MARKS ROW
                            tempTable = "maxMark_bin_table";
                        }  else {
                            tempTable = "mark_bin_table";
                    }

                    updateCmd = "update " + tempTable + " set " ;
                    j = 1;
                    //dgv[5] to dgv[dgv.ColumnCount-1] contain marks
                    for (int k=5; k<=dgv.ColumnCount-1; k++) {
                        updateCmd = updateCmd + "mark" + Convert.ToString(j) + " = '" + sqlText(dgv[k,i].Value) + "', " ;
                        j++;
                    }
                    // The final mark is read from its own grid column, and an empty value is
                    // stored as 0.
                    string webFinalMark = Convert.ToString(dgv[Program.XBook.mbkFinalMarkLoc,i].Value);
                    if (webFinalMark.Equals("")||webFinalMark==null) {
                        webFinalMark = "0";
                    }
                    // The update matches on child id, grade string, subject, subject spec and
                    // term.
                    updateCmd = updateCmd + "finalMark1 = " + sqlNumber(webFinalMark) + 
                                    " where child_id_int = " + sqlNumber(dgv["ChildID",i].Value) + 
                                    " AND gradeName_str = '" + gradeStrTxt + 
                                    "' AND subject_id_int = " + Program.XSub.subjectNumberInteger + 
                                    " AND subjectSpec_str = '" + Program.subjectSpecialstr + 
                                    "' AND term_id_int = " + Program.XTerm.termNumberInteger ;

                    // The insert names the same mark fields in the same order as the update, so
                    // the value list built below must follow it column for column.
                    insertCmd =  "insert into " + tempTable +
                            " (child_id_int, gradeNum_int, gradeName_str, subject_id_int, subjectSpec_str, term_id_int, child_status_int, child_Language_int, ";

                    j=1;
                    //dgv[5] to dgv[dgv.ColumnCount-1] contain marks
                    for (int k=5; k<dgv.ColumnCount; k++) {
                        insertCmd = insertCmd + "mark" + j + ", " ;        
                        j++;
                    }
                    insertCmd += "finalMark1 )Values(" ;

                    insertCmd = insertCmd + " "+ sqlNumber(dgv["ChildID",i].Value) + ",  "+ Program.XGrade.gradeNumberInteger + ", '" +  gradeStrTxt  + "',  " + 
                                    Program.XSub.subjectNumberInteger + ", '"+ Program.subjectSpecialstr + "',  "+ Program.XTerm.termNumberInteger  ;  //SBS_str should be fine here
                    insertCmd = insertCmd + ",  "+ grade + ",  " + po + ", ";  

                    // Mark values are quoted as text after doubling single quotes, while the child
                    // id and final mark go through sqlNumber.
                    for (int k=5; k<dgv.ColumnCount; k++) {
                        insertCmd = insertCmd + "'" + sqlText(dgv[k,i].Value) + "', " ;        
                    }
                    string webFinalMark2 = Convert.ToString(dgv[Program.XBook.mbkFinalMarkLoc,i].Value);
                    if (webFinalMark2.Equals("")||webFinalMark2==null) {
                        webFinalMark2 = "0";
                    }
                    insertCmd = insertCmd + sqlNumber(webFinalMark2) + ")" ;

                    // The update and insert statements are handed to updateElseInsert with School.
                    // A false result shows a message and stops at this row, after earlier rows
                    // have already been passed on.
                    if (!UserControlMod.updateElseInsert (updateCmd, insertCmd, "School")) {
                        MessageBox.Show ("Could not save or update"); 
                        return false;
                    }   
                }    //end loop


            } catch (Exception err) {
                // A child id or final mark that is not a number makes sqlNumber throw, which lands
                // here and returns false.
                MessageBox.Show (err.ToString()) ; 
                return false;
            }  
            return true;
        }  //###  END OF METHOD  ### 

        /// <summary>
        /// Converts a cell value to text and doubles each single quote, so O'Neil becomes O''Neil
        /// inside a quoted SQL literal; a null value gives an empty string.
        /// </summary>
        private static string sqlText(object value) {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back in invariant form, so 07.50
        /// becomes 7.50 and 1e2 becomes 100. Text that is not a number, including an empty string,
        /// throws FormatException.
        /// </summary>
        private static string sqlNumber(object value) {
            return decimal.Parse(Convert.ToString(value), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        //-------------------------PROPERTIES------------------------------
        public String errorsFound{
            // Returns _errorStr, which starts out empty.
            get {
                return _errorStr;
            }
        }
    }
}
