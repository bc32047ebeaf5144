/*
 * Wraps the Win32 LogonUserW call: the overloads pass names and enum values as ints to advapi32,
 * wrap the returned token in a WindowsIdentity and always close the raw handle. LogonUser throws
 * on failure, while TryLogonUser maps a failed logon or a missing Win32 API to null. The caller
 * owns the returned WindowsIdentity and disposes it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace ZenreTix.Security.Util
{
    /// <summary>
    /// Logs on a Windows user by name, domain and password (advapi32 LogonUser) and gives the
    /// resulting identity.
    /// </summary>
    public static class WindowsIdentityHelper
    {
        /// <summary>
        /// The values are cast to int and passed unchanged to LogonUserW, so they must keep the
        /// Win32 numbers.
        /// </summary>
        public enum LogonType
        {
            Interactive = 2,
            Network = 3,
            Batch = 4,
            Service = 5,
            Unlock = 7,
            NetworkCleartext = 8,
            NewCredentials = 9,
        }

        /// <summary>
        /// Passed as the logonProvider argument as plain ints, so these values must also match
        /// Win32.
        /// </summary>
        public enum LogonProvider
        {
            Default = 0,
            WinNT35 = 1,
            WinNT40 = 2,
            WinNT50 = 3,
        }

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error read the failure code right after the call.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool LogonUserW(string userName, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Without explicit choices, NetworkCleartext with the default provider is used.
        /// </summary>
        public static WindowsIdentity LogonUser(string userName, string domain, string password)
            => LogonUser(userName, domain, password, LogonType.NetworkCleartext, LogonProvider.Default);

        /// <summary>
        /// Throws when the logon fails.
        /// </summary>
        public static WindowsIdentity LogonUser(string userName, string domain, string password, LogonType logonType, LogonProvider logonProvider)
        {
            // A null or empty domain is sent as null, not as empty text.
            if (!LogonUserW(userName, string.IsNullOrEmpty(domain) ? null : domain, password, (int)logonType, (int)logonProvider, out IntPtr token))
                throw new Win32Exception(Marshal.GetLastWin32Error());
            try
            {
                // The identity keeps its own handle to the token, so the raw handle can be closed
                // below.
                return new WindowsIdentity(token);
            }
            finally
            {
                // Runs whether or not the WindowsIdentity constructor throws, so the token handle
                // is never left open.
                CloseHandle(token);
            }
        }

        /// <summary>
        /// Null when the logon fails, or where Windows logon is not available.
        /// </summary>
        public static WindowsIdentity TryLogonUser(string userName, string domain, string password, LogonType logonType, LogonProvider logonProvider)
        {
            try
            {
                return LogonUser(userName, domain, password, logonType, logonProvider);
            }
            catch (Exception ex) when (ex is Win32Exception || ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return null;
            }
        }
    }
}
