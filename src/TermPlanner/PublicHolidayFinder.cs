using System;

namespace CalsaLin.TermPlanner
{
    /// <summary>
    /// I have created this class so that it can be easily changed and used throught out the ENTIRE SOLUTION as it obtains the dates
    /// of public holidays.
    /// </summary>
    public class PublicHolidayFinder
    {
        string[,] holidayArray;
        string holidayName;

        public PublicHolidayFinder()
        {
             // Each row holds day, month and name as strings, in that column order. They are
             // parsed again on every check.
             holidayArray = new string[,]
            {

                {"1","1","New Years Day"},
                {"21","3","Human Rights Day"},
                {"10","4","Good Friday"},
                {"12","4","Easter Sunday"},
                {"13","4","Family Day"},
                {"27","4","Freedom Day"},
                {"1","5","Workers Day"},
                {"16","6","Youth Day"},
                {"9","8","National Womans Day"},
                {"10","8","National Womans Day observed"},
                {"24","9","Heritage Day"},
                {"16","12","Day of Reconciliation"},
                {"25","12","Christmas Day"},
                {"26","12","Day of Goodwill"}
            };

             holidayName = null;

        }

        public bool isPublicHoliday(ref DateTime SDate)
        {
            
            // Entries are checked in table order and the first day-and-month match wins, so a date
            // listed twice reports the earlier name. The year is never compared.
            for (int i = 0; i <= holidayArray.GetLength(0) - 1; i++)
            {

                int sMonthInt = SDate.Month;
                int hMonthInt = Convert.ToInt32(holidayArray[i, 1]);

                if(sMonthInt == hMonthInt)
                {
                    int sDayInt = SDate.Day;
                    int hDayInt = Convert.ToInt32(holidayArray[i,0]);

                    if (sDayInt == hDayInt)
                    {
                        // The name stays set after a later non-holiday check, because a miss never
                        // clears it.
                        holidayName = holidayArray[i, 2];
                        return true;
                    }
                }
               
            }
            return false;
        }

        public string getHolidayName
        {
            // This is null until a check finds a match.
            get { return holidayName; }


        }
    }
}
