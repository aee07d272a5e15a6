using System;

namespace CopyToSmartphone.Lib.Gen
{
    public static class GeneralFunctions
    {
        /// <summary>
        /// Relative time for items of the last day ("Just now", "5 mins ago", "2 hours ago"),
        /// the date for older ones.
        /// </summary>
        public static string parseDate(DateTime date)
        {
            TimeSpan age = DateTime.Now - date;

            if (age.TotalMinutes < 1)
                return "Just now";
            if (age.TotalHours < 1)
                return plural((int)age.TotalMinutes, "min");
            if (age.TotalDays < 1)
                return plural((int)age.TotalHours, "hour");

            return date.ToString("d MMM yyyy");
        }

        private static string plural(int count, string unit)
        {
            return count + " " + unit + (count == 1 ? "" : "s") + " ago";
        }
    }
}
