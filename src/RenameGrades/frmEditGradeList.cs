/*
 * Dialog for entering a new grade or editing an existing one: name, number, postfix and language.
 * The caller builds it with either constructor and shows it. After an OK result it reads the four
 * get properties, which return the controls' current values without checking them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.RenameGrades
{
	/// <summary>
	/// Edits one grade (class) of listOfGrades_table: its name, number, postfix and language
	/// (0 = Not set, 1 = Afrikaans, 2 = English, as ListClassGrade.getGradeLanguageName). Empty
	/// for a new grade, filled with the grade's values for an edit. pnlRenameGradeList reads the
	/// getGrade... values after OK and does the checking and saving.
	/// </summary>
	public class frmEditGradeList : Form
	{
		internal Label lblGradeName;
		internal TextBox txtGradeName;
		internal Label lblGradeNumber;
		internal NumericUpDown nudGradeNumber;
		internal Label lblGradePostfix;
		internal TextBox txtGradePostfix;
		internal Label lblGradeLanguage;
		internal ComboBox cmbGradeLanguage;
		internal TableLayoutPanel TableLayoutPanel1;
		internal Button OK_Button;
		internal Button Cancel_Button;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A new grade.
		/// </summary>
		public frmEditGradeList()
		{
			InitializeComponent();
			// Index 1 is "Afrikaans" in the item list that InitializeComponent adds, so a new
			// grade starts as Afrikaans. This line must come after that call, which fills the
			// combo.
			this.cmbGradeLanguage.SelectedIndex = 1;
		}

		/// <summary>
		/// Edit an existing grade.
		/// </summary>
		public frmEditGradeList(string gradeName, string gradePostfix, int gradeNumber, int gradeLanguage)
		{
			InitializeComponent();
			this.Text = "Edit grade " + gradeName;
			this.txtGradeName.Text = gradeName;
			this.txtGradePostfix.Text = gradePostfix;
			// The designer range is -1 to 99, so a number outside it makes this setter throw
			// ArgumentOutOfRangeException.
			this.nudGradeNumber.Value = gradeNumber;
			// gradeLanguage is used directly as the item index: 0 to 2 select an item, -1 clears
			// the selection, and any other value throws.
			this.cmbGradeLanguage.SelectedIndex = gradeLanguage;
		}

		public string getGradeName
		{
			get { return this.txtGradeName.Text; }
		}

		public int getGradeNumber
		{
			get { return Convert.ToInt32(this.nudGradeNumber.Value); }
		}

		public string getGradePostfix
		{
			get { return this.txtGradePostfix.Text; }
		}

		public int getGradeLanguage
		{
			// With DropDownList style only the three items can be picked, so this is 0 to 2, or -1
			// if the edit constructor was given -1.
			get { return this.cmbGradeLanguage.SelectedIndex; }
		}

		void OK_Button_Click(object sender, EventArgs e)
		{
			// Enter also lands here, because OK_Button is the form's AcceptButton.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblGradeName = new Label();
			this.txtGradeName = new TextBox();
			this.lblGradeNumber = new Label();
			this.nudGradeNumber = new NumericUpDown();
			this.lblGradePostfix = new Label();
			this.txtGradePostfix = new TextBox();
			this.lblGradeLanguage = new Label();
			this.cmbGradeLanguage = new ComboBox();
			this.TableLayoutPanel1 = new TableLayoutPanel();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			((System.ComponentModel.ISupportInitialize)(this.nudGradeNumber)).BeginInit();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblGradeName
			// 
			this.lblGradeName.AutoSize = true;
			this.lblGradeName.Location = new Point(12, 15);
			this.lblGradeName.Name = "lblGradeName";
			this.lblGradeName.Size = new Size(65, 13);
			this.lblGradeName.TabIndex = 10;
			this.lblGradeName.Text = "Grade Name";
			// 
			// txtGradeName
			// 
			this.txtGradeName.BackColor = Color.Azure;
			this.txtGradeName.Location = new Point(120, 12);
			this.txtGradeName.Name = "txtGradeName";
			this.txtGradeName.Size = new Size(150, 20);
			this.txtGradeName.TabIndex = 0;
			// 
			// lblGradeNumber
			// 
			this.lblGradeNumber.AutoSize = true;
			this.lblGradeNumber.Location = new Point(12, 45);
			this.lblGradeNumber.Name = "lblGradeNumber";
			this.lblGradeNumber.Size = new Size(76, 13);
			this.lblGradeNumber.TabIndex = 11;
			this.lblGradeNumber.Text = "Grade Number";
			// 
			// nudGradeNumber
			// 
			this.nudGradeNumber.Location = new Point(120, 42);
			this.nudGradeNumber.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nudGradeNumber.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.nudGradeNumber.Name = "nudGradeNumber";
			this.nudGradeNumber.Size = new Size(60, 20);
			this.nudGradeNumber.TabIndex = 1;
			this.nudGradeNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// lblGradePostfix
			// 
			this.lblGradePostfix.AutoSize = true;
			this.lblGradePostfix.Location = new Point(12, 75);
			this.lblGradePostfix.Name = "lblGradePostfix";
			this.lblGradePostfix.Size = new Size(70, 13);
			this.lblGradePostfix.TabIndex = 12;
			this.lblGradePostfix.Text = "Grade Postfix";
			// 
			// txtGradePostfix
			// 
			this.txtGradePostfix.BackColor = Color.Azure;
			this.txtGradePostfix.Location = new Point(120, 72);
			this.txtGradePostfix.Name = "txtGradePostfix";
			this.txtGradePostfix.Size = new Size(150, 20);
			this.txtGradePostfix.TabIndex = 2;
			// 
			// lblGradeLanguage
			// 
			this.lblGradeLanguage.AutoSize = true;
			this.lblGradeLanguage.Location = new Point(12, 105);
			this.lblGradeLanguage.Name = "lblGradeLanguage";
			this.lblGradeLanguage.Size = new Size(85, 13);
			this.lblGradeLanguage.TabIndex = 13;
			this.lblGradeLanguage.Text = "Grade Language";
			// 
			// cmbGradeLanguage
			// 
			this.cmbGradeLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbGradeLanguage.Items.AddRange(new object[] { "Not set", "Afrikaans", "English" });
			this.cmbGradeLanguage.Location = new Point(120, 102);
			this.cmbGradeLanguage.Name = "cmbGradeLanguage";
			this.cmbGradeLanguage.Size = new Size(150, 21);
			this.cmbGradeLanguage.TabIndex = 3;
			// 
			// TableLayoutPanel1
			// 
			this.TableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new Point(124, 140);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.TableLayoutPanel1.Size = new Size(146, 29);
			this.TableLayoutPanel1.TabIndex = 4;
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = AnchorStyles.None;
			this.OK_Button.Location = new Point(3, 3);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(67, 23);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = AnchorStyles.None;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(76, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(67, 23);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// frmEditGradeList
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(284, 181);
			this.Controls.Add(this.lblGradeName);
			this.Controls.Add(this.txtGradeName);
			this.Controls.Add(this.lblGradeNumber);
			this.Controls.Add(this.nudGradeNumber);
			this.Controls.Add(this.lblGradePostfix);
			this.Controls.Add(this.txtGradePostfix);
			this.Controls.Add(this.lblGradeLanguage);
			this.Controls.Add(this.cmbGradeLanguage);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditGradeList";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "New grade";
			((System.ComponentModel.ISupportInitialize)(this.nudGradeNumber)).EndInit();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
