/*
 * Lets the user pick a phase, then a learner in it, then confirm, and marks that learner deleted
 * through ListClassChild.deleteChild. Picking a phase runs one query into childToDeleteDS, fills
 * the name list from its rows and locks the phase list. Picking a name copies that row's id, name
 * and grade onto the confirm panel. A confirmed delete puts the panel back at the phase step. The
 * two ready flags, and the order in which they are raised and lowered, stop the code's own index
 * changes from running the handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Collections;

namespace CalsaLin.Maintenance
{
    /// <summary>
    /// File, Delete a child from Database: the mirror of pnlUndeleteChild. The child's rows are
    /// not removed; ListClassChild.deleteChild sets child_status_int to 0 in every related table,
    /// and pnlUndeleteChild sets them back to 2.
    /// </summary>
    public class pnlDeleteChild : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Copied from the chosen row by cmbChildName_SelectedIndexChanged as a string, and turned
        /// into an int only when the delete is confirmed.
        /// </summary>
        private string child_id_int;

        /// <summary>
        /// These flags keep the SelectedIndexChanged handlers quiet while the code itself changes a
        /// combo box, since binding or setting an index raises the event too.
        /// </summary>
        bool readyToSelectPhase = false;
        bool readyToSelectName = false;

        /// <summary>
        /// Holds the DeletedChild table for the phase now chosen; it is emptied before each query,
        /// so rows from an earlier phase are not mixed in.
        /// </summary>
        System.Data.DataSet childToDeleteDS = new System.Data.DataSet();

        public pnlDeleteChild()
        {
            InitializeComponent();

            // Binding can raise SelectedIndexChanged, but readyToSelectPhase is still false here,
            // so no query runs.
            cmbPhase.DataSource = Program.phaseList;
            // No phase starts chosen, so picking any phase, even the first, lists its children.
            // This runs before readyToSelectPhase is set, so clearing it does not start a query.
            cmbPhase.SelectedIndex = -1;

            readyToSelectPhase = true;
        }

        private void cmbPhase_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (readyToSelectPhase)
            {
                // The chosen item is cast to ListClassPhase, so phaseList must hold that type; its
                // phase_id goes straight into the query text.
                Program.XPhase = (MainClass.ListClassPhase)cmbPhase.SelectedItem;

                // Only learners still in the school (child_status_int 1 or 2) are listed.
                string sql = "select child_id_int, child_surname_str, child_known_as_str, gradeNum_int, gradeName_str from child_table " + "where child_status_int <> 0 and phase_int = " + Program.XPhase.phase_id + " order by child_surname_str, child_known_as_str";
                childToDeleteDS.Clear();
                // When this returns false, only the message changes: setNameComboBox is not
                // called, so the phase list stays enabled and another phase can be tried.
                if (MainClass.UserControlMod.queryDB(sql, "DeletedChild", ref childToDeleteDS, "School"))
                {
                    // Also clears the result message left by the last delete.
                    lblMessage.Text = "";
                    setNameComboBox();
                }
                else
                {
                    showNotFoundMessage();
                }
            }
        }


        private void showNotFoundMessage()
        {
            lblMessage.Text = "There are no children to delete in this phase.";
        }

        private void setNameComboBox()
        {

            ArrayList nameList = new ArrayList();

            // Names are added in row order, so a combo index is also a row index in
            // DeletedChild. cmbChildName_SelectedIndexChanged depends on this.
            for (int i = 0; i <= childToDeleteDS.Tables["DeletedChild"].Rows.Count - 1; i++)
            {
                // Columns 1 and 2 are child_surname_str and child_known_as_str in the select
                // order, so a row with "Smith" and "Ann" lists as "Smith Ann".
                nameList.Add((childToDeleteDS.Tables["DeletedChild"].Rows[i][1] + " " + childToDeleteDS.Tables["DeletedChild"].Rows[i][2]).ToString());
            }

            // Binding raises SelectedIndexChanged, but readyToSelectName is false at this point,
            // both on first use and after a delete.
            cmbChildName.DataSource = nameList;
            // No name starts chosen, so picking any name, even the only one, opens the confirm
            // panel.
            cmbChildName.SelectedIndex = -1;

            lblChildName.Visible = true;
            cmbChildName.Visible = true;

            readyToSelectName = true;
            // The phase stays locked until a delete finishes, so the name list and the dataset
            // always come from the same query.
            readyToSelectPhase = false;

            cmbPhase.Enabled = false;

        }

        private void cmbChildName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (readyToSelectName)
            {
                // The id is read from the same row whose surname and known-as fill lblName, so the
                // confirm panel names the learner who will be deleted.
                child_id_int = Convert.ToString(childToDeleteDS.Tables["DeletedChild"].Rows[cmbChildName.SelectedIndex]["child_id_int"]);

                lblName.Text = (childToDeleteDS.Tables["DeletedChild"].Rows[cmbChildName.SelectedIndex]["child_surname_str"] + " " + childToDeleteDS.Tables["DeletedChild"].Rows[cmbChildName.SelectedIndex]["child_known_as_str"]);
                lblGrade.Text = ("Grade " + childToDeleteDS.Tables["DeletedChild"].Rows[cmbChildName.SelectedIndex]["gradeName_str"]);

                pnlConfirmDelete.Visible = true;

            }
        }

        private void btnDeleteConfirmed_Click(object sender, System.EventArgs e)
        {
            MainClass.ListClassChild child = new MainClass.ListClassChild();
            child.child_id_int = Convert.ToInt32(child_id_int);
            // On failure the confirm panel stays open with the same child_id_int, so pressing the
            // button again retries the same learner.
            if (!child.deleteChild())
            {
                lblMessage.Text = "Could not delete : " + lblName.Text + ", " + lblGrade.Text + ". Please try again.";
                return;
            }

            // lblName and lblGrade still hold the chosen learner at this point, so the message can
            // name them.
            lblMessage.Text = "Successfully deleted : " + lblName.Text + ", " + lblGrade.Text;

            // This is lowered first so that rebinding or hiding the name list during the reset
            // cannot reopen the confirm panel.
            readyToSelectName = false;

            pnlConfirmDelete.Visible = false;
            // The old rows are dropped so their indexes are not used for the next phase.
            childToDeleteDS.Clear();
            cmbChildName.Visible = false;
            lblChildName.Visible = false;
            cmbPhase.Enabled = true;

            // Clearing the phase while readyToSelectPhase is still false stops the reset from
            // running a query on an empty selection.
            cmbPhase.SelectedIndex = -1;
            readyToSelectPhase = true;

        }

        private void btnBack_Click(System.Object sender, System.EventArgs e)
        {
            // Leaves through frmMain.returnPanel without resetting any of this panel's lists,
            // flags or messages.
            frmMain.returnPanel();
        }

        #region Windows Form Designer generated code
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows Form Designer requires this
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Panel pnlConfirmDelete;
        internal System.Windows.Forms.Button btnDeleteConfirmed;
        internal System.Windows.Forms.Label lblGrade;
        internal System.Windows.Forms.Label lblName;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbChildName;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbPhase;
        internal System.Windows.Forms.Label lblChildName;
        internal System.Windows.Forms.Label lblMessage;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            pnlConfirmDelete = new System.Windows.Forms.Panel();
            btnDeleteConfirmed = new System.Windows.Forms.Button();
            lblGrade = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            cmbChildName = new System.Windows.Forms.ComboBox();
            btnBack = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            cmbPhase = new System.Windows.Forms.ComboBox();
            lblChildName = new System.Windows.Forms.Label();
            lblMessage = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            pnlConfirmDelete.SuspendLayout();
            this.SuspendLayout();
            //GroupBox1
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox1.Controls.Add(pnlConfirmDelete);
            this.GroupBox1.Controls.Add(cmbChildName);
            this.GroupBox1.Controls.Add(btnBack);
            this.GroupBox1.Controls.Add(Label1);
            this.GroupBox1.Controls.Add(Label2);
            this.GroupBox1.Controls.Add(cmbPhase);
            this.GroupBox1.Controls.Add(lblChildName);
            this.GroupBox1.Controls.Add(lblMessage);
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.GroupBox1.Location = new System.Drawing.Point(49, 50);
            this.GroupBox1.MaximumSize = new System.Drawing.Size(1500, 1500);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(603, 401);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Delete a child from the database";
            //pnlConfirmDelete
            pnlConfirmDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlConfirmDelete.Controls.Add(btnDeleteConfirmed);
            pnlConfirmDelete.Controls.Add(lblGrade);
            pnlConfirmDelete.Controls.Add(lblName);
            pnlConfirmDelete.Controls.Add(Label4);
            pnlConfirmDelete.Location = new System.Drawing.Point(68, 170);
            pnlConfirmDelete.Name = "pnlConfirmDelete";
            pnlConfirmDelete.Size = new System.Drawing.Size(464, 155);
            pnlConfirmDelete.TabIndex = 16;
            pnlConfirmDelete.Visible = false;
            //btnDeleteConfirmed
            btnDeleteConfirmed.Location = new System.Drawing.Point(118, 113);
            btnDeleteConfirmed.Name = "btnDeleteConfirmed";
            btnDeleteConfirmed.Size = new System.Drawing.Size(224, 23);
            btnDeleteConfirmed.TabIndex = 3;
            btnDeleteConfirmed.Text = "Ok yes, delete this kid";
            btnDeleteConfirmed.UseVisualStyleBackColor = true;
            btnDeleteConfirmed.Click += new System.EventHandler(btnDeleteConfirmed_Click);
            //lblGrade
            lblGrade.AutoSize = true;
            lblGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGrade.ForeColor = System.Drawing.Color.Maroon;
            lblGrade.Location = new System.Drawing.Point(166, 71);
            lblGrade.Name = "lblGrade";
            lblGrade.Size = new System.Drawing.Size(55, 16);
            lblGrade.TabIndex = 2;
            lblGrade.Text = "Label6";
            //lblName
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblName.ForeColor = System.Drawing.Color.Maroon;
            lblName.Location = new System.Drawing.Point(166, 47);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(55, 16);
            lblName.TabIndex = 1;
            lblName.Text = "Label5";
            //Label4
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(8, 11);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(236, 16);
            Label4.TabIndex = 0;
            Label4.Text = "Please confirm that you wish to delete :";
            //cmbChildName
            cmbChildName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbChildName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmbChildName.FormattingEnabled = true;
            cmbChildName.Location = new System.Drawing.Point(239, 129);
            cmbChildName.Name = "cmbChildName";
            cmbChildName.Size = new System.Drawing.Size(213, 24);
            cmbChildName.TabIndex = 15;
            cmbChildName.Visible = false;
            cmbChildName.SelectedIndexChanged += new System.EventHandler(cmbChildName_SelectedIndexChanged);
            //btnBack
            btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            btnBack.FlatAppearance.BorderSize = 10;
            btnBack.Location = new System.Drawing.Point(421, 351);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(111, 23);
            btnBack.TabIndex = 14;
            btnBack.Text = "Back";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += new System.EventHandler(btnBack_Click);
            //Label1
            Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.Location = new System.Drawing.Point(64, 52);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(145, 20);
            Label1.TabIndex = 0;
            Label1.Text = "Child to delete";
            //Label2
            Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(78, 96);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(149, 16);
            Label2.TabIndex = 1;
            Label2.Text = "Select the child's phase";
            //cmbPhase
            cmbPhase.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmbPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPhase.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmbPhase.FormattingEnabled = true;
            cmbPhase.Items.AddRange(new object[] {
            "Junior Phase",
            "Intermediate Phase",
            "Senior Phase"});
            cmbPhase.Location = new System.Drawing.Point(239, 92);
            cmbPhase.Name = "cmbPhase";
            cmbPhase.Size = new System.Drawing.Size(213, 24);
            cmbPhase.TabIndex = 2;
            cmbPhase.SelectedIndexChanged += new System.EventHandler(cmbPhase_SelectedIndexChanged);
            //lblChildName
            lblChildName.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblChildName.AutoSize = true;
            lblChildName.Location = new System.Drawing.Point(78, 129);
            lblChildName.Name = "lblChildName";
            lblChildName.Size = new System.Drawing.Size(145, 16);
            lblChildName.TabIndex = 3;
            lblChildName.Text = "Select the child's name";
            lblChildName.Visible = false;
            //lblMessage
            lblMessage.AutoSize = true;
            lblMessage.ForeColor = System.Drawing.Color.Maroon;
            lblMessage.Location = new System.Drawing.Point(68, 331);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(0, 16);
            lblMessage.TabIndex = 17;
            //pnlDeleteChild
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlDeleteChild";
            this.Size = new System.Drawing.Size(700, 500);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            pnlConfirmDelete.ResumeLayout(false);
            pnlConfirmDelete.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
