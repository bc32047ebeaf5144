/*
 * Feeds work items into a chain of single-use chunk handlers, each draining its own queue on a
 * thread it spawns. Enqueue offers the item to the current handler. When that handler refuses it,
 * because its processor has started and its queue has run dry, a fresh handler with a new queue
 * replaces it, takes the item and is started. One lock covers every read and swap of the current
 * handler.
 */
using System.Collections.Generic;

namespace ZenreTix.Threading
{
    public class AsyncChunkedProcessedQueue<TWorkItem, TChunkProcessor, TChunkHandler>
        where TChunkProcessor : QueueAsyncChunkProcessor<TWorkItem>, new()
        where TChunkHandler : QueueAsyncChunkHandler<TWorkItem, TChunkProcessor>, new()
    {
        // locker for this only
        private object _chunkHandlerSync = new object();
        private TChunkHandler _chunkHandler = null;

        protected TChunkHandler CurrentHandler
        {
            get
            {
                lock (_chunkHandlerSync)
                    return _chunkHandler;
            }
        }

        public void Enqueue(TWorkItem workItem)
        {
            lock (_chunkHandlerSync)
            {
                if (_chunkHandler == null ||
                    !_chunkHandler.Enqueue(workItem))
                {
                    _chunkHandler = new TChunkHandler();

                    _chunkHandler.SynchronousSetup(
                        new Queue<TWorkItem>());

                    _chunkHandler.Enqueue(workItem);

                    // The item is queued before starting because AsynchronousOperation schedules a
                    // thread only when HasWorkToDo is already true.
                    _chunkHandler.AsynchronousOperation();

                }
            }
        }

        public int QueueLength
        {
            get
            {
                lock (_chunkHandlerSync)
                {
                    if (_chunkHandler != null)
                        return _chunkHandler.QueueLength;

                    return 0;
                }
            }
        }

    }
}
