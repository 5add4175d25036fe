/*
 * Lets the user move last year's children, one class at a time, into the new year's classes. On
 * load, the active children of the working database are read once into oldChildren. Their distinct
 * class names fill the From list, and Program.gradeListArray fills the To list. Choosing a From
 * class rebuilds the grid through fillChildren, which leaves out any child whose id the School
 * database already holds. Move copies each ticked child's full record through copyChild with the
 * new class details, then rebuilds the grid.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CalsaLin.MainClass;

namespace CalsaLin.ChangeOverNewYear
{
    /// <summary>
    /// After the change-over to a new year, puts the children of one of last year's classes into
    /// their class for the new year. Last year's children are read from the working database that
    /// Start a new year keeps ("Old_" + Program.schoolDBName in Program.dbPath); each child ticked
    /// in the grid is written into child_table of the new database with the details it had, its
    /// child_id_int kept, and the grade number, postfix, name and phase of the class chosen in the
    /// "To" list. A child who is there already is not offered again.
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
        System.Windows.Forms.Label lblMessage;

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
            this.lblMessage = new System.Windows.Forms.Label();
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
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 440);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(410, 30);
            this.lblMessage.TabIndex = 7;
            // 
            // AllocateNewYearClasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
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

        // Last year's children, read from the working database.
        private DataTable oldChildren = new DataTable("children");

        /// <summary>
        /// When the working database is missing or cannot be read, the panel shows a message,
        /// disables Move and returns, so nothing runs without oldChildren filled.
        /// </summary>
        private void AllocateNewYearClasses_Load(object sender, EventArgs e)
        {
            // Program.dbPath is joined to the file name with no separator added, so it has to end
            // with one.
            string workingDB = Program.dbPath + "Old_" + Program.schoolDBName;
            if (!File.Exists(workingDB))
            {
                lblMessage.Text = "There is no working database (Old_" + Program.schoolDBName + ").\r\nRun Teacher, Start a new year first.";
                btnMove.Enabled = false;
                return;
            }
            DataSet oldDS = new DataSet();
            try
            {
                using (SqlCeConnection con = new SqlCeConnection("Data Source=" + workingDB))
                {
                    con.Open();
                    // Only children with child_status_int above 0 are read. Ordering by
                    // gradeName_str first also puts the From list in class-name order, since each
                    // class is added when it first appears.
                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM child_table WHERE child_status_int > 0 ORDER BY gradeName_str, child_surname_str, child_known_as_str", con))
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd))
                    {
                        adapter.Fill(oldDS, "children");
                    }
                }
            }
            catch (Exception ex)
            {
                lblMessage.Text = "The working database could not be read.\r\n" + ex.Message;
                btnMove.Enabled = false;
                return;
            }
            oldChildren = oldDS.Tables["children"];
            // The children still carry last year's class; the "From" list shows those classes.
            foreach (DataRow row in oldChildren.Rows)
            {
                // Contains keeps each class once: 30 rows with "4A" add a single item.
                if (!cmbFromClass.Items.Contains(Convert.ToString(row["gradeName_str"])))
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
                // Setting the index raises SelectedIndexChanged, which fills the grid; with no
                // classes nothing is selected and the grid stays empty.
                cmbFromClass.SelectedIndex = 0;
            }
        }

        private void cmbFromClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillChildren();
        }

        /// <summary>
        /// Lists the children in the "From" class who are not in the new database yet, each with a
        /// Move tick box.
        /// </summary>
        private void fillChildren()
        {
            DataTable children = new DataTable("children");
            children.Columns.Add("Move", typeof(bool));
            children.Columns.Add("child_id_int", typeof(int));
            children.Columns.Add("Surname");
            children.Columns.Add("Name");
            children.Columns.Add("Class");
            foreach (DataRow row in oldChildren.Rows)
            {
                // A child is listed only when its class text matches the From choice and the id
                // lookup in the School database gives null, so children already copied stay out of
                // the grid.
                if (Convert.ToString(row["gradeName_str"]) == Convert.ToString(cmbFromClass.SelectedItem)
                    && UserControlMod.getSingleValueDB("SELECT child_id_int FROM child_table WHERE child_id_int = @p0", "School", row["child_id_int"]) == null)
                {
                    // Move starts unticked. The id is carried, and hidden below, so btnMove_Click
                    // can find the child's full row in oldChildren.
                    children.Rows.Add(false, row["child_id_int"], row["child_surname_str"], row["child_known_as_str"], row["gradeName_str"]);
                }
            }
            dgvChildren.DataSource = children;
            if (dgvChildren.Columns.Contains("child_id_int"))
            {
                dgvChildren.Columns["child_id_int"].Visible = false;
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // as gives null when nothing is chosen in the To list, which stops the move before any
            // row is touched.
            ListClassGrade newGrade = cmbToClass.SelectedItem as ListClassGrade;
            if (newGrade == null)
            {
                MessageBox.Show("Please choose the class to move the children to.");
                return;
            }
            // Commits a tick still being edited in a cell; without it the last box clicked may not
            // have reached the DataTable.
            dgvChildren.EndEdit();
            DataTable children = dgvChildren.DataSource as DataTable;
            int moved = 0;
            foreach (DataRow row in children.Rows)
            {
                // The type test skips a Move value that is not a bool, such as DBNull.
                if (row["Move"] is bool && (bool)row["Move"])
                {
                    // Looks up the child's full record in oldChildren by id; only inserts that
                    // report success add to the count shown.
                    if (copyChild(oldChildren.Select("child_id_int = " + Convert.ToInt32(row["child_id_int"]))[0], newGrade))
                    {
                        moved++;
                    }
                }
            }
            MessageBox.Show(moved + " children moved to " + newGrade.gradeNameString + ".");
            // Refilling drops the children just copied, because their ids now exist in the new
            // database.
            fillChildren();
        }

        /// <summary>
        /// Inserts the child's child_table row of the working database into the new database, every
        /// column as it was but the class: grade number, postfix, name and phase of newGrade.
        /// </summary>
        private bool copyChild(DataRow child, ListClassGrade newGrade)
        {
            // Builds the column list and the @p0, @p1, ... placeholders in column order, so
            // placeholder c binds to value c; with three columns a, b, c the text is "a, b, c" and
            // "@p0, @p1, @p2".
            string columns = "", values = "";
            object[] parameters = child.ItemArray;
            for (int c = 0; c < oldChildren.Columns.Count; c++)
            {
                columns += (c == 0 ? "" : ", ") + oldChildren.Columns[c].ColumnName;
                values += (c == 0 ? "" : ", ") + "@p" + c;
            }
            // The class fields are replaced by column position, so the working child_table must
            // hold gradeNum_int, gradePostfix_str, gradeName_str and phase_int. Every other value,
            // child_id_int included, goes in as read, with a null postfix stored as "" and the
            // phase taken from the new grade number.
            parameters[oldChildren.Columns.IndexOf("gradeNum_int")] = newGrade.gradeNumberInteger;
            parameters[oldChildren.Columns.IndexOf("gradePostfix_str")] = newGrade.gradePostfix_str ?? "";
            parameters[oldChildren.Columns.IndexOf("gradeName_str")] = newGrade.gradeNameString;
            parameters[oldChildren.Columns.IndexOf("phase_int")] = new ListClassPhase().getPhase_id(newGrade.gradeNumberInteger);
            // The result of executeDBCommand is returned as is; btnMove_Click counts the child as
            // moved only when it is true.
            return UserControlMod.executeDBCommand("INSERT INTO child_table (" + columns + ") VALUES (" + values + ")", "School", parameters);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.returnPanel();
        }
    }
}
