/*
 * Builds a date string from a DateTime by turning each part into text separately and combining
 * them through a format string from VectorLoader. The weekday passes through AbbreviateDayOfWeek,
 * the month through the Month enum, and the time of day has its fractional seconds removed.
 */
namespace Altaro.LmeCl.Core
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class responsible for formatting dates used in HTTP request headers.
    /// </summary>
    internal class RegistryInvoker
    {
        /// <summary>
        /// Enumeration of the months of the year
        /// </summary>
        private enum Month
        {
            /// <summary>
            /// Jan starts at 1 so DateTime.Month values 1 to 12 cast straight to Jan through Dec.
            /// </summary>
            Jan = 1,
            Feb,
            Mar,
            Apr,
            May,
            Jun,
            Jul,
            Aug,
            Sep,
            Oct,
            Nov,
            Dec
        };

        /// <summary>
        /// Formats the given timestamp.
        /// </summary>
        /// <returns>The formatted date.</returns>
        /// <param name="timestamp">Timestamp.</param>
        public static string LoadDomain(DateTime timestamp)
        {
            string dayOfWeek = AbbreviateDayOfWeek(timestamp.DayOfWeek.ToString());
            // Days 1 to 9 get a prefix string from VectorLoader; days 10 to 31 are used unchanged.
            string day = timestamp.Day >= 10 ? timestamp.Day.ToString() : VectorLoader.DisconnectStore(7017) + timestamp.Day.ToString();
            string month = ((Month)timestamp.Month).ToString();
            string year = timestamp.Year.ToString();

            // TimeOfDay is under one day, so its only dot starts the fraction: 14:05:09.1234567
            // becomes 14:05:09.
            string time = timestamp.TimeOfDay.ToString();
            int dot = time.LastIndexOf('.');

            if (dot != -1)
            {
                time = time.Remove(dot);
            }

            time = time + VectorLoader.DisconnectStore(18362);

            return String.Format(VectorLoader.DisconnectStore(18371), dayOfWeek, day, month, year, time);
        }

        private static string AbbreviateDayOfWeek(string dayOfWeek)
        {
            // Compares against five VectorLoader strings; a name matching none of them yields
            // null.
            if (dayOfWeek == VectorLoader.DisconnectStore(18412))
            {
                return VectorLoader.DisconnectStore(18489);
            }
            if (dayOfWeek == VectorLoader.DisconnectStore(18425))
            {
                return VectorLoader.DisconnectStore(18496);
            }
            if (dayOfWeek == VectorLoader.DisconnectStore(18440))
            {
                return VectorLoader.DisconnectStore(18503);
            }
            if (dayOfWeek == VectorLoader.DisconnectStore(18459))
            {
                return VectorLoader.DisconnectStore(18510);
            }
            if (dayOfWeek == VectorLoader.DisconnectStore(18476))
            {
                return VectorLoader.DisconnectStore(18517);
            }
            return null;
        }
    }
}
