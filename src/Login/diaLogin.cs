/*
 * Shows a login dialog that lists the users from the user file and checks the typed password
 * against the chosen user. The constructor loads the list and picks the starting entry.
 * OK_Button_Click either reports a mismatch and stays open, or records the user in
 * Program.userName, sets hodLogin and closes with OK. Callers should read hodLogin only after an
 * OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.Login
{
	/// <summary>
	/// The login dialog. The user names come from the user file (config\users\userName.usr, read
	/// by UserDetailsBuild) with the default user selected. A password that matches the chosen
	/// user closes the dialog with OK and sets Program.userName; hodLogin then tells frmMain
	/// whether the Hod menu may be shown (frmMain also checks the registration).
	/// </summary>
	public class diaLogin : Form
	{
		internal PictureBox PictureBox1;
		internal Label Label1;
		internal Label Label2;
		internal ComboBox comboBoxUserName;
		internal Label Label3;
		internal TextBox textBoxPassword;
		internal Label labelMessage;
		internal TableLayoutPanel TableLayoutPanel1;
		internal Button OK_Button;
		internal Button Cancel_Button;

		/// <summary>
		/// Filled once in the constructor. Its entries are the same objects that go into the combo
		/// box, so SelectedItem casts back to UserDetails.
		/// </summary>
		private List<UserDetails> userList;
		private bool _hodLogin = false;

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
			this.Label2 = new global::System.Windows.Forms.Label();
			this.comboBoxUserName = new global::System.Windows.Forms.ComboBox();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.textBoxPassword = new global::System.Windows.Forms.TextBox();
			this.labelMessage = new global::System.Windows.Forms.Label();
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new global::System.Windows.Forms.Button();
			this.Cancel_Button = new global::System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PictureBox1
			// 
			this.PictureBox1.BackgroundImage = global::CalsaLin.Properties.Resources.EvbeTorlogin;
			this.PictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
			this.PictureBox1.Location = new Point(40, 20);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(72, 62);
			this.PictureBox1.TabIndex = 7;
			this.PictureBox1.TabStop = false;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Comic Sans MS", 20.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.Label1.ForeColor = Color.DarkBlue;
			this.Label1.Location = new Point(130, 32);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(240, 38);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "EvbeTor Login";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label2.Location = new Point(36, 108);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(114, 24);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "User Name";
			// 
			// comboBoxUserName
			// 
			this.comboBoxUserName.BackColor = Color.Azure;
			this.comboBoxUserName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxUserName.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.comboBoxUserName.Location = new Point(170, 105);
			this.comboBoxUserName.Name = "comboBoxUserName";
			this.comboBoxUserName.Size = new Size(250, 32);
			this.comboBoxUserName.TabIndex = 0;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label3.Location = new Point(36, 158);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(103, 24);
			this.Label3.TabIndex = 5;
			this.Label3.Text = "Password";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.BackColor = Color.Azure;
			this.textBoxPassword.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxPassword.Location = new Point(170, 155);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new Size(250, 29);
			this.textBoxPassword.TabIndex = 1;
			// 
			// labelMessage
			// 
			this.labelMessage.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelMessage.ForeColor = Color.DarkRed;
			this.labelMessage.Location = new Point(36, 196);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new Size(384, 22);
			this.labelMessage.TabIndex = 8;
			// 
			// TableLayoutPanel1
			// 
			this.TableLayoutPanel1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new Point(150, 226);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.Size = new Size(280, 54);
			this.TableLayoutPanel1.TabIndex = 2;
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = AnchorStyles.None;
			this.OK_Button.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.OK_Button.Location = new Point(10, 7);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(120, 40);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "Login";
			this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = AnchorStyles.None;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Cancel_Button.Location = new Point(150, 7);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(120, 40);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// diaLogin
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightBlue;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(460, 296);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.comboBoxUserName);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "diaLogin";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Login";
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;

		public diaLogin()
		{
			this.InitializeComponent();

			UserDetailsBuild users = new UserDetailsBuild();
			users.loadUserFile();
			userList = users.getUserDetailsList;

			// A user file with no user in it: the same "Any Teacher" entry that UserDetailsBuild
			// puts in place of a corrupted line.
			if (userList.Count == 0) {
				userList.Add(new UserDetails("Any Teacher", "", "true"));
			}

			foreach (UserDetails user in userList) {
				this.comboBoxUserName.Items.Add(user);
			}
			// A default position past the end of the list falls back to the first entry: with a
			// default of 3 and two users, index 0 is selected.
			this.comboBoxUserName.SelectedIndex = users.getDefaultUserLocation < userList.Count ? users.getDefaultUserLocation : 0;
		}

		/// <summary>
		/// True when the user who logged in is the HOD user that diaRegistration writes to the
		/// user file.
		/// </summary>
		public bool hodLogin
		{
			get { return _hodLogin; }
		}

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			UserDetails user = (UserDetails)this.comboBoxUserName.SelectedItem;

			// A wrong password keeps the dialog open with a note, so the user can try again.
			if (user == null || !user.password.Equals(this.textBoxPassword.Text)) {
				this.labelMessage.Text = "Incorrect password, please try again.";
				// Clearing the box makes each retry start from an empty password.
				this.textBoxPassword.Text = null;
				return;
			}

			Program.userName = user.userName;
			// The match is exact and case-sensitive, so only a user named exactly HOD sets
			// hodLogin.
			_hodLogin = user.userName.Equals("HOD");

			// A failed attempt returns before this line, so ShowDialog only hands OK back after a
			// password match.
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
