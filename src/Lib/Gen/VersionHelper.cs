using System;

namespace CopyToSmartphone.Lib.Gen
{
    public static class VersionHelper
    {
        private static Version currentVersion = typeof(VersionHelper).Assembly.GetName().Version;

        /// <summary>
        /// Major and minor part only, e.g. "1.0" for 1.0.0.0.
        /// </summary>
        public static string getCurrentVersionForDisplay()
        {
            return currentVersion.Major + "." + currentVersion.Minor;
        }

        public static int getCurrentVersionInt()
        {
            return getVersionIntFromString(currentVersion.Major + "." + currentVersion.Minor + "." + currentVersion.Build);
        }

        /// <summary>
        /// Gives each of the first three parts three digits, so "1.1.000" is 1001000 and a later
        /// version is always the larger number.
        /// </summary>
        public static int getVersionIntFromString(string version)
        {
            string[] parts = version.Trim().Split('.');
            int result = 0;
            for (int i = 0; i < 3; i++)
            {
                result = result * 1000 + (i < parts.Length ? Convert.ToInt32(parts[i]) : 0);
            }
            return result;
        }
    }
}
