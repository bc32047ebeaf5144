namespace ZenreTix.Threading
{
    /// <summary>
    /// Provides threading for worker handlers. A worker thread is handling arguments
    /// until a thread presumed empty on work are provided.
    /// 
    /// This class has a work information header per scheduling thread: handlers queued from the
    /// same thread share one queue and one worker.
    /// </summary>
    /// <typeparam name="TAsynchronousHandlerProcessor">Derived-type of AsynchronousHandlerProcessor</typeparam>
    /// <typeparam name="TAsynchronousArgument">The argument of the thread</typeparam>
    public abstract class ThreadStaticQueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>
                        : QueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>
        where TAsynchronousHandlerProcessor : AsynchronousHandlerProcessor<TAsynchronousArgument>, new()
        where TAsynchronousArgument : class
    {
        [System.ThreadStatic]
        static WorkInfo _workInfo;

        protected ThreadStaticQueuedThreadBase()
        {
        }

        protected override WorkInfo WorkInformation
        {
            get
            {
                if (_workInfo == null)
                {
                    _workInfo = new WorkInfo();
                }

                return _workInfo;
            }
        }
    }
}
