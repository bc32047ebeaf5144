using System.Linq;
using System.Security.Principal;
using System.Threading;

namespace ZenreTix.Threading
{
    /// <summary>
    /// base class for thread handlers
    /// <para>Asynchronous handlers are similar to Windows "work requests", this is, they
    /// represent a piece of work that should be done synchronously, but it is still
    /// only "work that should be done". Your class conceptually only holds the
    /// work request. To actually do the job you need a:
    /// 1. second "work" class that does all the actual work
    /// 2. the "work" class receives the work request as a constructor argument
    /// 3. some external thread needs to use an AsyncContext to run the "work" 
    ///    once it is created.
    ///   
    ///    The work class should be derived from the
    /// AsynchronousHandlerProcessor</para>
    /// </summary>
    /// <typeparam name="TAsynchronousHandlerProcessor"></typeparam>
    /// <typeparam name="TAsynchronousArgument"></typeparam>
    public abstract class AsynchronousHandler<TAsynchronousHandlerProcessor, TAsynchronousArgument>
        where TAsynchronousHandlerProcessor : AsynchronousHandlerProcessor<TAsynchronousArgument>, new()
        where TAsynchronousArgument : class
    {
        /// <summary>
        /// Set once and never reset, which makes each handler single-use.
        /// </summary>
        bool _wasSetupCalled = false;

        /// <summary>
        /// Schedules work to be done.
        /// <para>This function determines from where/how the work is to be done, 
        /// it can be to create a thread directly, a thread and then get queued onto 
        /// that, a pool thread... it could be almost anything. Don't assumed it
        /// is executed on a thread of the caller's choice, "someone" has to start
        /// a thread or get one from the ThreadPool.
        /// </para>
        /// 
        /// </summary>
        protected abstract void ScheduleNewWork();


        /// <summary>
        /// Constructor
        /// 
        /// </summary>
        protected AsynchronousHandler()
        {
        }



        /// <summary>
        /// Created together with the handler, so each handler owns exactly one processor.
        /// </summary>
        TAsynchronousHandlerProcessor _processor 
            = new TAsynchronousHandlerProcessor();

        /// <summary>
        /// Get the work processor
        /// </summary>
        protected TAsynchronousHandlerProcessor Processor
        {
            get { return _processor; }
        }

        /// <summary>
        /// Turns to true if the OnSetup function has been called
        /// </summary>
        protected bool WasSetupCalled
        {
            get { return _wasSetupCalled; }
        }

        /// <summary>
        /// True when there is work to do, else false
        /// </summary>
        public bool HasWorkToDo
        {
            get
            {
                return Processor.HasWorkToDo;
            }
        }

        /// <summary>
        /// Get the name of the thread
        /// </summary>
        public virtual string ThreadName
        {
            get
            {
                return _processor.ThreadName;
            }
        }

        /// <summary>
        /// Set up the work request.
        /// 
        /// Conceptually this completely sets all constructor arguments for the 
        /// work processor class.
        /// 
        /// This function is called in the calling thread before your class 
        /// really does any work.
        /// </summary>
        protected virtual bool OnSetup(TAsynchronousArgument inputQuery)
        {
            _processor.OnSetup(inputQuery);

            return true;
        }

        /// <summary>
        /// Represents your work request, once OnSetup has been called you know
        /// quite a bit about what should be done by the other thread
        /// </summary>
        public override string ToString()
        {
            return this.ThreadName;
        }

        /// <summary>
        /// Runs on the calling thread. Its return value tells whether any work exists to be
        /// scheduled.
        /// </summary>
        public bool SynchronousSetup(
            TAsynchronousArgument inputQuery   // input search query
            )
        {
            // A second call throws SoIllegalOperationException.
            if (_wasSetupCalled)
            {
                throw new global::ZenreTix.Exceptions.SoIllegalOperationException(
                    "Asynchronous handlers are single-use only. "
                        + "You make one, use it and turn your back on it.");
            }

            _wasSetupCalled = true;
            OnSetup(inputQuery);

            return HasWorkToDo;
        }

        /// <summary>
        /// Start async operation.
        /// </summary>
        public void AsynchronousOperation()
        {
            if (!_wasSetupCalled)
            {
                throw new global::ZenreTix.Exceptions.SoIllegalOperationException(
                    "You MUST call SynchronousSetup before calling AsynchronousOperation");
            }

            // With no work queued nothing is scheduled, and the handler is finished.
            if (HasWorkToDo)
            {
                ScheduleNewWork();
            }
        }

        /// <summary>
        /// Method that actually starts working
        /// </summary>
        protected virtual void ExecuteWork()
        {
            _processor.ExecuteWork();
        }
    }
}
