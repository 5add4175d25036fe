/*
 * Shows, in a read-only grid, the children whose promotion record for the current term has pass =
 * 0. The constructor flag chooses whether the query filters by the grade number or by the grade
 * name. On Load the grid's columns are built first, then rows are added from a query against the
 * School database, so the column names used when filling must match those created in
 * createDataGridView. The Save and Print buttons are hidden and have no click handlers. The Back
 * button swaps this screen for a ListNonAchievers screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using CalsaLin.MainClass;
using CalsaLin.LaunchPad;

namespace CalsaLin.Lists
{
	public class NonAchieversList : UserControl
	{
		private DataGridView dgvDisability;
		private Button btnBack;
		private Button btnPrint;
		private Button btnSave;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.dgvDisability = new global::System.Windows.Forms.DataGridView();
			this.btnBack = new global::System.Windows.Forms.Button();
			this.btnPrint = new global::System.Windows.Forms.Button();
			this.btnSave = new global::System.Windows.Forms.Button();
			(this.dgvDisability as System.ComponentModel.ISupportInitialize).BeginInit();
			this.SuspendLayout();
			this.dgvDisability.AllowUserToAddRows = false;
			this.dgvDisability.AllowUserToDeleteRows = false;
			this.dgvDisability.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvDisability.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvDisability.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDisability.Location = new Point(3, 32);
			this.dgvDisability.Name = "dgvDisability";
			this.dgvDisability.Size = new Size(639, 413);
			this.dgvDisability.TabIndex = 7;
			this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnBack.Location = new Point(568, 3);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new Size(75, 23);
			this.btnBack.TabIndex = 6;
			this.btnBack.Text = "Back";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new global::System.EventHandler(this.btnBack_Click);
			this.btnPrint.Location = new Point(86, 3);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(75, 23);
			this.btnPrint.TabIndex = 5;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Visible = false;
			this.btnSave.Location = new Point(4, 3);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Visible = false;
			this.AutoScaleDimensions = new SizeF(6, 13);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(0, 0, 64);
			this.Controls.Add(this.dgvDisability);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnSave);
			this.Name = "NonAchieversList";
			this.Size = new Size(646, 449);
			this.Load += new global::System.EventHandler(this.NonAchieversList_Load);
			(this.dgvDisability as System.ComponentModel.ISupportInitialize).EndInit();
			this.ResumeLayout(false);
		}

		private IContainer components = null;
		/// <summary>
		/// Set once by the constructor: true selects the query filtering by
		/// Program.XGrade.gradeNumberInteger, and false selects the one filtering by
		/// Program.XGrade.gradeNameString.
		/// </summary>
		private bool viewWholeGrade = false;
		private List<string> listDCL = new List<string>();

		public NonAchieversList(bool showAll)
		{
			// InitializeComponent must run first because it creates the grid and attaches the Load
			// handler that uses this flag.
			this.InitializeComponent();
			this.viewWholeGrade = showAll;
		}

		private void NonAchieversList_Load(object sender, System.EventArgs e)
		{
			// Columns must exist before fillDataGrid, because it addresses every cell by column
			// name.
			this.createDataGridView();
			this.fillDataGrid();
		}

		protected void fillDataGrid()
		{
			string sql_Stmt = string.Empty;

			// Both queries join each child to its promotion rows and keep only children whose
			// status is not 0, the current term's rows and rows with pass = 0, ordered by surname
			// and then known-as name. They differ only in the grade filter.
			if (this.viewWholeGrade) {
				sql_Stmt = "SELECT child_table.child_id_int, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_gender_str, child_table.gradeName_str, promotion_table.pass" +
				" FROM child_table INNER JOIN promotion_table ON child_table.child_id_int = promotion_table.child_id_int" +
				" WHERE (child_table.gradeNum_int = " + Program.XGrade.gradeNumberInteger + ") AND (child_table.child_status_int <> 0) AND (promotion_table.term_id_int = " + Program.XTerm.termNumberInteger + ") AND" +
				"(promotion_table.pass = 0) ORDER BY child_table.child_surname_str, child_table.child_known_as_str";



			} else {
				string gradeName = Program.XGrade.gradeNameString;
				// Single quotes are doubled because the name goes inside a quoted SQL literal, so
				// 7'B becomes 7''B. A null name stays null and concatenates as an empty string.
				if (gradeName != null) {
					gradeName = gradeName.Replace("'", "''");
				}
				sql_Stmt = "SELECT child_table.child_id_int, child_table.child_surname_str, child_table.child_known_as_str, child_table.child_gender_str, child_table.gradeName_str, promotion_table.pass" +
				" FROM child_table INNER JOIN promotion_table ON child_table.child_id_int = promotion_table.child_id_int" +
				" WHERE (child_table.gradeName_str = '" + gradeName + "' ) AND (child_table.child_status_int <> 0) AND (promotion_table.term_id_int = " + Program.XTerm.termNumberInteger + ") AND" +
				"(promotion_table.pass = 0) ORDER BY child_table.child_surname_str, child_table.child_known_as_str";
			}

			DataSet ds_listNames = new DataSet();
			// queryDB fills the table named nameList. When it returns false, nothing further
			// happens here and the grid stays without rows.
			if (UserControlMod.queryDB(sql_Stmt, "nameList", ref ds_listNames, "School")) {

				if (ds_listNames.Tables["nameList"].Rows.Count > 0) {
					for (int i = 0; i < ds_listNames.Tables["nameList"].Rows.Count; i++) {
						// The grid starts with no rows and users cannot add any, so the row just
						// added has index i and its cells are addressed as [column, i].
						this.dgvDisability.Rows.Add();

						this.dgvDisability["child_id_int", i].Value = Convert.ToInt32(ds_listNames.Tables["nameList"].Rows[i]["child_id_int"]);
						// The No column is a 1-based running number, so the third child shows 3.
						this.dgvDisability["no", i].Value = Convert.ToString(i + 1);
						this.dgvDisability["child_surname_str", i].Value = Convert.ToString(ds_listNames.Tables["nameList"].Rows[i]["child_surname_str"]);
						this.dgvDisability["child_known_as_str", i].Value = Convert.ToString(ds_listNames.Tables["nameList"].Rows[i]["child_known_as_str"]);
						this.dgvDisability["child_gender_str", i].Value = Convert.ToString(ds_listNames.Tables["nameList"].Rows[i]["child_gender_str"]);
						this.dgvDisability["gradeName_str", i].Value = Convert.ToString(ds_listNames.Tables["nameList"].Rows[i]["gradeName_str"]);
						// The pass value is shown in its text form under the Pass Fail column.
						this.dgvDisability["pass_fail", i].Value = Convert.ToString(ds_listNames.Tables["nameList"].Rows[i]["pass"]);

					}
				}
			}
		}

		protected void createDataGridView()
		{
			// Hidden but kept, so each row still carries its child's key.
			this.dgvDisability.Columns.Add("child_id_int", "Child_id");
			this.dgvDisability.Columns["child_id_int"].Visible = false;
			this.dgvDisability.Columns["child_id_int"].MinimumWidth = 30;
			this.dgvDisability.Columns["child_id_int"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvDisability.Columns["child_id_int"].ReadOnly = true;

			this.dgvDisability.Columns.Add("no", "No");
			this.dgvDisability.Columns["no"].MinimumWidth = 30;
			// In Fill mode, space is shared in proportion to FillWeight. Columns given 1 here get
			// far less than gender, grade and pass, which keep the default weight of 100, while
			// the 200-pixel minimums keep the two name columns wide.
			this.dgvDisability.Columns["no"].FillWeight = 1.0f;
			this.dgvDisability.Columns["no"].ReadOnly = true;

			this.dgvDisability.Columns.Add("child_surname_str", "Child Surname");
			this.dgvDisability.Columns["child_surname_str"].Visible = true;
			this.dgvDisability.Columns["child_surname_str"].FillWeight = 1.0f;
			this.dgvDisability.Columns["child_surname_str"].MinimumWidth = 200;
			this.dgvDisability.Columns["child_surname_str"].ReadOnly = true;

			this.dgvDisability.Columns.Add("child_known_as_str", "Child Name");
			this.dgvDisability.Columns["child_known_as_str"].Visible = true;
			this.dgvDisability.Columns["child_known_as_str"].FillWeight = 1.0f;
			this.dgvDisability.Columns["child_known_as_str"].MinimumWidth = 200;
			this.dgvDisability.Columns["child_known_as_str"].ReadOnly = true;

			this.dgvDisability.Columns.Add("child_gender_str", "Gender");
			this.dgvDisability.Columns["child_gender_str"].ReadOnly = true;

			this.dgvDisability.Columns.Add("gradeName_str", "Grade");
			this.dgvDisability.Columns["gradeName_str"].ReadOnly = true;

			this.dgvDisability.Columns.Add("pass_fail", "Pass Fail");
			this.dgvDisability.Columns["pass_fail"].ReadOnly = true;
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
            // Shows a new ListNonAchievers instance in place of this control.
            frmMain.replaceScreen(new ListNonAchievers());
        }
	}
}
