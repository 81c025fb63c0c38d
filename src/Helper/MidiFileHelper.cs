/*
 * Formats a duration given in milliseconds as hours, minutes and seconds text.
 */
using System;

namespace PianoFX
{
    public static class MidiFileHelper
    {
        /// <summary>
        /// 83500 ms gives "00:01:23".
        /// </summary>
        public static string ConvertMillisecondsToHMS(double milliseconds)
        {
            // Days are dropped, so 25 hours shows as "01:00:00".
            return TimeSpan.FromMilliseconds(milliseconds).ToString(@"hh\:mm\:ss");
        }
    }
}
