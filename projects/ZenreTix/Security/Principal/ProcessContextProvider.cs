/*
 * Keeps one SoContextContainer for the whole application domain in a plain static field, so a
 * value set on any thread is what every thread reads back through GetCurrenContext. There is no
 * locking: the last SetCurrentContext call wins, and reads before any set return null.
 */
using System.Security;
using System.Security.Permissions;
using ZenreTix.Threading;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Implements a context provider that uses a static variable shared by the
    /// whole process to store the current context.
    /// </summary>
    [SoContextProvider("Process")]
    public class ProcessContextProvider : ISoContextProvider
    {
        /// <summary>
        /// Holds the container for this context.
        /// </summary>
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
