/*
 * A fixed-size dialog, centred on its parent, that collects one line of text; the caller shows it,
 * checks DialogResult, and reads the name only after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalsaLin.CustomiseMarkbook
{
    /// <summary>
    /// Asks for the name of a sub task in the mark book. The caller reads dialogText after OK.
    /// </summary>
    public class EditSubTask : Form
    {
        internal Label Label1;
        internal TextBox textBoxSubTask;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;
        internal Button Cancel_Button;
        private System.ComponentModel.IContainer components = null;

        public EditSubTask()
        {
            // Creates textBoxSubTask, so dialogText can only be read once the constructor has run.
            InitializeComponent();
        }

        /// <summary>
        /// The sub task name typed, with each comma made a space: the mark book stores its column
        /// names joined by commas.
        /// </summary>
        public string dialogText
        {
            get { return this.textBoxSubTask.Text.Replace(",", " "); }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The caller's ShowDialog returns the DialogResult set here. Pressing Enter also
            // reaches this handler, because OK_Button is the form's AcceptButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Pressing Escape also reaches this handler, because Cancel_Button is the form's
            // CancelButton.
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
            this.Label1 = new Label();
            this.textBoxSubTask = new TextBox();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(160, 16);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Name of the sub task :";
            // 
            // textBoxSubTask
            // 
            this.textBoxSubTask.BackColor = Color.Azure;
            this.textBoxSubTask.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSubTask.Location = new Point(15, 40);
            this.textBoxSubTask.Name = "textBoxSubTask";
            this.textBoxSubTask.Size = new Size(300, 22);
            this.textBoxSubTask.TabIndex = 0;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(169, 76);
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
            // EditSubTask
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(330, 117);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBoxSubTask);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSubTask";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sub Task";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
