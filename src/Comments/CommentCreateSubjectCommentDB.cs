/*
 * Copies the comment rows a subject keeps under term 0 into the current term and grade, so
 * teachers start with a ready comment list. It picks the grade-1000 or grade-2000 rows by the
 * current phase and reads them into a DataSet. For each row it builds an UPDATE and an INSERT on
 * the same commentsSubject table and passes both to updateElseInsert.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CalsaLin.Comments
{
    public class CommentCreateSubjectCommentDB
    {
        /// <summary>
        /// Passing -1 means "use the current subject". The method returns false only when the
        /// source query fails. A failed row shows a message, the loop moves on, and the method
        /// still returns true.
        /// </summary>
        public bool copyCommentsToDB(int subjectNum)
        {
            if (subjectNum == -1)
            {
                subjectNum = Program.XSub.subjectNumberInteger;
            }
            System.Data.DataSet dsComS3 = new System.Data.DataSet();

            string query = null;

            // The phase name decides which stored set is copied: Foundation and Pre-primary use
            // gradeNo 1000, every other phase uses gradeNo 2000.
            if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary"))
            {
                // check only for foundation phase classes
                query = "Select * from commentsSubject" + subjectNum + " where term_no = 0 and gradeNo = 1000";
            }
            else
            {
                query = "Select * from commentsSubject" + subjectNum + " where term_no = 0 and gradeNo = 2000";
            }
            

            if (MainClass.UserControlMod.queryDB(query, "AllComments", ref dsComS3, "Settings"))
            {
                string queryUpdate = null;
                string queryInsert = null;

                for (int i = 0; i <= (dsComS3.Tables["AllComments"].Rows.Count - 1); i++)
                {
                    // Single quotes are doubled so the text can sit inside the SQL string literal.
                    // For example, don't becomes don''t.
                    string commentText = Convert.ToString(dsComS3.Tables["AllComments"].Rows[i]["comment"]).Replace("'", "''");

                    // The UPDATE finds the row by its exact comment text within the current term
                    // and grade, and overwrites only its percentage with the source row's value.
                    queryUpdate = "UPDATE commentsSubject" + subjectNum +" SET comment_percentage = " + dsComS3.Tables["AllComments"].Rows[i]["comment_percentage"]
                        + " where comment = '" + commentText + "' AND term_no = " + Program.XTerm.termNumberInteger + " AND gradeNo = " + Program.XGrade.gradeNumberInteger;

                    queryInsert = "INSERT INTO commentsSubject" + subjectNum+ " (term_no, gradeNo, comment_percentage, comment) VALUES ( " 
                        + Program.XTerm.termNumberInteger + ", " + Program.XGrade.gradeNumberInteger + ", " + dsComS3.Tables["AllComments"].Rows[i]["comment_percentage"] + ", '"
                        + commentText + "')";


                    // A false result shows a message for this row only; the remaining rows are
                    // still processed.
                    if (!MainClass.UserControlMod.updateElseInsert(queryUpdate, queryInsert, "Settings"))
                    {
                        System.Windows.Forms.MessageBox.Show("Tried to add comments to comments table but was unsuccessful");
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Just not able to find comments");
                return false;
            }

            return true;
        }
    }
}
