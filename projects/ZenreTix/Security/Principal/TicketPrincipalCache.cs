using System.Collections.Concurrent;
using System.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// The principals signed in with each ticket, kept for the database they belong to (the cache
    /// is database scoped), so a ticket seen again need not be authenticated again.
    /// </summary>
    public class TicketPrincipalCache : ITicketPrincipalCache
    {
        private readonly ConcurrentDictionary<string, ClaimsPrincipal> _principals = new ConcurrentDictionary<string, ClaimsPrincipal>();

        /// <summary>
        /// The cache of the current database, as the service collection registers it.
        /// </summary>
        public static ITicketPrincipalCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ITicketPrincipalCache>();
        }

        public void CachePrincipal(string ticket, ClaimsPrincipal principal)
        {
            if (string.IsNullOrEmpty(ticket) || principal == null)
                return;
            _principals[ticket] = principal;
        }

        public void Flush()
        {
            _principals.Clear();
        }

        public bool TryGetCachedPrincipal(string ticket, out ClaimsPrincipal principal)
        {
            principal = null;
            return !string.IsNullOrEmpty(ticket) && _principals.TryGetValue(ticket, out principal);
        }
    }
}
