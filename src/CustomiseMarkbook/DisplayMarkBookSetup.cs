/*
 * Shows a markbook layout in two editable grids and, on Save, writes the edited values back into
 * the held mbc object. Load fills the names grid with one row per column name and the totals grid
 * with eight rows in a fixed order: four comma-separated subtotal lists, then four single
 * locations. Save reads those same row positions back, so the two methods must keep the same row
 * order. Cancel and Reset both close with DialogResult.Cancel, and only msgStr tells them apart,
 * so the caller has to read msgStr to see which was pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalsaLin.CustomiseMarkbook
{
    public partial class DisplayMarkBookSetup : Form
    {
        /// <summary>
        /// Held by reference; Save assigns new values into this object, so the caller sees the
        /// edits after the dialog closes with OK.
        /// </summary>
        public MainClass.ListClassMarkBook mbc;
        string errorString;
        /// <summary>
        /// Accumulates text across failed saves rather than being reset, so a second failure shows
        /// both messages.
        /// </summary>
        public string errorStr
        {
            get { return errorString; }
            set { errorString = value; }
        }
        DataGridView dgvMbkNames;
        DataGridView dgvColumnTotals;
        string messageString;
        /// <summary>
        /// Set to "Ok", "Cancel" or "Reset" by the button handlers just before the dialog result is
        /// set.
        /// </summary>
        public string msgStr
        {
            get { return messageString; }
            set { messageString = value; }
        } 

        public DisplayMarkBookSetup(MainClass.ListClassMarkBook mbc)
        {
            // Stored before InitializeComponent so it is already set when the Load handler reads
            // it.
            this.mbc = mbc;
            InitializeComponent();
        }

        /// <summary>
        /// Shows a layout that is not saved yet, such as the customise screen's own copy.
        /// </summary>
        public DisplayMarkBookSetup(markBookClass book)
            : this(new MainClass.ListClassMarkBook { mbkColumnNames = book.mbkColumnNames, mbkCassStartSubTot = book.mbkCassStartSubTot, mbkCassEndSubTot = book.mbkCassEndSubTot, mbkTestStartSubTot = book.mbkTestStartSubTot, mbkTestEndSubTot = book.mbkTestEndSubTot, mbkFinalMarkLoc = book.mbkFinalMarkLoc, mbkCassTotLoc = book.mbkCassTotLoc, mbkTestTotLoc = book.mbkTestTotLoc, mbkAdjustMarkLoc = book.mbkAdjustMarkLoc })
        {
        }

        /// <summary>
        /// The number cell holds the zero-based position as text, so names ["Test1", "Test2"]
        /// become rows "0" and "1".
        /// </summary>
        private void DisplayMarkBookSetup_Load(object sender, EventArgs e)
        {
            int cnt = 0;
            foreach (string s in mbc.mbkColumnNames)
            {
                dgvMbkNames.Rows.Add();
                dgvMbkNames[0, cnt].Value = cnt.ToString();
                dgvMbkNames[1, cnt].Value = mbc.mbkColumnNames[cnt];
                cnt++;
            }

            // Joins the list with ", ", so [3, 7, 12] shows as "3, 7, 12", and an empty list
            // leaves the cell empty.
            string temp = string.Empty;
            foreach (int i in mbc.mbkCassStartSubTot)
            {
                if (string.IsNullOrEmpty(temp))
                {
                    temp = i.ToString();
                }
                else
                {
                    temp = temp + ", " + i.ToString();
                }    
            }
            // Row 0; btnSave_Click reads the start subtotals back from this exact row index.
            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 0].Value = "SBA Start Subtotals";
            dgvColumnTotals[1, 0].Value = temp;

            temp = string.Empty;
            foreach (int i in mbc.mbkCassEndSubTot)
            {
                if (string.IsNullOrEmpty(temp))
                {
                    temp = i.ToString();
                }
                else
                {
                    temp = temp + ", " + i.ToString();
                }    
            }
            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 1].Value = "SBA End Subtotals";
            dgvColumnTotals[1, 1].Value = temp;

            temp = string.Empty;
            foreach (int i in mbc.mbkTestStartSubTot)
            {
                if (string.IsNullOrEmpty(temp))
                {
                    temp = i.ToString();
                }
                else
                {
                    temp = temp + ", " + i.ToString();
                }    
            }
            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 2].Value = "Test Start Subtotals";
            dgvColumnTotals[1, 2].Value = temp;

             temp = string.Empty;
            foreach (int i in mbc.mbkTestEndSubTot)
            {
                if (string.IsNullOrEmpty(temp))
                {
                    temp = i.ToString();
                }
                else
                {
                    temp = temp + ", " + i.ToString();
                }    
            }
            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 3].Value = "Test End Subtotals";
            dgvColumnTotals[1, 3].Value = temp;


            // Rows 4 to 7 hold single integers rather than lists, and Save converts each back with
            // Convert.ToInt32.
            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 4].Value = "SBA Mark";
            dgvColumnTotals[1, 4].Value = mbc.mbkCassTotLoc;

            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 5].Value = "Test Mark";
            dgvColumnTotals[1, 5].Value = mbc.mbkTestTotLoc;

            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 6].Value = "Adjust Mark";
            dgvColumnTotals[1, 6].Value = mbc.mbkAdjustMarkLoc;

            dgvColumnTotals.Rows.Add();
            dgvColumnTotals[0, 7].Value = "Final Mark";
            dgvColumnTotals[1, 7].Value = mbc.mbkFinalMarkLoc;


        }

        /// <summary>
        /// Only the message distinguishes this from Reset, since both use DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //Cancel
            msgStr = "Cancel";
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Parses every cell into local lists first, and mbc is assigned only after all four
        /// subtotal rows have converted without error.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            List<string> columnNames = new List<string>();
            List<int> startSubTotals = new List<int>();
            List<int> endSubTotals = new List<int>();
            List<int> startSubTotalsTest = new List<int>();
            List<int> endSubTotalsTest = new List<int>();

            try
            {

                // Count - 1 skips the empty new-row placeholder that a DataGridView shows at the
                // bottom when users may add rows.
                for (int i = 0; i < dgvMbkNames.Rows.Count - 1; i++)
                {
                    string name = Convert.ToString(dgvMbkNames[1, i].Value);
                    columnNames.Add(name);
                }

                // Convert.ToString turns a null cell into an empty string, so an empty row gives
                // an empty list instead of an error.
                string theArray = Convert.ToString(dgvColumnTotals[1, 0].Value);
                // Splitting "3, 7, 12" on commas gives "3", " 7" and " 12"; Convert.ToInt32
                // accepts the surrounding spaces, giving [3, 7, 12], and RemoveEmptyEntries drops
                // the empty piece left by a trailing comma.
                string[] theJ4MArray = theArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in theJ4MArray)
                {
                    startSubTotals.Add(Convert.ToInt32(s));
                }
                theArray = Convert.ToString(dgvColumnTotals[1, 1].Value);
                theJ4MArray = theArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in theJ4MArray)
                {
                    endSubTotals.Add(Convert.ToInt32(s));
                }
                theArray = Convert.ToString(dgvColumnTotals[1, 2].Value);
                theJ4MArray = theArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in theJ4MArray)
                {
                    startSubTotalsTest.Add(Convert.ToInt32(s));
                }
                theArray = Convert.ToString(dgvColumnTotals[1, 3].Value);
                theJ4MArray = theArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in theJ4MArray)
                {
                    endSubTotalsTest.Add(Convert.ToInt32(s));
                }
                
                mbc.mbkColumnNames = columnNames;
                mbc.mbkCassStartSubTot = startSubTotals;
                mbc.mbkCassEndSubTot = endSubTotals;
                mbc.mbkTestStartSubTot = startSubTotalsTest;
                mbc.mbkTestEndSubTot = endSubTotalsTest;
                mbc.mbkCassTotLoc = Convert.ToInt32(dgvColumnTotals[1, 4].Value);
                mbc.mbkTestTotLoc = Convert.ToInt32(dgvColumnTotals[1, 5].Value);
                mbc.mbkAdjustMarkLoc = Convert.ToInt32(dgvColumnTotals[1, 6].Value);
                mbc.mbkFinalMarkLoc = Convert.ToInt32(dgvColumnTotals[1, 7].Value);

                //Ok
                msgStr = "Ok";
                // Setting DialogResult closes a modal dialog, so the form closes only when every
                // conversion succeeded.
                this.DialogResult = DialogResult.OK;               
            
            }
            catch(Exception ex)
            {
                // Any conversion failure, such as text like "abc" in a subtotal cell, lands here;
                // the dialog stays open so the user can correct the value and save again.
                errorStr = errorStr + "There is an error in the settings you have given" + Environment.NewLine +
                    ex.Message + Environment.NewLine;
                MessageBox.Show(errorStr);
            }
        }

        /// <summary>
        /// Closes without changing mbc; the caller tells a reset apart from a plain cancel by
        /// msgStr being "Reset".
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            msgStr = "Reset";
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
