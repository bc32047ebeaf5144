/*
 * Drains a queue of work items one at a time on a single thread while other threads append to it.
 * _bHasStarted marks that draining has begun. _bIsInExecuteWorkOnWorkItem marks that an item is
 * being taken or processed. After the start, Enqueue returns false once the worker is idle and the
 * queue is empty, which tells the caller this processor is finished. The flag lock is always taken
 * before the queue lock.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

namespace ZenreTix.Threading
{
    public abstract class QueueAsyncChunkProcessor<TWorkItem> :
            AsynchronousHandlerProcessor<Queue<TWorkItem>>
    {
        // lock for _bIsInExecuteWorkOnWorkItem
        private object _bHasWorkToDoSync = new Object();
        private bool _bIsInExecuteWorkOnWorkItem = false;

        // lock for _bHasStarted
        private object _hasStartedSync = new object();
        private bool _bHasStarted = false;

        /// <summary>
        /// ExecuteWorkOnWorkItem abstract function
        /// </summary>
        /// <param name="workItem"></param>
        protected abstract void ExecuteWorkOnWorkItem(TWorkItem workItem);


        /// <summary>
        /// Marking the start first means Enqueue stops accepting items unconditionally and begins
        /// refusing them once the queue runs dry.
        /// </summary>
        public override void ExecuteWork()
        {
            lock(_hasStartedSync)
            {
                _bHasStarted = true;
            }

            do
            {
                try
                {
                    lock (_bHasWorkToDoSync)
                        _bIsInExecuteWorkOnWorkItem = true;

                    TWorkItem workItem = default(TWorkItem);

                    lock (_bHasWorkToDoSync)
                    lock (Argument)
                    {
                        if (Argument.Count > 0)
                        {
                            workItem = Argument.Dequeue();
                        }
                        else
                        {
                            // Clears the busy flag under both locks and leaves the loop on an
                            // empty queue.
                            _bIsInExecuteWorkOnWorkItem = false;
                            break;
                        }
                    }

                    // Runs outside both locks so producers can append while an item is processed;
                    // the busy flag stays raised meanwhile.
                    ExecuteWorkOnWorkItem(workItem);
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<QueueAsyncChunkProcessor<TWorkItem>>(ex, "ExecuteWork()", Array.Empty<object>());
                    throw new ZenreTix.Exceptions.SoException("Failed to process the queue.", ex);
                }
                finally
                {
                    // Lowering the flag and then rechecking HasWorkToDo in the loop condition
                    // means any item accepted while the flag was raised is picked up by this loop.
                    lock (_bHasWorkToDoSync)
                        _bIsInExecuteWorkOnWorkItem = false;
                }
            }
            while (HasWorkToDo);
        }

        public override bool HasWorkToDo
        {
            get
            {
                lock (_bHasWorkToDoSync)
                {
                    if (_bIsInExecuteWorkOnWorkItem)
                        return true;

                    lock (Argument)
                    {
                        return (Argument.Count > 0);
                    }
                }
            }
        }

        /// <summary>
        /// Before the start, every item is accepted. After it, an item is accepted only while the
        /// worker is mid-item or the queue is non-empty, since the drain loop will reach it then.
        /// False means the worker has left its loop or is about to.
        /// </summary>
        public bool Enqueue(TWorkItem workItem)
        {
            lock(_hasStartedSync)
            {
                if (!_bHasStarted)
                {
                    Argument.Enqueue(workItem);
                    return true;
                }
            }
            lock (_bHasWorkToDoSync)
            {
                if (_bIsInExecuteWorkOnWorkItem)
                {
                    lock (Argument)
                    {
                        Argument.Enqueue(workItem);
                        return true;
                    }
                }
                else
                {
                    lock (Argument)
                    {
                        if (Argument.Count > 0)
                        {
                            Argument.Enqueue(workItem);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        public int QueueLength
        {
            get
            {
                lock (Argument)
                    return Argument.Count;
            }
        }
    }
}
