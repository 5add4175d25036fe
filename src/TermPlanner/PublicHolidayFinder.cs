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
             // parsed again on every check. Month "0" marks a day counted from Easter Sunday.
             holidayArray = new string[,]
            {

                {"1","1","New Years Day"},
                {"21","3","Human Rights Day"},
                {"-2","0","Good Friday"},
                {"0","0","Easter Sunday"},
                {"1","0","Family Day"},
                {"27","4","Freedom Day"},
                {"1","5","Workers Day"},
                {"16","6","Youth Day"},
                {"9","8","National Womans Day"},
                {"24","9","Heritage Day"},
                {"16","12","Day of Reconciliation"},
                {"25","12","Christmas Day"},
                {"26","12","Day of Goodwill"}
            };

             holidayName = null;

        }

        public bool isPublicHoliday(ref DateTime SDate)
        {
            
            // Entries are checked in table order and the first match wins, so a date listed twice
            // reports the earlier name. Easter days are found in the year of the date checked.
            for (int i = 0; i <= holidayArray.GetLength(0) - 1; i++)
            {

                int sMonthInt = SDate.Month;
                int hMonthInt = Convert.ToInt32(holidayArray[i, 1]);
                int hDayInt = Convert.ToInt32(holidayArray[i,0]);
                if (hMonthInt == 0)
                {
                    DateTime easterDay = easterSunday(SDate.Year).AddDays(hDayInt);
                    hMonthInt = easterDay.Month;
                    hDayInt = easterDay.Day;
                }

                if(sMonthInt == hMonthInt)
                {
                    int sDayInt = SDate.Day;

                    if (sDayInt == hDayInt)
                    {
                        // The name stays set after a later non-holiday check, because a miss never
                        // clears it.
                        holidayName = holidayArray[i, 2];
                        return true;
                    }
                }
               
            }
            // A holiday that falls on a Sunday is kept on the Monday after it.
            DateTime sunday = SDate.AddDays(-1);
            if (SDate.DayOfWeek == DayOfWeek.Monday && isPublicHoliday(ref sunday))
            {
                holidayName += " observed";
                return true;
            }
            return false;
        }

        /// <summary>
        /// Easter Sunday of the year in the Gregorian calendar (the anonymous algorithm).
        /// </summary>
        private static DateTime easterSunday(int year)
        {
            int a = year % 19, b = year / 100, c = year % 100;
            int d = b / 4, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
            int h = (19 * a + b - d - g + 15) % 30, i = c / 4, k = c % 4;
            int l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
            int month = (h + l - 7 * m + 114) / 31, day = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(year, month, day);
        }

        public string getHolidayName
        {
            // This is null until a check finds a match.
            get { return holidayName; }


        }
    }
}
