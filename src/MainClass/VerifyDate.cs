/*
 * Splits a date string into day, month and year text parts, which callers read back through the
 * properties after calling testDate. A year-first string is cut at fixed positions; otherwise the
 * parts are taken around slashes, with a four-digit year at the end. When that cutting throws, a
 * second pass reads a two-digit year after the last slash and widens it to four digits. The parts
 * stay strings and are never checked as a real calendar date.
 */
using System;


namespace CalsaLin.MainClass
{
    public class VerifyDate
    {

        string dateIn = string.Empty;
       string _dateStr = string.Empty;
       string _day = string.Empty;
       string _month = string.Empty;
       string _year = string.Empty;
       /// <summary>
       /// Set only by the second pass; nothing in this class sets it back to false, so it stays
       /// true for later calls on the same instance.
       /// </summary>
       bool _triedToFixErrors = false;

       /// <summary>
       /// Returns true when the parts were extracted; on empty input, or when both passes fail, the
       /// three parts are set to empty and it returns false.
       /// </summary>
       public bool testDate(string dateIn)
       {
           string instring = dateIn;
           try  // year first   "yyyy/mm/dd"  "yyyy-mm-dd"
           {
               if (string.IsNullOrEmpty(instring))
               {
                   _day = "";
                   _month = "";
                   _year = "";
               }
               else
               {
                   // Fixed positions suit "yyyy-mm-dd" or "yyyy/mm/dd": "2023-04-15" gives year
                   // 2023, month 04 and day 15; a shorter string makes Substring throw and sends
                   // control to the catch.
                   _year = instring.Substring(0, 4);
                   int tempInt = 0;

                   if (int.TryParse(_year, out tempInt))
                   {
                       _month = instring.Substring(5, 2);
                       _day = instring.Substring(8, 2);
                   }
                   else
                   {
                       // Day-first form: "15/04/2023" fails the year parse on "15/0", then gives
                       // day "15", month "04" and year "2023"; fewer than four characters after
                       // the last slash throw.
                       int slash1 = instring.IndexOf('/');
                       int slash2 = instring.LastIndexOf('/');
                       _year = instring.Substring(slash2 + 1, 4);
                       _month = instring.Substring(slash1 + 1, slash2 - slash1 - 1);
                       _day = instring.Substring(0, slash1);
                   }
                   return true;
               }

           }
           catch (Exception ex)   // now have either m/d/yyyy or m/d/yy
           {

               try
               {
                   string tDate = instring;
                   int lastSlash = tDate.LastIndexOf('/');

                   // "4/5/23" lands here because the four-character year Substring threw; "23"
                   // becomes "2023", then month "5" and day "4".
                   string year = tDate.Substring(lastSlash + 1, 2);
                   int tInt = 0;
                   if (int.TryParse(year, out tInt))
                   {
                       // The cutoff maps 81 to 99 to the 1900s and 80 and below to the 2000s.
                       if (tInt > 80)
                           _year = "19" + year;
                       else
                           _year = "20" + year;

                       tDate = tDate.Substring(0, lastSlash);
                       lastSlash = tDate.LastIndexOf('/');
                       string mo = tDate.Substring(lastSlash + 1);
                       int moInt = 0;
                       if (int.TryParse(mo, out moInt))
                       {
                           // The day is everything before the second slash found from the end.
                           // When that part is a four-digit year, the date is year-first and the last part is the day.
                           int slash2 = tDate.LastIndexOf('/');
                           // With no slash left in tDate, slash2 is -1 and this Substring throws,
                           // so the inner catch clears the parts.
                           string da = tDate.Substring(0, slash2);
                           // "2023/4/15" throws in the first pass on the day Substring; here it
                           // gives year 2023, month 4 and day 15.
                           if (da.Length == 4 && int.TryParse(da, out tInt))
                           {
                               _year = da;
                               da = year;
                           }

                           _month = mo;
                           _day = da;
                           _triedToFixErrors = true;
                           return true;
                       }
                       else
                       {
                           _year = "";
                           _month = "";
                           _day = "";
                       }
                   }
                   else  // not a number
                   {
                       _year = "";
                       _month = "";
                       _day = "";

                   }

               }
               catch (Exception inex)
               {
                   _year = "";
                   _month = "";
                   _day = "";
               }

           }
           return false;
       }

       /// <summary>
       /// Only stores what a caller assigns; testDate neither reads nor writes it.
       /// </summary>
       public string fixedDate
       {
           get
           {

               return _dateStr;
           }
           set
           {
               _dateStr = value;
           }
       }
       public string fixedDay
       {
           get
           {

               return _day;
           }
           set
           {
               _day = value;
           }
       }
       public string fixedMonth
       {
           get
           {
               return _month;
           }
           set
           {
               _month = value;
           }
       }
       public string fixedYear
       {
           get
           {

               return _year;
           }
           set
           {
               _year = value;
           }
       }
       /// <summary>
       /// True when the parts came from the two-digit-year fallback rather than the first pass.
       /// </summary>
       public bool triedToFixErrors
       {
           get
           {
               return _triedToFixErrors;
           }
       }
   }



}
