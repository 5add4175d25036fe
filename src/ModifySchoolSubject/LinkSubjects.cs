/*
 * A modal dialog that edits one subject's list of linked subject numbers. The constructor parses
 * the subject's comma-separated links, then lists every other subject with a tick if its number
 * was linked. It records in listIndex which row of the subject list each checkbox entry came from.
 * OK rebuilds the comma-separated text from the ticked entries, and newSubjectList returns the
 * edited list. Cancel leaves the subject's links untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalsaLin.MainClass;

namespace CalsaLin.Windows
{
    /// <summary>
    /// Picks the subjects linked to one subject of the list. The other subjects are listed with
    /// a tick for each whose subject number is in that subject's linkedSubjectId_csv. OK writes
    /// the ticked numbers back into linkedSubjectId_csv, comma separated in list order (empty
    /// when none is ticked), and newSubjectList hands the list back.
    /// </summary>
    public class LinkSubjects : Form
    {
        internal Label lblSubject;
        internal CheckedListBox chkListSubjects;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;
        internal Button Cancel_Button;
        private System.ComponentModel.IContainer components = null;

        private List<ListClassSubject> subjectList;
        /// <summary>
        /// The row being edited. It is left out of the checkbox list, so a subject cannot be linked
        /// to itself.
        /// </summary>
        private int subjectRow;
        /// <summary>
        /// The list index of each entry in chkListSubjects.
        /// </summary>
        private List<int> listIndex = new List<int>();

        public LinkSubjects(List<ListClassSubject> subjectListIn, int subjectRowIn)
        {
            InitializeComponent();

            subjectList = subjectListIn;
            subjectRow = subjectRowIn;

            // Entries that are not numbers are passed over, as ListClassSubject does.
            List<int> linkedIds = new List<int>();
            // A null links value is treated as empty. Splitting "" yields one empty piece, which
            // fails TryParse, so no box starts ticked. For "3, 7,,x", int.TryParse accepts " 7"
            // with its leading space, giving 3 and 7.
            foreach (string id in (subjectList[subjectRow].linkedSubjectId_csv ?? "").Split(','))
            {
                int linkedId;
                if (int.TryParse(id, out linkedId))
                    linkedIds.Add(linkedId);
            }

            this.lblSubject.Text = "Subjects linked to " + subjectList[subjectRow].subjectNameEnglish_str + " :";
            // With four subjects and subjectRow 1, listIndex becomes [0, 2, 3], so checkbox entry
            // 1 maps back to subject row 2.
            for (int i = 0; i < subjectList.Count; i++)
            {
                if (i == subjectRow)
                    continue;

                listIndex.Add(i);
                // The entry is ticked when this subject's number appears among the parsed links.
                // Links to numbers not in the list are dropped from view and lost when OK rewrites
                // them.
                this.chkListSubjects.Items.Add(subjectList[i].subjectNumberInteger + " - " + subjectList[i].subjectNameEnglish_str,
                    linkedIds.Contains(subjectList[i].subjectNumberInteger));
            }
        }

        public List<ListClassSubject> newSubjectList
        {
            get { return subjectList; }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            List<string> linkedIds = new List<string>();
            for (int i = 0; i < this.chkListSubjects.Items.Count; i++)
            {
                if (this.chkListSubjects.GetItemChecked(i))
                {
                    // listIndex turns the checkbox position back into the subject row, skipping
                    // the edited row.
                    linkedIds.Add(Convert.ToString(subjectList[listIndex[i]].subjectNumberInteger));
                }
            }
            // The ticked numbers are joined in list order, e.g. "2,5". The edit goes into the same
            // list object the caller passed in.
            subjectList[subjectRow].linkedSubjectId_csv = String.Join(",", linkedIds.ToArray());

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
            this.lblSubject = new Label();
            this.chkListSubjects = new CheckedListBox();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new Point(12, 12);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(140, 16);
            this.lblSubject.TabIndex = 2;
            this.lblSubject.Text = "Subjects linked to :";
            // 
            // chkListSubjects
            // 
            this.chkListSubjects.BackColor = Color.Azure;
            this.chkListSubjects.CheckOnClick = true;
            this.chkListSubjects.Location = new Point(15, 36);
            this.chkListSubjects.Name = "chkListSubjects";
            this.chkListSubjects.Size = new Size(320, 304);
            this.chkListSubjects.TabIndex = 0;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(189, 350);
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
            // LinkSubjects
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightBlue;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(350, 391);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.chkListSubjects);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkSubjects";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Link Subjects";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
