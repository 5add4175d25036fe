/*
 * Lets a user pick a school phase, then a child of that phase whose child_status_int is 0, confirm
 * the choice on a panel, and set child_status_int to 2 for that child in child_table and six mark
 * and comment tables. Two flags gate the combo-box handlers so that binding and resetting the
 * combos in code never starts a query or a row lookup. The one query result lives in
 * childToUnDeleteDS, and the name combo's indexes line up with its rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Collections;

namespace CalsaLin.Maintenance
{
    public partial class pnlUndeleteChild
    {
        /// <summary>
        /// Kept as a string because it is only joined into the UPDATE statements; it is set each
        /// time a name is picked.
        /// </summary>
        private string child_id_int;

        /// <summary>
        /// Both start false, so change events raised inside InitializeComponent are ignored.
        /// </summary>
        bool readyToSelectPhase = false;
        bool readyToSelectName = false;

        /// <summary>
        /// Reused for every phase and cleared before each query and after a successful undelete;
        /// the query fills its UnDeletedChild table.
        /// </summary>
        System.Data.DataSet childToUnDeleteDS = new System.Data.DataSet();







        public pnlUndeleteChild()
        {
            InitializeComponent();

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
                Program.XPhase = (MainClass.ListClassPhase)cmbPhase.SelectedItem;

                // The ORDER BY fixes the row order that the name list copies.
                string sql = "select child_id_int, child_surname_str, child_known_as_str, gradeNum_int, gradeName_str from child_table " + "where child_status_int = 0 and phase_int = " + Program.XPhase.phase_id + " order by child_surname_str, child_known_as_str";
                childToUnDeleteDS.Clear();
                if (MainClass.UserControlMod.queryDB(sql, "UnDeletedChild", ref childToUnDeleteDS, "School"))
                {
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
            MessageBox.Show("There are no children to undelete in this database.");
        }

        private void setNameComboBox()
        {

            ArrayList nameList = new ArrayList();

            // Row i becomes list entry i, so a combo index later finds the same row. Columns 1 and
            // 2 are the surname and known-as name, so surname Brown with known-as Ann gives "Brown
            // Ann".
            for (int i = 0; i <= childToUnDeleteDS.Tables["UnDeletedChild"].Rows.Count - 1; i++)
            {
                nameList.Add((childToUnDeleteDS.Tables["UnDeletedChild"].Rows[i][1] + " " + childToUnDeleteDS.Tables["UnDeletedChild"].Rows[i][2]).ToString());
            }

            cmbChildName.DataSource = nameList;
            // No name starts chosen, so picking any name, even the only one, opens the confirm
            // panel.
            cmbChildName.SelectedIndex = -1;

            lblChildName.Visible = true;
            cmbChildName.Visible = true;

            // Set only after binding and clearing the selection, so those changes look up no row.
            // The phase combo is then locked, which keeps the listed names tied to the loaded
            // rows.
            readyToSelectName = true;
            readyToSelectPhase = false;

            cmbPhase.Enabled = false;

        }

        private void cmbChildName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (readyToSelectName)
            {
                // SelectedIndex doubles as the row index because the list was built in row order.
                child_id_int = Convert.ToString(childToUnDeleteDS.Tables["UnDeletedChild"].Rows[cmbChildName.SelectedIndex]["child_id_int"]);

                lblName.Text = (childToUnDeleteDS.Tables["UnDeletedChild"].Rows[cmbChildName.SelectedIndex]["child_surname_str"] + " " + childToUnDeleteDS.Tables["UnDeletedChild"].Rows[cmbChildName.SelectedIndex]["child_known_as_str"]);
                lblGrade.Text = ("Grade " + childToUnDeleteDS.Tables["UnDeletedChild"].Rows[cmbChildName.SelectedIndex]["gradeName_str"]);

                pnlConfirmUnDelete.Visible = true;

            }
        }

        private void btnUnDeleteConfirmed_Click(object sender, System.EventArgs e)
        {
            bool recordsDeleted = true;

            string sql = ("UPDATE mark_bin_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            // &= evaluates every command even after one fails, so all seven updates are attempted
            // and a single failure marks the whole undelete as failed.
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            sql = ("UPDATE maxMark_bin_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            sql = ("UPDATE finalMark_bin_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            sql = ("UPDATE yearMark_bin_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            sql = ("UPDATE comment_bin_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            sql = ("UPDATE child_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            sql = ("UPDATE promoMark_bin_table SET child_status_int = 2 where child_id_int = " + child_id_int);
            recordsDeleted &= MainClass.UserControlMod.executeDBCommand(sql, "School");

            // On failure the panel, the chosen name and the locked phase combo stay as they are,
            // so confirm can be pressed again.
            if (!recordsDeleted)
            {
                MessageBox.Show("Could not undelete :\n" + lblName.Text + "\n" + lblGrade.Text + "\nPlease try again.");
                return;
            }

            MessageBox.Show("Successfully undeleted :\n" + lblName.Text + "\n" + lblGrade.Text + "\n");

            readyToSelectName = false;

            pnlConfirmUnDelete.Visible = false;
            childToUnDeleteDS.Clear();
            cmbChildName.Visible = false;
            cmbPhase.Enabled = true;

            cmbChildName.Visible = false;
            // readyToSelectPhase is still false here, so clearing the phase runs no query. It is
            // set again afterwards, so the next pick lists that phase's children.
            cmbPhase.SelectedIndex = -1;
            readyToSelectPhase = true;

        }

        private void btnBack_Click(System.Object sender, System.EventArgs e)
        {
            frmMain.returnPanel();
        }
    }

}
