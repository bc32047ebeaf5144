/*
 * A BackgroundWorker-style component that runs DoWork handlers either on a thread from
 * ThreadManager.StartNew or on the caller through RunWorker(false). WorkerThreadStart raises
 * DoWork and packs its result, caught exception or cancel flag into RunWorkerCompletedEventArgs.
 * Completion and ReportProgress progress are delivered through a captured SynchronizationContext
 * when one exists, and by direct call otherwise. A context is captured only when the configured
 * session mode is "Process". RunWorkerAsync raises IsBusy, and it is lowered only when completion
 * is delivered.
 */
using System;
using System.ComponentModel;
using System.Threading;
using ZenreTix.Configuration;

namespace ZenreTix.Threading
{
    public class SoBackgroundWorker: Component
    {
        bool _canCancelWorker;
        bool _workerReportsProgress;
        bool _cancellationPending;
        bool _isRunning;
        AsyncContext _asyncOperation;

        SynchronizationContext _syncContext = null;
        readonly SendOrPostCallback _operationCompleted;
        readonly SendOrPostCallback _progressReporter;

        public event DoWorkEventHandler DoWork;
        public event ProgressChangedEventHandler ProgressChanged;
        public event RunWorkerCompletedEventHandler RunWorkerCompleted;

        public SoBackgroundWorker()
        {
            _operationCompleted = new SendOrPostCallback(AsyncOperationCompleted);
            _progressReporter = new SendOrPostCallback(ProgressReporter);
        }

        public bool CancellationPending
        {
            get
            {
                return _cancellationPending;
            }
        }

        public bool IsBusy
        {
            get
            {
                return _isRunning;
            }
        }

        public bool WorkerReportsProgress
        {
            get
            {
                return _workerReportsProgress;
            }
            set
            {
                _workerReportsProgress = value;
            }
        }

        public bool WorkerSupportsCancellation
        {
            get
            {
                return _canCancelWorker;
            }
            set
            {
                _canCancelWorker = value;
            }
        }

        /// <summary>
        /// Only sets a flag; to end early and report cancellation, a DoWork handler has to poll
        /// CancellationPending and set Cancel on its event args.
        /// </summary>
        public void CancelAsync()
        {
            if (!WorkerSupportsCancellation)
            {
                throw new InvalidOperationException("SoBackgroundWorker doesn't support cancellation");
            }

            _cancellationPending = true;
        }

        public void ReportProgress(int percentProgress)
        {
            ReportProgress(percentProgress, null);
        }

        public void ReportProgress(int percentProgress, object userState)
        {
            if (!WorkerReportsProgress)
            {
                throw new InvalidOperationException("SoBackgroundWorker doesn't report progress");
            }

            ProgressChangedEventArgs eventArgs = new ProgressChangedEventArgs(percentProgress, userState);

            // With a captured context the handlers run wherever that context posts, possibly after
            // this method returns; without one they run on the calling thread before it returns.
            if (_syncContext != null)
            {
                _syncContext.Post(_progressReporter, eventArgs);
            }
            else
            {
                _progressReporter(eventArgs);
            }
        }

        /// <summary>
        /// RunWorker(false) runs DoWork on the calling thread with a null argument, skipping the
        /// busy check and leaving IsBusy and CancellationPending unset, although completion still
        /// clears both.
        /// </summary>
        public void RunWorker(bool async)
        {
            if (async)
            {
                RunWorkerAsync();
            }
            else
            {
                WorkerThreadStart(null);
            }
        }

        public void RunWorkerAsync()
        {
                RunWorkerAsync(null);
        }

        public void RunWorkerAsync(object argument)
        {
            if (_isRunning)
            {
                throw new InvalidOperationException("SoBackgroundWorker already running");
            }

            _isRunning = true;
            _cancellationPending = false;

            // Only in Process mode is a context captured; a plain SynchronizationContext is
            // installed if the thread has none, and its Post queues callbacks to the thread pool.
            if ( ConfigFile.Data.Session.Mode.Equals( "Process", StringComparison.OrdinalIgnoreCase ) )
            {
                if ( SynchronizationContext.Current == null )
                {
                    SynchronizationContext.SetSynchronizationContext( new SynchronizationContext() );
                }

                _syncContext = SynchronizationContext.Current;
            }
                
            _asyncOperation =
                ThreadManager.StartNew<object>(argument, WorkerThreadStart, "SoBackgroundWorker", false);
        }

        protected virtual void OnDoWork(DoWorkEventArgs e)
        {
            DoWorkEventHandler eh = DoWork;
            if (eh != null)
            {
                eh(this, e);
            }
        }

        protected virtual void OnProgressChanged(ProgressChangedEventArgs e)
        {
            ProgressChangedEventHandler eh = ProgressChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }

        protected virtual void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            RunWorkerCompletedEventHandler eh = RunWorkerCompleted;
            if (eh != null)
            {
                eh(this, e);
            }
        }

        /// <summary>
        /// Holds nothing to release and does not call the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // NOTHING TO CLEAN UP
        }

        #region event dispatchers
        private void AsyncOperationCompleted(object arg)
        {
            // Flags are cleared before the handlers run, so a RunWorkerCompleted handler may start
            // the worker again without hitting the already-running check.
            _isRunning = false;
            _cancellationPending = false;

            OnRunWorkerCompleted((RunWorkerCompletedEventArgs)arg);
        }

        private void ProgressReporter(object arg)
        {
            OnProgressChanged((ProgressChangedEventArgs)arg);
        }
        #endregion

        #region worker object methods
        private void WorkerThreadStart(object argument)
        {
            object result = null;
            Exception error = null;
            bool cancelled = false;

            try
            {
                DoWorkEventArgs doWorkArgs = new DoWorkEventArgs(argument);
                // An exception from DoWork is caught and handed to RunWorkerCompleted as Error;
                // when Cancel is set, Result is not read.
                OnDoWork(doWorkArgs);
                if (doWorkArgs.Cancel)
                {
                    cancelled = true;
                }
                else
                {
                    result = doWorkArgs.Result;
                }
            }
            catch (Exception exception)
            {
                error = exception;
            }

            RunWorkerCompletedEventArgs e =
                new RunWorkerCompletedEventArgs(result, error, cancelled);

            if (_syncContext != null)
            {
                _syncContext.Post( _operationCompleted, e );
                // Called right after posting; on a plain SynchronizationContext this has no
                // effect.
                _syncContext.OperationCompleted();
            }
            else
            {
                _operationCompleted( e );
            }
        }
        #endregion
    }
}
