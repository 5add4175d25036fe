/*
 * Shows a school type choice with Primary already checked and gives back the caption of the
 * checked button through getSchoolSelection. OK closes with DialogResult.OK and Cancel with
 * Cancel. The control box is turned off, so the buttons, or Enter and Escape through AcceptButton
 * and CancelButton, are the only ways out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.Login
{
	/// <summary>
	/// Asked on the first run (manual or automated setup): the type of the new school, as
	/// SchoolClass.schoolType holds it.
	/// </summary>
	public class diaSchoolType : Form
	{
		internal PictureBox PictureBox1;
		internal Label Label1;
		internal GroupBox groupBoxSchoolType;
		internal RadioButton radioButtonPrimary;
		internal RadioButton radioButtonSecondary;
		internal RadioButton radioButtonSpecial;
		internal TableLayoutPanel TableLayoutPanel1;
		internal Button OK_Button;
		internal Button Cancel_Button;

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
			this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.groupBoxSchoolType = new global::System.Windows.Forms.GroupBox();
			this.radioButtonPrimary = new global::System.Windows.Forms.RadioButton();
			this.radioButtonSecondary = new global::System.Windows.Forms.RadioButton();
			this.radioButtonSpecial = new global::System.Windows.Forms.RadioButton();
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new global::System.Windows.Forms.Button();
			this.Cancel_Button = new global::System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.groupBoxSchoolType.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PictureBox1
			// 
			this.PictureBox1.BackgroundImage = global::CalsaLin.Properties.Resources.EvbeTorlogin;
			this.PictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
			this.PictureBox1.Location = new Point(6, 12);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(72, 62);
			this.PictureBox1.TabIndex = 3;
			this.PictureBox1.TabStop = false;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Comic Sans MS", 20.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.Label1.ForeColor = Color.DarkBlue;
			this.Label1.Location = new Point(84, 22);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(195, 38);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "School Type";
			// 
			// groupBoxSchoolType
			// 
			this.groupBoxSchoolType.Controls.Add(this.radioButtonPrimary);
			this.groupBoxSchoolType.Controls.Add(this.radioButtonSecondary);
			this.groupBoxSchoolType.Controls.Add(this.radioButtonSpecial);
			this.groupBoxSchoolType.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBoxSchoolType.Location = new Point(28, 88);
			this.groupBoxSchoolType.Name = "groupBoxSchoolType";
			this.groupBoxSchoolType.Size = new Size(300, 130);
			this.groupBoxSchoolType.TabIndex = 0;
			this.groupBoxSchoolType.TabStop = false;
			this.groupBoxSchoolType.Text = "Please select your type of school";
			// 
			// radioButtonPrimary
			// 
			this.radioButtonPrimary.AutoSize = true;
			this.radioButtonPrimary.Checked = true;
			this.radioButtonPrimary.Location = new Point(20, 30);
			this.radioButtonPrimary.Name = "radioButtonPrimary";
			this.radioButtonPrimary.Size = new Size(84, 24);
			this.radioButtonPrimary.TabIndex = 0;
			this.radioButtonPrimary.TabStop = true;
			this.radioButtonPrimary.Text = "Primary";
			// 
			// radioButtonSecondary
			// 
			this.radioButtonSecondary.AutoSize = true;
			this.radioButtonSecondary.Location = new Point(20, 62);
			this.radioButtonSecondary.Name = "radioButtonSecondary";
			this.radioButtonSecondary.Size = new Size(108, 24);
			this.radioButtonSecondary.TabIndex = 1;
			this.radioButtonSecondary.Text = "Secondary";
			// 
			// radioButtonSpecial
			// 
			this.radioButtonSpecial.AutoSize = true;
			this.radioButtonSpecial.Location = new Point(20, 94);
			this.radioButtonSpecial.Name = "radioButtonSpecial";
			this.radioButtonSpecial.Size = new Size(84, 24);
			this.radioButtonSpecial.TabIndex = 2;
			this.radioButtonSpecial.Text = "Special";
			// 
			// TableLayoutPanel1
			// 
			this.TableLayoutPanel1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new Point(110, 230);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.Size = new Size(230, 40);
			this.TableLayoutPanel1.TabIndex = 1;
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = AnchorStyles.None;
			this.OK_Button.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.OK_Button.Location = new Point(3, 4);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(108, 32);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = AnchorStyles.None;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Cancel_Button.Location = new Point(118, 4);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(108, 32);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// diaSchoolType
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightBlue;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(356, 282);
			this.ControlBox = false;
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.groupBoxSchoolType);
			this.Controls.Add(this.TableLayoutPanel1);
			this.Name = "diaSchoolType";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "School Type";
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.groupBoxSchoolType.ResumeLayout(false);
			this.groupBoxSchoolType.PerformLayout();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;

		public diaSchoolType()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// "Primary", "Secondary" or "Special": the caption of the chosen button.
		/// </summary>
		public string getSchoolSelection
		{
			get
			{
				// Primary is the fallback branch, so the property returns one of the three
				// captions even when no button is checked.
				if (this.radioButtonSecondary.Checked)
					return this.radioButtonSecondary.Text;
				else if (this.radioButtonSpecial.Checked)
					return this.radioButtonSpecial.Text;
				else
					return this.radioButtonPrimary.Text;
			}
		}

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			// Callers read getSchoolSelection after ShowDialog returns OK, since the choice is
			// held only in the radio buttons.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
