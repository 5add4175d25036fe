/*
 * Maps a school grade number to a phase record holding an id, a display name, and the lowest and
 * highest grade in that phase. The grade constructor fills every field by calling four separate
 * lookups that repeat the same grade ranges, so changing one range means changing all four. A
 * grade that no branch handles shows a blocking message box and falls back to "Unknown" or 0
 * instead of throwing. ToString returns the name, so anything that displays the object through
 * ToString shows the phase name.
 */
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace CalsaLin.MainClass
{
    public class ListClassPhase
    {
        private int _phase_id;
        private string _phaseName_str;
        private int _phase_low_int;
        private int _phase_upper_int;

        public ListClassPhase()
        {
        }

        public ListClassPhase(int phase_idIn, string phaseName_strIn, int phase_low_intIn, int phase_upper_intIn)
        {
            _phase_id = phase_idIn;
            _phaseName_str = phaseName_strIn;
            _phase_low_int = phase_low_intIn;
            _phase_upper_int = phase_upper_intIn;
        }

        /// <summary>
        /// Builds the phase from a grade; for example, grade 5 gives id 2, name "Inter", and limits
        /// 4 and 6. Each lookup runs on its own, so a grade that matches no branch can raise
        /// several message boxes in a row.
        /// </summary>
        public ListClassPhase(int gradeNo)
        {
            _phase_id = getPhase_id(gradeNo);
            _phaseName_str = getPhaseName(gradeNo);
            _phase_low_int = getPhase_low_limit(gradeNo);
            _phase_upper_int = getPhase_upper_limit(gradeNo);
        }
        public int phase_id
        {
            get { return _phase_id; }
            set { _phase_id = value; }
        }
        public string phaseName_str
        {
            get { return _phaseName_str; }
            set { _phaseName_str = value; }
        }
        public int phase_low_int
        {
            get { return _phase_low_int; }
            set { _phase_low_int = value; }
        }
        public int phase_upper_int
        {
            get { return _phase_upper_int; }
            set { _phase_upper_int = value; }
        }

        public string getPhaseName(int gradeN)
        {
            // Grade -1 is a phase of its own, and every grade above 12 falls into the single
            // "Special" phase however large it is.
            if (gradeN == -1) { return "Pre-primary"; }
            else if (gradeN >= 1 & gradeN <= 3) { return "Foundation"; }
            else if (gradeN >= 4 & gradeN <= 6) { return "Inter"; }
            else if (gradeN >= 7 & gradeN <= 9) { return "Senior"; }
            else if (gradeN >= 10 & gradeN <= 12) { return "Fet"; }
            else if (gradeN > 12) { return "Special"; }
            else
            {
                // The caller still gets "Unknown" back after the user closes the box, so no
                // exception reaches it.
                MessageBox.Show(null, "I am unable to find the correct database to useGrade Number = " + gradeN, "ListClassGrade Error : ");
                return "Unknown";
            }
        }
        private int getPhase_low_limit(int gradeN)
        {
            // For grades above 12 the limits are fixed at 30 and 40 rather than taken from the
            // grade; grade 15, for example, gets 30 to 40.
            if (gradeN == -1) { return -1; }
            else if (gradeN >= 1 & gradeN <= 3) { return 1; }
            else if (gradeN >= 4 & gradeN <= 6) { return 4; }
            else if (gradeN >= 7 & gradeN <= 9) { return 7; }
            else if (gradeN >= 10 & gradeN <= 12) { return 10; }
            else if (gradeN > 12) { return 30; }
            else
            {
                MessageBox.Show(null, "I am unable to find the correct lower limit to use for the phase. Grade Number = " + gradeN, "ListClassGrade Error : ");
                return 0;
            }
        }

        private int getPhase_upper_limit(int gradeN)
        {
            if (gradeN == -1) { return -1; }
            else if (gradeN >= 0 & gradeN <= 3) { return 3; }
            else if (gradeN >= 4 & gradeN <= 6) { return 6; }
            else if (gradeN >= 7 & gradeN <= 9) { return 9; }
            else if (gradeN >= 10 & gradeN <= 12) { return 12; }
            else if (gradeN > 12) { return 40; }
            else
            {
                MessageBox.Show(null, "I am unable to find the correct Upper limit for the phase. Grade Number = " + gradeN, " ListClassGrade Error : ");
                return 0;
            }
        }


        /// <summary>
        /// Ids run from 1 to 4 for the four three-grade bands in order. Grades above 12 get 5,
        /// grade -1 gets -1, and any grade no branch matches gets 0.
        /// </summary>
        public int getPhase_id(int gradeN)
        {
            if (gradeN == -1) { return -1; }
            else if (gradeN >= 1 & gradeN <= 3) { return 1; }
            else if (gradeN >= 4 & gradeN <= 6) { return 2; }
            else if (gradeN >= 7 & gradeN <= 9) { return 3; }
            else if (gradeN >= 10 & gradeN <= 12) { return 4; }
            else if (gradeN > 12) { return 5; }
            else
            {
                MessageBox.Show(null, "I am unable to find the correct Upper limit for the phase. Grade Number = " + gradeN, " ListClassGrade Error : ");
                return 0;
            }
        }
        public override string ToString()
        {
            // Returns null if the parameterless constructor was used and the name was never set.
            return _phaseName_str;
        }
       
    }
}
