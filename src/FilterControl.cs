/*
 * Exposes a process-wide started flag, the licence key read from GlobalConfig on each access, and
 * the text of the thread's last Win32 error.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using BrimeRo.CommonObjects;

namespace BrimeRo.FilterControl
{
    public static class FilterControl
    {
        public static bool IsStarted = false;

        public static string licenseKey
        {
            get { return GlobalConfig.LicenseKey; }
        }
    }

    public static class FilterAPI
    {
        public static string GetLastErrorMessage()
        {
            return new Win32Exception(Marshal.GetLastWin32Error()).Message;
        }
    }
}
