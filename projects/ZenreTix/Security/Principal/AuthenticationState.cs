/*
 * Authentication states, with negative values for failed, suspended and closed; any use fails to
 * compile.
 */
using System;

namespace ZenreTix.Security.Principal
{
    [Obsolete("Not supported in 7", true)]
    public enum AuthenticationState
    {
        Unauthenticated = 0,
        Authenticating = 1,
        Authenticated = 2,
        AuthenticationFailed = -1,
        Suspended = -2,
        Closed = -3,
    }
}
