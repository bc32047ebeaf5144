/*
 * Keeps a Windows identity logged on with the database user and password from
 * QuadaDor.GetCurrent(), and logs on again when the identity is stale.
 */
using System;
using System.Security.Principal;
using ZenreTix.Factory;
using ZenreTix.Security.Util;

namespace ZenreTix.Data
{
    [SoInject("Database")]
    internal class DatabaseWindowsLogin
    {
        private WindowsIdentity _windowsIdentity;
        private DateTime _lastRenew = DateTime.MinValue;
        private readonly object _lock = new object();

        /// <summary>
        /// The windows identity used to impersonate the superid sql user
        /// </summary>
        public WindowsIdentity WindowsIdentity
        {
            get
            {
                // The whole check and renewal run under one lock, so only one thread logs on at a
                // time.
                lock (_lock)
                {
                    // It is renewed when missing, unauthenticated or more than five minutes old;
                    // one renewed at 10:00 and read at 10:06 logs on again.
                    if (_windowsIdentity == null || !_windowsIdentity.IsAuthenticated || _lastRenew < DateTime.Now.AddMinutes(-5))
                    {
                        // The old identity is disposed before the new logon replaces it.
                        _windowsIdentity?.Dispose();

                        QuadaDor db = QuadaDor.GetCurrent();
                        _windowsIdentity = WindowsIdentityHelper.LogonUser(db.DBUser, "", db.DbPassword);
                        _lastRenew = DateTime.Now;
                    }

                    return _windowsIdentity;
                }
            }
        }
    }
}
