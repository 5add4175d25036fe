/*
 * Describes the column layout of an Excel mark book as plain settable data. It holds the column
 * names, four lists giving where each Cass and Test subtotal range begins and ends, and single
 * positions for the Cass total, Test total, final mark and adjusted mark. Nothing here reads or
 * checks the values; other code fills them in and reads them back.
 */
using System.Collections.Generic;

namespace CalsaLin.CustomiseMarkbook
{
    public class markBookClass
    {
        //Start and End variables are the locations in array not the cell number in the Excel Mark Book
        List<string> _mbkColumnNames;
        /// <summary>
        /// Start and end positions are kept in two separate lists, and nothing here checks that the
        /// lists have equal length or that a start does not come after its end.
        /// </summary>
        List<int> _mbkCassStartSubTot;
        List<int> _mbkCassEndSubTot;
        List<int> _mbkTestStartSubTot;
        List<int> _mbkTestEndSubTot;
        /// <summary>
        /// With the parameterless constructor all four positions stay 0, which is also a valid
        /// array index, so an unset position can't be told apart from the first column.
        /// </summary>
        int _mbkFinalMarkLoc;
        int _mbkCassTotLoc;
        int _mbkTestTotLoc;
        int _mbkAdjustMarkLoc;

        public List<string> mbkColumnNames
        {
            get { return _mbkColumnNames; }
            set { _mbkColumnNames = value; }
        }
        public List<int> mbkCassStartSubTot
        {
            get { return _mbkCassStartSubTot; }
            set { _mbkCassStartSubTot = value;}
        }
        public List<int> mbkCassEndSubTot
        {
            get { return _mbkCassEndSubTot; }
            set { _mbkCassEndSubTot = value; }
        }
        public List<int> mbkTestStartSubTot
        {
            get { return _mbkTestStartSubTot; }
            set { _mbkTestStartSubTot = value; }
        }
        public List<int> mbkTestEndSubTot
        {
            get { return _mbkTestEndSubTot; }
            set { _mbkTestEndSubTot = value; }
        }
         public int mbkFinalMarkLoc
        {
            get { return _mbkFinalMarkLoc; }
            set { _mbkFinalMarkLoc = value; }
        }
        public int mbkCassTotLoc
        {
            get { return _mbkCassTotLoc; }
            set { _mbkCassTotLoc = value; }
        }
        public int mbkTestTotLoc
        {
            get { return _mbkTestTotLoc; }
            set { _mbkTestTotLoc = value;}
        }
        public int mbkAdjustMarkLoc
        {
            get { return _mbkAdjustMarkLoc; }
            set { _mbkAdjustMarkLoc = value; }
        }
        /// <summary>
        /// Leaves every list null, so callers must assign them before indexing.
        /// </summary>
        public markBookClass()
        {

        }

        public markBookClass(List<string> mbkColumnNames, List<int> mbkCassStartSubTot, List<int> mbkCassEndSubTot,
            List<int> mbkTestStartSubTot, List<int> mbkTestEndSubTot, int mbkFinalMarkLoc, int mbkCassTotLoc, 
            int mbkTestTotLoc, int mbkAdjustMarkLoc)
        {
            // The lists are stored by reference and not copied, so later changes to the caller's
            // lists show up here, and changes made here show up in the caller's lists.
            this.mbkColumnNames = mbkColumnNames;
            this.mbkCassStartSubTot = mbkCassStartSubTot;
            this.mbkCassEndSubTot = mbkCassEndSubTot;
            this.mbkTestStartSubTot = mbkTestStartSubTot;
            this.mbkTestEndSubTot = mbkTestEndSubTot;
            this.mbkFinalMarkLoc = mbkFinalMarkLoc;
            this.mbkCassTotLoc = mbkCassTotLoc;
            this.mbkTestTotLoc = mbkTestTotLoc;
            this.mbkAdjustMarkLoc = mbkAdjustMarkLoc;
        }
    }
}
