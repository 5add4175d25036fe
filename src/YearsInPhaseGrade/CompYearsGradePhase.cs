using System;
using System.Linq;

namespace CalsaLin.YearsInPhaseGrade {
    public class CompYearsGradePhase {
        // Returns the given years in phase number if it is above 1,
        // otherwise the number worked out from the grade; 0 if it cannot be parsed
        public int computeYearsInPhase(string yearsInPhase_str, int gradeNumber_int) {
            // Worked examples: ("3", 8) returns 3, ("1", 8) returns 2, and ("0", 13) returns 0.
            int yearsInPhase_int = 0;
            if (Int32.TryParse(yearsInPhase_str, out yearsInPhase_int)) {
                // try to convert
                // success give it another shot at computing the years in the stage
                if (yearsInPhase_int <= 1) {
                    // Only a given count of 1 or less, negatives included, is replaced by the
                    // grade-based count, so any entered count above 1 always wins over the grade.
                    yearsInPhase_int = computeYearsInPhase(yearsInPhase_int, gradeNumber_int);
                }
            }else{
                // Conversion failed
                computeYearsInPhase(0, gradeNumber_int);
            }
            return yearsInPhase_int;
        }
        /// <summary>
        /// The incoming count is never read, because every path overwrites it, so only the grade
        /// decides the result. Grades run in groups of three: 1-3, 4-6, 7-9 and 10-12 each give 1,
        /// 2, 3 in turn, so grade 11 gives 2.
        /// </summary>
        private int computeYearsInPhase(int yearInPhase_int , int gradeNumber_int) {
                switch (gradeNumber_int)
                {
                    // Check for grade -1
                    case -1:
                        // Grade -1 counts as the first year, the same as grade 1.
                        yearInPhase_int = 1;
                        break;
                    // Check for grade 1
                    case 1:
                        yearInPhase_int = 1;
                        break;
                    // Check for grade 2
                    case 2:
                        yearInPhase_int = 2;
                        break;
                    // Check for grade 3
                    case 3:
                        yearInPhase_int = 3;
                        break;
                    // Check for grade 4
                    case 4:
                        yearInPhase_int = 1;
                        break;
                    // Check for grade 5
                    case 5:
                        yearInPhase_int = 2;
                        break;
                    // Check for grade 6
                    case 6:
                        yearInPhase_int = 3;
                        break;
                    // Check for grade 7
                    case 7:
                        yearInPhase_int = 1;
                        break;
                    // Check for grade 8
                    case 8:
                        yearInPhase_int = 2;
                        break;
                    // Check for grade 9
                    case 9:
                        yearInPhase_int = 3;
                        break;
                    // Check for grade 10
                    case 10:
                        yearInPhase_int = 1;
                        break;
                    // Check for grade 11
                    case 11:
                        yearInPhase_int = 2;
                        break;
                    // Check for grade 12
                    case 12:
                        yearInPhase_int = 3;
                        break;
                    // any other grade gives zero
                    default:
                        // Grade 0, grades below -1 and grades above 12 all give 0.
                        yearInPhase_int=0;
                        break;
                }
                return yearInPhase_int;
        }
    }
}
