using System;

using System.Threading;

using ZenreTix.Exceptions;

namespace ZenreTix.Data
{
    /// <summary>
    /// This class creates the connections to the database.
    /// </summary>
    public sealed class ConnectionFactory
    {
        /// <summary>
        /// Exception message shown when GetConnection() fails due to no valid user being present
        /// </summary>
        public const string MissingIdentityExceptionMessage = "No valid current identity (e.g.user) is present.";

        /// <summary>
        /// Depth counter flows with the async context, so nested raw scopes and parallel async
        /// flows each see their own value.
        /// </summary>
        private static readonly AsyncLocal<int> _useRawConnection = new AsyncLocal<int>();

        /// <summary>
        /// Dispose must be called exactly once per instance; a second Dispose throws instead of
        /// decrementing again.
        /// </summary>
        internal class UseRawConnectionState : IDisposable
        {
            private bool _isDisposed;

            internal UseRawConnectionState()
            {
                // Increments rather than sets, so nested scopes stay raw until the outermost one
                // is disposed.
                _useRawConnection.Value++;
            }

            public void Dispose()
            {
                if (_isDisposed)
                    throw new ZenreTix.Exceptions.SoException("Object allready disposed.", true);

                _useRawConnection.Value--;
                _isDisposed = true;
            }
        }

        internal static UseRawConnectionState BeginUseRawConnection()
        {
            return new UseRawConnectionState();
        }

        /// <summary>
        /// True while at least one raw scope is open in the current async flow.
        /// </summary>
        internal static bool IsUsingRawConnection => (_useRawConnection.Value > 0);

        private ConnectionFactory() { }
        
        /// <summary>
        /// This returns a non authenticated connection. It should not be used in normal cases were the user is supposed to be logged on.
        /// </summary>
        /// <returns></returns>
        internal static SoConnection GetUnauthenticatedConnection()
        {
            // Skips every identity check.
            return CreateConnection();
        }


        /// <summary>
        /// The normal connection method that should be used by all classes to retrieve a communication with the database.
        /// </summary>
        /// <returns> A connection that is not opened.
        /// ZenreTix.Exceptions.SoSessionException if the principal identity is null
        /// ZenreTix.Exceptions.SoSessionException if the principal identity is not authenticated </returns>
        public static SoConnection GetConnection()
        {
            // Inside a raw scope the identity checks are bypassed entirely.
            if (IsUsingRawConnection)
            {
                return GetRawConnection();
            }

            var claimsIdentity = SoContext.CurrentPrincipal?.GetClaimsIdentity();

            // A principal without a claims identity is rejected before authentication is checked.
            if (claimsIdentity == null)
                throw new SoSessionException(MissingIdentityExceptionMessage, true);

            // A null principal or identity counts as not authenticated and falls through to the
            // exception.
            if (SoContext.CurrentPrincipal?.Identity?.IsAuthenticated == true)
                return CreateConnection();
                  
            throw new SoSessionException("The current identity (e.g. user) is not authenticated", true);
        }

        /// <summary>
        /// Creates a nonauthenticated connection. The connection is not opened.
        /// The caller is responisble for closing the connection
        /// </summary>
        /// <returns></returns>
        private static SoConnection CreateConnection()
        {
            // Returned unopened; the caller opens and closes it.
            return new SoConnection();
        }

        /// <summary>
        /// Creates a nonauthenticated connection. The connection is not opened.
        /// The caller is responisble for closing the connection
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static SoConnection CreateConnection(string userName, string password)
        {
            return new SoConnection(userName, password);
        }

        internal static SoConnection GetRawConnection()
        {
            return CreateConnection();
        }

        internal static SoConnection GetRawConnection(string userName, string password)
        {
            return CreateConnection(userName, password);
        }
    }
}
