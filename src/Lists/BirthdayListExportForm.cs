/*
 * Joins the exported entries into one text and shows it read-only in a fixed-width box with no
 * word wrap. Save writes exactly that text to a file. The text is built once in the constructor,
 * so the view does not change after the form opens.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CalsaLin.Lists
{
    /// <summary>
    /// Shows the birthday list that BirthdayList exports, one record a line: the entries of the
    /// list run together ("surname,known as,grade,year,month,day,1;"), and each entry that ends
    /// in ";" closes a line. Save writes the text to a file of the user's choice.
    /// </summary>
    public class BirthdayListExportForm : Form
    {
        private TextBox txtExport;
        private Button btnSave;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public BirthdayListExportForm(ArrayList dataA)
        {
            InitializeComponent();

            StringBuilder text = new StringBuilder();
            foreach (object entry in dataA)
            {
                // Entries without a trailing semicolon run on with no separator. For example,
                // "Smith," then "Ann;" gives "Smith,Ann;" followed by a line break. A null entry
                // adds nothing.
                text.Append(Convert.ToString(entry));
                if (Convert.ToString(entry).EndsWith(";"))
                {
                    text.Append(Environment.NewLine);
                }
            }
            this.txtExport.Text = text.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            dialog.FileName = "BirthdayList.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Overwrites an existing file of the same name. A failure is shown in a
                    // message and the form stays open for another try.
                    File.WriteAllText(dialog.FileName, this.txtExport.Text);
                    MessageBox.Show("The birthday list has been saved to\n" + dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not save the birthday list\n" + ex.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtExport = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtExport
            // 
            this.txtExport.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtExport.BackColor = Color.Azure;
            this.txtExport.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtExport.Location = new Point(12, 12);
            this.txtExport.Multiline = true;
            this.txtExport.Name = "txtExport";
            this.txtExport.ReadOnly = true;
            this.txtExport.ScrollBars = ScrollBars.Both;
            this.txtExport.Size = new Size(560, 380);
            this.txtExport.TabIndex = 2;
            this.txtExport.WordWrap = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.Location = new Point(416, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Location = new Point(497, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // BirthdayListExportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 437);
            this.Controls.Add(this.txtExport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "BirthdayListExportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Birthday List Export";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
