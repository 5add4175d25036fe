/*
 * Builds next year's class lists for the current grade. It makes one tab with a grid for each
 * class of the next grade, then deals the current grade's active children, with their year marks,
 * into those grids in turn. On load, setOutTabs must run before fillTabsWithData, because the fill
 * finds each grid by the name DGV<tab index> that setOutTabs gave it. countBoysAndGirls then reads
 * one grid back to fill the gender and average labels, which are shared: selecting a tab rewrites
 * them, and printing rewrites them for each tab's report title before restoring them for the
 * selected tab. If there is no next grade, or the marks query fails, a message is shown instead
 * and the print button and labels are hidden.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace CalsaLin.BuildNewClassList
{
    public class BuildNewClassLists : UserControl
    {

        /// <summary>
        /// Holds one page per next-year class, and each page's grid is named DGV followed by that
        /// page's index; every grid lookup in this class relies on that name.
        /// </summary>
        System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Used as a status line: fillTabsWithData replaces the designer text with the number of
        /// children in the grade.
        /// </summary>
        System.Windows.Forms.Label lblTotalChildren;
        System.Windows.Forms.Button btnPrint;
        System.Windows.Forms.Button btnBack;
        System.Windows.Forms.Label label1;
        /// <summary>
        /// countBoysAndGirls writes the girls' count into lblGirlsCount and the boys' count into
        /// lblBoysCount, replacing whatever designer text they hold.
        /// </summary>
        System.Windows.Forms.Label lblBoysCount;
        System.Windows.Forms.Label lblGirlsCount;
        System.Windows.Forms.Label lblAverage;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lblTotalChildren = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBoysCount = new System.Windows.Forms.Label();
            this.lblGirlsCount = new System.Windows.Forms.Label();
            this.lblAverage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(15, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(671, 431);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // lblTotalChildren
            // 
            this.lblTotalChildren.AutoSize = true;
            this.lblTotalChildren.Location = new System.Drawing.Point(12, 33);
            this.lblTotalChildren.Name = "lblTotalChildren";
            this.lblTotalChildren.Size = new System.Drawing.Size(113, 13);
            this.lblTotalChildren.TabIndex = 1;
            this.lblTotalChildren.Text = "Total Children in grade";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(516, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(611, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Build classlists for next year";
            // 
            // lblBoysCount
            // 
            this.lblBoysCount.AutoSize = true;
            this.lblBoysCount.Location = new System.Drawing.Point(188, 32);
            this.lblBoysCount.Name = "lblBoysCount";
            this.lblBoysCount.Size = new System.Drawing.Size(146, 13);
            this.lblBoysCount.TabIndex = 5;
            this.lblBoysCount.Text = "There are 56 girls in this class";
            // 
            // lblGirlsCount
            // 
            this.lblGirlsCount.AutoSize = true;
            this.lblGirlsCount.Location = new System.Drawing.Point(367, 33);
            this.lblGirlsCount.Name = "lblGirlsCount";
            this.lblGirlsCount.Size = new System.Drawing.Size(150, 13);
            this.lblGirlsCount.TabIndex = 6;
            this.lblGirlsCount.Text = "There are 56 boys in this class";
            // 
            // lblAverage
            // 
            this.lblAverage.AutoSize = true;
            this.lblAverage.Location = new System.Drawing.Point(542, 34);
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Size = new System.Drawing.Size(99, 13);
            this.lblAverage.TabIndex = 7;
            this.lblAverage.Text = "Class average is     ";
            // 
            // BuildNewClassLists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblAverage);
            this.Controls.Add(this.lblGirlsCount);
            this.Controls.Add(this.lblBoysCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblTotalChildren);
            this.Controls.Add(this.tabControl1);
            this.Name = "BuildNewClassLists";
            this.Size = new System.Drawing.Size(700, 500);
            this.Load += new System.EventHandler(this.BuildNewClassLists_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // Methods
        public BuildNewClassLists()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chooses one of three screens: class grids with labels filled for the first tab, a red
        /// message asking for the year mark when the data cannot be read, or a single disabled
        /// placeholder tab when the next grade has no classes.
        /// </summary>
        private void BuildNewClassLists_Load(object sender, EventArgs e)
        {
            Label oLabel;

            if (setOutTabs())
            {
                if (this.fillTabsWithData()) {
                    // Index 0 is the tab the control shows first, so the labels describe the
                    // visible class.
                    this.countBoysAndGirls(0);
                }
                else {
                    // Reached when the year-mark query fails; the grid tabs stay in place but are
                    // hidden.
                    tabControl1.Visible = false;
                    oLabel = new Label();
                    oLabel.Anchor = AnchorStyles.None;
                    oLabel.AutoSize = true;
                    oLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    oLabel.ForeColor = System.Drawing.Color.Red;
                    oLabel.Location = new System.Drawing.Point(50, 100);
                    oLabel.Name = "lbl";
                    oLabel.Size = new System.Drawing.Size(86, 31);
                    oLabel.TabIndex = 0;
                    oLabel.Text = "You must please compute the year mark "+Environment.NewLine+"before the program can split the classes";

                    this.Controls.Add(oLabel);
                    btnPrint.Visible = false;
                    lblTotalChildren.Visible = false;
                    lblBoysCount.Visible = false;
                    lblGirlsCount.Visible = false;
                    lblAverage.Visible = false;
                }
            }
            else
            {
                // The next grade has no classes, so this placeholder page holds only a label and
                // no grid, which is why countBoysAndGirls returns early when it cannot find DGV0.
                TabPage newTabPage = new TabPage();
                newTabPage.Text = "Grade " + Convert.ToString(Program.XGrade.gradeNumberInteger + 1);
                newTabPage.Name = "Unknown";
                oLabel = new Label();
                oLabel.Anchor = AnchorStyles.None;
                oLabel.AutoSize = true;
                oLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                oLabel.Location = new System.Drawing.Point(-200, 0);
                oLabel.Name = "lbl";
                oLabel.Size = new System.Drawing.Size(86, 31);
                oLabel.TabIndex = 0;
                oLabel.Text = "There is no grade for these children ie. Grade " + Convert.ToString(Program.XGrade.gradeNumberInteger + 1);

                newTabPage.Controls.Add(oLabel);
                tabControl1.TabPages.Add(newTabPage);
                tabControl1.Enabled = false;
                btnPrint.Visible = false;
                lblTotalChildren.Visible = false;
                lblBoysCount.Visible = false;
                lblGirlsCount.Visible = false;
                lblAverage.Visible = false;
            }	
        }

        /// <summary>
        /// Adds a tab and an empty five-column grid for each entry in Program.gradeListArray whose
        /// grade number is one above the current grade, and returns whether any was added. For
        /// example, two matching entries give grids DGV0 and DGV1.
        /// </summary>
        private bool setOutTabs() {
            bool retValue = false;

            TabPage newTabPage;
            DataGridView newDataGridView;

            foreach (CalsaLin.MainClass.ListClassGrade current in Program.gradeListArray)
            {
                if ((current.gradeNumberInteger == (Program.XGrade.gradeNumberInteger + 1)))
                {
                    newTabPage = new TabPage();
                    newTabPage.Text = "Grade " + current.gradeNameString;
                    newTabPage.Name = current.gradeNameString;

                    newDataGridView = new DataGridView();
                    newDataGridView.Dock = DockStyle.Fill;
                    newDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    // The suffix is the tab count before this page is added, which equals the
                    // index the page will get.
                    newDataGridView.Name = "DGV" + Convert.ToString(tabControl1.TabPages.Count);

                    newDataGridView.Columns.Add(newDataGridView.Name + "No" + Convert.ToString(tabControl1.TabPages.Count), "No");
                    newDataGridView.Columns.Add(newDataGridView.Name + "ChildName" + Convert.ToString(tabControl1.TabPages.Count), "Child Name");
                    newDataGridView.Columns.Add(newDataGridView.Name + "OldGr" + Convert.ToString(tabControl1.TabPages.Count), "Old Grade");
                    newDataGridView.Columns.Add(newDataGridView.Name + "Gender" + Convert.ToString(tabControl1.TabPages.Count), "Gender");
                    newDataGridView.Columns.Add(newDataGridView.Name + "YearMark" + Convert.ToString(tabControl1.TabPages.Count), "Year Mark");

                    // Rows come only from code, so each grid's Rows.Count is exactly the number of
                    // children placed in it.
                    newDataGridView.AllowUserToAddRows = false;
                    newDataGridView.AllowUserToDeleteRows = false;

                    newTabPage.Controls.Add(newDataGridView);
                    tabControl1.TabPages.Add(newTabPage);

                    retValue = true;
                }
            }

            return retValue;
        }


        /// <summary>
        /// Reads the current grade's active children and their year marks, and deals them across
        /// the class grids like cards, one child to each tab per pass of the while loop. Returns
        /// false only if the query fails; an empty result still returns true and leaves the grids
        /// empty.
        /// </summary>
        private bool fillTabsWithData()
        {
            DataSet yearMarkDS = new DataSet();
            // Ordering by gender, then by mark with the highest first, means dealing in turn
            // spreads each gender and each band of marks across the classes.
            string strSql = "SELECT child_table.gradeNum_int, child_table.child_surname_str, child_table.child_known_as_str, child_table.gradeName_str, yearMark_bin_table.finalMark1, child_table.child_gender_str, child_table.child_status_int " +
                            "FROM child_table INNER JOIN " +
                            "yearMark_bin_table ON child_table.child_id_int = yearMark_bin_table.child_id_int " +
                            "WHERE (child_table.gradeNum_int = " + Program.XGrade.gradeNumberInteger + ") AND (child_table.child_status_int > 0)" +
                            "ORDER BY child_table.child_gender_str, yearMark_bin_table.finalMark1 DESC, child_table.child_surname_str, child_table.child_known_as_str";
            if (CalsaLin.MainClass.UserControlMod.queryDB(strSql, "childTable", ref yearMarkDS, "School"))
            {
                lblTotalChildren.Text = "There are " + yearMarkDS.Tables["childTable"].Rows.Count.ToString() + " children in the grade.";

                // bigRecordsetCounter is the next result row to place; controlCount is the tab
                // index used in the grid name and restarts on each pass.
                int bigRecordsetCounter = 0;
                int controlCount = 0;
                DataGridView currentOne;
                while (bigRecordsetCounter < yearMarkDS.Tables["childTable"].Rows.Count)
                {
                    controlCount = 0;
                    // With 7 children and 3 tabs, rows 0, 3 and 6 go to DGV0, rows 1 and 4 to
                    // DGV1, and rows 2 and 5 to DGV2.
                    foreach (TabPage myPage in tabControl1.TabPages)
                    {
                        currentOne = (DataGridView)myPage.Controls["DGV" + controlCount];
                        if (currentOne != null)
                        {
                            
                            // Guards the last pass, when fewer children remain than there are
                            // tabs; the counter still moves past the end so the while loop stops.
                            if (bigRecordsetCounter < yearMarkDS.Tables["childTable"].Rows.Count)
                            {
                                currentOne.Rows.Add();
                                // The No column is the row's 1-based position within its own grid,
                                // not within the whole result.
                                currentOne[0, currentOne.Rows.Count - 1].Value = currentOne.Rows.Count; ;
                                currentOne[1, currentOne.Rows.Count - 1].Value = yearMarkDS.Tables["childTable"].Rows[bigRecordsetCounter]["child_surname_str"] + " " + yearMarkDS.Tables["childTable"].Rows[bigRecordsetCounter]["child_known_as_str"];
                                currentOne[2, currentOne.Rows.Count - 1].Value = yearMarkDS.Tables["childTable"].Rows[bigRecordsetCounter]["gradeName_str"];
                                currentOne[3, currentOne.Rows.Count - 1].Value = yearMarkDS.Tables["childTable"].Rows[bigRecordsetCounter]["child_gender_str"];
                                currentOne[4, currentOne.Rows.Count - 1].Value = yearMarkDS.Tables["childTable"].Rows[bigRecordsetCounter]["finalMark1"];
                            }
                            controlCount++;
                            bigRecordsetCounter++;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the gender and average labels from the grid on the given tab. Any gender value
        /// other than F is counted as a boy.
        /// </summary>
        private void countBoysAndGirls(Int32 tabControlIndex)
        {
            DataGridView liveOne = (DataGridView)tabControl1.TabPages[tabControlIndex].Controls["DGV" + tabControlIndex];
            // The placeholder tab shown when there is no next grade holds no grid.
            if (liveOne == null)
                return;
            int totalBoysCount = 0;
            int totalGirlsCount = 0;
            double totalYear = 0;
            for (int childNumber = 0; childNumber < liveOne.Rows.Count; childNumber++)
            {
                if (liveOne[3, childNumber].Value.Equals("F"))
                    totalGirlsCount++;
                else
                    totalBoysCount++;

                totalYear += Convert.ToDouble(liveOne[4, childNumber].Value);
            }
            // Multiplying and dividing by 100 cancel out, so this is the plain mean of the Year
            // Mark column; with no rows it is 0/0, which gives NaN.
            double average = (totalYear / (liveOne.Rows.Count * 100)) * 100;
            string averageText = average.ToString();
            // Cuts the text to four characters rather than rounding it: 67.456 shows as 67.4 and
            // 100 stays 100.
            if (averageText.Length > 4)
                averageText = averageText.Substring(0, 4);
            
            lblGirlsCount.Text = "There are " + totalGirlsCount.ToString() + " girls in this class.";
            lblBoysCount.Text = "There are " + totalBoysCount.ToString() + " boys in this class.";

            // The Foundation and Pre-primary phases report the mean in departmental codes; every
            // other phase reports it as a percentage.
            if (Program.XPhase.phaseName_str.Equals("Foundation") || Program.XPhase.phaseName_str.Equals("Pre-primary"))
                lblAverage.Text = "The class average is " + averageText + " departmental codes.";
            else
                lblAverage.Text = "The class average is " + averageText + "%";
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            frmMain.replaceScreen(new CalsaLin.LaunchPad.BuildNewClassListPnlPad());
        }

        /// <summary>
        /// Keeps the labels in step with the tab the user selects.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            countBoysAndGirls(e.TabPageIndex);
        }

        /// <summary>
        /// Prints one list per class tab. Each title takes its lines from the labels, refreshed for
        /// that tab's class before it is printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // controlCount follows the page index, so each grid is found by the name setOutTabs
            // gave it.
            int controlCount = 0;
            DataGridView currentOne;
            string reportTitle;
            foreach (TabPage myPage in tabControl1.TabPages)
            {
                currentOne = (DataGridView)myPage.Controls["DGV" + controlCount];
                countBoysAndGirls(controlCount);
                reportTitle = "New class list for : " + myPage.Text + " " + Environment.NewLine + lblTotalChildren.Text + " " + Environment.NewLine + lblGirlsCount.Text + "    " + lblBoysCount.Text +" "+ Environment.NewLine + lblAverage.Text;
                CalsaLin.MainClass.UserControlMod.printMarkBook(ref currentOne, reportTitle, true);
                controlCount++;
            }
            // After the loop the labels describe the last tab, so they are recomputed for the
            // selected one.
            countBoysAndGirls(tabControl1.SelectedIndex);
        }
    }
}
