/*
 * Converts between DateTime values and day, month and year strings held in the instance.
 * getDTstring and getDayMonthYearFromStr set the three parts, which the properties expose.
 * getDateTimeObj then rebuilds a DateTime from those parts, so one of the two must be called
 * first. getDateTimeObjFromString does both steps and falls back to the current time.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;

using Microsoft.Reporting.WinForms;

namespace CalsaLin.TermPlanner
{
    public class MyDateTimeClass
    {
        public string errorStr { get { return _errorStr; } }
        public string day { get { return _day; } }
        public string month { get { return _month; } }
        public string year { get { return _year; } }

        private string _errorStr = string.Empty;
        private string _day = string.Empty;
        private string _month = string.Empty;
        private string _year = string.Empty;

        public string getDTstring(DateTime dt)
        {
            // Day and month are padded to two digits, but the year is not: 5 March 2024 gives
            // 05-03-2024.
            _day = (dt.Day > 9) ? dt.Day.ToString() : "0" + dt.Day.ToString();
            _month = (dt.Month > 9) ? dt.Month.ToString() : "0" + dt.Month.ToString();
            _year = Convert.ToString(dt.Year);
            return _day + "-" + _month + "-" + _year;
        }
        public bool getDayMonthYearFromStr(string dayMonthYear)
        {
            DateTime dt;
            // First tries eight digits with no separator: 05032024 gives the parts 5, 3 and 2024,
            // stored without padding.
            if (DateTime.TryParseExact(dayMonthYear,
              "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
            {
                _day = Convert.ToString(dt.Day);
                _month = Convert.ToString(dt.Month);
                _year = Convert.ToString(dt.Year);
            }
            else
            {
                // A null or empty string changes nothing and still returns true.
                if (!string.IsNullOrEmpty(dayMonthYear))
                {
                    string[] dmyArray = new string[3];
                    // A dash is checked before a slash. The parts are stored as typed, so
                    // 05-03-2024 keeps 05 and 03, and any parts after the third are ignored.
                    if (dayMonthYear.Contains('-')) dmyArray = dayMonthYear.Split('-');
                    else if (dayMonthYear.Contains('/')) dmyArray = dayMonthYear.Split('/');
                    else return false;
                    // The parts must be numbers that form a valid date. Otherwise false is returned
                    // and the previous parts are kept.
                    if (dmyArray.Length < 3) return false;
                    short d, m, y;
                    // For example, 31/02/2024 fails here because DateTime.DaysInMonth(2024, 2) is
                    // 29.
                    if (!short.TryParse(dmyArray[0], out d) || !short.TryParse(dmyArray[1], out m) || !short.TryParse(dmyArray[2], out y)
                        || y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m)) return false;
                    _day = dmyArray[0];
                    _month = dmyArray[1];
                    _year = dmyArray[2];
                }
            }
            return true;
        }
        public DateTime getDateTimeObj()
        {
            // With the initial empty parts, Convert.ToInt16 throws FormatException, so a
            // successful parse or getDTstring must come first.
            short day = Convert.ToInt16(_day);
            short month = Convert.ToInt16(_month);
            short year = Convert.ToInt16(_year);
            DateTime dtTemp = new DateTime(year, month, day);
            return dtTemp;
        }
        public DateTime getDateTimeObjFromString(string dtStr)
        {
            // Falls back to the current date when the string is null or empty or parsing reports
            // failure.
            DateTime defaultDt = DateTime.Now;
            if (!string.IsNullOrEmpty(dtStr) && getDayMonthYearFromStr(dtStr))
            {
                short day = Convert.ToInt16(_day);
                short month = Convert.ToInt16(_month);
                short year = Convert.ToInt16(_year);
                // A parsed date is at midnight, while the DateTime.Now fallback keeps the current
                // time of day.
                defaultDt = new DateTime(year, month, day);
            }
            return defaultDt;
        }
    }
}
