using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using CalsaLin.MainClass;

namespace CalsaLin.Comments
{
    public class pnlCommentModifyComments : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal System.Windows.Forms.Label lblCommentHeader;
        internal System.Windows.Forms.Button brnInsertComment;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblPercentage;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbPercentComment;
        internal System.Windows.Forms.TextBox txbxComment;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbLanguage;

        private System.ComponentModel.IContainer components = null;




        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblCommentHeader = new System.Windows.Forms.Label();
            this.brnInsertComment = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.comment_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbPercentComment = new System.Windows.Forms.ComboBox();
            this.txbxComment = new System.Windows.Forms.TextBox();
            this.term_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment_percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.language_int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCommentHeader
            // 
            this.lblCommentHeader.AutoSize = true;
            this.lblCommentHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommentHeader.ForeColor = System.Drawing.Color.Navy;
            this.lblCommentHeader.Location = new System.Drawing.Point(6, 6);
            this.lblCommentHeader.Name = "lblCommentHeader";
            this.lblCommentHeader.Size = new System.Drawing.Size(199, 25);
            this.lblCommentHeader.TabIndex = 1;
            this.lblCommentHeader.Text = "Modify Comments";
            // 
            // brnInsertComment
            // 
            this.brnInsertComment.Location = new System.Drawing.Point(19, 96);
            this.brnInsertComment.Name = "brnInsertComment";
            this.brnInsertComment.Size = new System.Drawing.Size(166, 23);
            this.brnInsertComment.TabIndex = 7;
            this.brnInsertComment.Text = "Insert or save all changes";
            this.brnInsertComment.UseVisualStyleBackColor = true;
            this.brnInsertComment.Click += new System.EventHandler(brnInsertComment_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(this.DataGridView1);

            this.GroupBox1.Controls.Add(this.Panel1);
            this.GroupBox1.Location = new System.Drawing.Point(49, 50);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(652, 401);
            this.GroupBox1.TabIndex = 1;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Modify comments for selected learning area";
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.comment_id,
            this.gradeNo,
            this.term_no,
            this.comment_percentage,
            this.language_int,
            this.comment});
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(3, 159);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(646, 239);
            this.DataGridView1.TabIndex = 9;
            // 
            // comment_id
            // 
            this.comment_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.comment_id.HeaderText = "comment_id";
            this.comment_id.Name = "comment_id";
            this.comment_id.Visible = false;
            this.comment_id.Width = 139;
            // 
            // gradeNo
            // 
            this.gradeNo.HeaderText = "Grade No";
            this.gradeNo.Name = "gradeNo";
            this.gradeNo.Visible = false;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.cmbLanguage);
            this.Panel1.Controls.Add(this.label1);
            this.Panel1.Controls.Add(this.lblCommentHeader);
            this.Panel1.Controls.Add(this.brnInsertComment);
            this.Panel1.Controls.Add(this.lblPercentage);
            this.Panel1.Controls.Add(this.btnBack);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.cmbPercentComment);
            this.Panel1.Controls.Add(this.txbxComment);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(3, 16);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(646, 143);
            this.Panel1.TabIndex = 8;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "Afrikaans",
            "English"});
            this.cmbLanguage.Location = new System.Drawing.Point(477, 68);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(121, 21);
            this.cmbLanguage.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(355, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Language for comment";
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(16, 68);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(206, 13);
            this.lblPercentage.TabIndex = 2;
            this.lblPercentage.Text = "Suggested percentage range for comment";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(558, 96);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(btnBack_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(16, 42);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(91, 13);
            this.Label3.TabIndex = 3;
            this.Label3.Text = "Comment to insert";
            // 
            // cmbPercentComment
            // 
            this.cmbPercentComment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPercentComment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbPercentComment.FormattingEnabled = true;
            this.cmbPercentComment.Items.AddRange(new object[] {
            "0 - 19 %",
            "20 - 29 %",
            "30 - 34 %",
            "35 - 39 %",
            "40 - 49 %",
            "50 - 59 %",
            "60 - 69 %",
            "70 - 79 %",
            "80 - 89 %",
            "90 - 100 %"});
            this.cmbPercentComment.Location = new System.Drawing.Point(228, 68);
            this.cmbPercentComment.Name = "cmbPercentComment";
            this.cmbPercentComment.Size = new System.Drawing.Size(121, 21);
            this.cmbPercentComment.TabIndex = 5;
            // 
            // txbxComment
            // 
            this.txbxComment.Location = new System.Drawing.Point(113, 39);
            this.txbxComment.Name = "txbxComment";
            this.txbxComment.Size = new System.Drawing.Size(446, 20);
            this.txbxComment.TabIndex = 4;
            // 
            // term_no
            // 
            this.term_no.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.term_no.HeaderText = "Term Number";
            this.term_no.MinimumWidth = 50;
            this.term_no.Name = "term_no";
            this.term_no.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.term_no.Width = 50;
            // 
            // comment_percentage
            // 
            this.comment_percentage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.comment_percentage.FillWeight = 101.5228F;
            this.comment_percentage.HeaderText = "Percentage";
            this.comment_percentage.MinimumWidth = 100;
            this.comment_percentage.Name = "comment_percentage";
            this.comment_percentage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // language_int
            // 
            this.language_int.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.language_int.HeaderText = "Comment Language";
            this.language_int.MinimumWidth = 30;
            this.language_int.Name = "language_int";
            this.language_int.Width = 80;
            // 
            // comment
            // 
            this.comment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.comment.FillWeight = 98.47716F;
            this.comment.HeaderText = "Comment";
            this.comment.Name = "comment";
            // 
            // pnlCommentModifyComments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlCommentModifyComments";
            this.Size = new System.Drawing.Size(749, 500);
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DataGridViewTextBoxColumn comment_id;
        private DataGridViewTextBoxColumn gradeNo;
        private DataGridViewTextBoxColumn term_no;
        private DataGridViewTextBoxColumn comment_percentage;
        private DataGridViewTextBoxColumn language_int;
        private DataGridViewTextBoxColumn comment;
        private int subNum;
        private int grNum;
        private int terNum;

        public pnlCommentModifyComments()
        {
            grNum = Program.XGrade.gradeNumberInteger;
            subNum = Program.XSub.subjectNumberInteger;
            terNum = Program.XTerm.termNumberInteger;
            InitializeComponent();

            if (MainClass.UserControlMod.isJunior())
            {
                ArrayList codes = new ArrayList();
                codes.Add("1");
                codes.Add("2");
                codes.Add("3");
                codes.Add("4");
                codes.Add("5");
                codes.Add("6");
                codes.Add("7");
                cmbPercentComment.DataSource = codes;
                cmbPercentComment.SelectedIndex = 0;
                lblPercentage.Text = " Suggested codes for the new comment";
            }
            else
            {
                cmbPercentComment.SelectedIndex = 0;
            }
            cmbLanguage.SelectedIndex = 1;

            lblCommentHeader.Text = "Modify comments for " + Program.subjectListArray[Program.tempSubjectListInt].subjectNameString + "   Grade " + Convert.ToString(grNum) + "   Term " + Convert.ToString(terNum);

            setupDataGrid(0); //the count is to protect for a missing table
        }

        private void setupDataGrid(int count)
        {

            DataSet commentDS = new DataSet();
            string query = "select * from commentsSubject" + subNum + " where gradeNo = " + grNum + " and term_no = " + terNum + "  order by term_no, comment_percentage";
            if (MainClass.UserControlMod.queryDB(query, "CommentTable", ref commentDS, "Settings"))
            {
                string[] myRow = new string[DataGridView1.ColumnCount];
                for (int I = 0; I <= commentDS.Tables["CommentTable"].Rows.Count - 1; I++)
                {
                    Array.Clear(myRow, 0, DataGridView1.ColumnCount - 1);
                    myRow[0] = Convert.ToString(commentDS.Tables["CommentTable"].Rows[I]["comment_id"]);
                    myRow[1] = Convert.ToString(commentDS.Tables["CommentTable"].Rows[I]["gradeNo"]);
                    myRow[2] = Convert.ToString(commentDS.Tables["CommentTable"].Rows[I]["term_no"]);
                    myRow[3] = Convert.ToString(commentDS.Tables["CommentTable"].Rows[I]["comment_percentage"]);
                    myRow[4] = Convert.ToString(commentDS.Tables["CommentTable"].Rows[I]["language_int"]);
                    myRow[5] = Convert.ToString(commentDS.Tables["CommentTable"].Rows[I]["comment"]);
                    DataGridView1.Rows.Add(myRow);
                }
            }
            else
            {
                // no data could be found so lets make a new table and the comments
                CommentCreateSubjectCommentDB CSC = new CommentCreateSubjectCommentDB();
                if (CSC.copyCommentsToDB(Program.XSub.subjectNumberInteger))
                {
                    count++;
                    if (count < 2)
                    {
                        setupDataGrid(count);
                    }
                    else
                    {
                        DataGridView1.Rows.Add();
                    }
                }
            }
        }



        private void brnInsertComment_Click(object sender, System.EventArgs e)
        {
            string newComment = txbxComment.Text;
            newComment = newComment.Trim();
            newComment = newComment.Replace("'", "`");
            if ((newComment.Length > 0))
            {
                string percent = cmbPercentComment.SelectedItem.ToString();
                if (!MainClass.UserControlMod.isJunior())
                {
                    if ((percent.StartsWith("0")))
                    {
                        percent = "0";
                    }
                    else
                    {
                        percent = percent.Substring(0, 2);
                    }
                }
                string languageStr = "2";
                if (cmbLanguage.SelectedIndex == 0)
                {
                    languageStr = "1";
                }
                else
                {
                    languageStr = "2";
                }
                string[] myRow = new string[DataGridView1.ColumnCount];
                myRow[0] = "0";
                myRow[1] = grNum.ToString();//grade
                myRow[2] = terNum.ToString();//term
                myRow[3] = percent;
                myRow[4] = languageStr;
                myRow[5] = newComment;
                DataGridView1.Rows.Add(myRow);
            }
            if ((saveAllWork()))
            {
                DataGridView1.RowCount = 0;
                setupDataGrid(0);
                txbxComment.Text = null;
            }
            else
            {
                MessageBox.Show("Could not save to the database");
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            frmMain.returnPanel();
        }

        private bool saveAllWork()
        {
            for (int I = 0; I <= DataGridView1.Rows.Count - 1; I++)
            {
                string commentText = Convert.ToString(DataGridView1["comment", I].Value).Replace("'", "''");
                int percentageValue, languageValue, commentIdValue, gradeValue, termValue;
                if (!tryGetCellInt(DataGridView1["comment_percentage", I].Value, out percentageValue)
                    || !tryGetCellInt(DataGridView1["language_int", I].Value, out languageValue)
                    || !tryGetCellInt(DataGridView1["comment_id", I].Value, out commentIdValue)
                    || !tryGetCellInt(DataGridView1["gradeNo", I].Value, out gradeValue)
                    || !tryGetCellInt(DataGridView1["term_no", I].Value, out termValue))
                {
                    return false;
                }
                string percentageStr = percentageValue.ToString(CultureInfo.InvariantCulture);
                string languageStr = languageValue.ToString(CultureInfo.InvariantCulture);
                string commentIdStr = commentIdValue.ToString(CultureInfo.InvariantCulture);
                string gradeStr = gradeValue.ToString(CultureInfo.InvariantCulture);
                string termStr = termValue.ToString(CultureInfo.InvariantCulture);
                string updateQuery = "update commentsSubject" + subNum + " set comment_percentage = " + percentageStr + ", language_int = " + languageStr + ", comment = '" + commentText + "' where comment_id = " + commentIdStr + " and gradeNo = " + gradeStr + " and term_no = " + termStr;
                string insertQuery = "insert into commentsSubject" + subNum + "(gradeNo, term_no, comment_percentage, language_int, comment )Values(" + gradeStr + ", " + termStr + ", " + percentageStr + ", " + languageStr + ", '" + commentText + "')";
                if ((MainClass.UserControlMod.updateElseInsert(updateQuery, insertQuery, "Settings")))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private static bool tryGetCellInt(object value, out int result)
        {
            return int.TryParse(Convert.ToString(value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
        }
    }
}
