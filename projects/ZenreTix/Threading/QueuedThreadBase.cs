/*
 * Runs queued handlers one after another on a single worker thread per WorkInfo. ScheduleNewWork
 * appends the handler to the shared queue and spawns a worker only when none is marked present.
 * The worker dequeues and runs handlers until the queue is empty, then clears the present flag
 * under the same lock. A later handler therefore either joins the running worker or starts a new
 * one. Subclasses choose, through WorkInformation, which handlers share a queue.
 */
using System.Collections.Generic;

namespace ZenreTix.Threading
{
    /// <summary>
    /// Provides threading for worker handlers. A worker thread is handling arguments
    /// until a thread presumed empty on work are provided.
    /// </summary>
    /// <typeparam name="TAsynchronousHandlerProcessor">Derived-type of AsynchronousHandlerProcessor</typeparam>
    /// <typeparam name="TAsynchronousArgument">The argument of the thread</typeparam>
    public abstract class QueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>
                        : AsynchronousHandler<TAsynchronousHandlerProcessor, TAsynchronousArgument>
        where TAsynchronousHandlerProcessor : AsynchronousHandlerProcessor<TAsynchronousArgument>, new()
        where TAsynchronousArgument : class
    {
        /// <summary>
        /// Common information container type
        /// </summary>
        protected class WorkInfo
        {
            public bool _workThreadPresent = false;
            public Queue<QueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>> 
                _workQueue =  new Queue<QueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument>>(); 
        }

        protected abstract WorkInfo WorkInformation { get; }

        protected QueuedThreadBase()
        {
        }
        
        protected override void ScheduleNewWork()
        {
            // Enqueuing and checking presence under the worker's lock means the worker cannot find
            // the queue empty between these two steps.
            lock (WorkInformation)
            {
                this.WorkInformation._workQueue.Enqueue(this);

                if (!WorkInformation._workThreadPresent)
                {
                    WorkInformation._workThreadPresent = true;

                    ThreadManager.SpawnThread<WorkInfo>(
                    ThreadDelegate,
                    WorkInformation,
                    ThreadName,
                    true, false, false);
                }
            }
        }

        private void ThreadDelegate(
            AsyncContext context,
            WorkInfo argument
            )
        {
            WorkInfo currentWork = argument;

            QueuedThreadBase<TAsynchronousHandlerProcessor, TAsynchronousArgument> queuedHandler;
            bool presenceCleared = false;
            try
            {

                do
                {
                    lock (currentWork)
                    {
                        if (currentWork._workQueue.Count > 0)
                            queuedHandler = currentWork._workQueue.Dequeue();
                        else
                        {
                            queuedHandler = null;
                            currentWork._workThreadPresent = false;
                            presenceCleared = true;
                        }
                    }

                    if (queuedHandler != null)
                    {
                        // Runs outside the lock so more handlers can be scheduled while this one
                        // works.
                        queuedHandler.ExecuteWork();
                    }
                }
                while (queuedHandler != null);
            }
            finally
            {
                // Reached when a handler's ExecuteWork throws; clearing the flag lets the next
                // ScheduleNewWork spawn a fresh worker, and handlers still queued wait until then.
                if (!presenceCleared)
                    lock (currentWork)
                        currentWork._workThreadPresent = false;
            }
        }
    }
}
