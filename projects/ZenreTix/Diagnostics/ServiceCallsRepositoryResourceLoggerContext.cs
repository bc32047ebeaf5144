/*
 * Times one database-style operation for the current request and adds its row count and elapsed
 * milliseconds to the request's ServiceCall record. Construction bumps the call counter and starts
 * the stopwatch. Callers count rows with Increment, then End or Dispose adds the totals.
 */
using System;
using System.Diagnostics;

using ZenreTix.Factory;

namespace ZenreTix.Diagnostics
{
    public class ServiceCallsRepositoryResourceLoggerContext : ISoTimeRecorderContext, IDisposable
    {
        /// <summary>
        /// Rows counted through Increment; they are added to DatabaseRows only in End.
        /// </summary>
        private int _count;
        private readonly Stopwatch _stopwatch;

        public bool IsRunning { get; private set; }

        internal ServiceCallsRepositoryResourceLoggerContext()
        {
            IsRunning = true;
            var requestItems = ClassFactory.CreateRequired<ISoRequestItemsAccessor>();
            ServiceCall serviceCall;
            // When the request items hold no ServiceCall, no call is counted, but timing still
            // starts.
            if ((serviceCall = requestItems.Get<ServiceCall>()) != null)
            {
                serviceCall.DatabaseCalls += 1;
            }
            _stopwatch = Stopwatch.StartNew();
        }

        public void Split(Func<string> description)
        {
        }

        public void Lap(Func<string> description)
        {
        }

        public void End()
        {
            try
            {
                // This guard means totals are added only once, so End followed by Dispose does not
                // double-count.
                if (IsRunning)
                {
                    IsRunning = false;
                    _stopwatch.Stop();
                    var requestItems = ClassFactory.CreateRequired<ISoRequestItemsAccessor>();
                    ServiceCall serviceCall;
                    if ((serviceCall = requestItems.Get<ServiceCall>()) != null)
                    {
                        serviceCall.DatabaseRows += _count;
                        serviceCall.DatabaseMilliseconds += Convert.ToInt32(_stopwatch.ElapsedMilliseconds);
                    }
                }
            }
            catch
            {
            }
        }

        public void Increment()
        {
            _count++;
        }

        public void Dispose()
        {
            End();
        }
    }
}
