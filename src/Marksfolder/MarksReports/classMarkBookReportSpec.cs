/*
 * Holds one record of 32 values, all plain strings, each exposed through a get/set property that
 * reads and writes its own backing field directly. The constructor fills the first five, and the
 * other 27 stay null until a caller assigns them. Nothing here parses, checks or computes a value,
 * so marks and totals are kept exactly as the caller supplies them.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Windows.Media.TextFormatting;

namespace CalsaLin.Marksfolder.MarksReports
{
    /// <summary>
    /// Instances are mutable: any property can be overwritten after construction, including the
    /// five the constructor sets.
    /// </summary>
    class classMarkBookReportSpec
    {
        /// <summary>
        /// These five are the only fields the constructor assigns, taken in parameter order. All
        /// five parameters are strings, so swapped arguments at a call site still compile and store
        /// values in the wrong slots.
        /// </summary>
        private string _c01_childId;
        private string _c02_childLang;
        private string _c03_dgvNo;
        private string _c04_childName;
        private string _c05_gradeName;

        /// <summary>
        /// These four start null. They are not derived from the mark or test fields below, so a
        /// caller that changes a mark must also set any total it wants to match.
        /// </summary>
        private string _c06_termMarkFinal;
        private string _c07_adjustMark;
        private string _c08_cassSubTot;
        private string _c09_testSubTot;

        /// <summary>
        /// There are fifteen numbered mark slots, c10 through c24. Unset slots are null rather than
        /// empty, so code that reads them should allow for null.
        /// </summary>
        private string _c10_mark1;
        private string _c11_mark2;
        private string _c12_mark3;
        private string _c13_mark4;
        private string _c14_mark5;
        private string _c15_mark6;
        private string _c16_mark7;
        private string _c17_mark8;
        private string _c18_mark9;
        private string _c19_mark10;
        private string _c20_mark11;
        private string _c21_mark12;
        private string _c22_mark13;
        private string _c23_mark14;
        private string _c24_mark15;
        /// <summary>
        /// Like the totals above, this is stored as given, and nothing here sums c10 to c24 into
        /// it.
        /// </summary>
        private string _c25_subTotCass;

        /// <summary>
        /// Five numbered test slots come first, then a subtotal and a term mark. None of these
        /// values is checked as a number, so a value such as "abc" is kept unchanged.
        /// </summary>
        private string _c26_test1;
        private string _c27_test2;
        private string _c28_test3;
        private string _c29_test4;
        private string _c30_test5;
        private string _c31_subTotR;
        private string _c32_termMark;

        /// <summary>
        /// The constructor takes no values for the remaining 27 fields. For example, new
        /// classMarkBookReportSpec("7", "E", "3", "A", "B") leaves c06_termMarkFinal through
        /// c32_termMark all null.
        /// </summary>
        public classMarkBookReportSpec(String childIdIn, String childLangIn, String dgvNoIn, String childNameIn, String gradeNameIn)
        {
            _c01_childId = childIdIn;
            _c02_childLang = childLangIn;
            _c03_dgvNo = dgvNoIn;
            _c04_childName = childNameIn;
            _c05_gradeName = gradeNameIn;
        }

        /// <summary>
        /// Every property follows this pattern: the getter returns the backing field, and the
        /// setter stores the value unchanged, with no validation, trimming or change notification.
        /// </summary>
        public string c01_childId
        {
            get => _c01_childId;
            set => _c01_childId = value;
        }

        public string c02_childLang
        {
            get => _c02_childLang;
            set => _c02_childLang = value;
        }

        public string c03_dgvNo
        {
            get => _c03_dgvNo;
            set => _c03_dgvNo = value;
        }

        public string c04_childName
        {
            get => _c04_childName;
            set => _c04_childName = value;
        }

        public string c05_gradeName
        {
            get => _c05_gradeName;
            set => _c05_gradeName = value;
        }

        /// <summary>
        /// This property is read back exactly as last set and is never recalculated from the
        /// subtotal or adjustment properties.
        /// </summary>
        public string c06_termMarkFinal
        {
            get => _c06_termMarkFinal;
            set => _c06_termMarkFinal = value;
        }

        public string c07_adjustMark
        {
            get => _c07_adjustMark;
            set => _c07_adjustMark = value;
        }

        public string c08_cassSubTot
        {
            get => _c08_cassSubTot;
            set => _c08_cassSubTot = value;
        }

        public string c09_testSubTot
        {
            get => _c09_testSubTot;
            set => _c09_testSubTot = value;
        }

        public string c10_mark1
        {
            get => _c10_mark1;
            set => _c10_mark1 = value;
        }

        public string c11_mark2
        {
            get => _c11_mark2;
            set => _c11_mark2 = value;
        }

        public string c12_mark3
        {
            get => _c12_mark3;
            set => _c12_mark3 = value;
        }

        public string c13_mark4
        {
            get => _c13_mark4;
            set => _c13_mark4 = value;
        }

        public string c14_mark5
        {
            get => _c14_mark5;
            set => _c14_mark5 = value;
        }

        public string c15_mark6
        {
            get => _c15_mark6;
            set => _c15_mark6 = value;
        }

        public string c16_mark7
        {
            get => _c16_mark7;
            set => _c16_mark7 = value;
        }

        public string c17_mark8
        {
            get => _c17_mark8;
            set => _c17_mark8 = value;
        }

        public string c18_mark9
        {
            get => _c18_mark9;
            set => _c18_mark9 = value;
        }

        public string c19_mark10
        {
            get => _c19_mark10;
            set => _c19_mark10 = value;
        }

        public string c20_mark11
        {
            get => _c20_mark11;
            set => _c20_mark11 = value;
        }

        public string c21_mark12
        {
            get => _c21_mark12;
            set => _c21_mark12 = value;
        }

        public string c22_mark13
        {
            get => _c22_mark13;
            set => _c22_mark13 = value;
        }

        public string c23_mark14
        {
            get => _c23_mark14;
            set => _c23_mark14 = value;
        }

        public string c24_mark15
        {
            get => _c24_mark15;
            set => _c24_mark15 = value;
        }

        public string c25_subTotCass
        {
            get => _c25_subTotCass;
            set => _c25_subTotCass = value;
        }

        public string c26_test1
        {
            get => _c26_test1;
            set => _c26_test1 = value;
        }

        public string c27_test2
        {
            get => _c27_test2;
            set => _c27_test2 = value;
        }

        public string c28_test3
        {
            get => _c28_test3;
            set => _c28_test3 = value;
        }

        public string c29_test4
        {
            get => _c29_test4;
            set => _c29_test4 = value;
        }

        public string c30_test5
        {
            get => _c30_test5;
            set => _c30_test5 = value;
        }

        public string c31_subTotR
        {
            get => _c31_subTotR;
            set => _c31_subTotR = value;
        }

        /// <summary>
        /// This is the last of the 32 properties. A new value needs both a backing field and a
        /// matching property in this same pattern.
        /// </summary>
        public string c32_termMark
        {
            get => _c32_termMark;
            set => _c32_termMark = value;
        }


    }
}
