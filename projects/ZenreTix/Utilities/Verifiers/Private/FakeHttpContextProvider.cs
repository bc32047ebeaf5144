using System;

using ZenreTix.Security.Principal;
using ZenreTix.Factory;

namespace ZenreTix.Utilities.Verifiers.Private
{
    /// <summary>
    /// Fake internal ISoContextProvider. Is used to
    /// not break on the need to have an http context
    /// </summary>
    [SoContextProvider("HttpContext")]
    public class FakeHttpContextProvider : ISoContextProvider, IPlugin
    {
        /// <summary>
        /// Per thread, so each thread sees only the context it set itself; a thread that never set
        /// one gets null.
        /// </summary>
        [ThreadStatic]
        private static SoContextContainer _currentContext = null;

        #region ISoContextProvider Members

        /// <summary>
        /// Stands in for the "HttpContext" provider, letting the context be stored without a web
        /// request.
        /// </summary>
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
