/*
 * Extension method that formats a DateTime as a day-first date and 24-hour time with milliseconds.
 */
using System;

namespace PianoFX.Helper
{
    public static class DateTimeHelper
    {
        #region Convert to Full String format
        public static String ToFullTime(this DateTime dt)
        {
            // '/' and ':' are replaced by the current culture's date and time separators.
            return dt.ToString("dd/MM/yyyy HH:mm:ss:fff");
        }
        #endregion
    }
}
