namespace ZenreTix
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using ZenreTix.Configuration;
    using ZenreTix.Diagnostics;
    using ZenreTix.Factory;
    using ZenreTix.Threading;

    /// <summary>
    /// Stores context information about business operations. This class provides context-local storage.
    /// </summary>
    public class SoOperationContext : IDisposable
    {
        #region Private Properties
        /// <summary>
        /// This property stores the Operation Contexts in the ThreadLocal storage.
        /// </summary>
        [ThreadStatic]
        private static Stack<SoOperationContext> _operationContexts;

        /// <summary>
        /// Guards _timer so that concurrent StopTimer calls dispose it at most once.
        /// </summary>
        private readonly object _timerLock = new object();

        /// <summary>
        /// Lazy property returning the list of Operation Contexts for the current thread.
        /// The property will create a new list of Operation Contexts if the current thread
        /// doesn't have one yet.
        /// </summary>
        private static Stack<SoOperationContext> Contexts => _operationContexts ?? (_operationContexts = new Stack<SoOperationContext>(10));
        #endregion

        #region Constructor
        static SoOperationContext()
        {
            // Lets work handed to another thread inherit this thread's context. The first callback
            // captures the context, the second pushes it onto the worker thread's stack, and the
            // third removes it afterwards.
            ThreadManager.RegisterAsyncContextProvider(
                () => GetCurrentContext(),
                (parentContext) =>
                {
                    // This runs on the worker thread, so Contexts is that thread's stack, and
                    // later EnterOperationContext calls there get the captured context as Parent.
                    Contexts.Push(parentContext);
                    return Contexts;
                },
                (parentContext, childContexts) =>
                {
                    // Pops only when the inherited context is still on top. If contexts were left
                    // above it, the stack stays unchanged.
                    if (childContexts.Peek() == parentContext)
                    {
                        childContexts.Pop();
                    }
                });
        }

        /// <summary>
        /// This is the constructor of the SoOperationContext class.
        /// </summary>
        /// <param name="applicationToken">Application Token supplied by the client application.</param>
        /// <param name="type">Type of SoOperationContext</param>
        /// <param name="operation">Name of the operation being added to the current thread's operation stack.</param>
        private SoOperationContext(string applicationToken, OperationContextType type, string operation)
        {
            ApplicationToken = applicationToken;
            OperationType = type;
            Operation = operation;

            Activity.Current?.SetTag("SoOperationContext", operation);
            Activity.Current?.SetTag("OperationContextType", type);

            // Every context starts its timer here, including the implicit Default one, and the
            // timer runs until StopTimer.
            _timer = SoTimer.Start(SoTimerType.Operation, "OperationContext", string.Format("{0}::{1}", applicationToken, operation));

            SoEventRecorder.RecordEvent(string.Format("{0}::{1}", OperationType, Operation), "Start");
        }
        #endregion

        public static SoOperationContext EnterOperationContext(string applicationToken, OperationContextType type, string operation)
        {
            if (ConfigFile.Diagnostics.EnableScaffolding)
            {
                SoLogger.LogTrace<SoOperationContext>("Enter {operation} {type}", operation, type);
            }

            var context = new SoOperationContext(applicationToken, type, operation);
            // Parent is read before the push, so it is the context on top at entry, or null on an
            // empty stack. No Default context is created here.
            context.Parent = (Contexts.Count > 0) ? Contexts.Peek() : null;
            Contexts.Push(context);
            return context;
        }

        public static SoOperationContext GetCurrentContext()
        {
            if (Contexts.Count == 0)
            {
                // On an empty stack a Default context with a null token is pushed and stays at the
                // bottom. IsCurrentContext and GetClosestApplicationToken can trigger this as a
                // side effect.
                Contexts.Push(new SoOperationContext(null, OperationContextType.None, "Default"));
            }

            return Contexts.Peek();
        }

        /// <summary>
        /// Use this to determine whether or not a context object is the same one as SoOperationContext.GetCurrentContext()
        /// </summary>
        public bool IsCurrentContext
        {
            // Compares references. On an empty stack the Default context is pushed first.
            get { return this == GetCurrentContext(); }
        }

        #region Read/write Properties
        /// <summary>
        /// Returns the current Application Token stored in context.
        /// </summary>
        public string ApplicationToken { get; private set; }

        /// <summary>
        /// Returns the scoped operation type stored in the context of the current call.
        /// </summary>
        public OperationContextType OperationType { get; private set; }

        /// <summary>
        /// Returns the scoped operation stored in the context of the current call.
        /// </summary>
        public string Operation { get; private set; }

        /// <summary>
        /// Returns the scoped operation's parent context.
        /// </summary>
        public SoOperationContext Parent { get; private set; }

        public int Records { get; set; }
        #endregion

        private SoTimer _timer;


        /// <summary>
        /// Make sure to stop the timer when the operation has completed, even if the Operation context is not going to Dispose
        /// in the calling operation.
        /// </summary>
        public void StopTimer()
        {
            lock (_timerLock)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }
        /// <summary>
        /// Removes the scoped operation from the operation context stack for the current thread.
        /// </summary>
        public void LeaveOperationContext()
        {
            if (ConfigFile.Diagnostics.EnableScaffolding)
            {
                SoLogger.LogTrace<SoOperationContext>("Leave {operation} {type}", Operation, OperationType.ToString());
            }

            SoEventRecorder.RecordEvent(string.Format("{0}::{1}", OperationType, Operation), "Stop");

            // The timer is stopped and the Stop event is recorded before the stack check, so both
            // happen even when the leave is rejected below.
            StopTimer();

            // Restores the parent's tags. With no parent, both tags become null.
            Activity.Current?.SetTag("SoOperationContext", Parent?.Operation);
            Activity.Current?.SetTag("OperationContextType", Parent?.OperationType);

            // Only the top context may leave. Leaving out of order throws and leaves the stack
            // unchanged, and on an empty stack Peek throws InvalidOperationException.
            if (Contexts.Peek() == this)
            {
                Contexts.Pop();
            }
            else
            {
                SoLogger.LogCritical<SoOperationContext>("Unexpected call to Leave Operation Context '{operation}'", Operation);

                throw new ZenreTix.Exceptions.SoIllegalOperationException(string.Format("Unexpected call to Leave Operation Context '{0}'", Operation));
            }
        }

        /// <summary>
        /// Implementing the IDisposable interface.
        /// Allows for using blocks to work as sub-operations.
        /// </summary>
        public void Dispose()
        {
            // A second Dispose throws, since the context is no longer on top of the stack.
            LeaveOperationContext();
        }

        /// <summary>
        /// Returns the application token, starting from the current operation context
        /// and walking up the parent tree until it finds one that isn't null or empty
        /// </summary>
        public static string GetClosestApplicationToken()
        {
            string applicationToken = null;

            var currentContext = GetCurrentContext();
            // Walks up until it finds a token that isn't null or whitespace. For example, a
            // current token of null with a parent token of "T1" returns "T1". If no token
            // qualifies, the root's token is returned as is, which may be null or blank.
            do
            {
                if (currentContext != null)
                {
                    applicationToken = currentContext.ApplicationToken;
                    currentContext = currentContext.Parent;
                }
            } while (String.IsNullOrWhiteSpace(applicationToken) && currentContext != null);

            return applicationToken;
        }

        /// <summary>
        /// Returns true if an Application Token value is supplied, false otherwise.
        /// </summary>
        public static Boolean IsApplicationTokenSet()
        {
            return !String.IsNullOrWhiteSpace(GetClosestApplicationToken());
        }

        /// <summary>
        /// Any access to the instance container property should be locked
        /// </summary>
        private static readonly object InstanceContainerLock = new object();

        /// <summary>
        /// This should be access through the thread safe property
        ///  <seealso cref="InstanceContainer">InstanceContainer</seealso>
        /// </summary>
        private InstanceContainer _instanceContainer;

        /// <summary>
        /// Gets the instance container
        /// </summary>
        internal InstanceContainer InstanceContainer
        {
            get
            {
                // The lock is static, so one lock serializes container access across all contexts.
                // This makes the lazy creation yield exactly one container per context.
                lock (InstanceContainerLock)
                {
                    return _instanceContainer ?? (_instanceContainer = new InstanceContainer());
                }
            }
        }
    }
}
