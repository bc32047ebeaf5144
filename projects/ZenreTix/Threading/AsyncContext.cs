using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Security.Util;
using ZenreTix.Security.Principal;
using System.Diagnostics;

namespace ZenreTix.Threading
{

    /// <summary>
    /// Represents a running thread
    /// </summary>
    public abstract class AsyncContext
    {
        private Thread _thread;
        internal Thread _callingThread;
        private SoPrincipal _principal;
        private string _contextIdentifier;
        private List<AsyncContextProvider> _contextProviders;
        internal FileImpersonationContext.FileImpersonationContextThreadState _fileImpersonationState;

        private Exception _exception;
        private ManualResetEvent _completedEvent;
        private bool _disableTimeLogging;
        private string _originalThreadName;
        private bool _breakOnError;

        /// <summary>
        /// Counter for fake thread ids in single-thread mode, where every context shares the
        /// caller's real thread. It starts above typical managed thread ids, so the fake ids stand
        /// apart from the real ones.
        /// </summary>
        static int _singleThreadPseudoManagedThreadIdBase = 10000;
        int _singleThreadPseudoManagedThreadId;
        int _ignoreSentryCount;

        int _parentThreadId;

        Activity _parentActivity;

        [ThreadStatic]
        private static AsyncContext _currentContext = null;


        /// <summary>
        /// 
        /// </summary>
        /// <param name="breakOnError"></param>
        /// <param name="disableTimeLogging"></param>
        protected AsyncContext(bool breakOnError, bool disableTimeLogging)
        {
            // All captures below run on the creating thread, so they read the caller's state.
            _originalThreadName = Thread.CurrentThread.Name;
            _breakOnError = breakOnError;
            _disableTimeLogging = disableTimeLogging;
            _callingThread = Thread.CurrentThread;
            _completedEvent = new ManualResetEvent(false);
            _principal = SoContext.CurrentPrincipal;
            // The default database context is not stored, so the worker thread will not enter a
            // database context.
            if (QuadaDorContext.GetCurrent().ContextIdentifier != "Default")
            {
                _contextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;
            }
            _fileImpersonationState = FileImpersonationContext.ThreadState;

            // This increment is not synchronized, so two contexts created at the same time in
            // single-thread mode could get the same id.
            if (ThreadManager.SingleThreadMode)
            {
                _singleThreadPseudoManagedThreadId =
                  _singleThreadPseudoManagedThreadId =
                    _singleThreadPseudoManagedThreadIdBase = _singleThreadPseudoManagedThreadIdBase + 1;
            }

            _ignoreSentryCount = ThreadManager.IgnoreSentryCount;

            // In single-thread mode no thread is created; Start calls _run inline on the caller.
            _thread = ThreadManager.SingleThreadMode ?
                Thread.CurrentThread :
                new Thread(new ThreadStart(_run));

            _contextProviders = ThreadManager.ContextProviders.Select
                (info => info.GetAsyncContextProvider()
                ).ToList();

            // A provider that fails to capture its state is logged and skipped. It still takes
            // part in SetThreadState and cleanup, with default state.
            foreach (AsyncContextProvider provider in _contextProviders)
            {
                try
                {
                    provider.GetThreadState();
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<AsyncContext>(ex, "GetThreadState {ThreadName} {AsyncContextProvider}", new object[] { ThreadName, provider });
                }
            }

            // Saved so that traces started on the worker thread are parented to the caller's
            // activity.
            _parentActivity = Activity.Current;
        }

        /// <summary>
        /// Underlying thread
        /// </summary>
        public Thread Thread
        {
            get
            {
                return _thread;
            }
        }

        /// <summary>
        /// Check whether property member has encountered an error
        /// </summary>
        public bool HasError
        {
            get
            {
                return (_exception != null);
            }
        }

        /// <summary>
        /// Error encountered during heighest operation completed event
        /// handler
        /// </summary>
        public Exception Error
        {
            get
            {
                return _exception;
            }
        }

        public bool BreakOnError
        {
            get
            {
                return _breakOnError;
            }
        }

        /// <summary>
        /// Property refering to how DEBUG-mode
        /// logging should enable time logging
        /// </summary>
        public bool DisableTimeLogging
        {
            get
            {
                return _disableTimeLogging;
            }
        }

