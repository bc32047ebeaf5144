/*
 * When the queued chunk handler schedules new work, this subclass spawns ThreadDelegate through
 * ThreadManager with a null state object and the handler's ThreadName.
 */
using ZenreTix.Threading;

namespace ZenreTix.Diagnostics
{
    class SoTimerLogFileWriterThread : QueueAsyncChunkHandler<string, SoTimerLogFileWriter>
    {
        protected override void ScheduleNewWork()
        {
            ThreadManager.SpawnThread(ThreadDelegate, (object)null, ThreadName, false, true);
        }
    }
}
