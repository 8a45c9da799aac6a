/*
 * Returns the operating system description from the runtime's OSVersion as one string.
 */
using System;

namespace BrimeRo.CommonObjects
{
    public static class Utils
    {
        public static string GetOsName()
        {
            return Environment.OSVersion.VersionString;
        }
    }
}
