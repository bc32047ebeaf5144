/*
 * Produces identifier strings made of a prefix plus a process-wide sequence number. Create draws
 * the next number atomically from one shared counter, so ids never repeat within the process, even
 * across different prefixes. The default prefix embeds a GUID made once when the type initializes.
 */
using System;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace ZenreTix.Security.Principal
{
    class SecurityUniqueId
    {
        private long id;
        private string prefix;
        private string val;

        private static string commonPrefix = "uuid-" + Guid.NewGuid().ToString() + "-";
        private static long nextId;

        private SecurityUniqueId(string prefix, long id)
        {
            this.id = id;
            this.prefix = prefix;
            val = null;
        }

        public static SecurityUniqueId Create()
        {
            return Create(commonPrefix);
        }

        public static SecurityUniqueId Create(string prefix)
        {
            return new SecurityUniqueId(prefix, Interlocked.Increment(ref SecurityUniqueId.nextId));
        }

        public string Value
        {
            get
            {
                if (val == null)
                {
                    // Built on first read and then cached; for prefix "tok-" and counter value 3
                    // this yields "tok-3".
                    val = prefix + id.ToString(CultureInfo.InvariantCulture);
                }
                return val;
            }
        }

    }
}
