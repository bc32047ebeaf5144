/*
 * Adapts a QueueAsyncChunkProcessor to AsynchronousHandler, with a Queue of work items as the
 * argument. Enqueue and QueueLength forward to the processor. Scheduling spawns one thread through
 * ThreadManager, and that thread runs ExecuteWork to drain the queue.
 */
using System.Collections.Generic;

namespace ZenreTix.Threading
{
    public class QueueAsyncChunkHandler<TWorkItem, TChunkProcessor> :
        AsynchronousHandler<TChunkProcessor, Queue<TWorkItem>> 
        where TChunkProcessor : QueueAsyncChunkProcessor<TWorkItem>, new()
    {
        public QueueAsyncChunkHandler()
        {
        }

        protected override void ScheduleNewWork()
        {
            ThreadManager.SpawnThread<object>(ThreadDelegate,
                null,
                ThreadName,
                true, false, false);
        }

        /// <summary>
        /// Uses neither the context nor the null argument passed by ScheduleNewWork.
        /// </summary>
        protected void ThreadDelegate(
            AsyncContext context,
            object argument)
        {
            ExecuteWork();
        }

        public bool Enqueue(TWorkItem workItem)
        {
            return Processor.Enqueue(workItem);
        }

        public int QueueLength
        {
            get
            {
                return Processor.QueueLength;
            }
        }

    }
}
