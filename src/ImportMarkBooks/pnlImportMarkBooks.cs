/*
 * Fills a mark-book grid for Program.XGrade, XSub and XTerm, either from an exported school
 * database or from the website, then saves it with EMarkBookWeb.saveDataGrid. The constructor lays
 * out the columns from Program.XBook with BuildMarkBookGridAll and sets the captions for the
 * chosen source. From a folder, loadFromFolder uses fillTable to read maxMark_bin_table and
 * mark_bin_table, writes a maximum-marks row 0, then one row per child, with fillMarks copying
 * markN into column N+4. From the website, EMarkBookWeb.buildMarkBook fills the grid instead.
 * Either load enables Import, and importMarks gives the same grid to a new EMarkBookWeb to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalsaLin.MainClass;
using CalsaLin.Maintenance;
using CalsaLin.Marksfolder;

namespace CalsaLin.ImportMarkBooks
{
	/// <summary>
	/// Hod, Import marks: the assessment sheet of the class, subject and term chosen on
	/// ImportMarkbookPnlPad (Program.XGrade, XSub, XTerm, and the mark book in Program.XBook) is
	/// read into the grid, then Import saves it into this computer's database.
	/// From a memory stick the sheet comes from the teacher's copy of the program made with File,
	/// Export program to memory stick: the school database in "EvbeTor_Export\database" on the
	/// stick. From the website it comes through EMarkBookWeb. The grid has the mark book's layout
	/// (BuildMarkBookGridAll), row 0 holding the maximum marks (child id 100000), so that
	/// EMarkBookWeb.saveDataGrid saves it either way.
	/// </summary>
	public class pnlImportMarkBooks : UserControl
	{
		private const string stickFolder = "EvbeTor_Export\\database";
		/// <summary>
		/// Set once in the constructor. It decides what Load does, and Browse is hidden when it is
		/// true.
		/// </summary>
		private bool _fromWebsite;

		public pnlImportMarkBooks(bool fromWebsite)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			_fromWebsite = fromWebsite;
			BuildMarkBookGridAll grid = new BuildMarkBookGridAll();
			// The columns must exist before loadFromFolder writes cells by index; they come from
			// the mark book in Program.XBook.
			grid.createDataGridView(ref dataGridView1, ref Program.XBook);

			lblHeader.Text = Program.XGrade.gradeNameString + "   " + Program.XSub.ToString() + "   " + Program.XTerm.ToString();
			if (_fromWebsite) {
				GroupBox1.Text = "Import Assessment Sheets from Website";
				btnLoad.Text = "Load from website";
				btnBrowse.Visible = false;
				lblTxtComments.Text = "Click Load from website to fetch the assessment sheet, then Import to save it.";
			} else {
				GroupBox1.Text = "Import Assessment Sheets from USB memory stick";
				btnLoad.Text = "Load from memory stick";
				lblTxtComments.Text = "Insert the memory stick and click Load from memory stick, then Import to save it.";
			}
		}

		#region Loading

		/// <summary>
		/// Reads the sheet from the school database in the folder into the grid. False, with the
		/// reason on the screen, when the folder holds no database or the database cannot be read.
		/// </summary>
		internal bool loadFromFolder(string folder)
		{
			// The grid is cleared and Import disabled first, so a failed load leaves nothing to
			// import.
			dataGridView1.Rows.Clear();
			btnImport.Enabled = false;
			string dbFile = Path.Combine(folder, Program.schoolDBName);
			if (!File.Exists(dbFile)) {
				showError("There is no database (" + Program.schoolDBName + ") in" + Environment.NewLine + folder);
				return false;
			}
			DataSet ds = new DataSet();
			try {
				using (SqlCeConnection con = new SqlCeConnection("Data Source=" + dbFile)) {
					con.Open();
					// Both queries are filtered by the same four parameters that fillTable binds:
					// grade name, subject number, subject spec and term.
					fillTable(con, "SELECT * FROM maxMark_bin_table WHERE gradeName_str = @p0 AND subject_id_int = @p1 AND subjectSpec_str = @p2 AND term_id_int = @p3", "Max", ds);
					// mark_bin_table.* brings every markN column the exported table has, plus the
					// child's names. Children with child_status_int 0 are left out.
					fillTable(con, "SELECT mark_bin_table.*, child_table.child_surname_str, child_table.child_known_as_str FROM mark_bin_table " +
					          "INNER JOIN child_table ON mark_bin_table.child_id_int = child_table.child_id_int " +
					          "WHERE mark_bin_table.gradeName_str = @p0 AND mark_bin_table.subject_id_int = @p1 AND mark_bin_table.subjectSpec_str = @p2 AND mark_bin_table.term_id_int = @p3 " +
					          "AND child_table.child_status_int <> 0 ORDER BY child_table.child_surname_str, child_table.child_known_as_str", "Marks", ds);
					con.Close();
				}
			} catch (Exception ex) {
				showError("The database on the memory stick could not be read." + Environment.NewLine + ex.Message);
				return false;
			}
			// Having a maximum-marks row alone is not enough; at least one child's marks are
			// needed.
			if (ds.Tables["Marks"].Rows.Count == 0) {
				showError("The memory stick holds no marks for " + Program.XGrade.gradeNameString + " in this subject and term.");
				return false;
			}

			// Row 0 has a fixed layout: id "100000" in column 0, "1" in column 1, the label in
			// column 3, and empty columns 2 and 4. Its mark cells stay empty when the export has
			// no maxMark row.
			dataGridView1.Rows.Add();
			dataGridView1[0, 0].Value = "100000";
			dataGridView1[1, 0].Value = "1";
			dataGridView1[2, 0].Value = "";
			dataGridView1[3, 0].Value = "Maximum Marks";
			dataGridView1[4, 0].Value = "";
			if (ds.Tables["Max"].Rows.Count > 0)
				fillMarks(ds.Tables["Max"].Rows[0], 0);

			// Column 2 numbers the children from 1, so i = 0 gives "1".
			for (int i = 0; i < ds.Tables["Marks"].Rows.Count; i++) {
				DataRow row = ds.Tables["Marks"].Rows[i];
				int gridRow = dataGridView1.Rows.Add();
				dataGridView1[0, gridRow].Value = Convert.ToString(row["child_id_int"]);
				dataGridView1[1, gridRow].Value = Convert.ToString(row["child_Language_int"]);
				dataGridView1[2, gridRow].Value = Convert.ToString(i + 1);
				// The school setting decides whether the known-as name or the surname comes first.
				if (Program.school.childNameSurname)
					dataGridView1[3, gridRow].Value = row["child_known_as_str"] + " " + row["child_surname_str"];
				else
					dataGridView1[3, gridRow].Value = row["child_surname_str"] + " " + row["child_known_as_str"];
				dataGridView1[4, gridRow].Value = Convert.ToString(row["gradeName_str"]);
				fillMarks(row, gridRow);
			}
			showLoaded(ds.Tables["Marks"].Rows.Count);
			return true;
		}

		/// <summary>
		/// Grid column 5 holds mark1, column 6 mark2, and so on.
		/// </summary>
		private void fillMarks(DataRow row, int gridRow)
		{
			// With k starting at 5, column 5 gets mark1 and column 34 gets mark30. Any column
			// without a matching markN in the table is left blank instead of failing.
			for (int k = 5; k < dataGridView1.ColumnCount; k++) {
				string column = "mark" + (k - 4);
				if (row.Table.Columns.Contains(column))
					dataGridView1[k, gridRow].Value = Convert.ToString(row[column]);
			}
		}

		private static void fillTable(SqlCeConnection con, string sql, string table, DataSet ds)
		{
			using (SqlCeCommand cmd = new SqlCeCommand(sql, con)) {
				cmd.Parameters.AddWithValue("@p0", Program.XGrade.gradeNameString);
				cmd.Parameters.AddWithValue("@p1", Program.XSub.subjectNumberInteger);
				cmd.Parameters.AddWithValue("@p2", Program.subjectSpecialstr);
				cmd.Parameters.AddWithValue("@p3", Program.XTerm.termNumberInteger);
				using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd)) {
					adapter.Fill(ds, table);
				}
			}
		}

		/// <summary>
		/// buildMarkBook fills the grid itself. The count shown subtracts one for row 0, the
		/// maximum-marks row.
		/// </summary>
		private bool loadFromWebsite()
		{
			dataGridView1.Rows.Clear();
			btnImport.Enabled = false;
			EMarkBookWeb web = new EMarkBookWeb(ref dataGridView1);
			if (!web.buildMarkBook()) {
				showError("The assessment sheet could not be fetched from the website." + Environment.NewLine + web.errorsFound);
				return false;
			}
			showLoaded(dataGridView1.Rows.Count - 1);
			return true;
		}

		#endregion

		/// <summary>
		/// Saves the grid into this computer's mark_bin_table, and row 0 into maxMark_bin_table.
		/// </summary>
		internal bool importMarks()
		{
			// The saver reads the grid as it is on screen, so any edits made after loading are
			// saved too.
			EMarkBookWeb saver = new EMarkBookWeb(ref dataGridView1);
			if (!saver.saveDataGrid()) {
				showError("The marks could not be saved.");
				return false;
			}
			lblTxtComments.ForeColor = Color.Green;
			// One is subtracted for row 0, which holds the maximum marks and not a child.
			lblTxtComments.Text = "The marks of " + (dataGridView1.Rows.Count - 1) + " children have been imported.";
			btnImport.Enabled = false;
			return true;
		}

		private void showLoaded(int children)
		{
			lblTxtComments.ForeColor = Color.Navy;
			lblTxtComments.Text = "The marks of " + children + " children have been loaded. Check them and click Import to save them.";
			btnImport.Enabled = true;
		}

		private void showError(string message)
		{
			lblTxtComments.ForeColor = Color.Red;
			lblTxtComments.Text = message;
		}

		#region Buttons

		/// <summary>
		/// From the stick: the "EvbeTor_Export\database" folder on it, when a stick holds one;
		/// otherwise the user is asked to click Browse.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			// The wait cursor stays on while the load runs on the UI thread.
			this.Cursor = Cursors.WaitCursor;
			if (_fromWebsite) {
				loadFromWebsite();
			} else {
				FindUSBPath usb = new FindUSBPath(stickFolder);
				if (usb.createUSBpath())
					loadFromFolder(usb.usbSelectedDirectory);
				else
					showError("No memory stick with an exported database was found." + Environment.NewLine + "Click Browse to find the folder that holds the database.");
			}
			this.Cursor = Cursors.Default;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			// Unlike Load, Browse always reads from a folder, because the button is hidden for the
			// website source.
			FindUSBPath usb = new FindUSBPath(stickFolder);
			usb.findDriveLetter();
			if (usb.findDatabasePath())
				loadFromFolder(usb.usbSelectedDirectory);
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			// The wait cursor stays on while saving runs on the UI thread; importMarks shows the
			// outcome itself.
			this.Cursor = Cursors.WaitCursor;
			importMarks();
			this.Cursor = Cursors.Default;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			frmMain.returnPanel();
		}

		#endregion

		#region Windows Form Designer

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid gets no columns here; the constructor adds them through BuildMarkBookGridAll
		/// after this call.
		/// </summary>
		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.lblTxtComments = new System.Windows.Forms.Label();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblHeader = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			//
			//GroupBox1
			//
			this.GroupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.GroupBox1.BackColor = System.Drawing.Color.LightBlue;
			this.GroupBox1.Controls.Add(this.dataGridView1);
			this.GroupBox1.Controls.Add(this.lblTxtComments);
			this.GroupBox1.Controls.Add(this.btnLoad);
			this.GroupBox1.Controls.Add(this.btnBrowse);
			this.GroupBox1.Controls.Add(this.btnImport);
			this.GroupBox1.Controls.Add(this.btnClose);
			this.GroupBox1.Controls.Add(this.lblHeader);
			this.GroupBox1.Location = new System.Drawing.Point(20, 15);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(849, 403);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Import Assessment Sheets";
			//
			//dataGridView1
			//
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(16, 90);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(660, 297);
			this.dataGridView1.TabIndex = 0;
			//
			//lblTxtComments
			//
			this.lblTxtComments.AutoSize = true;
			this.lblTxtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
			this.lblTxtComments.Location = new System.Drawing.Point(16, 52);
			this.lblTxtComments.Name = "lblTxtComments";
			this.lblTxtComments.Size = new System.Drawing.Size(602, 32);
			this.lblTxtComments.TabIndex = 6;
			this.lblTxtComments.Text = "Load the assessment sheet, then click Import.";
			//
			//btnLoad
			//
			this.btnLoad.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnLoad.Location = new System.Drawing.Point(693, 90);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(140, 45);
			this.btnLoad.TabIndex = 1;
			this.btnLoad.Text = "Load";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			//
			//btnBrowse
			//
			this.btnBrowse.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnBrowse.Location = new System.Drawing.Point(693, 150);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(140, 45);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			//
			//btnImport
			//
			this.btnImport.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnImport.Enabled = false;
			this.btnImport.Location = new System.Drawing.Point(693, 210);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(140, 45);
			this.btnImport.TabIndex = 3;
			this.btnImport.Text = "Import";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			//
			//btnClose
			//
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.Location = new System.Drawing.Point(693, 342);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(140, 45);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//lblHeader
			//
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
			this.lblHeader.ForeColor = System.Drawing.Color.Navy;
			this.lblHeader.Location = new System.Drawing.Point(211, 18);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(300, 25);
			this.lblHeader.TabIndex = 5;
			this.lblHeader.Text = "Import Assessment Sheets";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//pnlImportMarkBooks
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.GroupBox1);
			this.Name = "pnlImportMarkBooks";
			this.Size = new System.Drawing.Size(889, 433);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.DataGridView dataGridView1;
		internal System.Windows.Forms.Label lblTxtComments;
		internal System.Windows.Forms.Button btnLoad;
		internal System.Windows.Forms.Button btnBrowse;
		internal System.Windows.Forms.Button btnImport;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.Label lblHeader;

		#endregion
	}
}
