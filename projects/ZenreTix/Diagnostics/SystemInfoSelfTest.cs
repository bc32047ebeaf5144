/*
 * Checks that the current database's system information can be read, reporting success or failure
 * as a bool plus a message line.
 */
using System;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Self test: the system information of the current database can be read.
    /// </summary>
    internal sealed class SystemInfoSelfTest : ISelfTest
    {
        public bool DoTest(out string message)
        {
            try
            {
                var systemInfo = SoSystemInfo.GetCurrent();
                // A null result fails the test without throwing.
                if (systemInfo == null)
                {
                    message = "System info: not available";
                    return false;
                }

                message = "System info: OK";
                return true;
            }
            catch (Exception e)
            {
                // Any exception becomes a failed test carrying its message instead of propagating.
                message = "System info: " + e.Message;
                return false;
            }
        }
    }
}
