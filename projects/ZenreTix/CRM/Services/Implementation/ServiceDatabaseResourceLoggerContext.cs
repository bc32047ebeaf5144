using System;
using System.Threading;
using ZenreTix.Diagnostics;
namespace ZenreTix.CRM.Services.Implementation
{
    // ServiceDatabaseResourceLoggerContext counts database calls and logs the count in the ServiceLogContext for diagnostic purposes when the context is closed
    public class ServiceDatabaseResourceLoggerContext : ISoTimeRecorderContext, IDisposable
    {
        private int _count;

        // IsRunning is a boolean that indicates whether the context is currently running or has been closed
        public bool IsRunning { get; private set; }

        // ThreadId is the identifier of the thread that created the context, used for logging purposes
        public int ThreadId { get; private set; }

        // Constructor is internal. It sets IsRunning to true and records the current thread id
        internal ServiceDatabaseResourceLoggerContext()
        {
            IsRunning = true;
            // The creating thread is captured here so End reports under that thread even when End
            // or Dispose runs on another thread.
            ThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        public void Split(Func<string> description)
        {
        }

        public void Lap(Func<string> description)
        {
        }

        // End is called to close the context, and to log the database statistics in the ServiceLogContext. It can be called multiple times without any additional effect, as it checks if the context is still running before logging the statistics and setting IsRunning to false
        public void End()
        {
            if (IsRunning)
            {
                IsRunning = false;
                // The literal 1 is passed as it stands; the second argument is the count of calls,
                // which starts at zero, so a context with no Increment calls still reports zero
                // once.
                ServiceLogContext.SetDbStatistics(ThreadId, 1, _count);
            }
        }

        // Increment adds one to the number of database calls. It does not log the statistics, that is only done when the context is closed
        public void Increment()
        {
            // The increment is not atomic, so concurrent Increment calls can lose counts.
            _count++;
        }
        public void Dispose()
        {
            // Dispose only calls End, so disposing after End logs nothing further.
            End();
        }
    }
}
