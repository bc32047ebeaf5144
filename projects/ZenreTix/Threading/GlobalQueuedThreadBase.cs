using System.Security.Principal;
using ZenreTix.Threading;

namespace ZenreTix.Threading
{
    /// <summary>
    /// Provides threading for worker handlers. A worker thread is handling arguments
    /// until a thread presumed empty on work are provided.
    /// 
    /// This class has a _global_ workinformation header
    /// </summary>
    /// <typeparam name="TAsynchronousHandlerProcessor">Derived-type of AsynchronousHandlerProcessor</typeparam>
    /// <typeparam name="TAsynchronousArgument">The argument of the thread</typeparam>
    public abstract class GlobalQueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>
                        : QueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>
        where TAsynchronousHandlerProcessor : AsynchronousHandlerProcessor<TAsynchronousArgument>, new()
        where TAsynchronousArgument : class
    {
        /// <summary>
        /// Static per closed generic type, so every handler of the same processor and argument
        /// types shares one queue and one worker. Lazy creation is not locked, so the first callers
        /// could race.
        /// </summary>
        static WorkInfo _workInfo;

        protected GlobalQueuedThreadBase()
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
