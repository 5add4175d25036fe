/*
 * Fills a read-only grid with the current class's comments for the current subject and term, and
 * lists the matching master comments beside it. Both queries run once on load and are keyed by
 * Program.XGrade, Program.XSub and Program.XTerm, so those must be set before the panel is shown.
 * A failed query leaves its side empty and does not stop the other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.Comments
{
    /// <summary>
    /// Shows the report comments of the current class (Program.XGrade) for the current subject and
    /// term, read from comment_bin_table, beside the master comments of that subject for the grade
    /// and term, read from commentsSubjectN in the Settings database.
    /// </summary>
    public class pnlCommentViewComments : UserControl
    {
        System.Windows.Forms.Label lblHeader;
        System.Windows.Forms.DataGridView dgvComments;
        System.Windows.Forms.Label lblMaster;
        System.Windows.Forms.ListBox lstMasterComments;
        System.Windows.Forms.Button btnBack;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvComments = new System.Windows.Forms.DataGridView();
            this.lblMaster = new System.Windows.Forms.Label();
            this.lstMasterComments = new System.Windows.Forms.ListBox();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComments)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(130, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "View comments";
            // 
            // dgvComments
            // 
            this.dgvComments.AllowUserToAddRows = false;
            this.dgvComments.AllowUserToDeleteRows = false;
            this.dgvComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvComments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvComments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComments.Location = new System.Drawing.Point(12, 40);
            this.dgvComments.Name = "dgvComments";
            this.dgvComments.ReadOnly = true;
            this.dgvComments.Size = new System.Drawing.Size(560, 400);
            this.dgvComments.TabIndex = 1;
            // 
            // lblMaster
            // 
            this.lblMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaster.AutoSize = true;
            this.lblMaster.Location = new System.Drawing.Point(588, 24);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(96, 13);
            this.lblMaster.TabIndex = 2;
            this.lblMaster.Text = "Master comments :";
            // 
            // lstMasterComments
            // 
            this.lstMasterComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMasterComments.FormattingEnabled = true;
            this.lstMasterComments.HorizontalScrollbar = true;
            this.lstMasterComments.Location = new System.Drawing.Point(588, 40);
            this.lstMasterComments.Name = "lstMasterComments";
            this.lstMasterComments.Size = new System.Drawing.Size(300, 394);
            this.lstMasterComments.TabIndex = 3;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(813, 450);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlCommentViewComments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lstMasterComments);
            this.Controls.Add(this.lblMaster);
            this.Controls.Add(this.dgvComments);
            this.Controls.Add(this.lblHeader);
            this.Name = "pnlCommentViewComments";
            this.Size = new System.Drawing.Size(900, 485);
            this.Load += new System.EventHandler(this.pnlCommentViewComments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public pnlCommentViewComments()
        {
            InitializeComponent();
        }

        private void pnlCommentViewComments_Load(object sender, EventArgs e)
        {
            // The subject number picks both the comment column and the master table: subject 7
            // reads c7 of comment_bin_table and commentsSubject7 in Settings.
            int subjectNum = Program.XSub.subjectNumberInteger;
            lblHeader.Text = "Comments : " + Program.XGrade.gradeNameString + " - " + Program.XSub.subjectNameString
                + " - " + Program.XTerm.termNameString;

            // The comment of each subject sits in its own column c1 to c40 of comment_bin_table.
            string strSql = "SELECT child_table.child_surname_str AS Surname, child_table.child_known_as_str AS Name, comment_bin_table.c" + subjectNum + " AS Comment " +
                            "FROM comment_bin_table INNER JOIN child_table ON comment_bin_table.child_id_int = child_table.child_id_int " +
                            "WHERE comment_bin_table.gradeName_str = @p0 AND comment_bin_table.term_id_int = @p1 AND comment_bin_table.child_status_int > 0 " +
                            "ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
            DataSet commentDS = new DataSet();
            // @p0 is the class name and @p1 the term number; only children with child_status_int
            // above 0 are shown. When queryDB returns false, the grid is given no source.
            if (MainClass.UserControlMod.queryDB(strSql, "comments", ref commentDS, "School", Program.XGrade.gradeNameString, Program.XTerm.termNumberInteger))
            {
                dgvComments.DataSource = commentDS.Tables["comments"];
            }

            DataSet masterDS = new DataSet();
            // Master comments are matched on term and grade number, not class name, so every class
            // of a grade sees the same list, ordered by percentage.
            if (MainClass.UserControlMod.queryDB("SELECT comment_percentage, comment FROM commentsSubject" + subjectNum +
                " WHERE term_no = @p0 AND gradeNo = @p1 ORDER BY comment_percentage", "master", ref masterDS, "Settings",
                Program.XTerm.termNumberInteger, Program.XGrade.gradeNumberInteger))
            {
                foreach (DataRow row in masterDS.Tables["master"].Rows)
                {
                    // Each entry reads as percentage, then text, for example "75% : Works well."
                    lstMasterComments.Items.Add(Convert.ToString(row["comment_percentage"]) + "% : " + Convert.ToString(row["comment"]));
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
