/*
 * Starts a new year by copying the live school database file to an Old_ copy, deleting and
 * recreating the live database, then carrying each distinct grade from the copy's child_table into
 * listOfGrades_table of the new database. ChangeDB runs the whole sequence. It points the shared
 * Program.dbPath and Program.schoolDBName at the copy to read children, then back at the live name
 * to write grades, so the UserControlMod connection follows whichever name is current. Progress
 * and errors build up in resultStr, which callers read through changeOverResult. If the copy
 * already exists, the run stops after offering to delete it, so a later call is needed to go on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
using System.IO;

using CalsaLin.ManageDatabase;
using CalsaLin.MainClass;

namespace CalsaLin.ChangeOverNewYear
{
   class ChangeOverDB
   {
       /// <summary>
       /// Starts out assuming stage 1 worked. The copy branch appends to it, while the
       /// existing-copy branch replaces it outright. It is never reset between calls on the same
       /// instance, so a second call adds to the first call's text.
       /// </summary>
       private string resultStr = "Stage 1 : Copy of database made.\r\n";
       /// <summary>
       /// Returns true only when grade rows were written to the new database. Every other path,
       /// including a successful delete of an old copy, falls through to false with the reason left
       /// in resultStr.
       /// </summary>
       public bool ChangeDB()
       {
           String oriPath = Program.dbPath;
           // For a live name School.sdf, the copy is appDataPath\database\Old_School.sdf, and the
           // source is the same folder without the prefix.
           String oldDBName = "Old_" + Program.schoolDBName;
           String liveDBName = Program.schoolDBName;
           String oldFilePath = Path.Combine(Program.appDataPath, "database\\" + oldDBName);
           // newPath equals oriPath, so assigning it later changes only the database name, not the
           // folder.
           String newPath = Program.dbPath;
           Boolean isSuccess = true;

           // An existing copy means an earlier change-over is still in use, so nothing is
           // recreated on this call.
           if (File.Exists(oldFilePath))
           {
               // Keeps the recreate stage from running on this call, even if the user then deletes
               // the copy.
               isSuccess = false;
               resultStr = "Working database exists.";
               if ((MessageBox.Show("Working database has already been created.\r\nIf you are finished with it " +
                   "and would like me to delete it click yes\r\nElse click no because you would still like to " +
                   "continue working on it.", "Working database exists.",
                   MessageBoxButtons.YesNo)) == DialogResult.Yes)
               {
                   if ((MessageBox.Show("Are you sure you would like me to delete the working database?\r\nIf you " +
                       "delete the database before you are done you may need to reload your backup database" +
                       "\r\nand start again. Click yes if you want me to delete the working database.", "Just checking.",
                       MessageBoxButtons.YesNo)) == DialogResult.Yes)
                   {
                       // A failed delete only shows the error, and resultStr keeps "Working
                       // database exists."
                       try
                       {
                           File.Delete(oldFilePath);
                           resultStr = "Old file successfully deleted.";
                       }
                       catch (Exception e1)
                       {
                           MessageBox.Show(e1.Message);
                       }
                   }
               }

           }
           else
           {
               try
               {
                   // File.Copy does not overwrite here. A failure leaves isSuccess true, but the
                   // existence check below then ends in the New Path error.
                   File.Copy(Path.Combine(Program.appDataPath, "database\\" + Program.schoolDBName), oldFilePath);
               }
               catch (Exception epak)
               {
                   resultStr += "Database copy error\r\n" + epak.Message;
               }
           }
           if (isSuccess == true)
           {
               if (File.Exists(oldFilePath))
               {
                   MessageBox.Show("Backup of database made.\r\nRecreate new database next.");
                   // The file deleted and recreated is J4MSchoolDB.sdf under Program.dbPath, not
                   // the schoolDBName file that was copied from appDataPath.
                   String dbFullPath = Path.Combine(Program.dbPath, "J4MSchoolDB.sdf");
                   if (File.Exists(dbFullPath))
                   {
                       resultStr += "Stage 2 : Preparation for Database move.\r\n";
                       try
                       {
                           // The live file is deleted only after closeSchoolConnection reports
                           // success. Otherwise stage 2 ends with no message and returns false.
                           if (UserControlMod.closeSchoolConnection())
                           {
                               File.Delete(dbFullPath);
                               resultStr += "Database changed.\r\n";
                               ManageDBClass _dbclass = new ManageDBClass();
                               if (_dbclass.createSchoolDB())
                               {
                                   List<GradeDetails> gradelist = new List<GradeDetails>();
                                   Program.dbPath = newPath;
                                   string temp = Program.schoolDBName;
                                   // Points the shared connection settings at the copy, so
                                   // initializeSchoolConnection and queryDB read old data. temp
                                   // holds the live name for the switch back.
                                   Program.schoolDBName = oldDBName;
                                   if (UserControlMod.initializeSchoolConnection())
                                   {
                                       resultStr += "Database filled with School details\r\n";
                                       DataSet ds0 = new DataSet();
                                       if (UserControlMod.queryDB("SELECT * FROM child_table", "stickTable", ref ds0, "School"))
                                       {
                                           // Restores the live name before writing, so the grade
                                           // rows go to the freshly created database.
                                           Program.dbPath = oriPath;
                                           Program.schoolDBName = temp;
                                           resultStr += "\r\n";
                                           if (UserControlMod.initializeSchoolConnection())
                                           {
                                               // Keeps one GradeDetails per distinct grade name.
                                               // Rows named 2A, 2A, 2B give two entries, with the
                                               // first row of each name supplying number and
                                               // postfix, and language fixed at "0".
                                               for (int row = 0; row < ds0.Tables["stickTable"].Rows.Count; row++)
                                               {
                                                   // getst turns an empty or single-space name into
                                                   // "null", so all such rows collapse into one entry
                                                   // under that text.
                                                   String name = getst(ds0.Tables["stickTable"].Rows[row]["gradeName_str"].ToString());
                                                   // boolean contains name?
                                                   bool containsName = false;
                                                   foreach (GradeDetails grade in gradelist)
                                                   {
                                                       if (name.Equals(grade.gradeName))
                                                       {
                                                           containsName = true;
                                                       }
                                                   }
                                                   //else add grade details to list
                                                   if (!containsName)
                                                   {
                                                       gradelist.Add(new GradeDetails(
                                                           getst(ds0.Tables["stickTable"].Rows[row]["gradeNum_int"].ToString()),
                                                           getst(ds0.Tables["stickTable"].Rows[row]["gradePostfix_str"].ToString()),
                                                           getst("0"),
                                                           getst(ds0.Tables["stickTable"].Rows[row]["gradeName_str"].ToString())));
                                                   }
                                               }
                                           }
                                           // Nothing is written and false is returned further down
                                           // when no grades were collected, including when
                                           // reopening the live connection failed.
                                           if (gradelist.Count > 0)
                                           {
                                               foreach (GradeDetails grade in gradelist)
                                               {
                                                    // setup updatestring
                                                    String updateStr =  "UPDATE listOfGrades_table SET gradeNum_int = " + grade.gradeNo.ToString() +
                                                                             ", gradePostfix_str = '" + grade.gradePostfix.ToString().Replace("'", "''") +
                                                                             "', gradeLang_int = " + grade.gradeLang.ToString() +
                                                                             " WHERE gradeName_str = '" + grade.gradeName.ToString().Replace("'", "''") + "'";
                                                    // setup instertstring
                                                   String insertStr = "INSERT INTO listOfGrades_table (gradeNum_int, gradePostfix_str, gradeLang_int, gradeName_str " +
                                                                        ") VALUES (" + grade.gradeNo.ToString() +
                                                                        ", '" + grade.gradePostfix.ToString().Replace("'", "''") +
                                                                        "', " + grade.gradeLang.ToString() +
                                                                        ", '" + grade.gradeName.ToString().Replace("'", "''") +
                                                                        "')";
                                                   // Both statements go to updateElseInsert for each
                                                   // grade. Single quotes in text values are doubled
                                                   // first, so O'B becomes O''B. The first false ends
                                                   // the method at once, and grades already handled
                                                   // stay as written.
                                                   if (UserControlMod.updateElseInsert(updateStr, insertStr, "School")==false)
                                                   {
                                                       resultStr += "Database error writing to the database.\r\n";
                                                       return false;
                                                   }
                                               }
                                               resultStr += "Successful setup completed\r\n";
                                               return true;
                                           
                                           }
                                       }
                                   }
                               }
                           }
                       }
                       catch (Exception ecpk)
                       {
                           // Any exception in stage 2 lands here. If it struck while the copy was
                           // selected, the block below restores the live name.
                           MessageBox.Show("Error occured\r\n" + ecpk.Message);
                           resultStr += "Path error : DB Path\r\n" + dbFullPath + "\r\n";
                       }
                   }
                   else
                   {
                       resultStr += "Path error : DB Path\r\n" + dbFullPath + "\r\n";
                   }
               }
               else
               {
                   resultStr += "Path error : New Path\r\n" + oldFilePath + "\r\n";
               }
           }
           // Still naming the copy means the run stopped between switching and restoring, for
           // example when the copy's connection or child_table query failed. The live name and
           // connection are restored before returning false.
           if (Program.schoolDBName == oldDBName)
           {
               Program.dbPath = oriPath;
               Program.schoolDBName = liveDBName;
               UserControlMod.initializeSchoolConnection();
           }
           return false;
       }
       /// <summary>
       /// Maps null, empty or exactly one space to the text "null" and returns anything else
       /// unchanged, so two spaces pass through as is.
       /// </summary>
       private String getst(String val)
       {
           if (String.IsNullOrEmpty(val))
           {
               val = "null";
           }
           else if (val.Equals(" "))
           {
               val = "null";
           }
           return val;
       }
       public String changeOverResult{get{return resultStr;}}
   }
}