        /// <summary>
        /// Name of the thread, Getter/Setter
        /// </summary>
        public string ThreadName
        {
            get
            {
                return _thread.Name;
            }
            // Thread names can be set only once on .NET Framework, and in single-thread mode the
            // thread is the caller's own, so it is never renamed.
            set
            {
                if (!ThreadManager.SingleThreadMode && !string.IsNullOrEmpty(value))
                {
                    _thread.Name = value;
                }
            }
        }

        /// <summary>
        /// The managed thread id of the thread currently handling the event
        /// </summary>
        public int ManagedThreadId
        {
            get
            {
                // Every context in single-thread mode shares one real thread id, so a pseudo id
                // tells them apart in logs.
                return ThreadManager.SingleThreadMode ?
                _singleThreadPseudoManagedThreadId :
                _thread.ManagedThreadId;

            }
        }

        /// <summary>
        /// The managed thread id of the thread that created this thread
        /// </summary>
        public int ManagedParentThreadId
        {
            get
            {
                return _parentThreadId;
            }
        }

        /// <summary>
        /// Name of database context the async thread will run in.
        /// </summary>
        public string ContextIdentifier
        {
            get { return _contextIdentifier; }
        }

        /// <summary>
        /// The current async context (if any)
        /// </summary>
        public static AsyncContext CurrentContext
        {
            get
            {
                return _currentContext;
            }
            private set
            {
                _currentContext = value;
            }
        }

        /// <summary>
        /// Start the thread.
        /// </summary>
        public void Start()
        {
            AsyncContext currentContext = AsyncContext.CurrentContext;
            if (currentContext != null)
                _parentThreadId = currentContext.ManagedThreadId;
            else
                _parentThreadId = Thread.CurrentThread.ManagedThreadId;

            if (ThreadManager.SingleThreadMode)
            {
                _run();
            }
            else
            {
                if ( _principal != null )
                {
                    // Registered before the thread starts so that the principal knows a thread
                    // still depends on it; _run removes the registration.
                    _principal.AddDependentAsyncContext( this );
                }

                _thread.Start();
            }
        }

