using System;

namespace CalsaLin.SchoolReports.SchoolCustomReports.Primary_Dorvidor
{
    /// <summary>
    /// Class print all grade 2 term 3 marks for Dorvidor
    /// this implemented the frmPrintReportMaster abstrac class
    /// </summary>
    public class frmPrintGr2Term3Dorraren : frmPrintReportMaster
    {/// <summary>
     /// Constructor Class
     /// </summary> 
        public frmPrintGr2Term3Dorraren()
        {
        }
     /// <summary>
     /// return the report definition file
     /// </summary>
      protected override string setReportPath()
        {
            // This report definition file must match the fields t1m1 to t4m4 and comment1 to
            // comment4 that are set below.
            return "rptGr2Term3Dorraren.rdlc";
        }
     /// <summary>
     /// fill repostDetail class with all the information for all the learners  
     /// </summary>
      protected override void fillReportDetails()
      {            
          //create dataset, this dataset hold all information from the database for 
          //each child and the selecte grade needed for the report
          System.Data.DataSet dataSetChildList = new System.Data.DataSet();
          //create dataset, this dataset hold the marks for 
          //each child and the selected grade needed for the report          
          System.Data.DataSet dataSetMarks = new System.Data.DataSet();

            // Every mark query in this method reads from this one table.
            string tableName="mark_bin_table";
          //terms in database is number from 1 to 4
            int termNumber = Program.XTerm.termNumberInteger;
            // Each single quote is doubled, so a grade name with an apostrophe still forms a valid
            // SQL string literal in both queries below. A null grade name is passed on as null.
            string gradeNameSql = Program.XGrade.gradeNameString == null ? null : Program.XGrade.gradeNameString.Replace("'", "''");
            // Year Mark and Promotion Mark have no term rows of their own. They show the term 4
            // heading and read term 4 marks and comments.
            if (Program.XTerm.termNameString.Equals("Year Mark") ||
                Program.XTerm.termNameString.Equals("Promotion Mark"))
            {//the year mark and promotion mark display the term 4 comment
                termNameStr = "Term 4";
                termNumber = 4;
            }
            // Term 4 is pinned to term number 4 so that the year subjects pick up their term
            // comment.
            if (Program.XTerm.termNameString.Equals("Term 4"))
                //for the year subjects, set the it ot 4 to get the term comment
                termNumber = 4;
            

            try
            {
                // Only learners whose status is not 0 are listed, sorted by surname. A false
                // result leaves reportList empty.
                if (CalsaLin.MainClass.UserControlMod.queryDB(
                    "SELECT child_table.child_id_int, child_table.gradeNum_int, child_table.gradeName_str, " +
                    "child_table.child_surname_str, child_table.child_known_as_str," +
                    " child_table.child_birthDate_str, child_table.child_Language_int, child_table.child_status_int " +
                    "FROM child_table WHERE (child_table.gradeName_str = '" + 
                    gradeNameSql + "') AND " +
        "(child_table.child_status_int <> 0) ORDER BY child_table.child_surname_str, child_table.gradeName_str",
                         "ChildList", ref dataSetChildList, "School"))
                {//loop through all the children for the grade in the childList dataset
                 //inner loop insert all the mark related to the child into the objPrintClass List
                    for (int useChild = 0; useChild < dataSetChildList.Tables["ChildList"].Rows.Count; useChild++)
                    {//write to list- object printClass 
                        // child_id_int is numeric, so it is placed into the mark query without
                        // quotes.
                        string childId = Convert.ToString(
                        dataSetChildList.Tables["ChildList"].Rows[useChild]["child_id_int"]);

                    //write the term mark to the reportList    
                    printClassSchoolReport objPrintClass = new printClassSchoolReport(childId,
                        Convert.ToString(dataSetChildList.Tables["ChildList"].Rows[useChild]["child_surname_str"]),
                        Convert.ToString(dataSetChildList.Tables["ChildList"].Rows[useChild]["child_known_as_str"]),
                        Convert.ToString(dataSetChildList.Tables["ChildList"].Rows[useChild]["child_birthDate_str"])
                        );
                        //query table and copy to data to dataset marks
                    dataSetMarks.Clear();
                    // useRow restarts at 0 for each learner because dataSetMarks is cleared and
                    // refilled for every child.
                    int useRow=0;

                    
                    // The grade is also filtered here, so marks the same child has in another
                    // grade are not picked up.
                    if (CalsaLin.MainClass.UserControlMod.queryDB("SELECT * FROM " + tableName +
" WHERE child_id_int = " + childId + " AND term_id_int = " + termNumber +
    " AND gradeName_str = '" + gradeNameSql + "' ORDER BY subject_id_int",
    "Mark", ref dataSetMarks, "School"))
                    {//loop through all the mark in the dataSetMark dataset, where the subject is addid to the 
                        //objPrintClass printclassschool from row 0 

                        //get language subject mark
                        if (useRow < dataSetMarks.Tables["Mark"].Rows.Count && Convert.ToInt32(dataSetMarks.Tables["Mark"].Rows[useRow]["subject_id_int"]) == 2)
                        {//English
                            objPrintClass.t1m1 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark1"]);
                            objPrintClass.t1m2 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark2"]);
                            objPrintClass.t1m3 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark3"]);
                            objPrintClass.t1m4 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark4"]);
                            objPrintClass.t1m5 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark5"]);
                            objPrintClass.t1m6 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark6"]);
                            objPrintClass.t1m7 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark7"]);
                            objPrintClass.t1m8 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark8"]);
                            objPrintClass.t1m9 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark9"]);
                            objPrintClass.t1m10 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark10"]);
                            objPrintClass.t1m11 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark11"]);

                            objPrintClass.comment1 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["comment"]);
                            useRow++;
                        }
                        // useRow is 1 here if an English row was found, otherwise 0. This lets
                        // Afrikaans read either the first or the second row.
                        if (useRow < dataSetMarks.Tables["Mark"].Rows.Count && Convert.ToInt32(dataSetMarks.Tables["Mark"].Rows[useRow]["subject_id_int"]) == 3)
                        {//Afrikaans
                            objPrintClass.t2m1 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark1"]);
                            objPrintClass.t2m2 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark2"]);
                            objPrintClass.t2m3 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark3"]);

                            objPrintClass.comment2 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["comment"]);
                            useRow++;
                        }
                        // Mathematics fills t3 from mark1 to mark7. Each subject writes only as
                        // many marks as its report columns use.
                        if (useRow < dataSetMarks.Tables["Mark"].Rows.Count && Convert.ToInt32(dataSetMarks.Tables["Mark"].Rows[useRow]["subject_id_int"]) == 5)
                        {//Mathematics
                            objPrintClass.t3m1 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark1"]);
                            objPrintClass.t3m2 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark2"]);
                            objPrintClass.t3m3 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark3"]);
                            objPrintClass.t3m4 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark4"]);
                            objPrintClass.t3m5 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark5"]);
                            objPrintClass.t3m6 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark6"]);
                            objPrintClass.t3m7 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark7"]);

                            objPrintClass.comment3 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["comment"]);
                            useRow++;
                        }
                        // Life Orientation fills t4 from mark1 to mark4. Subjects other than 2, 3,
                        // 5 and 8 are never shown on this report.
                        if (useRow < dataSetMarks.Tables["Mark"].Rows.Count && Convert.ToInt32(dataSetMarks.Tables["Mark"].Rows[useRow]["subject_id_int"]) == 8)
                        {//Life Orientation
                            objPrintClass.t4m1 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark1"]);
                            objPrintClass.t4m2 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark2"]);
                            objPrintClass.t4m3 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark3"]);
                            objPrintClass.t4m4 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["mark4"]);

                            objPrintClass.comment4 = Convert.ToString(dataSetMarks.Tables["Mark"].Rows[useRow]["comment"]);
                            useRow++;
                        }
 //end query subject row                   
                    }//add object to reportList                    

                    // The learner is added even when the mark query returns false. Their report
                    // then prints with empty mark and comment fields.
                    reportList.Add(objPrintClass);

                    }//end add one child to reportlist
                }// end query childlist
            }
            catch(System.NullReferenceException em)
            {
                System.Windows.Forms.MessageBox.Show("Null Reference exception\n" + em.Message);
            }
            catch (Exception ex)
            {
                // Any other failure ends up here.
                System.Windows.Forms.MessageBox.Show("Please insert marks before printing reports" + ex.Message);
            }

      }
     /// <summary>
     /// paraHeadingGradeTerm or paraHeadingGrade must be used
     /// this procedure must include the position for each title in the header
     /// </summary>
     protected override void fillParameters()
         {
             //heading fields
             paraHeadingGradeTerm();
             //department codes
            paraDeptCodesJunior();

         }

    }

}
