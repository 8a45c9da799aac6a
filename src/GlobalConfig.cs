/*
 * Holds process-wide licence state, empty and zero until set, and a stopwatch running since type
 * initialisation.
 */
using System.Diagnostics;

namespace BrimeRo.CommonObjects
{
    public static class GlobalConfig
    {
        public static string LicenseKey = string.Empty;
        public static long ExpireTime = 0;
        public static string filterType = string.Empty;
        public static Stopwatch stopWatch = Stopwatch.StartNew();
    }
}
