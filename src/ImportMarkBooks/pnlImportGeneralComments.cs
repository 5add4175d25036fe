/*
 * Reads one class's general comments for a term from an exported school database in a folder,
 * shows them in a grid and writes them into the local "School" database. loadFromFolder opens the
 * file directly with a SqlCeConnection, joins comment_bin_table to child_table for Program.XGrade
 * and Program.XTerm, skips blank comments and fills the grid, enabling Import only after a
 * successful load. importComments walks the grid and updates or inserts each child's row through
 * UserControlMod.updateElseInsert, stopping at the first failure. All status and errors go to
 * lblTxtComments, with errors written through showError. Load and Browse both find the folder with
 * FindUSBPath.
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

namespace CalsaLin.ImportMarkBooks
{
	/// <summary>
	/// Hod, Import general comments: the general comments of the class and term chosen on
	/// ImportGeneralCommentsPnlPad (Program.XGrade, Program.XTerm) are read from the teacher's copy
	/// of the program on the memory stick, the school database in "EvbeTor_Export\database", shown
	/// in the grid and saved by Import into this computer's database. A child's general comment is
	/// column finalMark1 of comment_bin_table for the child and term, as the school reports read it.
	/// </summary>
	public class pnlImportGeneralComments : UserControl
	{
		/// <summary>
		/// The relative folder that FindUSBPath looks for on the stick.
		/// </summary>
		private const string stickFolder = "EvbeTor_Export\\database";

		public pnlImportGeneralComments()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Program.XGrade and Program.XTerm must be set before this panel is built.
			lblHeader.Text = "General comments : " + Program.XGrade.gradeNameString + "   " + Program.XTerm.ToString();
			lblTxtComments.Text = "Insert the memory stick and click Load from memory stick, then Import to save the comments.";
		}

		/// <summary>
		/// Reads the class's general comments for the term from the school database in the folder.
		/// False, with the reason on the screen, when the folder holds no database or it holds no
		/// comment for the class.
		/// </summary>
		internal bool loadFromFolder(string folder)
		{
			// The grid is cleared and Import disabled first, so a failed load never leaves older
			// rows ready to import.
			dataGridView1.Rows.Clear();
			btnImport.Enabled = false;
			string dbFile = Path.Combine(folder, Program.schoolDBName);
			if (!File.Exists(dbFile)) {
				showError("There is no database (" + Program.schoolDBName + ") in" + Environment.NewLine + folder);
				return false;
			}
			DataSet ds = new DataSet();
			try {
				// This connection reads the database file in the chosen folder, not the local
				// "School" database that importComments writes to.
				using (SqlCeConnection con = new SqlCeConnection("Data Source=" + dbFile)) {
					con.Open();
					// @p0 is the grade name and @p1 the term number. Children with
					// child_status_int 0 are left out, and rows are sorted by surname, then
					// known-as name.
					using (SqlCeCommand cmd = new SqlCeCommand("SELECT comment_bin_table.child_id_int, comment_bin_table.child_Language_int, comment_bin_table.finalMark1, " +
					                                           "child_table.child_surname_str, child_table.child_known_as_str FROM comment_bin_table " +
					                                           "INNER JOIN child_table ON comment_bin_table.child_id_int = child_table.child_id_int " +
					                                           "WHERE comment_bin_table.gradeName_str = @p0 AND comment_bin_table.term_id_int = @p1 AND child_table.child_status_int <> 0 " +
					                                           "ORDER BY child_table.child_surname_str, child_table.child_known_as_str", con)) {
						cmd.Parameters.AddWithValue("@p0", Program.XGrade.gradeNameString);
						cmd.Parameters.AddWithValue("@p1", Program.XTerm.termNumberInteger);
						using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd)) {
							adapter.Fill(ds, "Comments");
						}
					}
					con.Close();
				}
			} catch (Exception ex) {
				showError("The database on the memory stick could not be read." + Environment.NewLine + ex.Message);
				return false;
			}
			int loaded = 0;
			foreach (DataRow row in ds.Tables["Comments"].Rows) {
				string comment = Convert.ToString(row["finalMark1"]);
				// Blank or all-space comments, DBNull included, are skipped, so Import never
				// writes an empty comment over a local one.
				if (comment.Trim().Length == 0)
					continue;
				int gridRow = dataGridView1.Rows.Add();
				dataGridView1["ChildID", gridRow].Value = Convert.ToString(row["child_id_int"]);
				dataGridView1["Language", gridRow].Value = Convert.ToString(row["child_Language_int"]);
				dataGridView1["NameSurname", gridRow].Value = row["child_surname_str"] + " " + row["child_known_as_str"];
				dataGridView1["Comment", gridRow].Value = comment;
				loaded++;
			}
			// This is also hit when the query returned rows but every comment was blank.
			if (loaded == 0) {
				showError("The memory stick holds no general comments for " + Program.XGrade.gradeNameString + " in this term.");
				return false;
			}
			lblTxtComments.ForeColor = Color.Navy;
			lblTxtComments.Text = "The general comments of " + loaded + " children have been loaded. Check them and click Import to save them.";
			btnImport.Enabled = true;
			return true;
		}

		/// <summary>
		/// Writes each comment into the child's comment_bin_table row for the term, or adds the row
		/// when the child has none yet.
		/// </summary>
		internal bool importComments()
		{
			int saved = 0;
			for (int row = 0; row < dataGridView1.Rows.Count; row++) {
				// The grid holds the id as text; it is turned back into an int for the parameters.
				object childId = Convert.ToInt32(dataGridView1["ChildID", row].Value);
				string comment = Convert.ToString(dataGridView1["Comment", row].Value);
				// The values are given in @p0 to @p5 order: comment, child id, term, grade number,
				// grade name, language. The UPDATE uses only @p0 to @p2. The INSERT sets
				// child_status_int to 1.
				if (!UserControlMod.updateElseInsert("UPDATE comment_bin_table SET finalMark1 = @p0 WHERE child_id_int = @p1 AND term_id_int = @p2",
				                                     "INSERT INTO comment_bin_table (child_id_int, gradeNum_int, gradeName_str, term_id_int, child_status_int, child_Language_int, finalMark1) " +
				                                     "VALUES (@p1, @p3, @p4, @p2, 1, @p5, @p0)", "School",
				                                     comment, childId, Program.XTerm.termNumberInteger, Program.XGrade.gradeNumberInteger,
				                                     Program.XGrade.gradeNameString, Convert.ToInt32(dataGridView1["Language", row].Value))) {
					// The loop stops at the first failure. Rows before it are already written, and
					// saved counts only those.
					break;
				}
				saved++;
			}
			// For example, with 20 rows and a failure on the seventh, saved is 6 and the message
			// reads "Only 6 of the 20".
			if (saved < dataGridView1.Rows.Count) {
				showError("Only " + saved + " of the " + dataGridView1.Rows.Count + " general comments could be saved.");
				return false;
			}
			lblTxtComments.ForeColor = Color.Green;
			lblTxtComments.Text = "The general comments of " + saved + " children have been imported.";
			// Import is disabled after success, so a second click does not write the same rows
			// again.
			btnImport.Enabled = false;
			return true;
		}

		private void showError(string message)
		{
			lblTxtComments.ForeColor = Color.Red;
			lblTxtComments.Text = message;
		}

		#region Buttons

		/// <summary>
		/// The "EvbeTor_Export\database" folder on the stick, when a stick holds one; otherwise the
		/// user is asked to click Browse.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			FindUSBPath usb = new FindUSBPath(stickFolder);
			if (usb.createUSBpath())
				loadFromFolder(usb.usbSelectedDirectory);
			else
				showError("No memory stick with an exported database was found." + Environment.NewLine + "Click Browse to find the folder that holds the database.");
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			FindUSBPath usb = new FindUSBPath(stickFolder);
			// findDriveLetter is called before findDatabasePath. Loading runs only when
			// findDatabasePath returns true; otherwise the screen keeps its current text.
			usb.findDriveLetter();
			if (usb.findDatabasePath())
				loadFromFolder(usb.usbSelectedDirectory);
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			// The result is not used; importComments has already shown the outcome.
			importComments();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			frmMain.returnPanel();
		}

		#endregion

		#region Windows Form Designer

		/// <summary>
		/// components is never assigned here, so Dispose skips disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The four grid columns are created by name here. loadFromFolder and importComments
		/// address cells as "ChildID", "Language", "NameSurname" and "Comment", and the first two
		/// are hidden.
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
			this.GroupBox1.Text = "Import General Comments";
			//
			//dataGridView1
			//
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.Add("ChildID", "ChildID");
			this.dataGridView1.Columns.Add("Language", "Language");
			this.dataGridView1.Columns.Add("NameSurname", "Name");
			this.dataGridView1.Columns.Add("Comment", "General comment");
			this.dataGridView1.Columns[0].Visible = false;
			this.dataGridView1.Columns[1].Visible = false;
			this.dataGridView1.Columns[2].ReadOnly = true;
			this.dataGridView1.Columns[2].FillWeight = 100f;
			this.dataGridView1.Columns[3].FillWeight = 300f;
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
			this.lblTxtComments.Text = "Load the general comments, then click Import.";
			//
			//btnLoad
			//
			this.btnLoad.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnLoad.Location = new System.Drawing.Point(693, 90);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(140, 45);
			this.btnLoad.TabIndex = 1;
			this.btnLoad.Text = "Load from memory stick";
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
			this.lblHeader.Text = "General comments";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//pnlImportGeneralComments
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.GroupBox1);
			this.Name = "pnlImportGeneralComments";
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
