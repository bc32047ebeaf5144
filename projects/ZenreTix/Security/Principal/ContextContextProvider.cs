/*
 * Stores and returns the current SoContextContainer through ISoContextProvider. It keeps the
 * container in a [ContextStatic] field, so each remoting context sees only its own value. The
 * provider holds no other state, and a read before any write in that context returns null.
 */
using ZenreTix.Configuration;
using System;
using System.Security;
using System.Security.Permissions;
using ZenreTix.Threading;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Implements a context provider that uses context static variable to
    /// store the current thread context.
    /// </summary>
    [SoContextProvider("Context")]
    public class ContextContextProvider : ISoContextProvider
    {
        /// <summary>
        /// Holds the container for this context.
        /// </summary>
        [ContextStatic]
        private static SoContextContainer _currentContext;

        #region ISoContextProvider Members

        void ISoContextProvider.SetCurrentContext(SoContextContainer context)
        {
            _currentContext = context;
        }

        SoContextContainer ISoContextProvider.GetCurrenContext()
        {
            return _currentContext;
        }

        #endregion
    }
}
