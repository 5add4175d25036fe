/*
 * Searches child_table for a part of a name and shows the matching children in a read-only grid.
 * Clicking Search, or pressing Enter in the box, runs one query through
 * MainClass.UserControlMod.queryDB, with the typed text as the @p0 value. Back hands control to
 * frmMain.returnPanel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.Search
{
    /// <summary>
    /// Finds children in child_table whose surname, known-as name or first name contains the text
    /// typed, and lists them with their class.
    /// </summary>
    public class pnlSearch : UserControl
    {
        System.Windows.Forms.Label lblSearch;
        System.Windows.Forms.TextBox txtSearch;
        System.Windows.Forms.Button btnSearch;
        System.Windows.Forms.DataGridView dgvResults;
        System.Windows.Forms.Label lblFound;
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.lblFound = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(84, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Name to search :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(110, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(320, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResults.Location = new System.Drawing.Point(12, 44);
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.Size = new System.Drawing.Size(676, 390);
            this.dgvResults.TabIndex = 3;
            // 
            // lblFound
            // 
            this.lblFound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFound.AutoSize = true;
            this.lblFound.Location = new System.Drawing.Point(12, 445);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(0, 13);
            this.lblFound.TabIndex = 4;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(613, 440);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Name = "pnlSearch";
            this.Size = new System.Drawing.Size(700, 475);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public pnlSearch()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The one @p0 value is tested against all three name columns, so a match in any of
            // them lists the child. The AS aliases become the grid's column headers, and rows sort
            // by surname, then by known-as name.
            string strSql = "SELECT child_surname_str AS Surname, child_known_as_str AS Name, child_first_name_str AS [First name], " +
                            "gradeName_str AS Class, child_birthDate_str AS Birthday, child_status_int AS Status " +
                            "FROM child_table WHERE child_surname_str LIKE @p0 OR child_known_as_str LIKE @p0 OR child_first_name_str LIKE @p0 " +
                            "ORDER BY child_surname_str, child_known_as_str";
            DataSet searchDS = new DataSet();
            // The text is trimmed and wrapped in % wildcards, so "van" matches both "Vandermerwe"
            // and "Donovan". An empty box becomes "%%", which matches every non-null name.
            if (MainClass.UserControlMod.queryDB(strSql, "search", ref searchDS, "School", "%" + txtSearch.Text.Trim() + "%"))
            {
                // "search" must be the same table name that was passed to queryDB above.
                dgvResults.DataSource = searchDS.Tables["search"];
                // The count is the number of rows returned; for example, 3 rows show "3 children
                // found."
                lblFound.Text = searchDS.Tables["search"].Rows.Count + " children found.";
            }
            else
            {
                // Clearing DataSource empties the grid, so the rows of an earlier search are not
                // left showing after a failed query.
                dgvResults.DataSource = null;
                lblFound.Text = "No child found.";
            }
        }

        // Enter in the text box searches as the button does.
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(sender, e);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
