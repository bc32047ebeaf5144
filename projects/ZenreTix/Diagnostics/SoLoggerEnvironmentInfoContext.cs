using System;
using System.Collections.Generic;
using ZenreTix.Factory;
using System.Web.SessionState;
using System.Collections.Specialized;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Environment info on processheader (log exception). 
    /// To trace enviroment information its pretty wasy to use context. 
    /// </summary>
    public class SoLoggerEnvironmentInfoContext : IDisposable
    {
        /// <summary>
        /// The context stack is per thread, so Dispose must run on the thread that created the
        /// context; otherwise _contexts is null there or does not hold this context.
        /// </summary>
        [ThreadStatic()]
        private static List<SoLoggerEnvironmentInfoContext> _contexts;
        private readonly NameValueCollection _values;
        private readonly Action<NameValueCollection> _callback;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="callback">Gives access to SoLog environment string before its written.</param>
        [Obsolete("Use SoLogger.BeginScope instead.", false)]
        public SoLoggerEnvironmentInfoContext(Action<NameValueCollection> callback)
            : this()
        {
            _callback = callback;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [Obsolete("Use SoLogger.BeginScope instead.", false)]
        public SoLoggerEnvironmentInfoContext () : this(new NameValueCollection())
       {
           
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [Obsolete("Use SoLogger.BeginScope instead.", false)]
        public SoLoggerEnvironmentInfoContext(NameValueCollection  values)
        {
            _values = values;
            if (_contexts == null)
            {
                _contexts = new List<SoLoggerEnvironmentInfoContext>();
            }
            // Registering in the constructor means every context adds its values to log entries on
            // this thread until it is disposed.
            _contexts.Add(this);

        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Removes by reference; removing an instance that is not in the list does nothing.
            _contexts.Remove(this);
        }

        /// <summary>
        /// Lookup or set context info
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string this[string key]
        {
            get
            {
                return
                    _values[key];
            }
            set
            {
                // The indexer replaces every value stored for the key, whereas Add appends another
                // value.
                _values[key] = value;
            }
        }

        /// <summary>
        ///  Add key,value.
        /// </summary>
        public void Add(string key, string value)
        {
            _values.Add(key, value);
        }

            /// <summary>
        /// Post environment info (do not for call from plugin)
        /// </summary>
        /// <param name="environmentInfo"></param>
        public static void OnGetEnvironmentInfo(NameValueCollection environmentInfo)
        {
            if (_contexts == null)
            {
                return;                
            }

            // Contexts run in creation order, so a callback sees the values of every context
            // created before and including its own.
            foreach (var context in _contexts)
            {
                context.OnGetContextEnvironmentInfo(environmentInfo);
            }
        }

        /// <summary>
        /// Post environment info (do not for call from plugin)
        /// </summary>
        /// <param name="environmentInfo"></param>
        public void OnGetContextEnvironmentInfo(NameValueCollection environmentInfo)
        {
            // Appends this context's values to the entry, keeping any values already there, and
            // then lets the callback edit the merged collection.
            environmentInfo.Add(_values);
            _callback?.Invoke(environmentInfo);
        }
    }

    /// <summary>
    /// IPlugin implementation
    /// </summary>
    [SoEnvironmentInfoPlugin("SoLoggerEnvironmentInfoContextPlugin")]
    public class SoLoggerEnvironmentInfoContextPlugin : ISoEnvironmentInfoPlugin
    {
        /// <summary>
        /// IPlugin
        /// </summary>
        public void UpdateEnvironmentInfo(NameValueCollection environmentInfo)
        {
            SoLoggerEnvironmentInfoContext.OnGetEnvironmentInfo(environmentInfo);

        }
    }
}
