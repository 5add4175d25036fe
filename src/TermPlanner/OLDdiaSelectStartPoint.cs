/*
 * Dialog that lists the reference work schedule for the current subject and grade so the user can
 * pick a row to start a term plan from. The constructor fills the grid from the WorkSchedule
 * database straight away. OK records the current grid row index and closes with DialogResult.OK;
 * the caller then reads that index through getStartPoint and the grid itself through getDataGrid.
 */
using CalsaLin.MainClass;
using System;
using System.Data;
using System.Windows.Forms;

namespace CalsaLin.TermPlanner
{
    public partial class OLDdiaSelectStartPoint : Form
    {
        string file;

        public OLDdiaSelectStartPoint(string filePath)
        {
            InitializeComponent();
            file = filePath;
            createContent();
        }

        private bool createContent()
        {
            DataSet tempDataSet = new DataSet();

            // Index of the last grid row added. It starts at -1 so the first Rows.Add makes it 0,
            // and it runs ahead of i once continuation rows are inserted.
            int rowScount = -1;

            // Selects rows with subject_lang_int fixed at 2 for the current subject and grade, in
            // rowNum_int order, into the table refTable.
            if (UserControlMod.queryDB("SELECT * FROM ref_WorkSchedule_table " +
                "WHERE subject_id_int = " + Convert.ToString(Program.XSub.subjectNumberInteger) + " AND subject_lang_int = 2" +
                " AND gradeNum_int = " + Convert.ToString(Program.XGrade.gradeNumberInteger) + " ORDER BY rowNum_int", "refTable", ref tempDataSet, "WorkSchedule")) {

                for (int i = 0; i < tempDataSet.Tables["refTable"].Rows.Count; i++)
                {
                    dgvSchedule.Rows.Add();
                    rowScount++;

                    dgvSchedule["Lo", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["Ref_str"];
                    dgvSchedule["AssessmentStandard", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["Topic_str"];
                    dgvSchedule["Content", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["Content_str"];
                    dgvSchedule["Resources", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["Activities_str"];
                    dgvSchedule["Integration", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["Resources_str"];
                    dgvSchedule["Form", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["NumberOfLessons_int"];
                    dgvSchedule["Instrument", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["Instrument_str"];
                    dgvSchedule["NumberOfLessons", rowScount].Value = tempDataSet.Tables["refTable"].Rows[i]["NumberOfLessons_int"];


                    // Add rows below too if NumberOfLessons value > 1


                    //For number of lessons greater than 1.
                    //Add these new rows to dgv and write text: "Lesson continued (i+1) of (NumberOfLessons value)"
                    //AssessmentStandard


                    int indexNumLessons = 0;

                    string numLessonsStr = Convert.ToString(tempDataSet.Tables["refTable"].Rows[i]["NumberOfLessons_int"]);

                    bool isNumber = Int32.TryParse(numLessonsStr, out indexNumLessons);

                    // A lesson count of n adds n-1 rows after the main row, each labelled only in
                    // AssessmentStandard. For example, 3 gives "Lesson continued 2 of 3" and
                    // "Lesson continued 3 of 3". A count of 0 or 1, a null value or non-numeric
                    // text adds none.
                    if (isNumber) { 

                        if (indexNumLessons > 0)
                        {
                            for (int j = 1; j <= indexNumLessons -1; j++)
                            {
                                dgvSchedule.Rows.Add();
                                rowScount++;

                                dgvSchedule["AssessmentStandard", rowScount].Value = "Lesson continued " + Convert.ToString( j+ 1) + " of " + indexNumLessons;
                            }
                        }
                    }

                }
            }
            else
            {
                // When queryDB reports failure, the grid gets 60 empty rows instead.
                dgvSchedule.Rows.Add(60);
            }

            dgvSchedule.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            return true;
        }

        int grabRow = 0;

        private void OK_Button_Click(System.Object sender, System.EventArgs e)
        {
            // The stored value is a grid row index that counts continuation rows, not the position
            // in the query result.
            grabRow = dgvSchedule.CurrentCell.RowIndex;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Button_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public DataGridView getDataGrid
        {
            get { return dgvSchedule; }
        }
        public int getStartPoint
        {
            get { return grabRow; }
        }
    }
}
