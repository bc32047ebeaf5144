using System;
using System.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// One signed-in user for the whole process: every thread shares it. Fits console programs,
    /// services with a single session and tests.
    /// </summary>
    public class ProcessPrincipalAccessor : INSPrincipalAccessor
    {
        private static readonly object _lock = new object();
        private static ClaimsPrincipal _user;

        public ClaimsPrincipal User
        {
            get { lock (_lock) return _user; }
        }

        public void SignIn(ClaimsPrincipal user)
        {
            lock (_lock) _user = user;
        }

        public void SignOut()
        {
            lock (_lock) _user = null;
        }

        /// <summary>
        /// Signs in <paramref name="user"/> until the returned object is disposed, then restores the
        /// user signed in before.
        /// </summary>
        public IDisposable SignInWithTemporaryUser(ClaimsPrincipal user, bool forceCleanStack = false)
        {
            var previous = User;
            SignIn(user);
            return new TemporaryUser(() => SignIn(previous));
        }

        internal sealed class TemporaryUser : IDisposable
        {
            private Action _restore;

            public TemporaryUser(Action restore)
            {
                _restore = restore;
            }

            public void Dispose()
            {
                _restore?.Invoke();
                _restore = null;
            }
        }
    }

    /// <summary>
    /// The signed-in user flows with the async context, so several users can work in one process,
    /// each in their own flow.
    /// </summary>
    public class AsyncLocalPrincipalAccessor : INSPrincipalAccessor
    {
        private static readonly System.Threading.AsyncLocal<ClaimsPrincipal> _user = new System.Threading.AsyncLocal<ClaimsPrincipal>();

        public ClaimsPrincipal User => _user.Value;

        public void SignIn(ClaimsPrincipal user)
        {
            _user.Value = user;
        }

        public void SignOut()
        {
            _user.Value = null;
        }

        /// <summary>
        /// Signs in <paramref name="user"/> until the returned object is disposed, then restores the
        /// user signed in before.
        /// </summary>
        public IDisposable SignInWithTemporaryUser(ClaimsPrincipal user, bool forceCleanStack = false)
        {
            var previous = User;
            SignIn(user);
            return new ProcessPrincipalAccessor.TemporaryUser(() => SignIn(previous));
        }
    }
}
