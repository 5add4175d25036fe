using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.ManageDatabase
{
	/// <summary>
	/// Auto setup, and Teacher, Add children using csv file: the children are read from the
	/// learner list exported from the school's administration program (Program.csvFileName,
	/// "LearnerList.csv"). The file is looked for in Program.appDataPath, then beside the program
	/// in Program.executablePath; Choose file picks it anywhere else.
	///
	/// The file is plain comma separated text. The first line is the heading and is skipped; then
	/// one child a line, in this order:
	///     Surname,Known as,First name,Class,Birth date,Gender,Language,Admission no,ID number
	/// for example
	///     Botha,Piet,Pieter Johannes,3A,2014/03/21,M,Afrikaans,1234,1403215123087
	/// Surname, known as name and class are needed; the rest may be empty. Quotes round a field
	/// are dropped. The class name is read by ListClassGrade's rules, the birth date by VerifyDate
	/// (yyyy/mm/dd, dd/mm/yyyy or m/d/yy) and written as yyyy/mm/dd. A language that starts with
	/// "A" is Afrikaans (1), one that starts with "E" English (2); an empty one takes the class's.
	/// Lines that cannot be read are skipped and counted.
	///
	/// On the setup route the databases are created first; then the new classes go to
	/// listOfGrades_table (a class that is there already keeps its details, and its children take
	/// them), the children to child_table and the settings are loaded.
	/// </summary>
	public class pnlImportCSV : UserControl
	{
		private bool _setupRoute;
		private bool _saved = false;

		/// <summary>
		/// The first run's Auto setup passes true.
		/// </summary>
		public pnlImportCSV(bool setupRoute)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			_setupRoute = setupRoute;
			if (_setupRoute) {
				GroupBox1.Text = "Auto Setup";
				lblHeader.Text = "Setup the database from " + Program.csvFileName;
			} else {
				GroupBox1.Text = "Add Children Using CSV File";
				lblHeader.Text = "Add children from " + Program.csvFileName;
			}
			txtFileName.Text = findCSVFile();
			lblTxtComments.Text = "The file holds one child a line after the heading line:" + Environment.NewLine +
			                      "Surname, Known as, First name, Class, Birth date, Gender, Language, Admission no, ID number" + Environment.NewLine + Environment.NewLine +
			                      "Click Import to read the file, or Choose file to find it elsewhere.";
		}

		/// <summary>
		/// Teacher, Add children using csv file. The number is not used (the menu passes 0): this
		/// overload only tells the menu route from the setup route.
		/// </summary>
		public pnlImportCSV(int notUsed) : this(false)
		{
		}

		/// <summary>
		/// Program.appDataPath first, then the program's own folder; the first of them when the file
		/// is in neither, so the screen shows where it was looked for.
		/// </summary>
		private static string findCSVFile()
		{
			string appDataFile = Program.appDataPath + Program.csvFileName;
			string programFile = Program.executablePath + Program.csvFileName;
			if (!File.Exists(appDataFile) && File.Exists(programFile))
				return programFile;
			return appDataFile;
		}

		/// <summary>
		/// Reads the file in txtFileName and saves its children. Nothing is created when the file is
		/// missing or holds no child that can be read.
		/// </summary>
		internal bool importCSV()
		{
			string fileName = txtFileName.Text;
			if (!File.Exists(fileName)) {
				showError("Could not find the file" + Environment.NewLine + fileName + Environment.NewLine + "Click Choose file to find it.");
				return false;
			}

			List<string[]> children = new List<string[]>();
			Dictionary<string, ListClassGrade> classes = new Dictionary<string, ListClassGrade>();
			int skipped = 0;
			// The classes that are there already; the setup route starts a new database.
			List<ListClassGrade> existing = _setupRoute ? new List<ListClassGrade>() : Program.gradeListArray;
			string[] lines;
			try {
				lines = File.ReadAllLines(fileName);
			} catch (Exception ex) {
				showError("Could not read the file" + Environment.NewLine + ex.Message);
				return false;
			}
			// Line 0 is the heading.
			for (int i = 1; i < lines.Length; i++) {
				if (lines[i].Trim().Length == 0)
					continue;
				string[] fields = new string[9];
				string[] read = lines[i].Split(',');
				for (int f = 0; f < fields.Length; f++)
					fields[f] = f < read.Length ? read[f].Trim().Trim('"').Trim() : "";
				string className = fields[3];
				if (fields[0].Length == 0 || fields[1].Length == 0 || className.Length == 0) {
					skipped++;
					continue;
				}
				if (!classes.ContainsKey(className)) {
					ListClassGrade grade = existing.Find(g => string.Equals(g.gradeNameString, className, StringComparison.OrdinalIgnoreCase)) ?? pnlImportManualAll.readClass(className);
					if (grade == null) {
						skipped++;
						continue;
					}
					classes.Add(className, grade);
				}
				children.Add(fields);
			}
			if (children.Count == 0) {
				showError("No child could be read from the file" + Environment.NewLine + fileName + Environment.NewLine + "Nothing was saved.");
				return false;
			}

			if (_setupRoute) {
				if (!pnlImportManualAll.createDatabases()) {
					showError("The database could not be created." + Environment.NewLine + Program.techSupportContactDetails);
					return false;
				}
			}
			foreach (ListClassGrade grade in classes.Values) {
				if (!existing.Contains(grade) && !grade.updateOrSaveYourself()) {
					showError("The class " + grade.gradeNameString + " could not be saved.");
					return false;
				}
			}
			int saved = 0;
			foreach (string[] fields in children) {
				ListClassGrade grade = classes[fields[3]];
				int language = grade.gradeLang;
				if (fields[6].StartsWith("A", StringComparison.OrdinalIgnoreCase))
					language = 1;
				else if (fields[6].StartsWith("E", StringComparison.OrdinalIgnoreCase))
					language = 2;
				if (pnlImportManualAll.saveChild(grade, fields[0], fields[1], fields[2], fields[5], fields[4], language, fields[7], fields[8]))
					saved++;
				else
					skipped++;
			}
			if (!new DataAccessSettings().setupDataAccessSettings()) {
				showError("The children were saved but the settings could not be loaded.");
				return false;
			}

			_saved = true;
			lblTxtComments.ForeColor = Color.Green;
			lblTxtComments.Text = saved + " children in " + classes.Count + " classes have been saved." + Environment.NewLine +
			                      (skipped > 0 ? skipped + " lines of the file could not be read and were left out." + Environment.NewLine : "") +
			                      (_setupRoute ? "Click Close, then start the program again to log in." : "Click Close to start working.");
			btnImport.Enabled = false;
			btnChooseFile.Enabled = false;
			return true;
		}

		private void showError(string message)
		{
			lblTxtComments.ForeColor = Color.Red;
			lblTxtComments.Text = message;
		}

		#region Buttons

		private void btnImport_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			importCSV();
			this.Cursor = Cursors.Default;
		}

		private void btnChooseFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog fileDLG = new OpenFileDialog()) {
				fileDLG.Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files|*.*";
				fileDLG.FileName = Program.csvFileName;
				if (fileDLG.ShowDialog() == DialogResult.OK)
					txtFileName.Text = fileDLG.FileName;
			}
		}

		/// <summary>
		/// The first run's setup closes the program, as the pre-installed setup does: before anything
		/// was saved there is no database to work on, after it the program starts again to log in.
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
			this.lblTxtComments = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.btnChooseFile = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblHeader = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//GroupBox1
			//
			this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.GroupBox1.BackColor = System.Drawing.Color.LightBlue;
			this.GroupBox1.Controls.Add(this.lblTxtComments);
			this.GroupBox1.Controls.Add(this.lblFileName);
			this.GroupBox1.Controls.Add(this.txtFileName);
			this.GroupBox1.Controls.Add(this.btnChooseFile);
			this.GroupBox1.Controls.Add(this.btnImport);
			this.GroupBox1.Controls.Add(this.btnClose);
			this.GroupBox1.Controls.Add(this.lblHeader);
			this.GroupBox1.Location = new System.Drawing.Point(83, 56);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(722, 321);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Auto Setup";
			//
			//lblTxtComments
			//
			this.lblTxtComments.AutoSize = true;
			this.lblTxtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
			this.lblTxtComments.Location = new System.Drawing.Point(30, 60);
			this.lblTxtComments.Name = "lblTxtComments";
			this.lblTxtComments.Size = new System.Drawing.Size(602, 64);
			this.lblTxtComments.TabIndex = 6;
			this.lblTxtComments.Text = "Click Import to read the file.";
			//
			//lblFileName
			//
			this.lblFileName.AutoSize = true;
			this.lblFileName.Location = new System.Drawing.Point(30, 160);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(26, 13);
			this.lblFileName.TabIndex = 7;
			this.lblFileName.Text = "File :";
			//
			//txtFileName
			//
			this.txtFileName.Location = new System.Drawing.Point(70, 157);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(460, 20);
			this.txtFileName.TabIndex = 0;
			//
			//btnChooseFile
			//
			this.btnChooseFile.Location = new System.Drawing.Point(545, 150);
			this.btnChooseFile.Name = "btnChooseFile";
			this.btnChooseFile.Size = new System.Drawing.Size(140, 32);
			this.btnChooseFile.TabIndex = 1;
			this.btnChooseFile.Text = "Choose file";
			this.btnChooseFile.UseVisualStyleBackColor = true;
			this.btnChooseFile.Click += new System.EventHandler(this.btnChooseFile_Click);
			//
			//btnImport
			//
			this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnImport.Location = new System.Drawing.Point(200, 225);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(140, 55);
			this.btnImport.TabIndex = 2;
			this.btnImport.Text = "Import";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			//
			//btnClose
			//
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnClose.Location = new System.Drawing.Point(380, 225);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(140, 55);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//lblHeader
			//
			this.lblHeader.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
			this.lblHeader.ForeColor = System.Drawing.Color.Navy;
			this.lblHeader.Location = new System.Drawing.Point(160, 22);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(300, 25);
			this.lblHeader.TabIndex = 5;
			this.lblHeader.Text = "Setup the database";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//pnlImportCSV
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.GroupBox1);
			this.Name = "pnlImportCSV";
			this.Size = new System.Drawing.Size(889, 433);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label lblTxtComments;
		internal System.Windows.Forms.Label lblFileName;
		internal System.Windows.Forms.TextBox txtFileName;
		internal System.Windows.Forms.Button btnChooseFile;
		internal System.Windows.Forms.Button btnImport;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.Label lblHeader;

		#endregion
	}
}
