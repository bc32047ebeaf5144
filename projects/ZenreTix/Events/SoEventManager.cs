using System;
using ZenreTix.Factory;

namespace ZenreTix.Events
{
    /// <summary>
    /// What a service call hands to the event engines: its argument types and arguments, and its return type
    /// and value. An engine may change them, and the call goes on with what it finds here afterwards.
    /// </summary>
    public class SendEventArguments
    {
        public Type[] ArgumentTypes { get; set; }
        public object[] Arguments { get; set; }
        public Type ReturnType { get; set; }
        public object ReturnValue { get; set; }
    }

    /// <summary>
    /// Sends the named events of the service calls (such as "BeforeSaveContactEntity") to every
    /// <see cref="IEventEngine"/> plug-in, and tells the caches when everything is to be flushed.
    /// </summary>
    public static class SoEventManager
    {
        private static readonly object s_lock = new object();
        private static IEventEngine[] s_engines;

        /// <summary>
        /// Raised by <see cref="GlobalFlush"/>.
        /// </summary>
        public static event SoGlobalFlush OnGlobalFlush;

        public static void GlobalFlush()
        {
            OnGlobalFlush?.Invoke();
        }

        /// <summary>
        /// Forgets the loaded event engines; the next event loads and initializes them again.
        /// </summary>
        public static void ReInitalize()
        {
            lock (s_lock)
            {
                s_engines = null;
            }
        }

        /// <summary>
        /// Hands the event to each event engine in turn; each sees what the one before it left in state and
        /// arguments.
        /// </summary>
        public static void SendEvent(string methodName, bool isAsync, ref object state, ref SendEventArguments arguments)
        {
            foreach (var engine in Engines)
            {
                engine.SendEvent(methodName, isAsync, ref state, ref arguments);
            }
        }

        private static IEventEngine[] Engines
        {
            get
            {
                lock (s_lock)
                {
                    if (s_engines == null)
                    {
                        var engines = PluginFactory.Create<IEventEngine>();
                        foreach (var engine in engines)
                        {
                            engine.Init();
                        }
                        s_engines = engines;
                    }
                    return s_engines;
                }
            }
        }
    }
}
