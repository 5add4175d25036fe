using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CalsaLin.MainClass;

namespace CalsaLin.ChangeOverNewYear
{
    /// <summary>
    /// After the change-over to a new year, moves the children of one class into their class for
    /// the new year: the children ticked in the grid get the grade number, postfix, name and phase
    /// of the class chosen in the "To" list, written into child_table (the grade also into their
    /// marks and comments, through ListClassChild.changeChildGradeDB).
    /// </summary>
    public class AllocateNewYearClasses : UserControl
    {
        System.Windows.Forms.Label lblFromClass;
        System.Windows.Forms.ComboBox cmbFromClass;
        System.Windows.Forms.Label lblToClass;
        System.Windows.Forms.ComboBox cmbToClass;
        System.Windows.Forms.DataGridView dgvChildren;
        System.Windows.Forms.Button btnMove;
        System.Windows.Forms.Button btnBack;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFromClass = new System.Windows.Forms.Label();
            this.cmbFromClass = new System.Windows.Forms.ComboBox();
            this.lblToClass = new System.Windows.Forms.Label();
            this.cmbToClass = new System.Windows.Forms.ComboBox();
            this.dgvChildren = new System.Windows.Forms.DataGridView();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildren)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromClass
            // 
            this.lblFromClass.AutoSize = true;
            this.lblFromClass.Location = new System.Drawing.Point(12, 15);
            this.lblFromClass.Name = "lblFromClass";
            this.lblFromClass.Size = new System.Drawing.Size(63, 13);
            this.lblFromClass.TabIndex = 0;
            this.lblFromClass.Text = "From class :";
            // 
            // cmbFromClass
            // 
            this.cmbFromClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromClass.FormattingEnabled = true;
            this.cmbFromClass.Location = new System.Drawing.Point(85, 12);
            this.cmbFromClass.Name = "cmbFromClass";
            this.cmbFromClass.Size = new System.Drawing.Size(150, 21);
            this.cmbFromClass.TabIndex = 1;
            this.cmbFromClass.SelectedIndexChanged += new System.EventHandler(this.cmbFromClass_SelectedIndexChanged);
            // 
            // lblToClass
            // 
            this.lblToClass.AutoSize = true;
            this.lblToClass.Location = new System.Drawing.Point(260, 15);
            this.lblToClass.Name = "lblToClass";
            this.lblToClass.Size = new System.Drawing.Size(53, 13);
            this.lblToClass.TabIndex = 2;
            this.lblToClass.Text = "To class :";
            // 
            // cmbToClass
            // 
            this.cmbToClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToClass.FormattingEnabled = true;
            this.cmbToClass.Location = new System.Drawing.Point(320, 12);
            this.cmbToClass.Name = "cmbToClass";
            this.cmbToClass.Size = new System.Drawing.Size(150, 21);
            this.cmbToClass.TabIndex = 3;
            // 
            // dgvChildren
            // 
            this.dgvChildren.AllowUserToAddRows = false;
            this.dgvChildren.AllowUserToDeleteRows = false;
            this.dgvChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChildren.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChildren.Location = new System.Drawing.Point(12, 44);
            this.dgvChildren.Name = "dgvChildren";
            this.dgvChildren.Size = new System.Drawing.Size(576, 390);
            this.dgvChildren.TabIndex = 4;
            // 
            // btnMove
            // 
            this.btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMove.Location = new System.Drawing.Point(432, 440);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(75, 23);
            this.btnMove.TabIndex = 5;
            this.btnMove.Text = "Move";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(513, 440);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // AllocateNewYearClasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.dgvChildren);
            this.Controls.Add(this.cmbToClass);
            this.Controls.Add(this.lblToClass);
            this.Controls.Add(this.cmbFromClass);
            this.Controls.Add(this.lblFromClass);
            this.Name = "AllocateNewYearClasses";
            this.Size = new System.Drawing.Size(600, 475);
            this.Load += new System.EventHandler(this.AllocateNewYearClasses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildren)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public AllocateNewYearClasses()
        {
            InitializeComponent();
        }

        private void AllocateNewYearClasses_Load(object sender, EventArgs e)
        {
            // The children still carry last year's class; the "From" list shows those classes.
            DataSet classDS = new DataSet();
            if (UserControlMod.queryDB("SELECT DISTINCT gradeName_str FROM child_table WHERE child_status_int > 0 ORDER BY gradeName_str",
                "classes", ref classDS, "School"))
            {
                foreach (DataRow row in classDS.Tables["classes"].Rows)
                {
                    cmbFromClass.Items.Add(Convert.ToString(row["gradeName_str"]));
                }
            }
            // The "To" list holds the classes of the new year.
            foreach (ListClassGrade grade in Program.gradeListArray)
            {
                cmbToClass.Items.Add(grade);
            }
            if (cmbFromClass.Items.Count > 0)
            {
                cmbFromClass.SelectedIndex = 0;
            }
        }

        private void cmbFromClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillChildren();
        }

        /// <summary>
        /// Lists the children in the "From" class, each with a Move tick box.
        /// </summary>
        private void fillChildren()
        {
            DataSet childDS = new DataSet();
            UserControlMod.queryDB("SELECT child_id_int, child_surname_str AS Surname, child_known_as_str AS Name, gradeName_str AS Class " +
                "FROM child_table WHERE gradeName_str = @p0 AND child_status_int > 0 ORDER BY child_surname_str, child_known_as_str",
                "children", ref childDS, "School", Convert.ToString(cmbFromClass.SelectedItem));
            DataTable children = childDS.Tables["children"];
            if (children == null)
            {
                children = new DataTable("children");
            }
            children.Columns.Add("Move", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in children.Rows)
            {
                row["Move"] = false;
            }
            dgvChildren.DataSource = children;
            if (dgvChildren.Columns.Contains("child_id_int"))
            {
                dgvChildren.Columns["child_id_int"].Visible = false;
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            ListClassGrade newGrade = cmbToClass.SelectedItem as ListClassGrade;
            if (newGrade == null)
            {
                MessageBox.Show("Please choose the class to move the children to.");
                return;
            }
            dgvChildren.EndEdit();
            DataTable children = dgvChildren.DataSource as DataTable;
            int moved = 0;
            foreach (DataRow row in children.Rows)
            {
                if (row["Move"] is bool && (bool)row["Move"])
                {
                    if (new ListClassChild().changeChildGradeDB(newGrade.gradeNumberInteger, newGrade.gradeNameString, newGrade.gradePostfix_str,
                        Convert.ToInt32(row["child_id_int"])))
                    {
                        moved++;
                    }
                }
            }
            MessageBox.Show(moved + " children moved to " + newGrade.gradeNameString + ".");
            fillChildren();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
