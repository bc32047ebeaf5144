using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Data;

using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An IArchiveProvider that wraps provider calls asynchronously so that they
    /// don't block the GUI thread. The caller need not be aware that it's dealing with
    /// an asynchronous provider in any way.
    /// 
    /// NOTE: CLOSES THE PROVIDER DOWN WHEN IT LEAVES GetRows()!!
    /// 
    /// To handle un-paged communication and multile roundtrips, the main thread restarts the
    /// thread each time it requests rows. Reported timeout: when the main thread doesn't ask for
    /// new rows for 60 seconds during an enumeration, the extra thread will finish.
    /// </summary>
    public class AsyncProviderWrapper : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
    {
        /// <summary>
        /// Open while streaming; NeedsClosing when Close could not get the provider; Forgotten
        /// after the GUI stopped pulling for longer than the emergency timeout.
        /// </summary>
        enum ProviderClosed
        {
            Open,
            Closed,
            NeedsClosing,
            Forgotten,
        }

        #region Members

        IArchiveProvider _innerProvider;
        Queue<ArchiveRow> _pendingResults;
        Stopwatch _guiStopwatch = new Stopwatch();

        /// <summary>
        /// Counts queued rows; the extra slot leaves room for the terminating null when the queue
        /// is full.
        /// </summary>
        Semaphore _queueCountSemaphore;
        /// <summary>
        /// Binary lock around the inner provider, so Close never runs during MoveNext.
        /// </summary>
        Semaphore _providerBusySemaphore;

        ProviderClosed _providerClosed;
        const int _maxQueueSize = 500;
        const long _emergencyTimeout = 60000; // 1 minute timeout if client forgot to call Close() or finish enumerating the provider.

        int _maxQueueUsed;
        int _numTimeouts;
        Exception _providerException;

        /// <summary>
        /// Process-wide count across all wrappers, used only for logging.
        /// </summary>
        [AllowedMultitenantStatic]
        static int _numWrappersRunning;
        #endregion

        public AsyncProviderWrapper(IArchiveProvider innerProvider)
        {
            _innerProvider = innerProvider;
            _pendingResults = new Queue<ArchiveRow>(_maxQueueSize);

            _queueCountSemaphore = new Semaphore(0, _maxQueueSize + 1);
            _providerBusySemaphore = new Semaphore(1, 1);

            _maxQueueUsed = 0;
            _numTimeouts = 0;

            Interlocked.Increment(ref _numWrappersRunning);
        }
        
        public virtual IDataReader GetReader(string options)
        {
            return new ProviderToReaderWrapper(this, options);
        }

        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            if (ThreadManager.SingleThreadMode)
            {
                SoLogger.LogWarning<AsyncProviderWrapper>("AsyncProviderWrapper is falling back to single-thread behaviour due to single-thread mode", "NetServer is running in single-thread mode; AsyncProviderWrapper should not have been constructed in this situation. To avoid lockup it is falling back to single-thread behaviour");

                foreach (ArchiveRow row in _innerProvider.GetRows(options))
                    yield return row;
                yield break;
            }

            // Each GetRows call starts a new worker, so each enumeration restarts the inner query.
            ThreadManager.StartNew(options, delegate(string o)
            {
                AsyncGetRows(options);
            }, nameof(AsyncGetRows), false);

            while (_providerClosed == ProviderClosed.Open) // The finally clause in the0 async thread should force this outer thread to always exit.
            {
                // First update time-since-last-roundtrip.
                lock (_guiStopwatch)
                {
                    // Reset on every pass, so the worker measures time since the GUI last asked
                    // for a row.
                    _guiStopwatch.Reset();
                    _guiStopwatch.Start();
                }

                if (_providerException != null)
                {
                    // Errors from the worker are rethrown on the calling thread.
                    throw _providerException;
                }

                // 10ms is totally random, but we can't wait forever else we get no chance to update the stop watch.
                bool result = _queueCountSemaphore.WaitOne(10);
                if (_providerClosed != ProviderClosed.Open) // paranoid in case the async thread decided to close things.
                    yield break;

                if (result)
                {
                    ArchiveRow row = null;
                    lock (_pendingResults)
                    {
                        row = _pendingResults.Dequeue();
                    }

                    // The worker always enqueues a null when it stops, so this ends the
                    // enumeration.
                    if (row == null) // end of day; never expected in multi-roundtrip behaviour.
                        yield break;

                    yield return row;
                }
                else
                {
                    _numTimeouts++;
                    // A null row means "nothing yet"; consumers must skip nulls and keep
                    // enumerating.
                    yield return null; // signal the user that they can do something else and try again later.
                }
            }

            // The loop leaves with Forgotten only after the worker self-closed.
            if (_providerClosed == ProviderClosed.Forgotten)
            {
                throw new SoAsyncProviderTimeoutException("Timeout - too long wait for client to MoveNext() for provider " + _innerProvider.GetType().Name);
            }
        }

        void AsyncGetRows(string options)
        {
            // Reopens the wrapper for this run, which also undoes a previous Closed state.
            _providerClosed = ProviderClosed.Open;

            bool providerEnumerationFinished = false;
            IEnumerator<ArchiveRow> innerEnumerator = null;

            _providerBusySemaphore.WaitOne();
            try
            {
                if (_providerClosed == ProviderClosed.Open)
                    innerEnumerator = _innerProvider.GetRows(options).GetEnumerator();
            }
            catch (Exception e)
            {
                this._providerException = e;
            }
            finally
            {
                _providerBusySemaphore.Release();
            }

            bool requestTimeout = false;
            lock (_guiStopwatch)
            {
                // Checked once before the loop and again only while the queue is full.
                requestTimeout = _guiStopwatch.ElapsedMilliseconds > _emergencyTimeout;
            }
            while (_providerClosed == ProviderClosed.Open && providerEnumerationFinished == false && _providerException == null && requestTimeout == false)
            {
                // This could be long running, but the GUI will let us know if it's time to give up as above.
                // Only need to lock the provider while we secure the MoveNext; if the result is null we will
                // still need to queue it up for client-side dequeuing so we can't just get out completely.
                try
                {
                    _providerBusySemaphore.WaitOne();
                    if (_providerClosed == ProviderClosed.Open)
                        providerEnumerationFinished = !innerEnumerator.MoveNext();
                }
                catch (Exception e)
                {
                    _providerException = e;
                }
                finally
                {
                    _providerBusySemaphore.Release();
                }

                if (providerEnumerationFinished == false && _providerClosed == ProviderClosed.Open && _providerException == null)
                {
                    // 10ms is totally random, but we can't wait forever else we get no chance to update the stop watch.
                    while (_pendingResults.Count == _maxQueueSize && _providerClosed == ProviderClosed.Open && requestTimeout == false)
                    {
                        Thread.Sleep(10);
                        lock (_guiStopwatch)
                        {
                            requestTimeout = _guiStopwatch.ElapsedMilliseconds > _emergencyTimeout;
                        }
                    }

                    // Null rows from the inner provider are dropped so they cannot be mistaken for
                    // the end marker.
                    if (_providerClosed == ProviderClosed.Open && requestTimeout == false && innerEnumerator.Current != null)
                    {
                        lock (_pendingResults)
                        {
                            _pendingResults.Enqueue(innerEnumerator.Current);
                            _queueCountSemaphore.Release();
                        }

                        if (_pendingResults.Count > _maxQueueUsed)
                            _maxQueueUsed = _pendingResults.Count;
                    }
                }
            }

            // Always enqueued, even after errors or timeout, so the consumer's wait ends.
            lock (_pendingResults)
            {
                _pendingResults.Enqueue(null);
                _queueCountSemaphore.Release();
            }

            // Finishes a Close that arrived while MoveNext held the provider.
            if (_providerClosed == ProviderClosed.NeedsClosing)
                CloseAndCleanup("delayed");

            if (requestTimeout)
            {
                SoLogger.LogWarning(_innerProvider.GetType().Name, "Archive provider forgotten by GUI; GUI should call Close() on provider when it's done to avoid piling up threads");
                try
                {
                    CloseAndCleanup("self-destruct; GUI did not call Close");
                }
                catch {}
                _providerClosed = ProviderClosed.Forgotten;
            }
        }

        public void Close()
        {
            // Waits only 1 ms; if the worker holds the provider, closing is left to the worker.
            bool gotSemaphore = _providerBusySemaphore.WaitOne(1);
            try
            {
                if (gotSemaphore)
                    CloseAndCleanup("immediate");
                else
                    _providerClosed = ProviderClosed.NeedsClosing;
            }
            finally
            {
                if (gotSemaphore)
                    _providerBusySemaphore.Release();
            }
        }

        void CloseAndCleanup(string infoText)
        {
            // Runs once per close; decrementing twice would skew the running count.
            Interlocked.Decrement(ref _numWrappersRunning);
            SoLogger.LogTrace<AsyncProviderWrapper>("Closing {0} ({4}); max queue of {1} elements, {2} timeouts against the inner provider; {3} other providers are running", _innerProvider.GetType().Name, _maxQueueUsed, _numTimeouts, _numWrappersRunning, infoText);
            _providerClosed = ProviderClosed.Closed;
            _innerProvider.Close();
            lock (_guiStopwatch)
            {
                _guiStopwatch.Stop();
            }
        }

        #region IArchiveProviderHasRows members

        public ArchiveResultInformation GetResultInformation()
        {
            return _innerProvider.GetResultInformation();
        }

        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            _innerProvider.SetPagingInfo(pageSize, pageNumber);
        }
        #endregion

        #region IArchiveProviderHasColumns members

        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return _innerProvider.GetAvailableColumns();
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
            _innerProvider.SetDesiredColumns(columnIds);
        }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            _innerProvider.SetOrderBy(orderBy);
        }

        public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            return _innerProvider.SetRestriction(restrictions);
        }
        #endregion

        #region IArchiveProviderHasEntities

        public List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return _innerProvider.GetAvailableEntities();
        }

        public void SetDesiredEntities(params string[] entities)
        {
            _innerProvider.SetDesiredEntities(entities);
        }
        #endregion
    }
}