        /// <summary>
        /// Runs on the new thread, or inline on the caller in single-thread mode.
        /// </summary>
        private void _run()
        {
            int callingTID = ManagedThreadId;
            AsyncContext currentContext = null;

            // Equal ids mean the run is inline on the parent thread, whose current context must be
            // restored afterwards.
            if (callingTID == _parentThreadId)
                currentContext = AsyncContext.CurrentContext;

            // Activity.Current is async-local, so it is set explicitly to keep the caller's
            // activity as the parent.
            if (Activity.Current != _parentActivity)
            {
                Activity.Current = _parentActivity;
            }

            AsyncContext.CurrentContext = this;

            using (var timeLogger = !DisableTimeLogging
                ? new SoTimer(
                    SoTimerType.Thread,
                    "AsyncOperation",
                    string.IsNullOrEmpty(ThreadName)
                    ? new DeferredToString(new object[] { GetType().Name })
                    : new DeferredToString(new object[] { ": ", ThreadName }))
                : null)
            {
                IDatabaseContext dbContext = null;

                // This value is copied into the thread-specific setting of the new thread.
                ThreadManager.IgnoreSentryCount = _ignoreSentryCount;
                bool isCurrentPrincipal = false;
                try
                {
                    if ( !String.IsNullOrWhiteSpace(_contextIdentifier) )
                    {
                        dbContext = QuadaDorContext.EnterDatabaseContext(_contextIdentifier);
                    }

                    if ( _principal != null )
                    {
                        // When the principal is already current, as in inline runs, it is not
                        // replaced here or cleared later.
                        isCurrentPrincipal = SoContext.IsCurrentPrincipal(_principal);
                        if ( !isCurrentPrincipal )
                        {
                            SoContext._currentPrincipal = _principal;
                            _principal.RemoveDepentAsyncContext( this );
                        }
                    }
                    
                    
                    FileImpersonationContext.InheritThreadState(_fileImpersonationState);

                    foreach (AsyncContextProvider provider in _contextProviders)
                    {
                        try
                        {
                            provider.SetThreadState();
                        }
                        catch (Exception ex)
                        {
                            SoLogger.LogError<AsyncContext>(ex, "SetThreadState {ThreadName} {AsyncContextProvider}", new object[] { ThreadName, provider });
                        }
                    }

                    ServiceLogContext.TrackThreadCreation(_parentThreadId, callingTID);

                    if (OperationStartingEvent != null)
                        OperationStartingEvent(this);

                    timeLogger?.Lap(() => "Preprocessing");

                    ExecuteAsyncOperation();

                    timeLogger?.Lap(() => "Execute operation");
                }
                catch (Exception ex)
                {
                    // Failures are recorded and logged, not rethrown, so callers learn of them
                    // only through HasError, Error or this event.
                    if (OperationFailureEvent != null)
                        OperationFailureEvent(this, ex);

                    _exception = ex;

                    SoLogger.LogError<AsyncContext>(ex, "_run: OperationFailure {ThreadName}", new object[] { ThreadName });
                }
                finally
                {
                    // Terminating and internal completion handlers run before TerminationEvent is
                    // set, so a waiter sees them as finished.
                    if (OperationTerminatingEvent != null)
                        OperationTerminatingEvent(this);

                    if (InternalCompletedEvent != null)
                    {
                        InternalCompletedEvent(this);
                    }

                    ServiceLogContext.TrackThreadDeletion(callingTID);

                    // throwing the TerminatedEvent event may throw exceptions, so we signal this seperately
                    // (could create deadlock where subscribers wait on the event while the event sender
                    // are waiting for the subscribes to return, if we were to put this on the same line
                    _completedEvent.Set();

                    // Principal, database context and provider cleanup run after the completion
                    // signal, so a waiter may resume before they are done.
                    if ( _principal != null )
                    {
                        _principal.RemoveDepentAsyncContext( this );
                        if ( !isCurrentPrincipal )
                        {
                            SoContext._currentPrincipal = null;
                        }
                    }

                    if ( dbContext != null )
                    {
                        dbContext.Dispose();
                        dbContext = null;
                    }

                    foreach (AsyncContextProvider provider in _contextProviders)
                    {
                        try
                        {
                            provider.CleanupThreadState();
                        }
                        catch (Exception ex)
                        {
                            SoLogger.LogError<AsyncContext>(ex, "Cleaning up threadstate {ThreadName} {AsyncContextProvider}", new object[] { ThreadName, provider });
                        }
                    }

                    // An inline run puts back the caller's context; a dedicated thread leaves none
                    // behind.
                    if (callingTID == _parentThreadId)
                        AsyncContext.CurrentContext = currentContext;
                    else
                        AsyncContext.CurrentContext = null;
                }
            }
        }

        /// <summary>
        /// Runs with the captured context installed; exceptions are caught in _run.
        /// </summary>
        protected abstract void ExecuteAsyncOperation();

        internal event InternalAsyncOperationCompleted InternalCompletedEvent;


        /// <summary>
        /// Event fired when the new thread starts. Subscribes are not part of the 
        /// AsyncContext's operations and do not have to finish execution
        /// before the thread is terminated.
        /// </summary>
        public event AsyncOperationStarting OperationStartingEvent;

        /// <summary>
        /// Event fired if the actual Operation throws an exception
        /// </summary>
        public event AsyncOperationFailure OperationFailureEvent;

        /// <summary>
        /// Event fired as the final part of the termination of the async operation.
        /// 
        /// If subscribers run for more than a milisecond or so they should start
        /// a thread of their own as AsyncContext.TerminationEvent is signaled
        /// </summary>
        public event AsyncOperationTerminating OperationTerminatingEvent;

        /// <summary>
        /// Fired after the _run-functions and event handlers have
        /// returned and the async operation has terminated.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <i>This event is fired on the _same_ thread as OperationTerminatingEvent.
        /// This is unfortunate, but we wanted an event that could be depended on
        /// to be fired _after_ all event handlers have returned.</i>
        /// </para>
        /// </remarks>
        public WaitHandle TerminationEvent
        {
            get
            {
                return _completedEvent;
            }
        }
    }
}
