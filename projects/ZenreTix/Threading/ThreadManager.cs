using System.Runtime.ExceptionServices;

namespace ZenreTix.Threading
{
    /// <summary>
    /// Starts work on threads that inherit the caller's principal, database context and the
    /// registered thread state, and keeps the per-thread ignore-sentry count.
    /// </summary>
    public static class ThreadManager
    {
        static readonly List<AsyncContextProviderInfo> _contextProviders = new List<AsyncContextProviderInfo>();
        static int _runningThreadCount;

        /// <summary>
        /// The ignore-sentry depths; the sentries (ZenreTix.CRM.Security.Sentry) count on these same
        /// counters, so a scope begun here or there is seen by both. AsyncLocal, so a count follows
        /// awaits and is handed to the threads started from this flow.
        /// </summary>
        internal static readonly System.Threading.AsyncLocal<int> IgnoreSentryCounter = new System.Threading.AsyncLocal<int>();
        internal static readonly System.Threading.AsyncLocal<int> IgnoreRowSentryCounter = new System.Threading.AsyncLocal<int>();

        /// <summary>
        /// When set, no threads are created: every operation runs inline on the caller.
        /// </summary>
        public static bool SingleThreadMode { get; set; }

        /// <summary>
        /// Number of operations started by the manager that have not yet finished.
        /// </summary>
        public static int RunningThreadCount => _runningThreadCount;

        /// <summary>
        /// Depth of ignore-sentry scopes on this thread; AsyncContext copies it to the threads it
        /// starts.
        /// </summary>
        public static int IgnoreSentryCount
        {
            get { return IgnoreSentryCounter.Value; }
            set { IgnoreSentryCounter.Value = value; }
        }

        internal static IEnumerable<AsyncContextProviderInfo> ContextProviders
        {
            get { lock (_contextProviders) return _contextProviders.ToArray(); }
        }

        /// <summary>
        /// Registers state that every AsyncContext captures on the creating thread, applies on the
        /// worker thread and cleans up when the operation ends.
        /// </summary>
        public static void RegisterAsyncContextProvider<TThreadState, TThreadCleanupState>(
            GetThreadState<TThreadState> getThreadState,
            SetThreadState<TThreadState, TThreadCleanupState> setThreadState,
            CleanupThreadState<TThreadState, TThreadCleanupState> cleanupThreadState)
        {
            lock (_contextProviders)
                _contextProviders.Add(new AsyncContextProviderInfo<TThreadState, TThreadCleanupState>(getThreadState, setThreadState, cleanupThreadState));
        }

        /// <summary>
        /// Starts <paramref name="asyncOperation"/> with <paramref name="argument"/> on a new thread
        /// (inline in single-thread mode) and returns its context.
        /// </summary>
        public static AsyncContext<TArgument> SpawnThread<TArgument>(AsyncOperation<TArgument> asyncOperation, TArgument argument, string threadName,
            bool breakOnError = true, bool disableTimeLogging = false, bool isBackground = false)
        {
            var context = new AsyncContext<TArgument>(asyncOperation, argument, breakOnError, disableTimeLogging);
            context.ThreadName = threadName;
            if (!SingleThreadMode)
                context.Thread.IsBackground = isBackground;
            Interlocked.Increment(ref _runningThreadCount);
            context.InternalCompletedEvent += c => Interlocked.Decrement(ref _runningThreadCount);
            context.Start();
            return context;
        }

        /// <summary>
        /// Spawns the operation on its own thread, or runs it inline on the caller in single-thread
        /// mode (the AsyncContext decides).
        /// </summary>
        public static AsyncContext<TArgument> SpawnThreadOrExecuteSync<TArgument>(AsyncOperation<TArgument> asyncOperation, TArgument argument, string threadName)
            => SpawnThread(asyncOperation, argument, threadName);

        public static AsyncContext<TArgument> StartNew<TArgument>(TArgument argument, AsyncOperation<TArgument> asyncOperation, string threadName, bool breakOnError)
            => SpawnThread(asyncOperation, argument, threadName, breakOnError);

        public static AsyncContext<TArgument> StartNew<TArgument>(TArgument argument, Action<TArgument> action, string threadName, bool breakOnError)
            => SpawnThread<TArgument>((context, a) => action(a), argument, threadName, breakOnError);

        public static AsyncContext<Action> StartNew(Action action, string threadName = null, bool breakOnError = true)
            => SpawnThread<Action>((context, a) => a(), action, threadName ?? action.Method.Name, breakOnError);

        /// <summary>
        /// Runs the actions in parallel and returns when all have finished; the first error of an
        /// action is rethrown.
        /// </summary>
        public static void Invoke(params Action[] actions)
        {
            if (actions == null || actions.Length == 0)
                return;
            WaitForOperationsToComplete(actions.Select(a => (AsyncContext)StartNew(a)).ToArray());
        }

        /// <summary>
        /// Waits for every context; afterwards the first error of a context that breaks on error
        /// is rethrown.
        /// </summary>
        public static void WaitForOperationsToComplete(params AsyncContext[] contexts)
        {
            if (contexts == null)
                return;
            foreach (var context in contexts)
                context?.TerminationEvent.WaitOne();
            var failed = contexts.FirstOrDefault(c => c != null && c.HasError && c.BreakOnError);
            if (failed != null)
                ExceptionDispatchInfo.Capture(failed.Error).Throw();
        }

        public static bool IgnoreSentry() => IgnoreSentryCounter.Value > 0;

        public static bool IgnoreRowSentry() => IgnoreRowSentryCounter.Value > 0 || IgnoreSentry();

        /// <summary>
        /// Turns off sentry checks on this thread, and on threads started from it, until disposed.
        /// </summary>
        public static IgnoreSentryModifier BeginIgnoreSentry() => new IgnoreSentryModifier(false);

        public static IgnoreSentryModifier BeginIgnoreRowSentry() => new IgnoreSentryModifier(true);

        public sealed class IgnoreSentryModifier : IDisposable
        {
            readonly bool _rowOnly;
            bool _disposed;

            internal IgnoreSentryModifier(bool rowOnly)
            {
                _rowOnly = rowOnly;
                if (_rowOnly)
                    IgnoreRowSentryCounter.Value++;
                else
                    IgnoreSentryCounter.Value++;
            }

            public void Dispose()
            {
                if (_disposed)
                    return;
                _disposed = true;
                if (_rowOnly)
                    IgnoreRowSentryCounter.Value--;
                else
                    IgnoreSentryCounter.Value--;
            }
        }
    }
}
