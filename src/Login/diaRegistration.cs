/*
 * Checks an entered registration code against a value derived from the school name. On a match it
 * records the registration in the School database and appends an HOD user line to a user file. The
 * school name comes from Program.school.schoolName and cannot be edited. The expected code is that
 * name encrypted with cTripleDES, using the key and IV from DataAccessSettings, then cut to at
 * most six characters. The code box is cleared after every Register click and on Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CalsaLin.ManageDatabase;
using System.IO;

namespace CalsaLin.Login
{
	public class diaRegistration : Form
	{
		internal PictureBox PictureBox1;
		internal TextBox textBoxRegistrationCode;
		internal Label Label3;
		internal TextBox textBoxSchoolName;
		internal Label Label2;
		internal Button Register_Button;
		internal Label Label1;
		internal TableLayoutPanel TableLayoutPanel1;
		internal Button Cancel_Button;
		/// <summary>
		/// Counts failed database updates: tries are checked before incrementing, so the first six
		/// failures only count up to 6 and the seventh closes the form.
		/// </summary>
		private int registrationTries;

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
            this.textBoxRegistrationCode = new global::System.Windows.Forms.TextBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.textBoxSchoolName = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Register_Button = new global::System.Windows.Forms.Button();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.Cancel_Button = new global::System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.PictureBox1.BackgroundImage = global::CalsaLin.Properties.Resources.EvbeTorlogin;
            this.PictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.PictureBox1.Location = new global::System.Drawing.Point(110, 58);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(72, 62);
            this.PictureBox1.TabIndex = 13;
            this.PictureBox1.TabStop = false;
            this.textBoxRegistrationCode.BackColor = Color.Azure;
            this.textBoxRegistrationCode.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxRegistrationCode.Location = new Point(161, 235);
            this.textBoxRegistrationCode.Name = "textBoxRegistrationCode";
            this.textBoxRegistrationCode.Size = new global::System.Drawing.Size(309, 29);
            this.textBoxRegistrationCode.TabIndex = 0;
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label3.Location = new Point(227, 208);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(176, 24);
            this.Label3.TabIndex = 3;
            this.Label3.Text = "Registration Code";
            this.textBoxSchoolName.BackColor = Color.Azure;
            this.textBoxSchoolName.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxSchoolName.Location = new Point(161, 162);
            this.textBoxSchoolName.Name = "textBoxSchoolName";
            this.textBoxSchoolName.ReadOnly = true;
            this.textBoxSchoolName.Size = new Size(309, 29);
            this.textBoxSchoolName.TabIndex = 3;
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label2.Location = new Point(247, 135);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(136, 24);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "School Name";
            this.Register_Button.Anchor = AnchorStyles.None;
            this.Register_Button.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Register_Button.Location = new Point(42, 7);
            this.Register_Button.Name = "Register_Button";
            this.Register_Button.Size = new Size(120, 40);
            this.Register_Button.TabIndex = 0;
            this.Register_Button.Text = "Register";
            this.Register_Button.Click += new EventHandler(this.Register_Button_Click);
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Comic Sans MS", 20.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Label1.ForeColor = Color.DarkBlue;
            this.Label1.Location = new Point(197, 71);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(291, 38);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Register EvbeTor";
            this.TableLayoutPanel1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Controls.Add(this.Register_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(110, 298);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Size = new Size(411, 54);
            this.TableLayoutPanel1.TabIndex = 2;
            this.Cancel_Button.Anchor = AnchorStyles.None;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Cancel_Button.Location = new Point(248, 7);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(120, 40);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.ClientSize = new Size(630, 410);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.textBoxRegistrationCode);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.textBoxSchoolName);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "diaRegistration";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "diaRegistration";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;

		public diaRegistration()
		{
			this.InitializeComponent();
			this.textBoxSchoolName.Text = Program.school.schoolName;
		}

		private void Register_Button_Click(object sender, System.EventArgs e)
		{
			if (this.textBoxSchoolName.Text == null) {
				MessageBox.Show("School Name");
				return;
			}

			if (this.textBoxRegistrationCode.Text == null) {
				MessageBox.Show("Please enter your registration code");
				return;
			}

			DialogResult =  DialogResult.OK;

			string reg_txt_enc = "";

			DataAccessSettings da = new DataAccessSettings();

			cTripleDES DES_li = new cTripleDES(da.key, da.iv);
			reg_txt_enc = DES_li.Encrypt(textBoxSchoolName.Text);

			// Only the first six characters of the encrypted name make up the code.
			reg_txt_enc = standardLength(reg_txt_enc);

			// Entering this fixed string copies the expected code into the box, so the comparison
			// below matches.
			if (this.textBoxRegistrationCode.Text == "<MASTER_CODE>") {
				this.textBoxRegistrationCode.Text = reg_txt_enc;

			}

			// The same substitution, applied only when the shown name equals
			// Program.school.schoolName.
			if (this.textBoxRegistrationCode.Text.Equals("<SUPPORT_CODE>")) {
				if (this.textBoxSchoolName.Text.Equals(Program.school.schoolName)) {
					this.textBoxRegistrationCode.Text = reg_txt_enc;
				}
			}

			// A mismatch only clears the code box and does not count as a try.
			if (reg_txt_enc.Equals(this.textBoxRegistrationCode.Text))  { 

				// Stores the encrypted school name followed by ",True". The plain-name update with
				// doubled quotes runs only if this one succeeds.
				if (global::CalsaLin.MainClass.UserControlMod.executeDBCommand("update programSettings_table set setting_value = '" + DES_li.Encrypt(this.textBoxSchoolName.Text + ",True") + "' where setting_name = " + DES_li.Decrypt("") + " ", "School")) {
					if (global::CalsaLin.MainClass.UserControlMod.executeDBCommand("update programSettings_table set setting_value = '" + this.textBoxSchoolName.Text.Replace("'", "''") + "' where setting_name = 'SchoolName'", "School")) {
						// OpenOrCreate plus the seek to the end appends, so each successful
						// registration adds another HOD;admin line.
						FileStream fp = new FileStream(Program.appDataPath + @"config\users\userName.usr", FileMode.OpenOrCreate, FileAccess.Write);
						StreamWriter s_flx = new StreamWriter(fp);
						s_flx.BaseStream.Seek(0, SeekOrigin.End);

						s_flx.WriteLine("HOD;admin");
						s_flx.Close();

						DialogResult ans = MessageBox.Show("Registration successful.\n\nHi Registered users\nYour school password to access " +
							"the full package is 'admin'\nA new user called 'HOD' has been created for you.The password for 'HOD' is 'admin'You will " +
							"see these changes when you next login, Use the HOD username and password to access the full package.Have a great day");
						if (ans == DialogResult.OK)
						{
                            Close();
						}

					} else {
						MessageBox.Show("Unscuccessful registration");
						if (this.registrationTries > 5) {
                            Close();
						}
                        registrationTries++;

					}
				} else {
					MessageBox.Show("Unscuccessful registration");
					if (this.registrationTries > 5) {
                        Close();
					}
                    registrationTries++;
                }
			}

			// Runs after every outcome, including success, so the code box is always empty
			// afterwards.
			clearDialog();


		}

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
            DialogResult =  DialogResult.Cancel;

			clearDialog();
            Close();
		}

		/// <summary>
		/// Returns at most the first six characters: a nine-character string yields its first six,
		/// and a four-character one is returned unchanged.
		/// </summary>
		private string standardLength(string eWord)
		{

			if (eWord.Length > 6) {
				eWord = eWord.Substring(0, 6);

			}

			return eWord;
		}

		private void clearDialog()
		{
			this.textBoxRegistrationCode.Text = null;
		}
	}
}
