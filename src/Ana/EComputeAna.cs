/*
 * Validates marks typed into a DataGridView and turns raw Literacy and Numeracy marks into
 * percentages and department codes. Row 0 of the grid holds each column's maximum mark, and
 * student rows start at 1. validateMark checks one edited cell against its column's maximum.
 * goComputeAll and goComputeRow divide each mark by the maximum, round the result, and write the
 * percent and code columns. Column positions are read from Program.XBook when the object is
 * created.
 */
using System;
using System.Windows.Forms;
using CalsaLin.Marksfolder;
using CalsaLin.MainClass;

namespace CalsaLin.Ana
{
    class EComputeAna
    {
        /// <summary>
        /// Column indices are copied once, when the instance is built, so later changes in
        /// Program.XBook are not seen by this object.
        /// </summary>
        private int finalMarkLoc = Program.XBook.mbkFinalMarkLoc;
        private int adjustMarkLoc = Program.XBook.mbkAdjustMarkLoc;
        private int cassTotLoc = Program.XBook.mbkCassTotLoc;
        private int testTotLoc = Program.XBook.mbkTestTotLoc;
        private int finalTotLoc = Program.XBook.mbkFinalMarkLoc;


        public void computeMarks()
        { }


        public bool validateMark(ref DataGridView dgv, DataGridViewCellEventArgs e)
        {


            // The formatted text is used, so the check sees what the user sees rather than the raw
            // cell value.
            string mark = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString();

            // goValidate may rewrite mark through ref, and the rewritten text is what gets stored
            // back in the cell.
            string check = ValidateMark.goValidate(ref mark, false);

            if (check == "absent"  || check == "valid")
            {
                Program.isWorkSaved = false;
                // The adjustment column skips the maximum check, so goValidate is its only check.
                if (check == "valid" & e.ColumnIndex != adjustMarkLoc)
                {
                    int max = 0;
                    // Row 0 holds the maximum: with a maximum of 50, a mark of 62 shows the
                    // message and clears the cell.
                    string mMax = Convert.ToString(dgv[e.ColumnIndex, 0].Value);
                    if (int.TryParse(mMax, out max) == true)
                    {
                        int valMark = Convert.ToInt32(mark);

                        if (valMark > max)
                        {
                            MessageBox.Show("The mark you entered is higher than the maximum mark \nPlease correct this before you continue.");
                            mark = null;
                        }

                        else
                        {
                            UserControlMod.setGridFont(ref dgv, valMark, max, e.RowIndex, e.ColumnIndex);
                        }
                    }
                    else
                    {
                        // Without a numeric maximum the entry cannot be checked, so the cell is
                        // cleared and the edit is reported as invalid.
                        mark = null;
                        check = "invalid";
                       
                    }

                }
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mark;
            }

            if (check == "invalid")
            {
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mark;
                return false;
            }

            // Any result other than "invalid" returns true, including a mark that was cleared for
            // being above the maximum.
            return true;
        }

        public bool goComputeAll(ref DataGridView dgv)
        {

            string siiMax = Convert.ToString(dgv["LiteracyMark", 0].Value);
            string ciiMax = Convert.ToString(dgv["NumeracyMark", 0].Value);

            Decimal siMax = 0.0M;
            Decimal ciMax = 0.0M;

            // If either maximum is missing or non-numeric, the pass stops before any row changes.
            // A maximum of 0 parses, but the later division then throws DivideByZeroException.
            if ( !decimal.TryParse(siiMax, out siMax))
                {return false;}

            if  ( !decimal.TryParse(ciiMax, out ciMax))
            { return false; }

            // Starts at 1 to skip the maximum row.
            for (int i = 1; i < dgv.RowCount; i++)
            {

                //  For writing Literacy percentage and mark
                string siiMark = Convert.ToString(dgv["LiteracyMark", i].Value);

                decimal siscore = 0.0M;

                // A blank or non-numeric mark leaves that row's existing percent and code
                // untouched.
                if (decimal.TryParse(siiMark, out siscore))
                {

                    siscore = (siscore / siMax) * 100;
                    // Convert.ToInt32 rounds halves to even: 13 out of 40 gives 32.5 and is stored
                    // as "32", while 17 out of 20 gives "85".
                    siiMark = Convert.ToString(Convert.ToInt32(siscore));
                    dgv["LiteracyPercent", i].Value = siiMark;
                    dgv["LiteracyCode", i].Value = UserControlMod.departmentCodes(siiMark);

                }
                //end


                string ciiMark = Convert.ToString(dgv["NumeracyMark", i].Value);
                decimal ciscore = 0.0M;

                if (decimal.TryParse(ciiMark, out ciscore))
                {
                    ciscore = (ciscore / ciMax) * 100;
                    ciiMark = Convert.ToString(Convert.ToInt32(ciscore));
                    dgv["NumeracyPercent", i].Value = ciiMark;
                    dgv["NumeracyCode", i].Value = UserControlMod.departmentCodes(ciiMark);

                }



            }
            return true;
        }

        public bool goComputeRow(ref DataGridView dgv, int rowNumber)
        {
            string siiMax = Convert.ToString(dgv["LiteracyMark", 0].Value);
            string ciiMax = Convert.ToString(dgv["NumeracyMark", 0].Value);


            Decimal siMax = 0.0M;
            Decimal ciMax = 0.0M;

            // Unlike goComputeAll, this tells the user which maximum is missing.
            if (!decimal.TryParse(siiMax, out siMax))
            {
                MessageBox.Show("You need to have a maximum mark for the Literacy column");
                return false;
            }

            if (!decimal.TryParse(ciiMax, out ciMax))
            {
                MessageBox.Show("You need to have a maximum mark for the Numeracy column");
                return false;
            }

            //  For writing Literacy percentage and mark
            string siiMark = Convert.ToString(dgv["LiteracyMark", rowNumber].Value);

            decimal siscore = 0.0M;

            // Uses the same calculation as goComputeAll, but only for rowNumber, which is used as
            // given; passing 0 would convert the maximum row itself.
            if (decimal.TryParse(siiMark, out siscore))
            {

                siscore = (siscore / siMax) * 100;
                siiMark = Convert.ToString(Convert.ToInt32(siscore));
                dgv["LiteracyPercent", rowNumber].Value = siiMark;
                dgv["LiteracyCode", rowNumber].Value = UserControlMod.departmentCodes(siiMark);

            }
            //end

            string ciiMark = Convert.ToString(dgv["NumeracyMark", rowNumber].Value);
            decimal ciscore = 0.0M;

            if (decimal.TryParse(ciiMark, out ciscore))
            {
                ciscore = (ciscore / ciMax) * 100;
                ciiMark = Convert.ToString(Convert.ToInt32(ciscore));
                dgv["NumeracyPercent", rowNumber].Value = ciiMark;
                dgv["NumeracyCode", rowNumber].Value = UserControlMod.departmentCodes(ciiMark);

            }
            return true;
        }


    }
}
