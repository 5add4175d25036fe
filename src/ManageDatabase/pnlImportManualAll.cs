using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.ManageDatabase
{
	/// <summary>
	/// Manual setup: the classes and the children's names are typed into the grid, or pasted from
	/// an Excel sheet, one child a row. On the setup route (first run, from frmMain.loginWithErrors)
	/// the databases are created first; from File, Add new class, the rows go into the database
	/// that is there. Either way every class is written to listOfGrades_table, every child to
	/// child_table, and then the settings are loaded again so the new classes can be chosen.
	/// </summary>
	public class pnlImportManualAll : UserControl
	{
		/// <summary>
		/// Columns of the grid, in the order of an Excel sheet that is pasted in.
		/// </summary>
		private const int colClass = 0, colSurname = 1, colKnownAs = 2, colFirstName = 3, colGender = 4, colBirthDate = 5;

		private bool _setupRoute;
		private bool _second;
		private bool _saved = false;

		/// <summary>
		/// setupRoute is true only on the first run's manual setup. second is true when the screen
		/// is opened again with "Add another class" after a save, so the databases are there already.
		/// </summary>
		public pnlImportManualAll(bool setupRoute, bool second)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			_setupRoute = setupRoute;
			_second = second;
			if (_setupRoute && !_second) {
				GroupBox1.Text = "Manual Setup";
				lblHeader.Text = "Type in your classes and children";
			} else {
				GroupBox1.Text = "Add New Class";
				lblHeader.Text = "Type in the new class and its children";
			}
			lblTxtComments.Text = "Type one child a row: the class (for example 3A), surname, known as name, first name, " + Environment.NewLine +
			                      "gender (M or F) and birth date (yyyy/mm/dd). Or copy the columns from Excel and click Paste." + Environment.NewLine +
			                      "Click Save when all the names are in.";
		}

		#region Saving

		/// <summary>
		/// Checks every row first and saves nothing when a row is wrong: a row that has anything in
		/// it needs a class, a surname and a known as name, and the class name must be one the
		/// program can read. Then the databases are created (setup route), the classes and the
		/// children written and the settings loaded.
		/// </summary>
		internal bool saveGrid()
		{
			List<string[]> children = new List<string[]>();
			for (int row = 0; row < dataGridView1.Rows.Count; row++) {
				if (dataGridView1.Rows[row].IsNewRow)
					continue;
				string[] cells = new string[dataGridView1.ColumnCount];
				bool empty = true;
				for (int col = 0; col < cells.Length; col++) {
					cells[col] = Convert.ToString(dataGridView1[col, row].Value).Trim();
					if (cells[col].Length > 0)
						empty = false;
				}
				if (empty)
					continue;
				if (cells[colClass].Length == 0 || cells[colSurname].Length == 0 || cells[colKnownAs].Length == 0) {
					showError("Row " + (row + 1) + " needs a class, a surname and a known as name." + Environment.NewLine + "Nothing was saved.");
					return false;
				}
				children.Add(cells);
			}
			if (children.Count == 0) {
				showError("There are no names to save.");
				return false;
			}

			Dictionary<string, ListClassGrade> classes = new Dictionary<string, ListClassGrade>();
			for (int i = 0; i < children.Count; i++) {
				string className = children[i][colClass];
				if (!classes.ContainsKey(className)) {
					ListClassGrade grade = readClass(className);
					if (grade == null) {
						showError("The class name \"" + className + "\" could not be read." + Environment.NewLine + "Nothing was saved.");
						return false;
					}
					classes.Add(className, grade);
				}
			}

			if (_setupRoute && !_second) {
				if (!createDatabases()) {
					showError("The database could not be created." + Environment.NewLine + Program.techSupportContactDetails);
					return false;
				}
			}

			foreach (ListClassGrade grade in classes.Values) {
				if (!grade.updateOrSaveYourself()) {
					showError("The class " + grade.gradeNameString + " could not be saved.");
					return false;
				}
			}
			int saved = 0;
			foreach (string[] cells in children) {
				ListClassGrade grade = classes[cells[colClass]];
				if (saveChild(grade, cells[colSurname], cells[colKnownAs], cells[colFirstName], cells[colGender], cells[colBirthDate], grade.gradeLang, "", ""))
					saved++;
			}
			if (!new DataAccessSettings().setupDataAccessSettings()) {
				showError("The children were saved but the settings could not be loaded.");
				return false;
			}

			_saved = true;
			lblTxtComments.ForeColor = Color.Green;
			lblTxtComments.Text = saved + " children in " + classes.Count + " classes have been saved." + Environment.NewLine +
			                      "Click Add another class to type in more, or Close to " + (_setupRoute ? "end the setup;" + Environment.NewLine + "then start the program again to log in." : "start working.");
			btnSave.Enabled = false;
			btnPaste.Enabled = false;
			btnAddClass.Visible = true;
			return saved == children.Count;
		}

		/// <summary>
		/// Creates the databases that are missing, with the school that frmMain set in Program.school.
		/// </summary>
		internal static bool createDatabases()
		{
			ManageDBClass man = new ManageDBClass();
			return man.createNecessaryDB();
		}

		/// <summary>
		/// Splits a class name into grade, postfix and language by ListClassGrade's rules; null when
		/// the name cannot be read.
		/// </summary>
		internal static ListClassGrade readClass(string className)
		{
			if (string.IsNullOrEmpty(className))
				return null;
			try {
				return new ListClassGrade(className);
			} catch (InvalidOperationException) {
				return null;
			}
		}

		/// <summary>
		/// Writes one child of the class to child_table as a child in the school (status 1). The
		/// phase comes from the grade, a birth date is written as yyyy/mm/dd, language 1 is
		/// Afrikaans and 2 English.
		/// </summary>
		internal static bool saveChild(ListClassGrade grade, string surname, string knownAs, string firstName, string gender, string birthDate, int language, string regNo, string idNumber)
		{
			ListClassPhase phase = new ListClassPhase();
			return UserControlMod.executeDBCommand("INSERT INTO child_table (gradeNum_int, gradePostfix_str, gradeName_str, phase_int, child_status_int, child_Language_int, " +
			                                       "child_RegNo_str, child_IdentityNo_str, child_surname_str, child_known_as_str, child_first_name_str, child_gender_str, child_birthDate_str, " +
			                                       "child_yearsInGrade_int, child_yearsInPhase_int) VALUES (@p0, @p1, @p2, @p3, 1, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, 1, 1)", "School",
			                                       grade.gradeNumberInteger, grade.gradePostfix_str ?? "", grade.gradeNameString, phase.getPhase_id(grade.gradeNumberInteger), language,
			                                       regNo ?? "", idNumber ?? "", surname, knownAs, firstName ?? "", (gender ?? "").ToUpper(), fixDate(birthDate));
		}

		/// <summary>
		/// A date that VerifyDate can read becomes yyyy/mm/dd; anything else is kept as it was typed.
		/// </summary>
		internal static string fixDate(string dateIn)
		{
			VerifyDate verify = new VerifyDate();
			if (!verify.testDate(dateIn))
				return dateIn ?? "";
			return verify.fixedYear + "/" + verify.fixedMonth.PadLeft(2, '0') + "/" + verify.fixedDay.PadLeft(2, '0');
		}

		private void showError(string message)
		{
			lblTxtComments.ForeColor = Color.Red;
			lblTxtComments.Text = message;
		}

		#endregion

		#region Buttons

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			saveGrid();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Adds rows for the copied lines, then pastes them from the current cell on.
		/// </summary>
		private void btnPaste_Click(object sender, EventArgs e)
		{
			if (!Clipboard.ContainsText())
				return;
			if (dataGridView1.CurrentCell == null)
				dataGridView1.CurrentCell = dataGridView1[0, 0];
			int lines = Clipboard.GetText().TrimEnd('\r', '\n').Split('\n').Length;
			int rowsNeeded = dataGridView1.CurrentCell.RowIndex + lines + 1;
			while (dataGridView1.Rows.Count < rowsNeeded)
				dataGridView1.Rows.Add();
			UserControlMod.clipBoardPaste(ref dataGridView1);
		}

		private void btnAddClass_Click(object sender, EventArgs e)
		{
			frmMain.replaceScreen(new pnlImportManualAll(_setupRoute, true));
		}

		/// <summary>
		/// The first run's setup closes the program: before anything was saved there is no database
		/// to work on, after it the program starts again to log in.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (_setupRoute)
				Application.Exit();
			else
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

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.lblTxtComments = new System.Windows.Forms.Label();
			this.btnPaste = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnAddClass = new System.Windows.Forms.Button();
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
			this.GroupBox1.Controls.Add(this.btnPaste);
			this.GroupBox1.Controls.Add(this.btnSave);
			this.GroupBox1.Controls.Add(this.btnAddClass);
			this.GroupBox1.Controls.Add(this.btnClose);
			this.GroupBox1.Controls.Add(this.lblHeader);
			this.GroupBox1.Location = new System.Drawing.Point(20, 15);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(849, 403);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Manual Setup";
			//
			//dataGridView1
			//
			this.dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.Add("ClassName", "Class");
			this.dataGridView1.Columns.Add("Surname", "Surname");
			this.dataGridView1.Columns.Add("KnownAs", "Known as");
			this.dataGridView1.Columns.Add("FirstName", "First name");
			this.dataGridView1.Columns.Add("Gender", "Gender");
			this.dataGridView1.Columns.Add("BirthDate", "Birth date");
			this.dataGridView1.Location = new System.Drawing.Point(16, 110);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(660, 277);
			this.dataGridView1.TabIndex = 0;
			//
			//lblTxtComments
			//
			this.lblTxtComments.AutoSize = true;
			this.lblTxtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
			this.lblTxtComments.Location = new System.Drawing.Point(16, 52);
			this.lblTxtComments.Name = "lblTxtComments";
			this.lblTxtComments.Size = new System.Drawing.Size(602, 48);
			this.lblTxtComments.TabIndex = 6;
			this.lblTxtComments.Text = "Type in the children's names.";
			//
			//btnPaste
			//
			this.btnPaste.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnPaste.Location = new System.Drawing.Point(693, 110);
			this.btnPaste.Name = "btnPaste";
			this.btnPaste.Size = new System.Drawing.Size(140, 45);
			this.btnPaste.TabIndex = 1;
			this.btnPaste.Text = "Paste";
			this.btnPaste.UseVisualStyleBackColor = true;
			this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
			//
			//btnSave
			//
			this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSave.Location = new System.Drawing.Point(693, 170);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(140, 45);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			//btnAddClass
			//
			this.btnAddClass.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnAddClass.Location = new System.Drawing.Point(693, 230);
			this.btnAddClass.Name = "btnAddClass";
			this.btnAddClass.Size = new System.Drawing.Size(140, 45);
			this.btnAddClass.TabIndex = 3;
			this.btnAddClass.Text = "Add another class";
			this.btnAddClass.UseVisualStyleBackColor = true;
			this.btnAddClass.Visible = false;
			this.btnAddClass.Click += new System.EventHandler(this.btnAddClass_Click);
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
			this.lblHeader.Text = "Type in your classes and children";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//pnlImportManualAll
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.GroupBox1);
			this.Name = "pnlImportManualAll";
			this.Size = new System.Drawing.Size(889, 433);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.DataGridView dataGridView1;
		internal System.Windows.Forms.Label lblTxtComments;
		internal System.Windows.Forms.Button btnPaste;
		internal System.Windows.Forms.Button btnSave;
		internal System.Windows.Forms.Button btnAddClass;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.Label lblHeader;

		#endregion
	}
}
