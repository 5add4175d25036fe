/*
 * A modal password dialog. The constructor puts the caller's text into lblMessage. The OK handler
 * reads the schoolPassword value from the School database and compares it with the typed text.
 * Only a match sets DialogResult.OK and closes the dialog. Cancel, the Esc key and the Cancel
 * button's own DialogResult all end it with DialogResult.Cancel, which the caller reads after
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.UploadDownload
{
    /// <summary>
    /// Asked before an upload to the server: it shows what is about to happen and lets the upload
    /// go ahead (OK) only when the school password (the schoolPassword setting) is typed.
    /// </summary>
    public class AuthorizationPage : Form
    {
        internal PictureBox PictureBox1;
        internal Label Label1;
        internal Label lblMessage;
        internal Label lblPassword;
        internal TextBox txtPassword;
        internal Label lblError;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;
        internal Button Cancel_Button;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the default text for the database upload; other callers pass their own message
        /// to the one-argument constructor.
        /// </summary>
        public AuthorizationPage()
            : this("Please be patient, this will take some time. The school database is going to be uploaded to the server.")
        {
        }

        public AuthorizationPage(string message)
        {
            // The labels exist only after InitializeComponent, so the message must be set after
            // it.
            InitializeComponent();
            this.lblMessage.Text = message;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The stored value is read again on every OK click, so a changed setting takes effect
            // without reopening the dialog.
            string schoolPassword = Convert.ToString(UserControlMod.getSingleValueDB(
                "Select [setting_value] from programSettings_table where [setting_name] = 'schoolPassword'", "School"));

            // string.Equals is an ordinal, case-sensitive comparison, and neither side is trimmed.
            if (!schoolPassword.Equals(this.txtPassword.Text))
            {
                this.lblError.Text = "Incorrect school password.";
                // Clearing the box makes the user retype the whole password. The dialog stays open
                // for another try.
                this.txtPassword.Text = null;
                return;
            }

            // Setting DialogResult on a modal form already closes it; Close keeps the same result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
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
            this.PictureBox1 = new PictureBox();
            this.Label1 = new Label();
            this.lblMessage = new Label();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblError = new Label();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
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
            this.PictureBox1.TabIndex = 5;
            this.PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Comic Sans MS", 20.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.DarkBlue;
            this.Label1.Location = new Point(84, 22);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(200, 38);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Authorization";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new Point(12, 85);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(410, 60);
            this.lblMessage.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new Point(12, 158);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(125, 16);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "School password";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = Color.Azure;
            this.txtPassword.Location = new Point(150, 155);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(200, 20);
            this.txtPassword.TabIndex = 0;
            // 
            // lblError
            // 
            this.lblError.ForeColor = Color.DarkRed;
            this.lblError.Location = new Point(150, 180);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(200, 16);
            this.lblError.TabIndex = 7;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(276, 206);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.Size = new Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 1;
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
            // AuthorizationPage
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(434, 247);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthorizationPage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Authorization";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
