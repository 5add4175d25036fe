using System;
using System.Globalization;

namespace CalsaLin.Ana
{
    /// <summary>
    /// Checks one mark typed into a mark grid and tidies it in place. The answer is one of:
    /// "valid"   - a mark of 0 or more, rewritten plainly ("07 " becomes "7");
    /// "absent"  - no mark: an empty cell (the mark becomes null) or an absent code such as "a",
    ///             "ab", "abs" or "absent" in any case (the mark becomes "A");
    /// "invalid" - anything else (the mark becomes null, so the cell is cleared).
    /// With allowDecimal false a valid mark is a whole number that fits an Int32, so callers can
    /// pass it to Convert.ToInt32. With allowDecimal true a decimal mark such as "12.5" or "12,5"
    /// is valid too, and is written with a point.
    /// </summary>
    public class ValidateMark
    {
        private static readonly string[] _absentCodes = { "A", "AB", "ABS", "ABSENT" };

        public static string goValidate(ref string mark, bool allowDecimal)
        {
            string trimmed = mark == null ? String.Empty : mark.Trim();

            if (trimmed.Length == 0)
            {
                mark = null;
                return "absent";
            }

            foreach (string code in _absentCodes)
            {
                if (String.Equals(trimmed, code, StringComparison.OrdinalIgnoreCase))
                {
                    mark = "A";
                    return "absent";
                }
            }

            int wholeMark;
            if (Int32.TryParse(trimmed, NumberStyles.None, CultureInfo.InvariantCulture, out wholeMark))
            {
                mark = wholeMark.ToString(CultureInfo.InvariantCulture);
                return "valid";
            }

            if (allowDecimal)
            {
                decimal decimalMark;
                if (Decimal.TryParse(trimmed.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimalMark))
                {
                    mark = decimalMark.ToString(CultureInfo.InvariantCulture);
                    return "valid";
                }
            }

            mark = null;
            return "invalid";
        }
    }
}
