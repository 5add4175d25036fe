/*
 * Builds the columns of a mark book DataGridView from the headings, subtotal positions and total
 * positions held in a ListClassMarkBook. Five fixed columns come first, two of them hidden, and
 * every remaining heading then becomes a column. Each of those columns gets its width and colour
 * from whether its index appears in one of the two subtotal lists. After that loop, the columns at
 * the adjusted, final, mbkCassTotLoc and mbkTestTotLoc positions are recoloured, and the adjusted
 * column is hidden. Both public methods run the same steps, so a layout change made in one has to
 * be copied to the other.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CalsaLin.MainClass;

namespace CalsaLin.Marksfolder
{
    /// <summary>
    /// Holds no state, and each call only adds columns to the grid passed in, so one instance can
    /// build any number of grids.
    /// </summary>
    class BuildMarkBookGridAll
    {
        public BuildMarkBookGridAll()
        {
        }//BuildMarkBookGridAll

        /// <summary>
        /// Expects an empty grid and at least five headings. Columns.Add appends, and every later
        /// line reaches a column by the same index as its heading, so columns already present would
        /// put each heading's settings on the wrong column. Every column is made non-sortable, so
        /// clicking a header does not reorder the rows.
        /// </summary>
        public void createDataGridView(ref DataGridView dataGridView1, ref ListClassMarkBook mbkHeadings)
        {
            int dvtLocTemp = mbkHeadings.mbkTestTotLoc;

            // Indexes 0 and 1 are hidden and read-only: kept in each row but neither shown nor
            // editable.
            dataGridView1.Columns.Add("ChildID", mbkHeadings.mbkColumnNames[0]);
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[0].ReadOnly = true;


            dataGridView1.Columns.Add("Language", mbkHeadings.mbkColumnNames[1]);
            dataGridView1.Columns[1].Visible = false;
            dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[1].ReadOnly = true;

            dataGridView1.Columns.Add("No", mbkHeadings.mbkColumnNames[2]);
            // Fill weights are relative. With weights 1, 300 and 1 for number, name and grade, the
            // name column takes most spare width whenever the grid sizes columns in Fill mode,
            // while MinimumWidth keeps the narrow ones readable.
            dataGridView1.Columns[2].FillWeight = 1f;
            dataGridView1.Columns[2].MinimumWidth = 30;
            dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[2].ReadOnly = true;

            dataGridView1.Columns.Add("NameSurname", mbkHeadings.mbkColumnNames[3]);
            dataGridView1.Columns[3].FillWeight = 300f;
            dataGridView1.Columns[3].MinimumWidth = 100;
            dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[3].ReadOnly = true;

            dataGridView1.Columns.Add("Grade", mbkHeadings.mbkColumnNames[4]);
            dataGridView1.Columns[4].FillWeight = 1f;
            dataGridView1.Columns[4].MinimumWidth = 30;
            dataGridView1.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[4].ReadOnly = true;


            // Walks the remaining headings from index 5. cassCnt and testCnt point at the next
            // unmatched entry in each subtotal list, so both lists must be ascending and hold only
            // indexes of 5 or more. Otherwise an entry is never matched and every later entry in
            // that list is missed too, for example [9, 7] matches only 9.
            int i = 5; int cassCnt = 0, testCnt = 0;
            while (i < mbkHeadings.mbkColumnNames.Count)
            {
                // The first list is checked first: if an index appears in both lists, only cassCnt
                // advances, leaving testCnt stuck on that index so the rest of mbkTestEndSubTot is
                // never matched.
                if (cassCnt < mbkHeadings.mbkCassEndSubTot.Count && i == mbkHeadings.mbkCassEndSubTot[cassCnt])
                {
                    // Subtotal columns are named "subTot" plus their index (index 9 gives
                    // "subTot9"). They are wider than mark columns, with fill weight 100 against
                    // 50, are shaded light cyan, and are not set read-only here.
                    dataGridView1.Columns.Add("subTot" + (Convert.ToString(i)), mbkHeadings.mbkColumnNames[i]);
                    dataGridView1.Columns[i].FillWeight = 100f;
                    dataGridView1.Columns[i].MinimumWidth = 40;
                    dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    cassCnt ++;
                }
                else if (testCnt < mbkHeadings.mbkTestEndSubTot.Count && i == mbkHeadings.mbkTestEndSubTot[testCnt])
                {
                    dataGridView1.Columns.Add("subTot" + (Convert.ToString(i)), mbkHeadings.mbkColumnNames[i]);
                    dataGridView1.Columns[i].FillWeight = 100f;
                    dataGridView1.Columns[i].MinimumWidth = 40;
                    dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    testCnt++;
                }
                else
                {
                    // Any other heading becomes an ordinary mark column named by its index alone,
                    // such as "6".
                    dataGridView1.Columns.Add(Convert.ToString(i), mbkHeadings.mbkColumnNames[i]);
                    dataGridView1.Columns[i].FillWeight = 50f;
                    dataGridView1.Columns[i].MinimumWidth = 30;
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                i++;
            }

            // These positions are applied after the loop, so their colours replace the light cyan
            // if a position is also a subtotal index. Each must be below the heading count or the
            // indexer throws ArgumentOutOfRangeException. The mbkAdjustMarkLoc column is hidden
            // but keeps its cells.
            dataGridView1.Columns[mbkHeadings.mbkAdjustMarkLoc].DefaultCellStyle.BackColor = Color.AntiqueWhite;
            dataGridView1.Columns[mbkHeadings.mbkAdjustMarkLoc].Visible = false;

            dataGridView1.Columns[mbkHeadings.mbkFinalMarkLoc].DefaultCellStyle.BackColor = Color.Gold;

            dataGridView1.Columns[mbkHeadings.mbkCassTotLoc].DefaultCellStyle.BackColor = Color.Orange;

            dataGridView1.Columns[mbkHeadings.mbkTestTotLoc].DefaultCellStyle.BackColor = Color.Orange;

        }//createDataGridView


        /// <summary>
        /// Repeats createDataGridView step for step on the mark book passed as tempBookTest, with
        /// the same preconditions: an empty grid, at least five headings, and subtotal lists in
        /// ascending order.
        /// </summary>
        public void createDataGridViewTest(ref DataGridView dataGridView1, ref ListClassMarkBook tempBookTest)
        {
            int dvtLocTemp = tempBookTest.mbkTestTotLoc;

            dataGridView1.Columns.Add("ChildID", tempBookTest.mbkColumnNames[0]);
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[0].ReadOnly = true;


            dataGridView1.Columns.Add("Language", tempBookTest.mbkColumnNames[1]);
            dataGridView1.Columns[1].Visible = false;
            dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[1].ReadOnly = true;

            dataGridView1.Columns.Add("No", tempBookTest.mbkColumnNames[2]);
            dataGridView1.Columns[2].FillWeight = 1f;
            dataGridView1.Columns[2].MinimumWidth = 30;
            dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[2].ReadOnly = true;

            dataGridView1.Columns.Add("NameSurname", tempBookTest.mbkColumnNames[3]);
            dataGridView1.Columns[3].FillWeight = 300f;
            dataGridView1.Columns[3].MinimumWidth = 100;
            dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[3].ReadOnly = true;

            dataGridView1.Columns.Add("Grade", tempBookTest.mbkColumnNames[4]);
            dataGridView1.Columns[4].FillWeight = 1f;
            dataGridView1.Columns[4].MinimumWidth = 30;
            dataGridView1.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[4].ReadOnly = true;


            // Same subtotal walk as above: index 5 onward, one pointer per list, and the first
            // list wins on a shared index.
            int i = 5; int cassCnt = 0, testCnt = 0;
            while (i < tempBookTest.mbkColumnNames.Count)
            {
                if (cassCnt < tempBookTest.mbkCassEndSubTot.Count && i == tempBookTest.mbkCassEndSubTot[cassCnt])
                {
                    dataGridView1.Columns.Add("subTot" + (Convert.ToString(i)), tempBookTest.mbkColumnNames[i]);
                    dataGridView1.Columns[i].FillWeight = 100f;
                    dataGridView1.Columns[i].MinimumWidth = 40;
                    dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    cassCnt++;
                }
                else if (testCnt < tempBookTest.mbkTestEndSubTot.Count && i == tempBookTest.mbkTestEndSubTot[testCnt])
                {
                    dataGridView1.Columns.Add("subTot" + (Convert.ToString(i)), tempBookTest.mbkColumnNames[i]);
                    dataGridView1.Columns[i].FillWeight = 100f;
                    dataGridView1.Columns[i].MinimumWidth = 40;
                    dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    testCnt++;
                }
                else
                {
                    dataGridView1.Columns.Add(Convert.ToString(i), tempBookTest.mbkColumnNames[i]);
                    dataGridView1.Columns[i].FillWeight = 50f;
                    dataGridView1.Columns[i].MinimumWidth = 30;
                    dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                i++;
            }

            // As in createDataGridView, these positions override the loop's colours and must each
            // be a valid column index.
            dataGridView1.Columns[tempBookTest.mbkAdjustMarkLoc].DefaultCellStyle.BackColor = Color.AntiqueWhite;
            dataGridView1.Columns[tempBookTest.mbkAdjustMarkLoc].Visible = false;

            dataGridView1.Columns[tempBookTest.mbkFinalMarkLoc].DefaultCellStyle.BackColor = Color.Gold;

            dataGridView1.Columns[tempBookTest.mbkCassTotLoc].DefaultCellStyle.BackColor = Color.Orange;

            dataGridView1.Columns[tempBookTest.mbkTestTotLoc].DefaultCellStyle.BackColor = Color.Orange;

        }//createDataGridViewTest
    }
}
